/*
 * Records a status row for a bill in SST_ModuleRefStatus. Both public overloads go through
 * SaveStatus. The first takes the operation time from the caller and leaves newid and storeid
 * empty. The second adds the new bill id and store, and stamps the server time. The row is sent as
 * a one-statement SqlBatch, so every value is bound as a parameter.
 */
using System;

namespace BaseClient
{
    public static class PublicClass
    {
        /// <summary>
        /// 记录单据状态，arg_opdatetime 为操作时间（yyyyMMdd HHmmss）
        /// </summary>
        public static int BillStatus(long arg_refid, string arg_opstatus, string arg_memo, string arg_opdatetime)
        {
            return SaveStatus(arg_refid, null, null, arg_opstatus, arg_memo, arg_opdatetime);
        }

        /// <summary>
        /// 记录单据状态及其生成的新单据 arg_newid，操作时间取服务器时间
        /// </summary>
        public static int BillStatus(long arg_refid, long arg_newid, string arg_storeid, string arg_opstatus, string arg_memo)
        {
            return SaveStatus(arg_refid, arg_newid, arg_storeid, arg_opstatus, arg_memo, BaseOp.GetServerDateTime().ToString("yyyyMMdd HHmmss"));
        }

        private static int SaveStatus(long arg_refid, long? arg_newid, string arg_storeid, string arg_opstatus, string arg_memo, string arg_opdatetime)
        {
            SqlBatch batch = new SqlBatch();
            // Thirteen placeholders take thirteen values in column order, and the module code is
            // fixed as "MES". A null newid or storeid goes out as a null parameter through
            // SqlBatch.Text.
            batch.Add("insert into SST_ModuleRefStatus (statusid,refid,newid,storeid,moduleid,opdatetime,opstatus,computercode,machineid,userid,username,memo,telep)"
                + " values ({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12})",
                BaseOp.GetTableId("SST_ModuleRefStatus"), arg_refid, arg_newid, arg_storeid, "MES", arg_opdatetime, arg_opstatus,
                BaseOp.ComputerName, BaseOp.NetCarID, BaseOp.Userno, BaseOp.Username, arg_memo, BaseOp.UserTel);
            return batch.Execute();
        }
    }
}
