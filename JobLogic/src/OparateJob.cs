using System;
using System.Data;
using BaseClient;

namespace JobLogic
{
    /// <summary>
    /// MES 作业单：新增、产品号、产品合并和保存
    /// </summary>
    public class OparateJob
    {
        /// <summary>
        /// 新增一张作业单：Tables[0] 主表 SFVJOB 一行（新 Jobid），Tables[1] 明细 SFVJOBITEM，Tables[2] 合并产品 SFVJOBPD
        /// </summary>
        public DataSet AddRow(string arg_billtype)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(EmptyTable("SFVJOB"));
            ds.Tables.Add(EmptyTable("SFVJOBITEM"));
            ds.Tables.Add(EmptyTable("SFVJOBPD"));

            DataRow row = ds.Tables[0].NewRow();
            row["Jobid"] = BaseOp.GetTableId("SFVJOB");
            row["Jobtype"] = arg_billtype;
            row["Deltag"] = 0;
            ds.Tables[0].Rows.Add(row);
            return ds;
        }

        private DataTable EmptyTable(string arg_tablename)
        {
            DataTable table = BaseOp.ReturnDataTable("select * from " + arg_tablename + " where 1=0").Copy();
            table.TableName = arg_tablename;
            return table;
        }

        /// <summary>
        /// 采购明细成为独立产品：产品号为作业单号加明细行序号，如 1001-002
        /// </summary>
        public string BecomePdno(DataTable arg_main, DataRow arg_item)
        {
            string ls_pdno = arg_main.Rows[0]["Jobid"].ToString() + "-" + (arg_item.Table.Rows.IndexOf(arg_item) + 1).ToString("000");
            arg_item["Pdno"] = ls_pdno;
            return ls_pdno;
        }

        /// <summary>
        /// 上级明细的库位号，没有时为空
        /// </summary>
        public string Getplaceno(string arg_parentjobitemid)
        {
            DataTable table = BaseOp.ReturnDataTable("select Placeno from SFVJOBITEM where Jobitemid={0}", arg_parentjobitemid);
            return table.Rows.Count == 0 ? "" : table.Rows[0]["Placeno"].ToString();
        }

        /// <summary>
        /// 明细按产品号合并到 arg_pds，数量和重量相加；arg_add 为 false 时先清除原有的合并行
        /// </summary>
        public int PdMerge(long arg_jobid, DataTable arg_main, DataTable arg_items, DataTable arg_pds, bool arg_add)
        {
            if (!arg_add)
            {
                foreach (DataRow pd in arg_pds.Select())
                {
                    pd.Delete();
                }
            }
            foreach (DataRow item in arg_items.Select())
            {
                string ls_pdno = item["Pdno"].ToString();
                DataRow[] found = arg_pds.Select("Pdno='" + ls_pdno.Replace("'", "''") + "'");
                DataRow pd;
                if (found.Length > 0)
                {
                    pd = found[0];
                }
                else
                {
                    pd = arg_pds.NewRow();
                    pd["Jobpdid"] = BaseOp.GetTableId("SFVJOBPD");
                    pd["JobID"] = arg_jobid;
                    pd["Pdno"] = ls_pdno;
                    pd["pdname"] = item["pdname"];
                    pd["spec"] = item["spec"];
                    pd["quantity"] = 0;
                    pd["weight"] = 0;
                    pd["Itemcount"] = 0;
                    arg_pds.Rows.Add(pd);
                }
                pd["quantity"] = Number(pd["quantity"]) + Number(item["quantity"]);
                pd["weight"] = Number(pd["weight"]) + Number(item["weight"]);
                pd["Itemcount"] = Convert.ToInt32(pd["Itemcount"]) + 1;
            }
            return arg_pds.Select().Length;
        }

        private static decimal Number(object arg_value)
        {
            return arg_value == DBNull.Value ? 0 : Convert.ToDecimal(arg_value);
        }

        /// <summary>
        /// 在一个事务里保存主表、明细和合并产品，返回影响的行数；arg_accept 为 true 时保存成功后接受修改
        /// </summary>
        public int SaveData(DataSet arg_set, bool arg_accept)
        {
            SqlBatch batch = new SqlBatch();
            batch.AddSave(arg_set.Tables[0], "SFVJOB", "Jobid");
            batch.AddSave(arg_set.Tables[1], "SFVJOBITEM", "Jobitemid");
            batch.AddSave(arg_set.Tables[2], "SFVJOBPD", "Jobpdid");
            int li_ret = batch.Execute();
            if (li_ret > 0 && arg_accept)
            {
                arg_set.AcceptChanges();
            }
            return li_ret;
        }
    }
}
