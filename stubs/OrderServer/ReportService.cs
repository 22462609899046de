// Part of the server stand-in (see Program.cs): the report service at /ReportService.asmx, the
// company's financial reports over the ledger tables Subjects and Vouchers (schema.sql). Each report
// is one query; its values are bound as @p0.. in the order the client sends them. An empty
// customer, fee type, truck, maker, subject (Account_Log), auditing mark or department means all.
using System;
using System.Data;

namespace OrderServer
{
    public class ReportService
    {
        private readonly Db Db;

        public ReportService(Db db)
        {
            Db = db;
        }

        // Customer lines (@p0 customer, @p1-@p2 dates, @p3 fee type, @p4 department)
        private const string CsWhere = " from Vouchers where Csno <> '' and (@p0 = '' or Csno = @p0) and Voucherdate between @p1 and @p2"
            + " and (@p3 = '' or Feetype = @p3) and (@p4 = '' or Dept = @p4)";
        private const string CsSums = "total(Debit) as Debit, total(Credit) as Credit, total(Debit - Credit) as Balance";

        // Income, cost and profit of the lines v joined to their subjects s
        private const string ProfitSums = "total(case when s.Kind = 'income' then v.Credit - v.Debit end) as Income,"
            + " total(case when s.Kind = 'cost' then v.Debit - v.Credit end) as Cost,"
            + " total(case when s.Kind in ('income', 'cost') then v.Credit - v.Debit end) as Profit";
        // Truck lines (@p0 truck, @p1-@p2 dates, @p3 department)
        private const string TruckFrom = " from Vouchers v join Subjects s on s.Subjectcode = v.Subjectcode where v.Carno <> ''"
            + " and (@p0 = '' or v.Carno = @p0) and v.Voucherdate between @p1 and @p2 and (@p3 = '' or v.Dept = @p3)";

        // Per subject of @p0-@p1: Opening (debit minus credit before @p2), Debit and Credit from @p2 to @p3, department @p4
        private const string Movement = " from (select s.Subjectcode, s.Subjectname, s.Direction,"
            + " total(case when v.Voucherdate < @p2 then v.Debit - v.Credit end) as Opening,"
            + " total(case when v.Voucherdate >= @p2 then v.Debit end) as Debit, total(case when v.Voucherdate >= @p2 then v.Credit end) as Credit"
            + " from Subjects s join Vouchers v on v.Subjectcode = s.Subjectcode and v.Voucherdate <= @p3 and (@p4 = '' or v.Dept = @p4)"
            + " where s.Subjectcode between @p0 and @p1 group by s.Subjectcode) order by Subjectcode";

        // Lines up to the end of month @p1 of year @p0, department @p2
        private const string ToMonth = " left join Vouchers v on v.Subjectcode = s.Subjectcode and substr(v.Voucherdate, 1, 7) <= printf('%04d-%02d', @p0, @p1)"
            + " and (@p2 = '' or v.Dept = @p2)";

        public object Call(string op, Args arg)
        {
            string[] values = { arg.Text(0), arg.Text(1), arg.Text(2), arg.Text(3), arg.Text(4) };
            switch (op)
            {
                case "Accoun":
                    return Report("select Voucherdate, Voucherid, Csno, Dept, Feetype, Summary, Debit, Credit,"
                        + " total(Debit - Credit) over (partition by Csno order by Voucherdate, Voucherid) as Balance" + CsWhere
                        + " order by Csno, Voucherdate, Voucherid", values);
                case "AccounSummary":
                    return Report("select Csno, " + CsSums + CsWhere + " group by Csno order by Csno", values);
                case "AccounDept":
                    return Report("select Dept, " + CsSums + CsWhere + " group by Dept order by Dept", values);
                case "Account_Log":
                    return Report("select Voucherid, Voucherdate, Subjectcode, Dept, Csno, Summary, Debit, Credit, Maker, Auditing from Vouchers"
                        + " where (@p0 = '' or Maker = @p0) and (@p1 = '' or Subjectcode = @p1) and (@p2 = '' or Auditing = @p2)"
                        + " and Voucherdate between @p3 and @p4 order by Voucherdate, Voucherid", values);
                case "TruckProfit":
                    return Report("select v.Carno, " + ProfitSums + TruckFrom + " group by v.Carno order by v.Carno", values);
                case "ProfitDept":
                    return Report("select v.Dept, " + ProfitSums + TruckFrom + " group by v.Dept order by v.Dept", values);
                case "ProfitSummary":
                    return Report("select " + ProfitSums + TruckFrom, values);
                case "SubjectSum":
                    return Report("select s.Subjectcode, s.Subjectname, total(v.Debit) as Debit, total(v.Credit) as Credit"
                        + " from Subjects s join Vouchers v on v.Subjectcode = s.Subjectcode and v.Voucherdate between @p2 and @p3"
                        + " and (@p4 = '' or v.Dept = @p4) where s.Subjectcode between @p0 and @p1 group by s.Subjectcode order by s.Subjectcode", values);
                case "SumAccount":
                    // Balances on the subject's own side
                    return Report("select Subjectcode, Subjectname, Direction * Opening as Opening, Debit, Credit,"
                        + " Direction * (Opening + Debit - Credit) as Closing" + Movement, values);
                case "SubjectBalance":
                    // Balances split into a debit and a credit column
                    return Report("select Subjectcode, Subjectname, max(Opening, 0) as OpenDebit, max(-Opening, 0) as OpenCredit, Debit, Credit,"
                        + " max(Opening + Debit - Credit, 0) as CloseDebit, max(Credit - Debit - Opening, 0) as CloseCredit" + Movement, values);
                case "ThreeColumnAccount":
                    // The balance runs from the first line, the lines shown from @p2
                    return Report("select * from (select v.Subjectcode, s.Subjectname, v.Voucherdate, v.Voucherid, v.Summary, v.Debit, v.Credit,"
                        + " s.Direction * total(v.Debit - v.Credit) over (partition by v.Subjectcode order by v.Voucherdate, v.Voucherid) as Balance"
                        + " from Vouchers v join Subjects s on s.Subjectcode = v.Subjectcode where v.Subjectcode between @p0 and @p1"
                        + " and v.Voucherdate <= @p3 and (@p4 = '' or v.Dept = @p4)) where Voucherdate >= @p2 order by Subjectcode, Voucherdate, Voucherid", values);
                case "MulColumnAccount":
                    return FeeColumns(Db.Query("select v.Voucherdate, v.Voucherid, v.Summary, v.Debit, v.Credit, v.Feetype,"
                        + " s.Direction * (v.Debit - v.Credit) as Amount from Vouchers v join Subjects s on s.Subjectcode = v.Subjectcode"
                        + " where v.Subjectcode = @p0 and v.Voucherdate between @p1 and @p2 and (@p3 = '' or v.Dept = @p3)"
                        + " order by v.Voucherdate, v.Voucherid", values));
                case "AssetsOwes":
                case "AssetsOwes1":
                    return Report("select s.Kind, s.Subjectcode, s.Subjectname, s.Direction * total(v.Debit - v.Credit) as Balance from Subjects s"
                        + ToMonth + " where s.Kind in ('assets', 'owes', 'equity') group by s.Subjectcode order by s.Subjectcode", YearMonthDept(op, values));
                case "Profit":
                case "Profit1":
                    // One row for the month, one for the year to its end
                    return Report("select p.Period, " + ProfitSums + " from (select 'month' as Period, printf('%04d-%02d', @p0, @p1) as Bg"
                        + " union all select 'year', printf('%04d-01', @p0)) p cross join Subjects s" + ToMonth
                        + " and substr(v.Voucherdate, 1, 7) >= p.Bg group by p.Period order by p.Period", YearMonthDept(op, values));
            }
            throw new NotSupportedException("Unknown operation " + op);
        }

        private byte[] Report(string sql, string[] values)
        {
            return Db.Pack(Db.Query(sql, values));
        }

        /// <summary>
        /// Year, month, department: the overload with a department (name ending in 1) sends it first.
        /// </summary>
        private static string[] YearMonthDept(string op, string[] values)
        {
            return op.EndsWith("1") ? new[] { values[1], values[2], values[0] } : new[] { values[0], values[1], "" };
        }

        /// <summary>
        /// One column per fee type holding the line's amount on the subject's side.
        /// </summary>
        private static byte[] FeeColumns(DataTable lines)
        {
            foreach (DataRow row in lines.Select("", "Feetype"))
            {
                string fee = row["Feetype"].ToString();
                if (fee == "")
                {
                    continue;
                }
                if (!lines.Columns.Contains(fee))
                {
                    lines.Columns.Add(fee, typeof(double));
                }
                row[fee] = row["Amount"];
            }
            lines.Columns.Remove("Amount");
            return Db.Pack(lines);
        }
    }
}
