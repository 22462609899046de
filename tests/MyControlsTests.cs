/*
 * Exercises MyDataGridView, its data-window column and MyTextBox in forms that are really shown,
 * because their labels, pop-up lists and editing controls only exist once handles are created.
 * ShowGrid and Col build a shown grid with named, bound columns; TypedBox sends characters through
 * OnKeyPress the way typing would.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MyControls;
using Xunit;

namespace OrderTests
{
    public class MyControlsTests
    {
        private static MyDataGridView ShowGrid(Form arg_form, params DataGridViewColumn[] arg_cols)
        {
            MyDataGridView grid = new MyDataGridView();
            // Without the new-row placeholder, row counts and sums cover data rows only.
            grid.AllowUserToAddRows = false;
            grid.Columns.AddRange(arg_cols);
            arg_form.Controls.Add(grid);
            arg_form.Show();
            return grid;
        }

        private static DataGridViewTextBoxColumn Col(string arg_name, string arg_header)
        {
            return new DataGridViewTextBoxColumn { Name = arg_name, DataPropertyName = arg_name, HeaderText = arg_header };
        }

        [Fact]
        public void ShowSumTotalsNamedColumnsOrCaptionRowCountAndVisibleNumbers()
        {
            DataTable table = new DataTable();
            table.Columns.Add("jobno");
            table.Columns.Add("sumnetweight", typeof(decimal));
            table.Columns.Add("sumvol", typeof(decimal));
            table.Columns.Add("extra", typeof(int));
            table.Rows.Add("A", 1.5m, 2m, 7);
            table.Rows.Add("B", 2.25m, 3m, 8);
            using (Form form = new Form())
            {
                DataGridViewTextBoxColumn vol = Col("sumvol", "体积");
                vol.Visible = false;
                MyDataGridView grid = ShowGrid(form, Col("jobno", "编号"), Col("sumnetweight", "净重"), vol);
                // After binding, a column count of 3 shows that the table's fourth column, extra,
                // got no grid column of its own.
                grid.SetCol();
                // 列表加载前或没有数据时也不能出错
                grid.ShowSum("冻品数量", 1);
                // ShowSum writes into one Label child of the grid, reused by each later call.
                Label line = grid.Controls.OfType<Label>().Single();
                Assert.Equal("冻品数量  共 0 条", line.Text);

                grid.DataSource = table;
                Assert.Equal(3, grid.Columns.Count);
                // A comma list of column names totals those columns under their headers:
                // 1.5+2.25=3.75 and 2+3=5, and the hidden sumvol column is still totalled.
                grid.ShowSum("sumnetweight,sumvol", 1);
                Assert.Equal("合计  净重: 3.75  体积: 5", line.Text);
                // Text that names no column becomes a caption followed by the row count and totals
                // of visible numeric columns only, so hidden sumvol and the unshown extra column
                // drop out.
                grid.ShowSum("本次共票，重量合计:", 1);
                Assert.Equal("本次共票，重量合计:  共 2 条  净重: 3.75", line.Text);
                Assert.True(line.Visible);
            }
        }

        [Fact]
        public void DataWindowCellKeepsTypedValueAndTakesPickedRow()
        {
            DataTable codes = new DataTable();
            codes.Columns.Add("Code");
            codes.Columns.Add("CodeName");
            codes.Rows.Add("20GP", "20尺普通箱");
            codes.Rows.Add("40HC", "40尺高箱");
            DataTable trucks = new DataTable();
            trucks.Columns.Add("TANKTYPE");
            trucks.Rows.Add("20GP");
            using (Form form = new Form())
            {
                // Dt supplies the list rows; with IsExists false a typed value absent from Dt,
                // such as TANK-X, is kept, as the next assert shows.
                DataGridViewDataWindowColumn tank = new DataGridViewDataWindowColumn { Name = "Dgvtanktype", DataPropertyName = "TANKTYPE", Dt = codes, IsExists = false, PopAutosize = true };
                MyDataGridView grid = ShowGrid(form, tank);
                grid.DataSource = trucks;
                int changed = 0;
                // Counts value changes so the test can expect exactly 2: one from the typed edit
                // and one from the pick.
                grid.CellValueChanged += delegate { changed++; };

                grid.CurrentCell = grid["Dgvtanktype", 0];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "TANK-X";
                grid.EndEdit();
                Assert.Equal("TANK-X", grid["Dgvtanktype", 0].Value);

                grid.BeginEdit(true);
                // The pop-up list is a ListBox child of the grid and is shown as soon as editing
                // begins.
                ListBox list = grid.Controls.OfType<ListBox>().Single();
                Assert.True(list.Visible);
                // 鼠标点第二行：按下、抬起两条消息，按真实点击的顺序送到列表
                Rectangle item = list.GetItemRectangle(1);
                // The point is packed with y in the high 16 bits and x in the low ones: an item at
                // X 0, Y 15, Height 15 gives y 22, x 5, so (22 << 16) | 5.
                IntPtr at = (IntPtr)((item.Y + item.Height / 2) << 16 | (item.X + 5));
                // WndProc is protected, so reflection calls it directly and the list handles the
                // messages without a real mouse.
                MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
                wndProc.Invoke(list, new object[] { Message.Create(list.Handle, 0x201, (IntPtr)1, at) });
                wndProc.Invoke(list, new object[] { Message.Create(list.Handle, 0x202, IntPtr.Zero, at) });
                // The click writes the second row's code into the cell and hides the list.
                Assert.Equal("40HC", grid["Dgvtanktype", 0].Value);
                Assert.False(list.Visible);
                Assert.Equal(2, changed);
            }
        }

        private class TypedBox : MyTextBox
        {
            public string Type(string arg_keys)
            {
                foreach (char c in arg_keys)
                {
                    // A Handled key is one the box refused; any other key is appended as the
                    // default handling would, and the caret is moved to the end so each next key
                    // sees it there.
                    KeyPressEventArgs e = new KeyPressEventArgs(c);
                    OnKeyPress(e);
                    if (!e.Handled)
                    {
                        AppendText(c.ToString());
                    }
                    Select(Text.Length, 0);
                }
                return Text;
            }
        }

        [Fact]
        public void NumberTextBoxRefusesWhatIsNotANumber()
        {
            // In "-1a2.5.x" the letters and the second point are refused, leaving -12.5; without
            // Number every character passes.
            Assert.Equal("-12.5", new TypedBox { Number = true }.Type("-1a2.5.x"));
            Assert.Equal("a1", new TypedBox().Type("a1"));
        }
    }
}
