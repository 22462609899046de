/*
 * Extends the DotNetBar grid with an edit guard, a summary label placed under the last row, row
 * numbers drawn in the row headers, and a right-click column menu that shows or hides columns. The
 * guard spans the edit events in the order WinForms raises them: begin-edit records the shown
 * text, validating decides whether to keep the old value, and value-changed puts that value back.
 * ShowSum builds the summary text once, and PlaceSumLine moves the label on every paint while it
 * is visible.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace MyControls
{
    public class MyDataGridView : DataGridViewX
    {
        /// <summary>
        /// Child label that shows the summary; it stays hidden until ShowSum is called with 1.
        /// </summary>
        private Label sumLine = new Label();
        /// <summary>
        /// Created on the first right-click, then cleared and refilled on each later one.
        /// </summary>
        private ContextMenuStrip columnMenu;

        /// <summary>
        /// 行头显示行号
        /// </summary>
        public bool Roworder { get; set; }

        /// <summary>
        /// 右键列头弹出菜单，勾选显示或隐藏各列
        /// </summary>
        public bool IsShowMenu { get; set; }

        /// <summary>
        /// Formatted text when editing began, so it compares like for like with e.FormattedValue at
        /// validation.
        /// </summary>
        private object editText;
        /// <summary>
        /// Cell value read at validation; it is written back if the edit left the text unchanged.
        /// </summary>
        private object keepValue;
        /// <summary>
        /// Set at validation and cleared by the next value change or by end-edit, so only the
        /// commit of that edit is reverted.
        /// </summary>
        private bool keep;
        /// <summary>
        /// True while keepValue is written back, so the value-changed event that this write raises
        /// is swallowed.
        /// </summary>
        private bool restoring;

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            base.OnCellBeginEdit(e);
            editText = this[e.ColumnIndex, e.RowIndex].FormattedValue;
        }

        // Mono 结束编辑时即使没有修改也写回编辑框的值并报值改变：未修改的编辑留下单元格当前的值，不报改变
        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            // Equals also handles null text, and only an edit still in progress counts.
            keep = IsCurrentCellInEditMode && Equals(e.FormattedValue, editText);
            keepValue = this[e.ColumnIndex, e.RowIndex].Value;
            base.OnCellValidating(e);
        }

        protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
        {
            // Value-changed fires before end-edit, so if no change came, clearing here keeps a
            // later real change from being reverted.
            keep = false;
            base.OnCellEndEdit(e);
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            if (restoring)
            {
                return;
            }
            if (keep)
            {
                keep = false;
                restoring = true;
                // Example: a cell holding 12 is edited and left as "12"; the committed value is
                // replaced by 12 and subscribers get no CellValueChanged.
                this[e.ColumnIndex, e.RowIndex].Value = keepValue;
                restoring = false;
                return;
            }
            base.OnCellValueChanged(e);
        }

        public MyDataGridView()
        {
            sumLine.Visible = false;
            sumLine.BackColor = Color.FromArgb(255, 250, 225);
            sumLine.TextAlign = ContentAlignment.MiddleLeft;
            this.Controls.Add(sumLine);
        }

        /// <summary>
        /// 绑定数据源前调用：只显示设计好的列，不自动生成列
        /// </summary>
        public void SetCol()
        {
            this.AutoGenerateColumns = false;
        }

        /// <summary>
        /// 在行下面显示合计行（arg_show 为 1 显示，0 隐藏）。arg_text 的每一段（逗号分隔）都是列名时合计这些列；
        /// 否则 arg_text 作标题，后接行数和各可见数字列的合计
        /// </summary>
        public void ShowSum(string arg_text, int arg_show)
        {
            // An empty arg_text splits into one empty segment, which matches no column, so it
            // falls into title mode.
            string[] ls_names = arg_text.Split(',');
            List<DataGridViewColumn> cols = new List<DataGridViewColumn>();
            foreach (string ls_name in ls_names)
            {
                // Take(1) adds at most one column per segment, matched by Name or
                // DataPropertyName; a repeated name adds its column twice.
                cols.AddRange(Columns.Cast<DataGridViewColumn>().Where(c => ls_name != "" && (c.Name == ls_name || c.DataPropertyName == ls_name)).Take(1));
            }
            string ls_line = "合计";
            // Example: "qty,amt" with both found gives 2 columns for 2 segments and sums them,
            // while "订单" finds none (0 < 1) and becomes a title. Named columns skip the numeric
            // check, so their values must convert to decimal.
            if (cols.Count < ls_names.Length)
            {
                ls_line = arg_text + "  共 " + Rows.Count + " 条";
                cols = Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && !(c is DataGridViewCheckBoxColumn) && IsNumeric(c)).ToList();
            }
            foreach (DataGridViewColumn col in cols)
            {
                // "0.####" keeps up to four decimals, so 3.50 shows as 3.5.
                ls_line += "  " + col.HeaderText + ": " + Values(col).Sum(v => Convert.ToDecimal(v)).ToString("0.####");
            }
            sumLine.Text = ls_line;
            // The text is refreshed even when hidden; only 1 shows it.
            sumLine.Visible = arg_show == 1;
            PlaceSumLine();
        }

        private IEnumerable<object> Values(DataGridViewColumn arg_col)
        {
            // Null and DBNull cells are skipped, so empty cells neither count nor break the sum.
            return Rows.Cast<DataGridViewRow>().Select(r => r.Cells[arg_col.Index].Value).Where(v => v != null && v != DBNull.Value);
        }

        private bool IsNumeric(DataGridViewColumn arg_col)
        {
            List<object> values = Values(arg_col).ToList();
            // TypeCode SByte through Decimal covers every integral and floating type plus decimal;
            // a column with no values, or with one string, is not numeric.
            return values.Count > 0 && values.All(v => Type.GetTypeCode(v.GetType()) >= TypeCode.SByte && Type.GetTypeCode(v.GetType()) <= TypeCode.Decimal);
        }

        // 合计行紧跟最后一行，行多时停在底边
        private void PlaceSumLine()
        {
            // Lowest top for the label, keeping it above the horizontal scroll bar;
            // RowTemplate.Height is used as the label height.
            int li_bottom = ClientSize.Height - (HorizontalScrollBar.Visible ? HorizontalScrollBar.Height : 0) - RowTemplate.Height;
            int li_top = ColumnHeadersVisible ? ColumnHeadersHeight : 0;
            if (Rows.Count > 0)
            {
                Rectangle last = GetRowDisplayRectangle(Rows.Count - 1, true);
                // With cutOverflow true, a last row scrolled out of view has height 0, so the
                // label pins to the bottom.
                li_top = last.Height > 0 ? last.Bottom : li_bottom;
            }
            // Example: client height 300, no scroll bars, row height 22 gives bottom 278; a last
            // row ending at 120 puts the label at 120, and one off screen puts it at 278.
            Rectangle rect = new Rectangle(0, Math.Min(li_top, li_bottom), ClientSize.Width - (VerticalScrollBar.Visible ? VerticalScrollBar.Width : 0), RowTemplate.Height);
            // The bounds are set only on change, because this runs on every paint.
            if (sumLine.Bounds != rect)
            {
                sumLine.Bounds = rect;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (sumLine.Visible)
            {
                PlaceSumLine();
            }
        }

        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            base.OnRowPostPaint(e);
            if (Roworder && RowHeadersVisible)
            {
                // The cell spans the row header; numbers are 1-based.
                Rectangle rect = new Rectangle(e.RowBounds.X, e.RowBounds.Y, RowHeadersWidth, e.RowBounds.Height);
                TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), Font, rect, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnColumnHeaderMouseClick(e);
            if (!IsShowMenu || e.Button != MouseButtons.Right)
            {
                return;
            }
            if (columnMenu == null)
            {
                columnMenu = new ContextMenuStrip();
            }
            columnMenu.Items.Clear();
            foreach (DataGridViewColumn col in Columns)
            {
                // Columns with empty header text get no menu entry.
                if (col.HeaderText != "")
                {
                    ToolStripMenuItem item = new ToolStripMenuItem(col.HeaderText);
                    item.Checked = col.Visible;
                    // Each item toggles its own column, captured per iteration.
                    item.Click += delegate { col.Visible = !col.Visible; };
                    columnMenu.Items.Add(item);
                }
            }
            columnMenu.Show(this, PointToClient(Cursor.Position));
        }
    }
}
