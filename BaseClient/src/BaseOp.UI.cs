/*
 * Two desktop helpers. Print loads a FastReport template from disk, registers the whole DataSet
 * with it and shows it. ExportToExcel asks the user where to save, then uses NPOI to copy the
 * grid's visible columns and rows into a new .xls sheet as text. It can also open the file
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace BaseClient
{
    public static partial class BaseOp
    {
        /// <summary>
        /// 预览报表 arg_reportfile（在目录 arg_path 下，空为当前目录）；arg_title 不用（调用方都传空）
        /// </summary>
        public static void Print(DataSet arg_ds, string arg_reportfile, string arg_path, string arg_title)
        {
            // An empty but non-null DataSet still goes on to the report.
            if (arg_ds == null)
            {
                Msg("没有可打印的数据");
                return;
            }
            using (FastReport.Report report = new FastReport.Report())
            {
                // With an empty arg_path, Path.Combine gives the bare file name, which is resolved
                // against the current directory.
                report.Load(Path.Combine(arg_path, arg_reportfile));
                report.RegisterData(arg_ds);
                report.Show();
            }
        }

        /// <summary>
        /// 表格的可见列和行按显示的值导出到 .xls 文件；arg_open 为 true 时导出后打开该文件
        /// </summary>
        public static void ExportToExcel(DataGridView arg_grid, string arg_title, bool arg_open)
        {
            string ls_file;
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Excel 文件(*.xls)|*.xls";
                dialog.FileName = arg_title + ".xls";
                // On cancel, nothing is built or written.
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                ls_file = dialog.FileName;
            }
            // Columns follow the collection's index order, not the order the user may have dragged
            // them into.
            List<DataGridViewColumn> cols = arg_grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).ToList();
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            IRow row = sheet.CreateRow(0);
            for (int li_col = 0; li_col < cols.Count; li_col++)
            {
                row.CreateCell(li_col).SetCellValue(cols[li_col].HeaderText);
            }
            int li_row = 1;
            foreach (DataGridViewRow gridrow in arg_grid.Rows)
            {
                // The placeholder row for new entries and hidden rows are skipped. li_row only
                // grows for written rows, so the sheet has no gaps.
                if (gridrow.IsNewRow || !gridrow.Visible)
                {
                    continue;
                }
                row = sheet.CreateRow(li_row++);
                for (int li_col = 0; li_col < cols.Count; li_col++)
                {
                    // Cells takes the column's own grid index, because cols holds only the visible
                    // columns. Every cell is stored as its displayed text, so numbers land as
                    // text.
                    row.CreateCell(li_col).SetCellValue(Convert.ToString(gridrow.Cells[cols[li_col].Index].FormattedValue));
                }
            }
            // FileMode.Create overwrites an existing file with the same name.
            using (FileStream stream = new FileStream(ls_file, FileMode.Create))
            {
                book.Write(stream);
            }
            if (arg_open)
            {
                Process.Start(ls_file);
            }
        }
    }
}
