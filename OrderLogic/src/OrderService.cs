/*
 * Wraps a web service proxy so callers can run SQL, read datasets, table ids and server time
 * remotely. The constructor picks the service URL from a system parameter and sets a long timeout.
 * Query results arrive as bytes that ByteToDataSet turns back into a DataSet. PublicSaveData turns
 * a table's pending changes into SQL, sends it as one batch, and marks the rows unchanged only
 * when the call succeeds.
 */
using BaseClient;
using SharpZipLib;
using System;
using System.Data;
using System.Windows.Forms;

namespace OrderLogic
{
    public class OrderService
    {
        OrderLogic.OrderCommonService.CommonWebService Service;
        public OrderService()
        {
            Service = new OrderLogic.OrderCommonService.CommonWebService();
            // The URL comes from a fixed prefix plus a system parameter; a fixed URL is used when
            // the combined text is empty, otherwise a suffix is appended.
            string tempString = ProtectedStrings.Get(2506) + BaseClient.BaseOp.GetSysparaValue(ProtectedStrings.Get(2524));
            if (tempString == "")
            {
                Service.Url = ProtectedStrings.Get(5824);
            }
            else
            {
                Service.Url = tempString + ProtectedStrings.Get(5954);
            }
            
            Service.Timeout = 1200000; //预定义20分钟
        }

        public DataSet ReturnDataSet(string tempStrSQL)
        {
            return ByteToDataSet.ByteToDs(Service.ReturnDataSet(tempStrSQL));
        }

        public DataTable ReturnDataTable(string tempStrSQL)
        {
            // Throws if the returned DataSet has no tables.
            return ByteToDataSet.ByteToDs( Service.ReturnDataSet(tempStrSQL) ).Tables[0];
        }

        public int ExecuteSql(string tempStrSQL)
        {
            return Service.ExecuteSql(tempStrSQL);
        }

        public long GetTableId(string arg_tablename)
        {
            return Service.GetTableId(arg_tablename );
        }

        public int ExcStr(string arg_sql)
        {
            return Service.ExcStr(  arg_sql);
        }

        public string GetServerDate()
        {
            return Service.GetServerDate();
        }

        public System.DateTime NowTime()
        {
            return Service.NowTime();
        }

        //只返回字符串，ds取第一个表的第一行第一列
        public string ReturnValu(string tempStrSQL)
        {
            return Service.ReturnString( tempStrSQL );
        }

        //PublicSaveData
        public int PublicSaveData(DataTable arg_table, string tablename, string keyname)
        {
            int returnint = 0;
            string sql = "";

            // Insert, update and delete statements are joined in that order into one batch for a
            // single call.
            sql = BaseOp.ReturnInsertSql(arg_table, tablename, keyname) + BaseOp.ReturnUpdateSql( arg_table, tablename, keyname)+ BaseOp.ReturnDeleteSql( arg_table, tablename, keyname);

            if (sql.Length > 0)
            {
                try
                {
                    returnint = this.ExcStr(sql);
                    // Runs only after ExcStr returns, so on failure the rows keep their pending
                    // state and the same save can be retried.
                    arg_table.AcceptChanges();
                }
                catch (System.Exception)
                {
                    // Any exception yields -1, while 0 means there was no SQL to run.
                    returnint = -1;
                }
            }
            return returnint;
        }
    }
}
