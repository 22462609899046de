// Stand-in for the commercial DotNetBar control suite (DevComponents.DotNetBar2.dll), which no package
// registry serves: only the members MyControls' TextBox and grid use.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        private TextBoxXBorder border;

        public TextBoxX()
        {
            border = new TextBoxXBorder(this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TextBoxXBorder Border
        {
            get { return border; }
        }
    }

    /// <summary>
    /// 边框样式：Class 为 "TextBoxBorder" 时画单线边框，其他为标准边框
    /// </summary>
    public class TextBoxXBorder
    {
        private TextBox owner;
        private string styleClass = "";

        internal TextBoxXBorder(TextBox arg_owner)
        {
            owner = arg_owner;
        }

        public string Class
        {
            get { return styleClass; }
            set
            {
                styleClass = value;
                owner.BorderStyle = value == "TextBoxBorder" ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
            }
        }
    }

    public class DataGridViewX : DataGridView
    {
        /// <summary>
        /// 选中的单元格外加一圈深色框
        /// </summary>
        public bool PaintEnhancedSelection { get; set; }

        /// <summary>
        /// 含选中单元格的列，其列头以选中色显示
        /// </summary>
        public bool HighlightSelectedColumnHeaders { get; set; }

        protected override void OnSelectionChanged(System.EventArgs e)
        {
            base.OnSelectionChanged(e);
            if (HighlightSelectedColumnHeaders)
            {
                Invalidate();
            }
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || e.ColumnIndex < 0)
            {
                return;
            }
            if (e.RowIndex == -1 && HighlightSelectedColumnHeaders && ColumnHasSelection(e.ColumnIndex))
            {
                e.Paint(e.CellBounds, e.PaintParts);
                using (Brush brush = new SolidBrush(Color.FromArgb(80, e.CellStyle.SelectionBackColor)))
                {
                    e.Graphics.FillRectangle(brush, e.CellBounds);
                }
                e.Handled = true;
            }
            else if (e.RowIndex >= 0 && PaintEnhancedSelection && (e.State & DataGridViewElementStates.Selected) != 0)
            {
                e.Paint(e.CellBounds, e.PaintParts);
                using (Pen pen = new Pen(ControlPaint.Dark(e.CellStyle.SelectionBackColor)))
                {
                    e.Graphics.DrawRectangle(pen, e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width - 2, e.CellBounds.Height - 2);
                }
                e.Handled = true;
            }
        }

        private bool ColumnHasSelection(int arg_col)
        {
            foreach (DataGridViewCell cell in SelectedCells)
            {
                if (cell.ColumnIndex == arg_col)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
