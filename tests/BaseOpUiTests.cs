using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseClient;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace OrderTests
{
    public class BaseOpUiTests
    {
        // Runs arg_act on the next modal window (dialog, message box, preview) and closes it.
        private static void OnDialog(Action<Form> arg_act)
        {
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (form != null)
                {
                    timer.Dispose();
                    arg_act(form);
                    form.Close();
                }
            };
            timer.Start();
        }

        private static IEnumerable<Control> All(Control arg_parent)
        {
            return arg_parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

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
                grid.AllowUserToAddRows = false;
                host.Controls.Add(grid);
                grid.DataSource = table;
                host.Show();
                grid.Columns["JobNo"].HeaderText = "单号";
                grid.Columns["Amount"].DefaultCellStyle.Format = "0.00";
                grid.Columns["Memo"].Visible = false;
                string ls_file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");

                // Closing the dialog cancels: nothing is written.
                OnDialog(f => { });
                BaseOp.ExportToExcel(grid, "导出单", false);
                Assert.False(File.Exists("导出单.xls"));

                string ls_default = null;
                OnDialog(f =>
                {
                    ComboBox name = All(f).OfType<ComboBox>().First(c => c.Text.EndsWith(".xls"));
                    ls_default = name.Text;
                    name.Text = ls_file;
                    ((Button)All(f).First(c => c.Text == "Save")).PerformClick();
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
                Assert.Equal(new[] { new[] { "单号", "Amount" }, new[] { "J001", "12.50" }, new[] { "J002", "3.00" } }, cells);
            }
        }

        [Fact]
        public void PrintPreviewsEachTableOrSaysThereIsNothing()
        {
            string ls_msg = null;
            OnDialog(f => ls_msg = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
            BaseOp.Print(null, "ImOrder.frx", "", "");
            Assert.Equal("没有可打印的数据", ls_msg);

            DataSet ds = new DataSet();
            ds.Tables.Add("Head").Columns.Add("JobNo");
            ds.Tables.Add("Goods").Columns.Add("GoodsName");
            string ls_caption = null;
            string[] tabs = null;
            OnDialog(f =>
            {
                ls_caption = f.Text;
                tabs = All(f).OfType<TabPage>().Select(p => p.Text).ToArray();
            });
            BaseOp.Print(ds, "ImOrder.frx", "", "");
            Assert.Equal("ImOrder.frx", ls_caption);
            Assert.Equal(new[] { "Head", "Goods" }, tabs);
        }
    }
}
