/*
 * Sends each report query through one CallReportService instance from BaseClient and returns the
 * DataSet that comes back. The constructor creates that service and stores it in CallService, and
 * every public method then passes its arguments on unchanged. Nothing is checked, parsed or cached
 * here. Date strings, codes and department values reach the service exactly as the caller gave
 * them, and any exception the service raises goes straight to the caller.
 */
using System.Data;
using BaseClient;

namespace ReportLogic
{
    public class OparateReport
    {
        /// <summary>
        /// The date bounds arrive as strings and are not converted here, so their format must be
        /// one the service accepts.
        /// </summary>
        public DataSet Accoun(string arg_csno, string arg_bgdate, string arg_eddate, string arg_Feetype, string arg_dept)
        {
            return CallService.Accoun(arg_csno, arg_bgdate, arg_eddate, arg_Feetype, arg_dept);
        }
        public DataSet AccounSummary(string arg_csno, string arg_bgdate, string arg_eddate, string arg_Feetype, string arg_dept)
        {
            return CallService.AccounSummary(arg_csno, arg_bgdate, arg_eddate, arg_Feetype, arg_dept);
        }
        public DataSet AccounDept(string arg_csno, string arg_bgdate, string arg_eddate, string arg_Feetype, string arg_dept)
        {
            return CallService.AccounDept(arg_csno, arg_bgdate, arg_eddate, arg_Feetype, arg_dept);
        }

        /// <summary>
        /// The argument order matches the service's Account_Log signature one for one, so
        /// reordering parameters here would silently swap values.
        /// </summary>
        public DataSet Account_Log(string arg_kai_name, string arg_Account,
            string arg_auditing, string arg_bgdate, string arg_eddate)
        {
            return CallService.Account_Log(arg_kai_name, arg_Account,
                arg_auditing, arg_bgdate, arg_eddate);
        }
        public DataSet TruckProfit(string arg_carno, string arg_bgdate, string arg_eddate, string arg_dept)
        {
            return CallService.TruckProfit(arg_carno, arg_bgdate, arg_eddate, arg_dept);
        }
        public DataSet ProfitDept(string arg_carno, string arg_bgdate, string arg_eddate, string arg_dept)
        {
            return CallService.ProfitDept(arg_carno, arg_bgdate, arg_eddate, arg_dept);
        }
        public DataSet ProfitSummary(string arg_carno, string arg_bgdate, string arg_eddate, string arg_dept)
        {
            return CallService.ProfitSummary(arg_carno, arg_bgdate, arg_eddate, arg_dept);
        }

        /// <summary>
        /// This method and the next three share one shape, with start and end subject codes, two
        /// date strings and a department, each sent to the service method of the same name.
        /// </summary>
        public DataSet SubjectSum(string arg_bgsubjectcode, string arg_edsubjectcode,
            string arg_bgdate, string arg_eddate, string arg_dept)
        {
            return CallService.SubjectSum(arg_bgsubjectcode, arg_edsubjectcode, arg_bgdate, arg_eddate, arg_dept);
        }

        public DataSet SumAccount(string arg_bgsubjectcode, string arg_edsubjectcode,
            string arg_bgdate, string arg_eddate, string arg_dept)
        {
            return CallService.SumAccount(arg_bgsubjectcode, arg_edsubjectcode, arg_bgdate, arg_eddate, arg_dept);
        }
        public DataSet SubjectBalance(string arg_bgsubjectcode, string arg_edsubjectcode,
            string arg_bgdate, string arg_eddate, string arg_dept)
        {
            return CallService.SubjectBalance(arg_bgsubjectcode, arg_edsubjectcode, arg_bgdate, arg_eddate, arg_dept);
        }
        public DataSet ThreeColumnAccount(string arg_bgsubjectcode, string arg_edsubjectcode,
            string arg_bgdate, string arg_eddate, string arg_dept)
        {
            return CallService.ThreeColumnAccount(arg_bgsubjectcode, arg_edsubjectcode, arg_bgdate, arg_eddate, arg_dept);
        }
        /// <summary>
        /// Unlike the four methods above, this one takes only a starting subject code.
        /// </summary>
        public DataSet MulColumnAccount(string arg_bgsubjectcode, string arg_bgdate, string arg_eddate, string arg_dept)
        {
            return CallService.MulColumnAccount(arg_bgsubjectcode, arg_bgdate, arg_eddate, arg_dept);
        }
        /// <summary>
        /// Year and month are ints rather than strings, and this overload sends no department.
        /// </summary>
        public DataSet AssetsOwes(int arg_year, int arg_month)
        {
            return CallService.AssetsOwes(arg_year, arg_month);
        }

        public DataSet Profit(int arg_year, int arg_month)
        {
            return CallService.Profit(arg_year, arg_month);
        }

        /// <summary>
        /// C# picks this overload when a department string comes before the ints. It calls the
        /// matching three-argument service overload.
        /// </summary>
        public DataSet AssetsOwes(string arg_dept, int arg_year, int arg_month)
        {
            return CallService.AssetsOwes(arg_dept, arg_year, arg_month);
        }

        public DataSet Profit(string arg_dept, int arg_year, int arg_month)
        {
            return CallService.Profit(arg_dept, arg_year, arg_month);
        }

        /// <summary>
        /// The field is assigned only in the constructor, and every method uses it without a null
        /// check.
        /// </summary>
        private BaseClient.CallReportService CallService;

        public OparateReport()
        {
            // Each OparateReport gets its own service instance. Separate OparateReport objects
            // hold no shared state.
            CallService = new BaseClient.CallReportService();
        }


    }
}
