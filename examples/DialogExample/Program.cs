using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseClient;
using OrderUI;

namespace DialogExample
{
    /// <summary>
    /// The README's dialog example: opens the three dialogs as a caller does, on its own text boxes
    /// and detail table, and prints what OK wrote back. With the argument "auto" each dialog fills
    /// its cells and presses OK by itself once shown.
    /// </summary>
    static class Program
    {
        static bool Auto;

        [STAThread]
        static int Main(string[] args)
        {
            Auto = args.Contains("auto");
            if (!BaseOp.Login(BaseOp.ReadIniData("Login", "Userno", ""), BaseOp.ReadIniData("Login", "Password", "")))
            {
                Console.WriteLine("sign-in failed");
                return 1;
            }

            // Two trucks of three; the detail rows name their truck and tank type
            TextBox truckno = new TextBox { Text = "粤A1,粤B2" };
            TextBox tanktype = new TextBox { Text = "20GP,40GP" };
            DataTable detail = new DataTable();
            foreach (string col in new[] { "TRUCKNO", "TANKTYPE", "FSJ", "CTY_CLASS" })
            {
                detail.Columns.Add(col);
            }
            detail.Rows.Add("粤A1", "20GP", "粤A1", "20GP");
            detail.Rows.Add("粤B2", "40GP", "粤B2", "40GP");
            FrmSetspece spec = new FrmSetspece("3", truckno, tanktype, detail);
            Show(spec, spec.TruckGrid, spec.Btn_Ok, 0, 1, "粤B9", 0, 2, "粤C3", 1, 2, "40HC");
            Console.WriteLine("trucks: " + truckno.Text + " / " + tanktype.Text);
            foreach (DataRow row in detail.Rows)
            {
                Console.WriteLine("detail: " + string.Join(", ", row.ItemArray));
            }

            TextBox assistbill = new TextBox { Text = "发票|装箱单" };
            TextBox assistno = new TextBox { Text = "001" };
            FrmSetBillCode bills = new FrmSetBillCode(assistbill, assistno);
            Show(bills, bills.Dgv, bills.Btn_Ok, 1, 1, "002");
            Console.WriteLine("bills: " + assistbill.Text + " / " + assistno.Text);

            string picture = Path.Combine(Path.GetTempPath(), "bill-picture.png");
            using (Bitmap bmp = new Bitmap(240, 160))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.LightSteelBlue);
                g.FillEllipse(Brushes.OrangeRed, 70, 30, 100, 100);
                bmp.Save(picture, ImageFormat.Png);
            }
            Show(new FrmBillLookpic(picture), null, null);
            Console.WriteLine("picture shown: " + picture);
            return 0;
        }

        // Shows the dialog; with auto, types the cells (column, row, text ...) and presses OK once shown
        static void Show(Form arg_dialog, DataGridView arg_grid, Button arg_ok, params object[] arg_cells)
        {
            if (Auto)
            {
                arg_dialog.Shown += delegate
                {
                    for (int i = 0; i < arg_cells.Length; i += 3)
                    {
                        arg_grid.CurrentCell = arg_grid[(int)arg_cells[i], (int)arg_cells[i + 1]];
                        arg_grid.BeginEdit(true);
                        arg_grid.EditingControl.Text = (string)arg_cells[i + 2];
                        arg_grid.EndEdit();
                    }
                    if (arg_ok == null)
                    {
                        arg_dialog.Close();
                    }
                    else
                    {
                        arg_ok.PerformClick();
                    }
                };
            }
            arg_dialog.ShowDialog();
        }
    }
}
