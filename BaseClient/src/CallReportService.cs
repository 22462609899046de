/*
 * Client for the report web service. Each public method builds a fresh proxy that points to
 * ReportService.asmx at the same BaseService host as the common service. It passes its arguments
 * through unchanged and unpacks the returned bytes into a DataSet. No state is kept between calls,
 * and no method here reads anything from the instance. Argument values, including date strings,
 * are not checked on this side.
 */
using System.Data;
using SharpZipLib;

namespace BaseClient
{
    /// <summary>
    /// 报表服务的客户端：每张报表由服务计算，返回的数据集原样交给调用者
    /// </summary>
    public class CallReportService
    {
        /// <summary>
        /// This uses the same 20-minute timeout as the common service. Building the proxy per call
        /// picks up any change to BaseService in Config.ini.
        /// </summary>
        private static ReportService.ReportWebService Service()
        {
            ReportService.ReportWebService service = new ReportService.ReportWebService();
            service.Url = BaseOp.ServiceUrl("ReportService.asmx");
            service.Timeout = 1200000;
            return service;
        }

        public DataSet Accoun(string arg_csno, string arg_bgdate, string arg_eddate, string arg_Feetype, string arg_dept)
        {
            // The DataSet comes back as ByteToDs builds it. No table count or column is checked
            // here, so callers must know the report's shape.
            return ByteToDataSet.ByteToDs(Service().Accoun(arg_csno, arg_bgdate, arg_eddate, arg_Feetype, arg_dept));
        }

        public DataSet AccounSummary(string arg_csno, string arg_bgdate, string arg_eddate, string arg_Feetype, string arg_dept)
        {
            return ByteToDataSet.ByteToDs(Service().AccounSummary(arg_csno, arg_bgdate, arg_eddate, arg_Feetype, arg_dept));
        }

        public DataSet AccounDept(string arg_csno, string arg_bgdate, string arg_eddate, string arg_Feetype, string arg_dept)
        {
            return ByteToDataSet.ByteToDs(Service().AccounDept(arg_csno, arg_bgdate, arg_eddate, arg_Feetype, arg_dept));
        }

        public DataSet Account_Log(string arg_kai_name, string arg_Account, string arg_auditing, string arg_bgdate, string arg_eddate)
        {
            // Unlike its neighbours, this report takes its date range after the other filters.
            return ByteToDataSet.ByteToDs(Service().Account_Log(arg_kai_name, arg_Account, arg_auditing, arg_bgdate, arg_eddate));
        }

        public DataSet TruckProfit(string arg_carno, string arg_bgdate, string arg_eddate, string arg_dept)
        {
            // The truck, department and summary profit reports share one argument list and differ
            // only in the service method called.
            return ByteToDataSet.ByteToDs(Service().TruckProfit(arg_carno, arg_bgdate, arg_eddate, arg_dept));
        }

        public DataSet ProfitDept(string arg_carno, string arg_bgdate, string arg_eddate, string arg_dept)
        {
            return ByteToDataSet.ByteToDs(Service().ProfitDept(arg_carno, arg_bgdate, arg_eddate, arg_dept));
        }

        public DataSet ProfitSummary(string arg_carno, string arg_bgdate, string arg_eddate, string arg_dept)
        {
            return ByteToDataSet.ByteToDs(Service().ProfitSummary(arg_carno, arg_bgdate, arg_eddate, arg_dept));
        }

        public DataSet SubjectSum(string arg_bgsubjectcode, string arg_edsubjectcode, string arg_bgdate, string arg_eddate, string arg_dept)
        {
            // The subject reports take a range of subject codes ahead of the dates.
            return ByteToDataSet.ByteToDs(Service().SubjectSum(arg_bgsubjectcode, arg_edsubjectcode, arg_bgdate, arg_eddate, arg_dept));
        }

        public DataSet SumAccount(string arg_bgsubjectcode, string arg_edsubjectcode, string arg_bgdate, string arg_eddate, string arg_dept)
        {
            return ByteToDataSet.ByteToDs(Service().SumAccount(arg_bgsubjectcode, arg_edsubjectcode, arg_bgdate, arg_eddate, arg_dept));
        }

        public DataSet SubjectBalance(string arg_bgsubjectcode, string arg_edsubjectcode, string arg_bgdate, string arg_eddate, string arg_dept)
        {
            return ByteToDataSet.ByteToDs(Service().SubjectBalance(arg_bgsubjectcode, arg_edsubjectcode, arg_bgdate, arg_eddate, arg_dept));
        }

        public DataSet ThreeColumnAccount(string arg_bgsubjectcode, string arg_edsubjectcode, string arg_bgdate, string arg_eddate, string arg_dept)
        {
            return ByteToDataSet.ByteToDs(Service().ThreeColumnAccount(arg_bgsubjectcode, arg_edsubjectcode, arg_bgdate, arg_eddate, arg_dept));
        }

        public DataSet MulColumnAccount(string arg_bgsubjectcode, string arg_bgdate, string arg_eddate, string arg_dept)
        {
            // This one takes a single subject code instead of a range.
            return ByteToDataSet.ByteToDs(Service().MulColumnAccount(arg_bgsubjectcode, arg_bgdate, arg_eddate, arg_dept));
        }

        public DataSet AssetsOwes(int arg_year, int arg_month)
        {
            // The overload without a department calls the two-argument service method. The one
            // below adds the department as the first argument.
            return ByteToDataSet.ByteToDs(Service().AssetsOwes(arg_year, arg_month));
        }

        public DataSet AssetsOwes(string arg_dept, int arg_year, int arg_month)
        {
            return ByteToDataSet.ByteToDs(Service().AssetsOwes(arg_dept, arg_year, arg_month));
        }

        public DataSet Profit(int arg_year, int arg_month)
        {
            // This mirrors the AssetsOwes pair: year and month only here, with the department
            // first in the overload below.
            return ByteToDataSet.ByteToDs(Service().Profit(arg_year, arg_month));
        }

        public DataSet Profit(string arg_dept, int arg_year, int arg_month)
        {
            return ByteToDataSet.ByteToDs(Service().Profit(arg_dept, arg_year, arg_month));
        }
    }
}
