/*
 * Posts voucher lines straight into Vouchers and checks the figures each OparateReport method
 * returns for them. Post sends every line as one insert in a single batch; Figures reads the named
 * columns of each row of the first table as decimals, in row order, so the expected arrays list
 * rows in the order the report returns them.
 */
using System;
using System.Data;
using BaseClient;
using ReportLogic;
using Xunit;

namespace OrderTests
{
    /// <summary>
    /// Each test posts its own vouchers in a year and departments of its own.
    /// </summary>
    [Collection("Server")]
    public class ReportTests
    {
        private readonly OparateReport Report = new OparateReport();

        // Voucherdate, Subjectcode, Dept, Csno, Feetype, Carno, Debit, Credit, Maker, Auditing
        private static void Post(params object[][] lines)
        {
            SqlBatch batch = new SqlBatch();
            foreach (object[] line in lines)
            {
                // Values bind to the columns in the order listed, so each line needs all ten
                // values in that order.
                batch.Add("insert into Vouchers (Voucherdate, Subjectcode, Dept, Csno, Feetype, Carno, Debit, Credit, Maker, Auditing)"
                    + " values ({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9})", line);
            }
            batch.Execute();
        }

        // The named columns of each row
        private static decimal[][] Figures(DataSet ds, params string[] columns)
        {
            // Convert.ToDecimal throws on DBNull, so every named column must be filled in every
            // row.
            return Array.ConvertAll(ds.Tables[0].Select(), row => Array.ConvertAll(columns, c => Convert.ToDecimal(row[c])));
        }

        [Fact]
        public void CustomerAccountsTotalAndRunTheBalance()
        {
            Post(new object[] { "2002-01-05", "1122", "A1", "K1", "运费", "", 100, 0, "张三", 1 },
                new object[] { "2002-01-10", "1122", "A1", "K1", "报关费", "", 50, 0, "张三", 1 },
                new object[] { "2002-01-20", "1122", "A2", "K1", "运费", "", 0, 120, "张三", 1 },
                new object[] { "2002-01-15", "1122", "A1", "K2", "运费", "", 30, 0, "李四", 0 },
                new object[] { "2002-02-01", "1122", "A1", "K1", "运费", "", 999, 0, "张三", 1 });

            // K1's January running balance is 100, then 100+50=150, then 150−120=30; K2's line and
            // the February line fall outside the customer and the range.
            Assert.Equal(new[] { new[] { 100m }, new[] { 150m }, new[] { 30m } }, Figures(Report.Accoun("K1", "2002-01-01", "2002-01-31", "", ""), "Balance"));
            // Per customer, K1 gives debit 150, credit 120, balance 30, and K2 gives 30, 0, 30;
            // its unaudited line is still counted here.
            Assert.Equal(new[] { new[] { 150m, 120m, 30m }, new[] { 30m, 0m, 30m } },
                Figures(Report.AccounSummary("", "2002-01-01", "2002-01-31", "", ""), "Debit", "Credit", "Balance"));
            // The fee filter drops the 50 line, leaving A1 with debit 100 and A2 with credit 120.
            Assert.Equal(new[] { new[] { 100m, 0m }, new[] { 0m, 120m } }, Figures(Report.AccounDept("K1", "2002-01-01", "2002-01-31", "运费", ""), "Debit", "Credit"));
            // Filtering by maker and an auditing flag of "0" keeps only the unaudited line of 30.
            Assert.Equal(new[] { new[] { 30m } }, Figures(Report.Account_Log("李四", "1122", "0", "2002-01-01", "2002-12-31"), "Debit"));
        }

        [Fact]
        public void TruckProfitIsIncomeLessCost()
        {
            Post(new object[] { "2003-03-01", "6001", "T1", "", "", "粤A1", 0, 500, "", 1 },
                new object[] { "2003-03-02", "6401", "T1", "", "", "粤A1", 200, 0, "", 1 },
                new object[] { "2003-03-03", "6001", "T2", "", "", "粤B2", 0, 300, "", 1 },
                new object[] { "2003-03-04", "6401", "T2", "", "", "粤B2", 350, 0, "", 1 },
                new object[] { "2003-03-05", "1122", "T1", "", "", "粤A1", 500, 0, "", 1 });

            // Income is the 6001 credits and cost the 6401 debits, and the 1122 line is left out:
            // T1 gives 500−200=300 and T2 300−350=−50.
            Assert.Equal(new[] { new[] { 500m, 200m, 300m }, new[] { 300m, 350m, -50m } },
                Figures(Report.TruckProfit("", "2003-03-01", "2003-03-31", ""), "Income", "Cost", "Profit"));
            // Filtering to T2 leaves its single loss of −50.
            Assert.Equal(new[] { new[] { -50m } }, Figures(Report.ProfitDept("", "2003-03-01", "2003-03-31", "T2"), "Profit"));
            // Summed over all trucks: income 500+300=800, cost 200+350=550, profit 250.
            Assert.Equal(new[] { new[] { 800m, 550m, 250m } }, Figures(Report.ProfitSummary("", "2003-03-01", "2003-03-31", ""), "Income", "Cost", "Profit"));
        }

        [Fact]
        public void SubjectReportsCarryTheOpeningBalance()
        {
            Post(new object[] { "2004-01-10", "1001", "S1", "", "", "", 1000, 0, "", 1 },
                new object[] { "2004-01-10", "2202", "S1", "", "", "", 0, 1000, "", 1 },
                new object[] { "2004-02-05", "1001", "S1", "", "油费", "", 0, 300, "", 1 },
                new object[] { "2004-02-05", "2202", "S1", "", "油费", "", 300, 0, "", 1 },
                new object[] { "2004-02-20", "1001", "S1", "", "运费", "", 200, 0, "", 1 },
                new object[] { "2004-02-20", "1001", "S2", "", "运费", "", 70, 0, "", 1 });

            // In S1 for February, 1001 has debit 200 and credit 300, and 2202 debit 300; S2's 70
            // is excluded.
            Assert.Equal(new[] { new[] { 200m, 300m }, new[] { 300m, 0m } }, Figures(Report.SubjectSum("1001", "2202", "2004-02-01", "2004-02-29", "S1"), "Debit", "Credit"));
            // Opening balances come from January: 1001 closes 1000+200−300=900, and 2202
            // 1000−300=700.
            Assert.Equal(new[] { new[] { 1000m, 900m }, new[] { 1000m, 700m } }, Figures(Report.SumAccount("1001", "2202", "2004-02-01", "2004-02-29", "S1"), "Opening", "Closing"));
            // Each balance goes to its side: 1001 on the debit side, 2202 on the credit side.
            Assert.Equal(new[] { new[] { 1000m, 0m, 900m, 0m }, new[] { 0m, 1000m, 0m, 700m } },
                Figures(Report.SubjectBalance("1001", "2202", "2004-02-01", "2004-02-29", "S1"), "OpenDebit", "OpenCredit", "CloseDebit", "CloseCredit"));
            // Running balances start from the opening: 1001 goes 1000−300=700 then +200=900, and
            // 2202 goes 1000−300=700.
            Assert.Equal(new[] { new[] { 700m }, new[] { 900m }, new[] { 700m } }, Figures(Report.ThreeColumnAccount("1001", "2202", "2004-02-01", "2004-02-29", "S1"), "Balance"));
            // Fee types become columns: a credit shows as negative (−300) and a debit as positive
            // (200), and each row fills only its own fee column.
            DataTable lines = Report.MulColumnAccount("1001", "2004-02-01", "2004-02-29", "S1").Tables[0];
            Assert.Equal(new[] { -300m, 200m }, new[] { Convert.ToDecimal(lines.Rows[0]["油费"]), Convert.ToDecimal(lines.Rows[1]["运费"]) });
            Assert.True(lines.Rows[0].IsNull("运费"));
        }

        [Fact]
        public void BalanceSheetAndProfitToMonthEnd()
        {
            Post(new object[] { "2001-01-05", "1001", "P1", "", "", "", 1000, 0, "", 1 },
                new object[] { "2001-01-05", "4001", "P1", "", "", "", 0, 1000, "", 1 },
                new object[] { "2001-02-10", "1122", "P1", "", "", "", 600, 0, "", 1 },
                new object[] { "2001-02-10", "6001", "P1", "", "", "", 0, 600, "", 1 },
                new object[] { "2001-02-15", "6401", "P1", "", "", "", 250, 0, "", 1 },
                new object[] { "2001-02-15", "2202", "P1", "", "", "", 0, 250, "", 1 },
                new object[] { "2001-01-20", "1001", "P2", "", "", "", 100, 0, "", 1 },
                new object[] { "2001-01-20", "6001", "P2", "", "", "", 0, 100, "", 1 });

            // 1001, 1122, 2202, 4001
            Assert.Equal(new[] { new[] { 1100m }, new[] { 600m }, new[] { 250m }, new[] { 1000m } }, Figures(Report.AssetsOwes(2001, 2), "Balance"));
            // Across departments 1001 is 1000+100=1100; for P1 up to the first month only the
            // opening pair of 1000 stands, and 1122 and 2202 are 0.
            Assert.Equal(new[] { new[] { 1000m }, new[] { 0m }, new[] { 0m }, new[] { 1000m } }, Figures(Report.AssetsOwes("P1", 2001, 1), "Balance"));
            // The first row is the month alone, 600−250=350; the second runs from the start of the
            // year, adding P2's January 100 income to give 700−250=450.
            Assert.Equal(new[] { new[] { 600m, 250m, 350m }, new[] { 700m, 250m, 450m } }, Figures(Report.Profit(2001, 2), "Income", "Cost", "Profit"));
            // P1 had no January income, so its month and year-to-date profits are both 350.
            Assert.Equal(new[] { new[] { 350m }, new[] { 350m } }, Figures(Report.Profit("P1", 2001, 2), "Profit"));
        }
    }
}
