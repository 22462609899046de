/*
 * Drives the client's base operations against the server: sign-in state, SQL scripts built from a
 * DataTable's row states, bill status rows, role-driven button visibility and code lookups. The
 * save test inserts rows, edits them once accepted and reads them back, so its steps depend on
 * their order.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BaseClient;
using Xunit;

namespace OrderTests
{
    [Collection("Server")]
    public class BaseClientTests
    {
        [Fact]
        public void SignInFillsTheUserAndRefusesAWrongPassword()
        {
            // The sign-in state is already set when the test starts; the test only reads it, then
            // tries two logins that must fail.
            Assert.Equal(1, BaseOp.Userid);
            Assert.Equal("管理员", BaseOp.Username);
            Assert.Equal("订单管理", BaseOp.ModuleName);
            Assert.Equal(1, GetBaseData.UserCs.Rows.Count);
            Assert.True(BaseOp.BillReport.Rows.Count >= 4);
            Assert.False(BaseOp.Login("admin", "wrong"));
            // Quotes and an always-true condition in both name and password must not sign anyone
            // in.
            Assert.False(BaseOp.Login("admin' or '1'='1", "x' or '1'='1"));
        }

        [Fact]
        public void SaveSqlWritesAddedModifiedAndDeletedRowsAsLiterals()
        {
            // The third id is used only for the row added after the first save; the read-back
            // orders by Jobid and expects id3 after id1.
            long id1 = BaseOp.GetTableId("SFVJOB"), id2 = BaseOp.GetTableId("SFVJOB"), id3 = BaseOp.GetTableId("SFVJOB");
            DataTable t = new DataTable();
            t.Columns.Add("Jobid", typeof(long));
            t.Columns.Add("jobno");
            t.Columns.Add("Createday", typeof(DateTime));
            t.Columns.Add("sumvol", typeof(decimal));
            t.Rows.Add(id1, "A1", new DateTime(2026, 12, 1, 8, 30, 0), 1.5m);
            t.Rows.Add(id2, "A2", DBNull.Value, 2m);
            Assert.Equal(2, BaseOp.ExcStr(BaseOp.ReturnInsertSql(t, "SFVJOB", "Jobid")));
            // Marks both rows Unchanged, so the next script carries only the edits below: one
            // modified, one deleted and one added, hence three rows affected.
            t.AcceptChanges();

            t.Rows[0]["jobno"] = "O'Brien";
            t.Rows[0]["sumvol"] = DBNull.Value;
            t.Rows[1].Delete();
            t.Rows.Add(id3, "A3", new DateTime(2026, 12, 2), 3.25m);
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // German formatting would write 3,25, so finding 3.25 in the script shows numbers are
            // written independent of culture; the finally block restores the thread's culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            string sql;
            try
            {
                sql = BaseOp.ReturnSaveSql(t, "SFVJOB", "Jobid");
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
            Assert.Contains("'O''Brien'", sql);
            Assert.Contains("3.25", sql);
            Assert.Equal(3, BaseOp.ExcStr(sql));

            DataTable back = BaseOp.ReturnDataTable("select Jobid, jobno, Createday, sumvol from SFVJOB where Jobid in ({0},{1},{2}) order by Jobid", id1, id2, id3);
            // The deleted second row is gone, leaving the first row and the added third.
            Assert.Equal(2, back.Rows.Count);
            Assert.Equal("O'Brien", back.Rows[0]["jobno"]);
            Assert.Equal(DBNull.Value, back.Rows[0]["sumvol"]);
            Assert.Equal("2026-12-01 08:30:00", back.Rows[0]["Createday"]);
            Assert.Equal(id3, back.Rows[1]["Jobid"]);
            Assert.Equal(3.25m, back.Rows[1]["sumvol"]);
        }

        [Fact]
        public void BillStatusRecordsBothKindsOfStatusRow()
        {
            long refid = BaseOp.GetTableId("SFVJOB");
            // The first overload leaves newid empty; the second fills newid and storeid, and
            // userid and moduleid get admin and MES although neither value is passed in.
            Assert.Equal(1, PublicClass.BillStatus(refid, "08", "", "20261214 101010"));
            Assert.Equal(1, PublicClass.BillStatus(refid, 77, "S1", "CGSB", ""));
            DataTable rows = BaseOp.ReturnDataTable("select * from SST_ModuleRefStatus where refid={0} order by statusid", refid);
            Assert.Equal(2, rows.Rows.Count);
            Assert.Equal("08", rows.Rows[0]["opstatus"]);
            Assert.Equal("20261214 101010", rows.Rows[0]["opdatetime"]);
            Assert.Equal(DBNull.Value, rows.Rows[0]["newid"]);
            Assert.Equal(77L, rows.Rows[1]["newid"]);
            Assert.Equal("S1", rows.Rows[1]["storeid"]);
            Assert.Equal("admin", rows.Rows[1]["userid"]);
            Assert.Equal("MES", rows.Rows[1]["moduleid"]);
        }

        [Fact]
        public void ButtonRoleHidesDeniedControlsAndShowsAllowedItems()
        {
            using (Form form = new Form())
            {
                form.Name = "FrmRoleTest";
                Button denied = new Button();
                denied.Name = "Btn_Del";
                ToolStrip strip = new ToolStrip();
                ToolStripButton allowed = new ToolStripButton();
                allowed.Name = "Btn_New";
                allowed.Visible = false;
                allowed.Enabled = false;
                strip.Items.Add(allowed);
                form.Controls.Add(denied);
                form.Controls.Add(strip);
                // Control.Visible reads false for a control on a hidden form, so without Show the
                // check on the denied button would pass regardless.
                form.Show();
                OrderUITests.WithRoles(form.Name, "Btn_Del", "Btn_New", () => BaseOp.ButtonRole(form));
                Assert.False(denied.Visible || denied.Enabled);
                // Available is the item's own setting, unlike Visible, which also depends on the
                // strip; the item started hidden and disabled, so ButtonRole has to turn both on.
                Assert.True(allowed.Available && allowed.Enabled);
            }
        }

        [Fact]
        public void CodeViewFiltersByCodeType()
        {
            DataView codes = BaseOp.CodeView("TANKTYPE");
            Assert.Equal("Code", codes.Table.Columns[0].ColumnName);
            Assert.Equal(new[] { "20GP", "40GP", "40HC" }, codes.Cast<DataRowView>().Select(r => r["Code"]));
            // A code type containing an apostrophe gives an empty view, not an error.
            Assert.Empty(BaseOp.CodeView("O'B"));
        }
    }
}
