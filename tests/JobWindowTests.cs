/*
 * Opens the job window and the declare-key window on data written through SqlBatch, then reads
 * their controls by name to check what is shown and where edits land.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseClient;
using GetDeclarekey;
using JobUI;
using Xunit;

namespace OrderTests
{
    [Collection("Server")]
    public class JobWindowTests
    {
        private static T Find<T>(Form arg_form, string arg_name) where T : Control
        {
            // Find searches nested controls too; [0] throws IndexOutOfRangeException when no
            // control has the name.
            return (T)arg_form.Controls.Find(arg_name, true)[0];
        }

        [Fact]
        public void JobWindowShowsTheStoredJobReadOnly()
        {
            long id = BaseOp.GetTableId("SFVJOB");
            SqlBatch batch = new SqlBatch();
            batch.Add("insert into SFVJOB (Jobid, jobno, Dopday) values ({0},{1},{2})", id, "J-" + id, 2);
            string item = "insert into SFVJOBITEM (Jobitemid, JobID, ITEMROWNO, pdno) values ({0},{1},{2},{3})";
            // The items are inserted with row number 2 before row number 1, so the expected grid
            // order P1, P2 shows the rows are ordered by ITEMROWNO, not by insertion.
            batch.Add(item, BaseOp.GetTableId("SFVJOBITEM"), id, 2, "P2");
            batch.Add(item, BaseOp.GetTableId("SFVJOBITEM"), id, 1, "P1");
            batch.Execute();

            // The last argument true opens the window in the read-only state checked on the text
            // box and grid below.
            using (FrmImJob frm = new FrmImJob(id, null, true))
            {
                frm.Show();
                TextBox jobno = Find<TextBox>(frm, "jobno");
                DataGridView dgv = Find<DataGridView>(frm, "Dgv");
                Assert.Equal("J-" + id, jobno.Text);
                Assert.Equal(new[] { "P1", "P2" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Dgvpdno"].Value.ToString()));
                Assert.True(jobno.ReadOnly);
                Assert.True(dgv.ReadOnly);
            }
        }

        [Fact]
        public void DeclarekeyEditReachesTheGoodsRow()
        {
            DataTable goods = BaseOp.ReturnDataTable("select * from SFVJOBITEM where 1=0");
            goods.Rows.Add(goods.NewRow());
            DataRow row = goods.NewRow();
            row["pdname"] = "钢卷";
            goods.Rows.Add(row);

            // Index 1 points the window at the second goods row; the empty first row shows that no
            // other row is written.
            FrmAppDeclarekey frm = new FrmAppDeclarekey(goods, 1, false);
            frm.Show();
            Assert.Equal("钢卷", Find<TextBox>(frm, "pdname").Text);
            Find<TextBox>(frm, "cspdno").Text = "7208510000";
            frm.Close();
            // The Current version is read so the assert sees the value committed into the row when
            // the window closed.
            Assert.Equal("7208510000", row["cspdno", DataRowVersion.Current]);
            Assert.Equal(DBNull.Value, goods.Rows[0]["cspdno"]);
        }
    }
}
