/*
 * Writes eight balanced vouchers through one SqlBatch and reads them back through five
 * OparateReport queries limited to the same department. It then fills one row of bill defaults
 * through GetDefaultData and sends a text file through OrderfileService and back. A failed sign-in
 * ends the run with exit code 1 before anything is written, and a full run returns 0.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using BaseClient;
using OrderLogic;
using ReportLogic;

namespace LibraryExample
{
    /// <summary>
    /// The README's library example: signs in, posts a month of vouchers in a department of its own
    /// (so every run reports the same figures), prints reports on them, a bill type's defaults and
    /// an attachment's round trip. Runs beside Config.ini against the server stand-in.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Formats a figure with at most two decimals and no trailing zeros: 5000 gives "5000",
        /// 812.5 gives "812.5" and 0.333 gives "0.33". A DBNull value makes Convert.ToDecimal
        /// throw, so every printed column must hold a value.
        /// </summary>
        static string Num(object arg_value)
        {
            return Convert.ToDecimal(arg_value).ToString("0.##");
        }

        static int Main()
        {
            if (!BaseOp.Login(BaseOp.ReadIniData("Login", "Userno", ""), BaseOp.ReadIniData("Login", "Password", "")))
            {
                Console.WriteLine("sign-in failed");
                return 1;
            }
            Console.WriteLine("signed in: " + BaseOp.Userno + " " + BaseOp.Username);

            // Date, subject, customer, truck, debit, credit
            object[][] lines =
            {
                new object[] { "2024-03-01", "1001", "", "", 5000, 0 },
                new object[] { "2024-03-01", "4001", "", "", 0, 5000 },
                new object[] { "2024-03-05", "1122", "K1", "", 800, 0 },
                new object[] { "2024-03-05", "6001", "", "粤A1", 0, 800 },
                new object[] { "2024-03-10", "6401", "", "粤A1", 300, 0 },
                new object[] { "2024-03-10", "2202", "", "", 0, 300 },
                new object[] { "2024-03-20", "1001", "", "", 500, 0 },
                new object[] { "2024-03-20", "1122", "K1", "", 0, 500 },
            };
            // Stays empty until the first line, whose id then names the department; a first id of
            // 41 gives "EX41", and the other seven lines keep that name.
            string dept = "";
            SqlBatch batch = new SqlBatch();
            foreach (object[] line in lines)
            {
                long id = BaseOp.GetTableId("Vouchers");
                dept = dept == "" ? "EX" + id : dept;
                batch.Add("insert into Vouchers (Voucherid, Voucherdate, Subjectcode, Dept, Csno, Carno, Debit, Credit, Maker, Auditing)"
                    + " values ({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, 1)", id, line[0], line[1], dept, line[2], line[3], line[4], line[5], BaseOp.Username);
            }
            Console.WriteLine("vouchers: " + batch.Execute() + " lines in department " + dept);

            OparateReport report = new OparateReport();
            // Only two posted lines name customer K1: 800 debit on 03-05 and 500 credit on 03-20,
            // both inside the range.
            foreach (DataRow row in report.Accoun("K1", "2024-03-01", "2024-03-31", "", dept).Tables[0].Rows)
            {
                Console.WriteLine("customer K1 " + row["Voucherdate"] + ": debit " + Num(row["Debit"]) + ", credit " + Num(row["Credit"]) + ", balance " + Num(row["Balance"]));
            }
            // Truck 粤A1 appears on two lines: 800 credit on subject 6001 and 300 debit on subject
            // 6401.
            foreach (DataRow row in report.TruckProfit("", "2024-03-01", "2024-03-31", dept).Tables[0].Rows)
            {
                Console.WriteLine("truck " + row["Carno"] + ": income " + Num(row["Income"]) + ", cost " + Num(row["Cost"]) + ", profit " + Num(row["Profit"]));
            }
            // Of the posted subjects, 1001, 1122 and 2202 lie between these two codes, while 4001,
            // 6001 and 6401 lie above them.
            foreach (DataRow row in report.SubjectBalance("1001", "2202", "2024-03-01", "2024-03-31", dept).Tables[0].Rows)
            {
                Console.WriteLine("subject " + row["Subjectcode"] + " " + row["Subjectname"] + ": debit " + Num(row["Debit"]) + ", credit " + Num(row["Credit"])
                    + ", closing debit " + Num(row["CloseDebit"]) + ", closing credit " + Num(row["CloseCredit"]));
            }
            DataRow[] sheet = report.AssetsOwes(dept, 2024, 3).Tables[0].Select();
            // Sums Balance per Kind and matches kind names exactly; a kind with no rows prints 0,
            // because Sum over no rows is zero.
            Console.WriteLine("balance sheet 2024-03: " + string.Join(", ", new[] { "assets", "owes", "equity" }
                .Select(k => k + " " + Num(sheet.Where(r => r["Kind"].ToString() == k).Sum(r => Convert.ToDecimal(r["Balance"]))))));
            foreach (DataRow row in report.Profit(dept, 2024, 3).Tables[0].Rows)
            {
                Console.WriteLine("profit (" + row["Period"] + "): income " + Num(row["Income"]) + ", cost " + Num(row["Cost"]) + ", profit " + Num(row["Profit"]));
            }

            DataTable bill = new DataTable();
            foreach (string col in new[] { "_1_more_receiveitem", "_2_more_transferitem", "_3_less_transferitem", "_4_abnormal_sign", "_11_callgood_per_handheld",
                "_7_sum_overtime_notify", "_8_process_byorder", "_9_unload_bycarnumber", "receive_scan_ruku", "receive_wancheng_scan_paiqian",
                "receive_wancheng_scan_lastloop", "receive_nowork_after_over" })
            {
                bill.Columns.Add(col);
            }
            // The row joins the table before the calls so it has all twelve string columns; any
            // column neither call fills stays DBNull and prints as "name=" below.
            DataRow defaults = bill.Rows.Add();
            GetDefaultData data = new GetDefaultData();
            data.GetMainData("saleout", defaults);
            data.GetPdData("saleout", defaults);
            Console.WriteLine("saleout defaults: " + string.Join(" ", bill.Columns.Cast<DataColumn>().Select(c => c.ColumnName + "=" + defaults[c])));

            // Attachments go to a folder of this run
            OrderfileService files = new OrderfileService();
            string folder = "example-" + dept;
            string local = Path.Combine(Path.GetTempPath(), folder + ".txt");
            File.WriteAllText(local, "delivery note of department " + dept);
            // Compresses the local path, then passes the bytes to Decompress with the folder and
            // the stored name; the figure printed is whatever Decompress returns.
            Console.WriteLine("uploaded: " + files.Decompress(files.Compress(local), folder, "note.txt") + " bytes");
            files.RenameFile(folder, "note.txt", "回单.txt");
            foreach (DataRow row in files.GetFiles(folder).Rows)
            {
                Console.WriteLine("attachment: " + row["FileName"] + ", " + row["FileSize"] + " bytes");
            }
            // These two-argument overloads take the folder and the new name, then a local path,
            // and reuse the uploaded temp file as the target.
            files.Decompress(files.Compress(folder, "回单.txt"), local);
            Console.WriteLine("fetched: " + File.ReadAllText(local));
            // Only the local temp file is deleted; nothing here removes the attachment from the
            // folder.
            File.Delete(local);
            return 0;
        }
    }
}
