/*
 * Builds, reads, saves and deletes payment applications, stored as a t_PdApp header with
 * t_PdAppDetail detail rows, by sending SQL text through OrderCommon. AddRow uses IniPdAapp and
 * IniPdAappDetail to shape two empty tables and adds them to a DataSet, header first and detail
 * second. SaveData reads that DataSet by the same positions, so any set passed to it must keep
 * this order. RetrieveJobList adds the caller's condition and a company filter from CreateWhere to
 * a joined list query. RetrieveRow loads one header with its details, DelBill removes both, and
 * SendSysEmail stores one t_SysEmail message row.
 */
using System;
using System.Data;

namespace OrderLogic
{
    /// <summary>
    /// 付款申请单
    /// </summary>
    public class OparatePdApp
    {
        /// <summary>
        /// Adds the header columns to the caller's table. Calling it twice on the same table
        /// throws, because DataTable rejects a duplicate column name. The table built here is what
        /// SaveData later receives as Tables[0]. Money and AmtRequest are typed as strings, not
        /// numbers.
        /// </summary>
        public void IniPdAapp(DataTable arg_table)
        {
            // PdAappID is the key column SaveData names when it generates save SQL for the header
            // table.
            arg_table.Columns.Add("PdAappID", System.Type.GetType("System.Int64"));//编号
            arg_table.Columns.Add("PdAappNO", System.Type.GetType("System.Int64"));//OA单号
            arg_table.Columns.Add("PdAappStatus", System.Type.GetType("System.String"));//付款申请单状态
            arg_table.Columns.Add("BillDate", System.Type.GetType("System.DateTime"));//单据日期
            arg_table.Columns.Add("ExtendsTime", System.Type.GetType("System.DateTime"));//延期时间
            arg_table.Columns.Add("CreatorID", System.Type.GetType("System.Int64"));//申请人ID
            arg_table.Columns.Add("WorkOrgID", System.Type.GetType("System.String"));//申请人部门ID
            arg_table.Columns.Add("Type", System.Type.GetType("System.String"));//款项类型
            arg_table.Columns.Add("SupplierID", System.Type.GetType("System.String"));//供应商ID
            arg_table.Columns.Add("OrderID", System.Type.GetType("System.String"));//订单ID
            arg_table.Columns.Add("ClassID", System.Type.GetType("System.String"));//班组ID
            arg_table.Columns.Add("JobId", System.Type.GetType("System.String"));//工卡ID
            arg_table.Columns.Add("BillCode", System.Type.GetType("System.String"));//合同编号
            arg_table.Columns.Add("Remark", System.Type.GetType("System.String"));//备注
            arg_table.Columns.Add("Money", System.Type.GetType("System.String"));//付款申请金额
            arg_table.Columns.Add("BillType", System.Type.GetType("System.String"));//单据类型
            arg_table.Columns.Add("SchedId", System.Type.GetType("System.String"));//进度款款项ID
            arg_table.Columns.Add("AmtRequest", System.Type.GetType("System.String"));//大写金额
            arg_table.Columns.Add("PdNo", System.Type.GetType("System.Int64"));//银行委托书编号

        }

        /// <summary>
        /// 设置付款申请单详细记录表
        /// </summary>
        /// <param name="arg_table">返回值</param>
        public void IniPdAappDetail(DataTable arg_table)
        {
            // PdAappDetailID is the key SaveData uses for detail rows, and PdAappID ties each
            // detail row to its header.
            arg_table.Columns.Add("PdAappDetailID", System.Type.GetType("System.Int64"));//编号
            arg_table.Columns.Add("PdAappID", System.Type.GetType("System.Int64"));//付款申请单ID
            arg_table.Columns.Add("PdAappStatus", System.Type.GetType("System.String"));//付款单状态
            arg_table.Columns.Add("PdAappNo", System.Type.GetType("System.Int64"));//付款单号
            arg_table.Columns.Add("ApproveTime", System.Type.GetType("System.String"));//审批时间
            arg_table.Columns.Add("ApproverID", System.Type.GetType("System.String"));//审批人ID
            arg_table.Columns.Add("Remark", System.Type.GetType("System.String"));//备注
            // F1 to F11 are untyped string slots whose meaning is not fixed here.
            arg_table.Columns.Add("F1", System.Type.GetType("System.String"));//字段1   
            arg_table.Columns.Add("F2", System.Type.GetType("System.String"));//字段2
            arg_table.Columns.Add("F3", System.Type.GetType("System.String"));//字段3   
            arg_table.Columns.Add("F4", System.Type.GetType("System.String"));//字段4   
            arg_table.Columns.Add("F5", System.Type.GetType("System.String"));//字段5
            arg_table.Columns.Add("F6", System.Type.GetType("System.String"));//字段6   
            arg_table.Columns.Add("F7", System.Type.GetType("System.String"));//字段7   
            arg_table.Columns.Add("F8", System.Type.GetType("System.String"));//字段8
            arg_table.Columns.Add("F9", System.Type.GetType("System.String"));//字段9  
            arg_table.Columns.Add("F10", System.Type.GetType("System.String"));//字段10
            arg_table.Columns.Add("F11", System.Type.GetType("System.String"));//字段11
        }



        #region 增加一条记录
        /// <summary>
        /// 增加一条记录，返回带默认值的数据集
        /// </summary>
        /// <returns></returns>
        public DataSet AddRow()
        {
            // Returns a DataSet whose table 0 holds one new header row and whose table 1 holds an
            // empty detail table. This is the layout SaveData expects.
            long id = 0;
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt_Deals = new DataTable();

            GetDefaultData defaultData = new GetDefaultData();


            this.IniPdAapp(dt);
            this.IniPdAappDetail(dt_Deals);
            ds.Tables.Add(dt);
            ds.Tables.Add(dt_Deals);


            // Only PdAappID, PdAappStatus and BillType are filled, so every other column of the
            // new row stays DBNull until the caller sets it.
            DataRow rowNew = dt.NewRow();
            // The id comes from OrderCommon.GetTableId for t_PdApp. Detail rows the caller adds
            // should copy it into their own PdAappID column.
            id = OrderCommon.GetTableId("t_PdApp");
            DateTime dt1 = BaseClient.BaseOp.GetServerDateTime();

            rowNew["PdAappID"] = id;
            rowNew["PdAappStatus"] = "10";
            rowNew["BillType"] = "5589500";

            // Adding the row marks it as Added, so the next SaveData call treats it as a new
            // record.
            dt.Rows.Add(rowNew);
            return ds;
        }
        #endregion
        #region 按条件过滤选出付款申请单
        /// <summary>
        /// 按条件过滤选出付款申请单
        /// </summary>
        /// <param name="arg_where">查询条件:BillDate between &quot;2007-08-01&quot; and &quot;2007-08-22&quot;;BillDate&lt;&quot;2007-08-15&quot;;JobNo like &quot;176%&quot;</param>
        /// <returns>满足条件记录</returns>
        private string CreateWhere(String arg_where)
        {

            // Appends a company restriction to the caller's condition. For example, UserPort rows
            // with CompanyID values A and O'B give " and  (a.companyID in ('A','O''B') )". When
            // UserPort has no rows, the caller's text is returned unchanged and no company filter
            // applies.
            String xml = "";
            String CompanyStr = "";
            if (BaseClient.GetBaseData.UserPort.Rows.Count > 0)
            {
                String tmp;
                foreach (DataRow row in BaseClient.GetBaseData.UserPort.Rows)
                {
                    // Doubling single quotes keeps a company id containing a quote from ending the
                    // SQL literal early.
                    tmp = row["CompanyID"].ToString().Replace("'", "''");

                    if (CompanyStr == "")
                        CompanyStr = "'" + tmp + "'";
                    else
                        CompanyStr = CompanyStr + ",'" + tmp + "'";
                }

                // The alias a must refer to t_PdApp in the query this text is appended to.
                xml = " and  (a.companyID in (" + CompanyStr + ") )";
            }
            // The result is placed directly after "where a.OtherBizNO!=219 " in RetrieveJobList.
            // Arg_where must therefore be empty or start with "and".
            return arg_where + xml;
        }
        /// <summary>
        /// Returns the application list for the caller's condition, limited to the user's companies
        /// and ordered by PdNo.
        /// </summary>
        public DataTable RetrieveJobList(String Arg_where)
        {
            String sql_Where = "";

            // Left joins keep every matching t_PdApp row even when a related record is missing.
            // The join to t_UseMaterialApp can repeat an application once per matching row for its
            // job.
            sql_Where = @"select  a.pdAappId,a.pdaappno,a.pdaappstatus,a.billtype,a.billdate,c.contractchangenote,d.dictionaryvalue pdStatus,a.BillDate,a.extendstime,f.organizationname ,
                                 h.Name name,a.BillIndex,i.Name suppliername,gg.ordername,b.Visagetrim,j.name ,a.amtrequest 
		                          from t_PdApp a 
                                    left join t_SupplierApp gg on gg.supplierid=a.supplierid
	                                left join t_OrderApp gd on gd.orderid=a.orderid
	                                left join t_JobApp b on a.jobid=b.jobid
		                            left join t_UseMaterialApp k on k.jobid=b.jobId
                                  left join t_ContractUpdateApply c on c.ContractChangeID = k.contractchangeid
		                            left join t_DataDictionary d on a.PdAappStatus=d.dictionaryid
		                            left join t_Organization f on a.workorgid=f.organizationid
		                            left join t_Employee h on a.creatorid=h.employeeid
                                    left join sup_SupplierInfor i on i.SupplierID=a.SupplierID
		                            left join t_FixAssetKind j on b.kindid=j.kindid
                                     where  a.OtherBizNO!=219 "
                                + CreateWhere(Arg_where) +
                                   @"
	             order by a.PdNo";

            return OrderCommon.ReturnDataTable(sql_Where);
        }
        #endregion
        #region  按编号付款申请单
        /// <summary>
        /// 按编号付款申请单
        /// </summary>
        /// <param name="Arg_PdAappID">编号</param>
        /// <returns></returns>
        public DataSet RetrieveRow(Int64 Arg_PdAappID)
        {

            // The batch holds two selects separated by ';', the header first and its details
            // second. This mirrors the table order AddRow builds and SaveData reads. The id comes
            // from an Int64, so it adds only digits and a sign to the SQL.
            String strSQL = @" select PdAappid,PdAappNo,PdAappStatus,BillType,Amtrequest,BillDate,ExtendsTime,PdAappStatus,WorkOrgID,
			                 CreatorID,SchedId,OrderId,SupplierID,ClassID,JobID,PdNo,OldPdAappStatus,Remark
                                from t_PdApp where pdAappid=" + Arg_PdAappID.ToString() + @" ;";
            strSQL = strSQL + "select a.* from t_PdAppDetail  a  where PdAappID=" + Arg_PdAappID.ToString()
                                + " ";

            DataSet ds = new DataSet();

            ds = OrderCommon.ReturnDataSet(strSQL);
            return ds;
        }
        #endregion
        #region  打印
        /// <summary>
        /// 打印预览
        /// </summary>
        /// <param name="Arg_PdAappID">编号</param>
        /// <returns></returns>
        public DataSet Print(Int64 Arg_PdAappID)
        {
            // Returns the print data for one application. ROW_NUMBER numbers the rows in pdaappid
            // order, so one row gets No 1, and rows repeated by the joins get 1, 2 and so on. The
            // status text is looked up in t_DataDictionary and returned as type.
            string strSQL = @"select ROW_NUMBER() over(order by a.pdaappid) No,a.pdaappno ,d.dictionaryvalue type ,a.billdate,b.visagetrim,
  	                           a.Amtrequest,a.remark,a.pdaappid
	                           from t_PdApp a
                              left join t_branchJobApp b on a.jobid=b.jobid
	                          left join t_DataDictionary d on a.PdAappStatus=d.dictionaryid
                              left join t_Organization f on a.workorgid=f.organizationid
	                          left join t_ProfessionKind i on b.professionkindid=i.KindID
	                          where a.pdaappid=" + Arg_PdAappID.ToString();


            DataSet ds = new DataSet();

            ds = OrderCommon.ReturnDataSet(strSQL);
            return ds;
        }
        #endregion
        #region 删除单据

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="arg_PdAappID">付款申请单ID</param>
        /// <returns></returns>
        public int DelBill(Int64 arg_PdAappID)
        {

            int returnValue;
            // Detail rows are deleted before their header in the same batch, so no detail row is
            // left after its header is gone. The method returns whatever OrderCommon.ExcStr
            // returns for the batch.
            String strSql = "delete from t_PdAppDetail where pdAappId=" + arg_PdAappID.ToString();

            strSql = strSql + @";delete from t_PdApp where pdAappId=" + arg_PdAappID.ToString();

            returnValue = OrderCommon.ExcStr(strSql);
            return returnValue;
        }
        #endregion

        #region 保存数据集
        /// <summary>
        /// 保存数据集
        /// </summary>
        /// <param name="Arg_Set">付款申请单数据集</param>
        /// <returns></returns>
        public int SaveData(DataSet Arg_Set)
        {
            String strSQL = "";
            int return_value = 0;

            // Header SQL comes first and detail SQL second. The two are joined into one string and
            // run in a single ExcStr call.
            strSQL = BaseClient.BaseOp.ReturnSaveSql(Arg_Set.Tables[0], "t_PdApp", "PdAappID"); //生成SQL语句

            strSQL = strSQL + BaseClient.BaseOp.ReturnSaveSql(Arg_Set.Tables[1], "t_PdAppDetail", "PdAappDetailID");
            // When neither table yields any SQL, nothing is executed and 0 is returned.
            if (strSQL.Length > 0)
            {
                try
                {
                    return_value = OrderCommon.ExcStr(strSQL);//保存
                    if (return_value > 0)
                    {
                        // Changes are accepted only after a positive result. After 0 or an error
                        // the rows keep their pending state, so the same DataSet can be saved
                        // again.
                        Arg_Set.AcceptChanges();
                    }
                }
                catch (System.Exception)
                {
                    // Any exception is turned into -1, so the caller sees -1 for an error, 0 for
                    // nothing saved and a positive value for success.
                    return_value = -1;
                }
            }
            return return_value;
        }
        #endregion

        #region 付款申请单是否被引用
        /// <summary>
        ///付款申请单是否被引用
        /// </summary>
        /// <param name="arg_PdAappID">付款申请单ID</param>
        /// <returns></returns>
        public int DataRefered(Int64 arg_PdAappID)
        {
            // Counts the t_PaymentApp rows that point at this application. The value returned is
            // whatever ExcStr gives back for this query.
            String strSQL = "select count(PdAappID) from t_PaymentApp where PdAappID=" + arg_PdAappID.ToString();

            int Refered = OrderCommon.ExcStr(strSQL);//执行SQL语句
            return Refered;
        }
        #endregion

        #region 发消息

        /// <summary>
        /// Builds a message row with the t_SysEmail schema and saves it through
        /// OrderCommon.PublicSaveData.
        /// </summary>
        public void SendSysEmail(Int64 arg_inceptuseid, String arg_title, String arg_memo)
        {
            // A Top 0 select returns the table's columns with no rows, which gives NewRow the
            // right schema.
            DataSet ds = OrderCommon.ReturnDataSet("select Top 0 * from t_SysEmail");
            DataRow row = ds.Tables[0].NewRow();
            // Each message gets its own id from GetTableId.
            row["EmailID"] = OrderCommon.GetTableId("t_SysEmail");
            row["PdAappStatus"] = "10";
            row["SendUserID"] = BaseClient.BaseOp.Userid;
            row["SendUserName"] = BaseClient.BaseOp.Username;
            // SendTime uses the local machine's clock.
            row["SendTime"] = DateTime.Now;
            row["InceptType"] = "11fd8ee3";

            row["InceptUserID"] = arg_inceptuseid;
            row["EmailTitle"] = arg_title;
            row["Remark"] = arg_memo;
            ds.Tables[0].Rows.Add(row);
            OrderCommon.PublicSaveData(ds.Tables[0], "t_SysEmail", "EmailID");

        }

        #endregion
    }

}
