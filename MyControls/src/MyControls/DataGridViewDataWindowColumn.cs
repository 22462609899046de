using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 编辑时在单元格下列出 Dt 的各行供选择，选中行的 DisplayField 列（空为第一列）的值进单元格；也可直接输入
    /// </summary>
    public class DataGridViewDataWindowColumn : DataGridViewColumn
    {
        private ListBox list;

        public DataGridViewDataWindowColumn()
            : base(new DataWindowCell())
        {
        }

        public DataTable Dt { get; set; }
        public string DisplayField { get; set; } = "";

        /// <summary>
        /// true：只保留 Dt 中有的值（或空值）；false：输入的值也保留
        /// </summary>
        public bool IsExists { get; set; }

        /// <summary>
        /// true：下拉列表宽度按内容；false：与列同宽
        /// </summary>
        public bool PopAutosize { get; set; }

        public string SetColName { get; set; } = "";
        public string SetFilterCol { get; set; } = "";

        internal string Field
        {
            get { return DisplayField == "" ? Dt.Columns[0].ColumnName : DisplayField; }
        }

        internal void ShowList(int arg_row)
        {
            if (Dt == null || Dt.Rows.Count == 0)
            {
                return;
            }
            if (list == null)
            {
                list = new ListBox();
                // 点击的行值进编辑框并确认（Mono 在 Click 之后才发 SelectedIndexChanged）
                list.Click += delegate
                {
                    if (list.SelectedIndex >= 0 && DataGridView.EditingControl != null)
                    {
                        DataGridView.EditingControl.Text = Dt.Rows[list.SelectedIndex][Field].ToString();
                    }
                    DataGridView.EndEdit();
                };
            }
            list.Items.Clear();
            foreach (DataRow row in Dt.Rows)
            {
                list.Items.Add(string.Join("  ", row.ItemArray));
            }
            Rectangle cell = DataGridView.GetCellDisplayRectangle(Index, arg_row, false);
            int li_width = cell.Width;
            if (PopAutosize)
            {
                li_width = list.Items.Cast<string>().Max(s => TextRenderer.MeasureText(s, list.Font).Width) + SystemInformation.VerticalScrollBarWidth + 4;
            }
            int li_height = list.ItemHeight * Math.Min(list.Items.Count, 8) + 4;
            // 下面放不下就放到单元格上面
            int li_top = cell.Bottom + li_height <= DataGridView.ClientSize.Height ? cell.Bottom : Math.Max(0, cell.Top - li_height);
            list.SetBounds(cell.X, li_top, li_width, li_height);
            if (list.Parent != DataGridView)
            {
                DataGridView.Controls.Add(list);
            }
            list.Visible = true;
            list.BringToFront();
        }

        internal void HideList()
        {
            if (list != null)
            {
                list.Visible = false;
            }
        }
    }

    internal class DataWindowCell : DataGridViewTextBoxCell
    {
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            ((DataGridViewDataWindowColumn)OwningColumn).ShowList(rowIndex);
        }

        public override void DetachEditingControl()
        {
            ((DataGridViewDataWindowColumn)OwningColumn).HideList();
            base.DetachEditingControl();
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            DataGridViewDataWindowColumn column = (DataGridViewDataWindowColumn)OwningColumn;
            string ls_text = formattedValue as string ?? "";
            // 不在 Dt 中的值不接受，保留原值
            if (column.IsExists && column.Dt != null && ls_text != "" && !column.Dt.Rows.Cast<DataRow>().Any(r => r[column.Field].ToString() == ls_text))
            {
                return Value;
            }
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }
    }
}
