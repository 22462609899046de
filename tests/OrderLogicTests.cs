/*
 * Checks OrderLogic against the shared database and services: job lookups by reference id, the
 * common save on failure, and the attachment service's upload, list, download, rename and delete
 * round trip. Ids drawn from GetTableId keep each run's rows and folder names apart.
 */
using System.IO;
using System.Linq;
using BaseClient;
using OrderLogic;
using Xunit;

namespace OrderTests
{
    [Collection("Server")]
    public class OrderLogicTests
    {
        [Fact]
        public void GetJobIDAndIsRetrieveFindTheJobOrAnswerNone()
        {
            // The rows form a chain: order refers to refid, and job refers to order.
            long order = BaseOp.GetTableId("SFVJOB"), job = BaseOp.GetTableId("SFVJOB"), refid = BaseOp.GetTableId("SFVJOB");
            SqlBatch batch = new SqlBatch();
            batch.Add("insert into SFVJOB (Jobid, Refid, Deltag, Jobstatus) values ({0}, {1}, 0, 'YD')", order, refid);
            batch.Add("insert into SFVJOB (Jobid, Refid, Deltag, Jobstatus) values ({0}, {1}, 0, 'BZ')", job, order);
            batch.Execute();
            OparateJob logic = new OparateJob();
            // isRetrieve finds the row whose Refid is the given id, and GetJobID(order) answering
            // 0 although job refers to order shows the two lookups do not match the same rows; the
            // rows differ in Jobstatus.
            Assert.Equal(job, logic.isRetrieve(order));
            Assert.Equal(0, logic.isRetrieve(-5));
            Assert.Equal(order, logic.GetJobID(refid));
            Assert.Equal(0, logic.GetJobID(order));
        }

        // The common service cannot be reached here (its address is hidden), so every save fails
        [Fact]
        public void OrderCommonKeepsTheEditsOfAFailedSave()
        {
            System.Data.DataTable table = new System.Data.DataTable();
            table.Columns.Add("statusid", typeof(long));
            table.Columns.Add("memo", typeof(string));
            table.Rows.Add(1L, "memo");
            // -1 marks the failed save, and the row is still Added, so a retry sends it as new.
            Assert.Equal(-1, OrderCommon.PublicSaveData(table, "SST_ModuleRefStatus", "statusid"));
            Assert.Equal(System.Data.DataRowState.Added, table.Rows[0].RowState);
        }

        [Fact]
        public void OrderfileServiceUploadsListsDownloadsRenamesAndDeletes()
        {
            string local = Path.GetTempFileName(), back = Path.GetTempFileName();
            // Mixed ASCII and Chinese text checks that bytes, not just characters, survive both
            // trips; the length compared is in bytes.
            File.WriteAllText(local, "attachment 附件 " + new string('x', 5000));
            OrderfileService files = new OrderfileService();
            // A folder named from a fresh id has no files yet, so FileExists starts false.
            string dir = "D" + BaseOp.GetTableId("SFVJOB");

            Assert.False(files.FileExists(dir, "a.txt"));
            // Compress with a local path and Decompress with a folder and name upload; the
            // returned count equals the local file's length.
            Assert.Equal(new FileInfo(local).Length, files.Decompress(files.Compress(local), dir, "a.txt"));
            Assert.True(files.FileExists(dir, "a.txt"));
            System.Data.DataRow listed = files.GetFiles(dir).Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal("a.txt", listed["FileName"]);
            Assert.Equal(".txt", listed["Filetype"]);

            // The other overloads download: Compress with folder and name, then Decompress to a
            // local path.
            Assert.Equal(new FileInfo(local).Length, files.Decompress(files.Compress(dir, "a.txt"), back));
            Assert.Equal(File.ReadAllText(local), File.ReadAllText(back));

            files.RenameFile(dir, "a.txt", "b.txt");
            Assert.Equal("b.txt", files.GetFiles(dir).Rows[0]["FileName"]);
            files.DelFile(dir, "b.txt");
            Assert.Equal(0, files.GetFiles(dir).Rows.Count);
        }
    }
}
