/*
 * Checks two user-facing outputs of BaseOp: the Excel export of a grid and the print preview of a
 * DataSet. Each modal window is handled by a Ui.Answer callback that acts on the window once it
 * opens, so the callback is set before the call that opens it.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseClient;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace OrderTests
{
    public class BaseOpUiTests
    {
        [Fact]
        public void ExportWritesTheVisibleColumnsAsShown()
        {
            DataTable table = new DataTable();
            table.Columns.Add("JobNo");
            table.Columns.Add("Amount", typeof(decimal));
            table.Columns.Add("Memo");
            table.Rows.Add("J001", 12.5m, "x");
            table.Rows.Add("J002", 3m, "y");
            using (Form host = new Form())
            {
                DataGridView grid = new DataGridView();
                // Keeps the blank new-row line out of the grid, so it holds exactly the two data
                // rows.
                grid.AllowUserToAddRows = false;
                host.Controls.Add(grid);
                grid.DataSource = table;
                host.Show();
                grid.Columns["JobNo"].HeaderText = "单号";
                grid.Columns["Amount"].DefaultCellStyle.Format = "0.00";
                grid.Columns["Memo"].Visible = false;
                string ls_file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");

                // Closing the dialog cancels: nothing is written.
                Ui.Answer(f => f.Close());
                BaseOp.ExportToExcel(grid, "导出单", false);
                // Cancelling must leave no file under the default name in the working folder.
                Assert.False(File.Exists("导出单.xls"));

                string ls_default = null;
                Ui.Answer(f =>
                {
                    // The save dialog's file name box is found as the combo whose text ends in
                    // .xls; that text is the proposed name, the title plus .xls.
                    ComboBox name = Ui.All(f).OfType<ComboBox>().First(c => c.Text.EndsWith(".xls"));
                    ls_default = name.Text;
                    name.Text = ls_file;
                    Ui.Click(f, "Save");
                    f.Close();
                });
                BaseOp.ExportToExcel(grid, "导出单", false);
                Assert.Equal("导出单.xls", ls_default);

                ISheet sheet;
                using (FileStream stream = File.OpenRead(ls_file))
                {
                    sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                }
                File.Delete(ls_file);
                string[][] cells = Enumerable.Range(0, sheet.LastRowNum + 1)
                    .Select(i => Enumerable.Range(0, sheet.GetRow(i).LastCellNum).Select(j => sheet.GetRow(i).GetCell(j).StringCellValue).ToArray()).ToArray();
                // The sheet uses header texts, skips the hidden Memo column and writes amounts
                // through the column format, so 12.5 becomes 12.50 and 3 becomes 3.00; reading
                // StringCellValue also requires every cell to be text.
                Assert.Equal(new[] { new[] { "单号", "Amount" }, new[] { "J001", "12.50" }, new[] { "J002", "3.00" } }, cells);
            }
        }

        [Fact]
        public void PrintPreviewsEachTableOrSaysThereIsNothing()
        {
            string ls_msg = null;
            Ui.Answer(f =>
            {
                ls_msg = Ui.MessageText(f);
                f.Close();
            });
            // With no DataSet, only a message appears and there is no preview.
            BaseOp.Print(null, "ImOrder.frx", "", "");
            Assert.Equal("没有可打印的数据", ls_msg);

            DataSet ds = new DataSet();
            ds.Tables.Add("Head").Columns.Add("JobNo");
            ds.Tables.Add("Goods").Columns.Add("GoodsName");
            string ls_caption = null;
            string[] tabs = null;
            Ui.Answer(f =>
            {
                ls_caption = f.Text;
                tabs = Ui.All(f).OfType<TabPage>().Select(p => p.Text).ToArray();
                f.Close();
            });
            BaseOp.Print(ds, "ImOrder.frx", "", "");
            Assert.Equal("ImOrder.frx", ls_caption);
            // The preview is captioned with the report file name and has one tab per table, in the
            // DataSet's order.
            Assert.Equal(new[] { "Head", "Goods" }, tabs);
        }
    }
}
