/*
 * Drives JobLogic.OparateJob against the shared database: a new job's header, item and merged
 * tables are built, merged by pdno and saved, and Getplaceno reads back an inserted item. The
 * Server collection stops these tests from running in parallel with the other database tests.
 */
using System.Data;
using BaseClient;
using Xunit;

namespace OrderTests
{
    [Collection("Server")]
    public class JobLogicTests
    {
        [Fact]
        public void ANewJobMergesItsItemsAndSavesTheThreeTables()
        {
            JobLogic.OparateJob ops = new JobLogic.OparateJob();
            // The returned set holds the header in table 0, items in table 1 and merged rows in
            // table 2; all three are used below by index.
            DataSet ds = ops.AddRow("270");
            long jobid = (long)ds.Tables[0].Rows[0]["Jobid"];
            Assert.True(jobid > 0);
            Assert.Equal("270", ds.Tables[0].Rows[0]["Jobtype"]);
            foreach (object[] item in new[] { new object[] { "P1", 2m, 10m }, new object[] { "P2", 1m, 4m }, new object[] { "P1", 3m, 5m } })
            {
                DataRow row = ds.Tables[1].NewRow();
                row["Jobitemid"] = BaseOp.GetTableId("SFVJOBITEM");
                row["JobID"] = jobid;
                row["pdno"] = item[0];
                row["quantity"] = item[1];
                row["weight"] = item[2];
                ds.Tables[1].Rows.Add(row);
            }
            // The second item's generated number is the job id followed by "-002", e.g. job 57
            // gives "57-002"; it is then set to P2 so the merge sees two distinct products.
            Assert.Equal(jobid + "-002", ops.BecomePdno(ds.Tables[0], ds.Tables[1].Rows[1]));
            ds.Tables[1].Rows[1]["pdno"] = "P2";

            // Items P1, P2, P1 give 2 merged rows; P1 sums quantity 2+3=5, weight 10+5=15 and
            // counts 2 items.
            Assert.Equal(2, ops.PdMerge(jobid, ds.Tables[0], ds.Tables[1], ds.Tables[2], false));
            DataRow p1 = ds.Tables[2].Select("Pdno='P1'")[0];
            Assert.Equal(5m, p1["quantity"]);
            Assert.Equal(15m, p1["weight"]);
            Assert.Equal(2L, p1["Itemcount"]);

            // 6 saved rows are 1 header, 3 items and 2 merged rows, after which the set has no
            // pending changes.
            Assert.Equal(6, ops.SaveData(ds, true));
            Assert.False(ds.HasChanges());
            Assert.Equal("2", BaseOp.ReturnValu("select count(*) from SFVJOBPD where JobID=" + jobid));

            // Merging again without adding replaces the saved merged rows.
            ds.Tables[1].Rows[2]["pdno"] = "P3";
            // With P1, P2, P3 all distinct there are 3 merged rows, and a stored count of 3 rather
            // than 5 shows the earlier 2 rows were replaced, not added to.
            Assert.Equal(3, ops.PdMerge(jobid, ds.Tables[0], ds.Tables[1], ds.Tables[2], false));
            ops.SaveData(ds, true);
            Assert.Equal("3", BaseOp.ReturnValu("select count(*) from SFVJOBPD where JobID=" + jobid));
        }

        [Fact]
        public void GetplacenoReadsTheParentItemsPlace()
        {
            long itemid = BaseOp.GetTableId("SFVJOBITEM");
            SqlBatch batch = new SqlBatch();
            batch.Add("insert into SFVJOBITEM (Jobitemid, Placeno) values ({0}, {1})", itemid, "A-01-02");
            batch.Execute();
            JobLogic.OparateJob ops = new JobLogic.OparateJob();
            Assert.Equal("A-01-02", ops.Getplaceno(itemid.ToString()));
            // An id that matches no item gives an empty string, not null.
            Assert.Equal("", ops.Getplaceno("-1"));
        }
    }
}
