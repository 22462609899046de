/*
 * Typing goes through the grid's editing control and is committed by EndEdit, as a user's edit is;
 * Press and Ok click dialog buttons, and Ok also captures the text of the message box the click
 * raises, or an empty string when none opens. After each OK the tests compare the caller's text
 * boxes: on success they are written back and the form is hidden; on a refusal they are left as
 * they were and the form stays shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OrderUI;
using Xunit;

namespace OrderTests
{
    /// <summary>
    /// The three dialogs opened as a caller opens them, on its text boxes (and detail table), and
    /// edited cell by cell as a user does.
    /// </summary>
    [Collection("Server")]
    public class DialogTests
    {
        private static void Type(DataGridView arg_grid, int arg_col, int arg_row, string arg_text)
        {
            // Selecting the cell first makes the edit land there; BeginEdit(true) selects all, so
            // setting EditingControl.Text replaces the value as typing would.
            arg_grid.CurrentCell = arg_grid[arg_col, arg_row];
            arg_grid.BeginEdit(true);
            arg_grid.EditingControl.Text = arg_text;
            arg_grid.EndEdit();
        }

        // A click takes the focus off the grid, which ends its edit.
        private static void Press(DataGridView arg_grid, string arg_button)
        {
            arg_grid.EndEdit();
            ((Button)arg_grid.FindForm().Controls.Find(arg_button, true)[0]).PerformClick();
        }

        // Presses OK; returns the message it shows ("" for none) and closes the message box.
        private static string Ok(DataGridView arg_grid)
        {
            string ls_msg = "";
            // The using block ends the answer after this one press; ls_msg stays empty when the
            // press opens no message box.
            using (Ui.Answer(f =>
            {
                ls_msg = Ui.MessageText(f);
                f.Close();
            }))
            {
                Press(arg_grid, "Btn_Ok");
            }
            return ls_msg;
        }

        private static string[][] Cells(DataGridView arg_grid)
        {
            // Value + "" turns an empty cell's null into an empty string.
            return arg_grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.Value + "").ToArray()).ToArray();
        }

        // Detail rows as "TRUCKNO,TANKTYPE,FSJ,CTY_CLASS"
        private static DataTable Details(params string[] arg_rows)
        {
            DataTable pd = new DataTable();
            foreach (string col in new[] { "TRUCKNO", "TANKTYPE", "FSJ", "CTY_CLASS" })
            {
                pd.Columns.Add(col);
            }
            foreach (string row in arg_rows)
            {
                // Split's string[] is taken as the object[] of values, one part per column in
                // order; "A1,20GP,f,c" sets TRUCKNO A1, TANKTYPE 20GP, FSJ f and CTY_CLASS c.
                pd.Rows.Add(row.Split(','));
            }
            return pd;
        }

        private static FrmSetspece Setspece(string arg_count, TextBox arg_no, TextBox arg_type, DataTable arg_pd)
        {
            FrmSetspece frm = new FrmSetspece(arg_count, arg_no, arg_type, arg_pd);
            frm.Show();
            return frm;
        }

        private static FrmSetBillCode SetBillCode(TextBox arg_bill, TextBox arg_no)
        {
            FrmSetBillCode frm = new FrmSetBillCode(arg_bill, arg_no);
            frm.Show();
            return frm;
        }

        [Fact]
        public void SetspecePadsTheTrucksAndWritesThemBackOnOk()
        {
            TextBox no = new TextBox { Text = "A1,,B2" };
            TextBox type = new TextBox { Text = "20GP,40GP,45GP" };
            FrmSetspece frm = Setspece("3", no, type, Details());
            DataGridView grid = frm.TruckGrid;
            // Empty plates dropped, types paired by position (the extra one ignored), padded to 3
            Assert.Equal(new[] { new[] { "A1", "20GP" }, new[] { "B2", "40GP" }, new[] { "", "" } }, Cells(grid));
            Type(grid, 0, 2, "C3");
            Type(grid, 1, 2, "40HC");
            Press(grid, "Btn_New");
            // New adds a row and moves the current cell into it, at index 3.
            Assert.Equal(3, grid.CurrentCell.RowIndex);
            Type(grid, 0, 3, "D4");
            Type(grid, 1, 3, "20GP");

            Assert.Equal("", Ok(grid));
            Assert.Equal("A1,B2,C3,D4", no.Text);
            Assert.Equal("20GP,40GP,40HC,20GP", type.Text);
            Assert.False(frm.Visible);
        }

        [Fact]
        public void SetspeceRefusesAnEmptyPlateOrType()
        {
            TextBox no = new TextBox { Text = "A1" };
            TextBox type = new TextBox { Text = "" };
            FrmSetspece frm = Setspece("2", no, type, Details());
            DataGridView grid = frm.TruckGrid;

            Assert.Equal("车型不能为空!", Ok(grid));
            // Row 0 has a plate but no type, so the type message comes first and the current cell
            // moves to that type cell; the next refusal points at row 1's empty plate.
            Assert.Equal(new Point(1, 0), grid.CurrentCellAddress);
            Type(grid, 1, 0, "20GP");
            Assert.Equal("车牌号不能为空!", Ok(grid));
            Assert.Equal(new Point(0, 1), grid.CurrentCellAddress);
            // Refusals write nothing back and leave the dialog open.
            Assert.Equal(new[] { "A1", "" }, new[] { no.Text, type.Text });
            Assert.True(frm.Visible);
            frm.Close();
        }

        [Fact]
        public void SetspeceCarriesEditsAndDeletionsIntoTheDetailRows()
        {
            DataTable pd = Details("A1,20GP,f,c", "B2,40GP,f,c", "C3,45GP,f,c", "C3,20GP,f,c");
            TextBox no = new TextBox { Text = "A1,B2,C3" };
            TextBox type = new TextBox { Text = "20GP,40GP,45GP" };
            // An empty count pads nothing, so the grid has just the three loaded trucks.
            DataGridView grid = Setspece("", no, type, pd).TruckGrid;

            // A new plate goes to FSJ of the rows of the old plate, a new type to CTY_CLASS of the
            // rows of the old type; deleting a truck clears both for its plate and type
            Type(grid, 0, 1, "B9");
            Type(grid, 1, 0, "40HC");
            grid.CurrentCell = grid[0, 2];
            Press(grid, "Btn_Del");
            // Traced: B9 over B2 sets FSJ of the B2 row; 40HC over 20GP sets CTY_CLASS of both
            // 20GP rows; deleting C3 with 45GP clears FSJ of both C3 rows but CTY_CLASS only where
            // TANKTYPE is 45GP, so the second C3 row keeps 40HC.
            Assert.Equal(new[] { "A1,20GP,f,40HC", "B2,40GP,B9,c", "C3,45GP,,", "C3,20GP,,40HC" },
                pd.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)));
            // An edited truck is deleted by the plate and type it was loaded with
            grid.CurrentCell = grid[0, 1];
            Press(grid, "Btn_Del");
            // Row 1 now shows B9, yet the B2 detail row loses both values, because that truck was
            // loaded as B2.
            Assert.Equal("B2,40GP,,", string.Join(",", pd.Rows[1].ItemArray));

            Assert.Equal("", Ok(grid));
            Assert.Equal(new[] { "A1", "40HC" }, new[] { no.Text, type.Text });
        }

        [Fact]
        public void SetBillCodePairsNamesAndCodesAndWritesThemBackOnOk()
        {
            TextBox bill = new TextBox { Text = "n1||n2|n3" };
            TextBox code = new TextBox { Text = "c1|c2" };
            FrmSetBillCode frm = SetBillCode(bill, code);
            DataGridView grid = frm.Dgv;
            // Empty names are dropped and codes are paired by position, so n3 gets no code; the
            // separator here is | rather than the comma of the truck dialog.
            Assert.Equal(new[] { new[] { "n1", "c1" }, new[] { "n2", "c2" }, new[] { "n3", "" } }, Cells(grid));
            grid.CurrentCell = grid[0, 2];
            Press(grid, "Btn_Del");
            // After n3 is deleted, New appends a row that takes its index 2.
            Press(grid, "Btn_New");
            Type(grid, 0, 2, "n4");
            Type(grid, 1, 2, "001");

            Assert.Equal("", Ok(grid));
            Assert.Equal(new[] { "n1|n2|n4", "c1|c2|001" }, new[] { bill.Text, code.Text });
            Assert.False(frm.Visible);
        }

        [Fact]
        public void SetBillCodeRefusesAnEmptyNameOrCode()
        {
            // Empty boxes give one row to fill
            FrmSetBillCode empty = SetBillCode(new TextBox(), new TextBox());
            Assert.Equal(1, empty.Dgv.Rows.Count);
            Assert.Equal("票据名称不能为空！", Ok(empty.Dgv));
            empty.Close();

            TextBox bill = new TextBox { Text = "n1|n2" };
            TextBox code = new TextBox { Text = "c1" };
            FrmSetBillCode frm = SetBillCode(bill, code);
            DataGridView grid = frm.Dgv;
            Assert.Equal("票据代码不能为空！", Ok(grid));
            // n2 has no code, so the refusal points at row 1's code cell.
            Assert.Equal(new Point(1, 1), grid.CurrentCellAddress);
            Type(grid, 0, 1, "");
            Assert.Equal("票据名称不能为空！", Ok(grid));
            // With both name and code empty in row 1, the name is reported, so a row's name is
            // checked before its code.
            Assert.Equal(new Point(0, 1), grid.CurrentCellAddress);
            Assert.Equal(new[] { "n1|n2", "c1" }, new[] { bill.Text, code.Text });
            Assert.True(frm.Visible);
            frm.Close();
        }

        [Fact]
        public void BillLookpicShowsThePictureFile()
        {
            string ls_file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            using (Bitmap bmp = new Bitmap(40, 30))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.Red);
                }
                bmp.Save(ls_file, ImageFormat.Png);
            }
            using (FrmBillLookpic frm = new FrmBillLookpic(ls_file))
            {
                frm.Show();
                PictureBox pic = (PictureBox)frm.Controls.Find("PicShow", true)[0];
                // The picture loads in the background; InitialImage stands in meanwhile
                Ui.Pump(() => pic.Image != null && pic.Image != pic.InitialImage);
                // The loaded image keeps the file's 40 by 30 size, and its centre pixel is the red
                // it was cleared to.
                Assert.Equal(new Size(40, 30), pic.Image.Size);
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)pic.Image).GetPixel(20, 15).ToArgb());
            }
            File.Delete(ls_file);
        }
    }
}
