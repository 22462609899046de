/*
 * Builds SQL text for job headers (SFVJOB) and job items (SFVJOBITEM) and runs it to list, load,
 * copy, print, withdraw, release and save jobs. Queries that return rows go through the
 * OrderService held in the field, while updates, deletes and status rows go through OrderCommon.
 * List queries are narrowed by the scope tables in BaseClient.GetBaseData. BillApprove is the
 * longest path: it loads a job, copies it into a new job made by JobLogic.OparateJob and saves
 * that. Only then does it flag the source job, save it with SaveData, record status rows and clear
 * reminders.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace OrderLogic
{
    public class OparateJob
    {
        /// <summary>
        /// One instance per OparateJob, created in the constructor; every method here that returns
        /// a DataTable or DataSet from SQL sends that SQL through it.
        /// </summary>
        private OrderService CallOrderService;

        public OparateJob()
        {
            CallOrderService = new OrderService();
        }

        /// <summary>
        /// Returns arg_where with the current user's scope conditions added, each starting with "
        /// and ", so the result can follow the "and" that RetrieveJobList writes before it.
        /// Example: user ids 5 and 7 plus arg_where "a.Deltag=0 order by a.Jobid" give "a.Deltag=0
        /// and a.Opuserid in (5,7) order by a.Jobid". arg_where must not be null, because IndexOf
        /// is called on it.
        /// </summary>
        private string CreateWhere(string arg_jobtype, string arg_where)
        {
            string sWhere = "";
            string key;
            string useridstr = "";
            string storeidstr = "";
            string portstr = "";
            string storetypestr = "";
            // An empty scope table adds no condition at all, so it leaves that column unrestricted
            // rather than matching nothing.
            if (BaseClient.GetBaseData.UserCs.Rows.Count > 0)
            {
                foreach (DataRow row in BaseClient.GetBaseData.UserCs.Rows)
                {
                    // User ids are joined without quotes, so the in-list is numeric; the other
                    // three lists quote each value and double any single quote inside it.
                    key = row[BaseClient.Key.Userid].ToString();
                    if (useridstr == "")
                    {
                        useridstr = key;
                    }
                    else
                    {
                        useridstr = useridstr + "," + key;
                    }
                }
                sWhere = sWhere + " and a.Opuserid in (" + useridstr + ")";
            }

            // The store restriction is applied only to the "CG" and "CGT" job types; other types
            // are filtered by user, port and store type only.
            if (arg_jobtype == "CG" || arg_jobtype == "CGT")
            {
                if (BaseClient.GetBaseData.UserWhs.Rows.Count > 0)
                {
                    foreach (DataRow row in BaseClient.GetBaseData.UserWhs.Rows)
                    {
                        key = row[BaseClient.Key.Storeid].ToString().Replace("'", "''");
                        if (storeidstr == "")
                        {
                            storeidstr = "'" + key + "'";
                        }
                        else
                        {
                            storeidstr = storeidstr + ",'" + key + "'";
                        }
                    }
                    sWhere = sWhere + " and a.Storeid in (" + storeidstr + ")";
                }

            }
            if (BaseClient.GetBaseData.UserPort.Rows.Count > 0)
            {
                foreach (DataRow row in BaseClient.GetBaseData.UserPort.Rows)
                {
                    key = row["Portid"].ToString().Replace("'", "''");
                    if (portstr == "")
                    {
                        portstr = "'" + key + "'";
                    }
                    else
                    {
                        portstr = portstr + ",'" + key + "'";
                    }
                }
                sWhere = sWhere + " and a.DevBranchControlID in (" + portstr + ")";
            }
            if (BaseClient.GetBaseData.UserStoretype.Rows.Count > 0)
            {
                foreach (DataRow row in BaseClient.GetBaseData.UserStoretype.Rows)
                {
                    key = row["Storetypeid"].ToString().Replace("'", "''");
                    if (storetypestr == "")
                    {
                        storetypestr = "'" + key + "'";
                    }
                    else
                    {
                        storetypestr = storetypestr + ",'" + key + "'";
                    }
                }
                sWhere = sWhere + " and a.Storetypeid in (" + storetypestr + ")";
            }
            // The scope conditions go before a filter's own "order by", if it has one.
            int li_order = arg_where.IndexOf(" order by ", StringComparison.OrdinalIgnoreCase);
            // Insert puts the conditions just before the leading space of " order by ", so the
            // original text keeps its spacing.
            return li_order < 0 ? arg_where + sWhere : arg_where.Insert(li_order, sWhere);
        }


        public DataTable RetrieveJobList(string arg_jobtype, string Arg_where)
        {
            string sql = "";
            // The job type is quoted and has its single quotes doubled before it is embedded; the
            // trailing " @ " ends the statement in the text passed to ReturnDataTable.
            sql = "select * from FV_RetrieveJobList a where Jobtype='" + (arg_jobtype ?? "").Replace("'", "''") + "' and " + CreateWhere(arg_jobtype, Arg_where) + " @ ";

            return CallOrderService.ReturnDataTable(sql);

        }
        /// <summary>
        /// 返回工艺过程搜索结果
        /// </summary>
        /// <param name="Arg_where"></param>
        /// <returns></returns>
        public DataTable RetrieveFileList(string Arg_where)
        {
            string sql = "";
            // Arg_where is appended directly after the user id with nothing in between, so it must
            // bring its own separator before any further procedure arguments.
            sql = "Exec RetrieveFileList " + BaseClient.BaseOp.Userid.ToString() + Arg_where + " @ ";

            return CallOrderService.ReturnDataTable(sql);

        }

        public DataTable JobListCount()
        {
            try
            {
                string sql = "";
                sql = "Exec JobListCount " + BaseClient.BaseOp.Userid.ToString();

                return CallOrderService.ReturnDataTable(sql);
            }
            catch (Exception ex)
            {
                // Any failure, including one while reading the user id, returns null instead of a
                // table, so callers have to test for null.
                return null;
            }
        }



        /// <summary>
        /// 根据Arg_JobID查询一个单据
        /// </summary>
        /// <param name="Arg_JobID"></param>
        /// <returns></returns>
        public DataSet RetrieveRow(long Arg_JobID)
        {
            // Each statement ends with "@"; BillApprove sends the same two queries and reads the
            // header from Tables[0] and the items, sorted by ITEMROWNO, from Tables[1].
            string str_sql = " select * from SFVJOB where JOBID=" + Arg_JobID.ToString() + " @ ";
            str_sql = str_sql + " select * from SFVJOBITEM where JOBID=" + Arg_JobID.ToString() + " order by ITEMROWNO @";

            DataSet ds = new DataSet();
            ds = CallOrderService.ReturnDataSet(str_sql);
            return ds;
        }
        //调取单据
        public int BillApprove(long Arg_JobID, string arg_billtype)
        {
            int li_ret = 0;
            try
            {
                // The progress bar runs on a scale of 300; Application.DoEvents after each
                // Position call lets the form repaint during the copy.
                BaseClient.FrmProgress frm = new BaseClient.FrmProgress();
                BaseClient.Progress.Progressbar(300, true);
                BaseClient.Progress.Position(60);
                Application.DoEvents();

                string str_sql = " select * from SFVJOB where JOBID=" + Arg_JobID.ToString() + " @ ";
                str_sql = str_sql + " select * from SFVJOBITEM where JOBID=" + Arg_JobID.ToString() + " order by ITEMROWNO @";

                DataSet ds = CallOrderService.ReturnDataSet(str_sql);

                // The new job is built by a separate OparateJob class in JobLogic, which supplies
                // the empty target set, numbering, merging and its own save.
                JobLogic.OparateJob ops = new JobLogic.OparateJob();

                //往mes系统中新增一个单据
                DataSet dsmes = ops.AddRow(arg_billtype);
                // The new job's id is read before any copying; a missing or non-numeric Jobid
                // throws here and lands in the catch, which returns -1.
                long li_refid = long.Parse(dsmes.Tables[0].Rows[0]["Jobid"].ToString());

                string ColumName;
                //复制主表信息
                foreach (DataColumn col in dsmes.Tables[0].Columns)
                {
                    ColumName = col.ColumnName;
                    // Jobid is skipped so the new header keeps the id AddRow gave it. Contains
                    // ignores case while the != test does not, so only a column spelled exactly
                    // "Jobid" is skipped.
                    if (ds.Tables[0].Columns.Contains(ColumName) && ColumName != "Jobid")
                    {
                        dsmes.Tables[0].Rows[0][ColumName] = ds.Tables[0].Rows[0][ColumName];
                    }
                }
                string as_storeid = ds.Tables[0].Rows[0]["storeid"].ToString();

                // The same code is written into the new header and later passed to the status
                // record for the source reference, so the two stay in step.
                string as_dopstatus = "CGSB";

                DateTime ldt_serverdate = BaseClient.BaseOp.GetServerDateTime();
                dsmes.Tables[0].Rows[0]["Jobstatus"] = "BZ";  //BZ为审核状态
                dsmes.Tables[0].Rows[0]["Dopstatusname"] = "单据审核";
                dsmes.Tables[0].Rows[0]["dopstatus"] = as_dopstatus;
                dsmes.Tables[0].Rows[0]["Createday"] = ldt_serverdate.ToString("yyyyMMdd HHmmss");
                // Set to 0 here and replaced after PdMerge with the number of rows in the new
                // set's third table.
                dsmes.Tables[0].Rows[0]["Dopday"] = 0;
                dsmes.Tables[0].Rows[0]["Storeid"] = as_storeid;
                dsmes.Tables[0].Rows[0]["Opuserid"] = BaseClient.BaseOp.Userid;
                dsmes.Tables[0].Rows[0]["Opusername"] = BaseClient.BaseOp.Username;
                dsmes.Tables[0].Rows[0]["Orgid"] = BaseClient.BaseOp.Orgid;

                BaseClient.Progress.Position(70);
                Application.DoEvents();

                //复制子表
                long pdid;
                string similecode;
                DataRow newrow;
                // Each source item becomes a new item row with a fresh id from GetTableId. All
                // same-named columns are copied first, then the id and link columns are
                // overwritten.
                for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                {
                    pdid = BaseClient.BaseOp.GetTableId("SFVJOBITEM");
                    newrow = dsmes.Tables[1].NewRow();
                    dsmes.Tables[1].Rows.Add(newrow);
                    //复制卷级信息
                    foreach (DataColumn col in dsmes.Tables[1].Columns)
                    {
                        ColumName = col.ColumnName;
                        if (ds.Tables[1].Columns.Contains(ColumName))
                        {
                            newrow[ColumName] = ds.Tables[1].Rows[i][ColumName];
                        }
                    }

                    // The row is new in the target set, so it is marked 0 (add); the source row's
                    // own modify flag is kept in opmodifylogic.
                    newrow["ModifyLogic"] = 0;                   //增删改的处理对应这个字段，新增为0,修改为1,删除为-1
                    newrow["opmodifylogic"] = ds.Tables[1].Rows[i]["modifylogic"];  //工序的修改为情况
                    // Refjobitemid links each new item back to the source item it came from.
                    newrow["Refjobitemid"] = ds.Tables[1].Rows[i]["Jobitemid"];
                    newrow["JobID"] = li_refid;
                    newrow["drawtableid"] = ds.Tables[1].Rows[i]["Childjobitemid"];
                    newrow["Jobitemid"] = pdid;
                    if (arg_billtype == "CG")
                    {
                        newrow["Parentjobitemid"] = pdid;

                        // For "CG" the new item id is also written back into the source row, and
                        // that change is saved later by SaveData(ds) once the new job has been
                        // saved.
                        ds.Tables[1].Rows[i]["Parentjobitemid"] = pdid;
                        ops.BecomePdno(dsmes.Tables[0], newrow);
                    }
                    if (arg_billtype == "CH")
                    {
                        similecode = ds.Tables[1].Rows[i]["Parentjobitemid"].ToString();

                        // For "CH" the place number is looked up from the source item's
                        // Parentjobitemid and stored on both the new item and the source item.
                        string lreturn = ops.Getplaceno(similecode);

                        newrow["Placeno"] = lreturn;
                        ds.Tables[1].Rows[i]["Placeno"] = lreturn;
                    }
                    newrow["LengthM"] = newrow["quantity"];
                    newrow["WeightKg"] = newrow["weight"];
                    BaseClient.Progress.Position(80 + i);
                    Application.DoEvents();


                }
                // PdMerge runs after all items are copied and fills the third table, whose row
                // count becomes Dopday.
                ops.PdMerge(li_refid, dsmes.Tables[0], dsmes.Tables[1], dsmes.Tables[2], false);
                dsmes.Tables[0].Rows[0]["Dopday"] = dsmes.Tables[2].Rows.Count;
                li_ret = ops.SaveData(dsmes, true);


                // The source job is changed only if the new job saved at least one statement;
                // otherwise nothing further is written and li_ret is returned as is.
                if (li_ret > 0)
                {
                    //修改当前调取单据中的状态信息
                    ds.Tables[0].Rows[0]["Jobstatus"] = "YD";      //YD为调取
                    // Saves the source header's "YD" status together with the Parentjobitemid or
                    // Placeno values written into its items in the loop.
                    SaveData(ds);
                    //改变调取单的单状态
                    long lrefid = long.Parse(ds.Tables[0].Rows[0]["Refid"].ToString());
                    string as_opdatetime = ds.Tables[0].Rows[0]["Createday"].ToString();

                    BaseClient.PublicClass.BillStatus(li_refid, "08", "", as_opdatetime);
                    BaseClient.PublicClass.BillStatus(lrefid, li_refid, as_storeid, as_dopstatus, "");
                    DeleteRemind(Arg_JobID.ToString(), "YD");
                }
                BaseClient.Progress.Position(300);
                Application.DoEvents();
                BaseClient.Progress.Progressbar(0, false);
            }
            catch (Exception ex)
            {
                // The progress bar is closed on failure too, and the error text is shown to the
                // user before -1 is returned.
                BaseClient.Progress.Progressbar(0, false);
                li_ret = -1;
                BaseClient.BaseOp.Msg("调取单据发生错误：" + ex.Message);
            }

            return li_ret;
        }
        //打印单据
        public DataSet BillPrint(long arg_JobID, int arg_billreportid)
        {
            DataSet ds1 = null;

            // The report definition holds the print SQL in Printcom and the page size in Printnum;
            // an unknown report id leaves ds1 null.
            DataRow[] drrow = BaseClient.BaseOp.BillReport.Select("Billreportid =" + arg_billreportid.ToString() + " ", "billreportid");
            if (drrow.Length > 0)
            {
                string sql = drrow[0]["Printcom"] == System.DBNull.Value ? "" : drrow[0]["Printcom"].ToString();
                int linum = drrow[0]["Printnum"] == System.DBNull.Value ? 0 : int.Parse(drrow[0]["Printnum"].ToString());


                // Every occurrence of the placeholder xjobid in the stored SQL is replaced with
                // the job id.
                sql = sql.Replace("xjobid", arg_JobID.ToString());
                ds1 = CallOrderService.ReturnDataSet(sql);
                //操作空行
                int count = ds1.Tables[0].Rows.Count;
                if (count > 0 && linum > 0)
                {
                    // Pads the first table to a whole number of pages: 7 rows with Printnum 5
                    // gives 7 % 5 = 2, so 5 - 2 = 3 blank rows are added, making 10; 10 rows add
                    // none.
                    int sub = count % linum == 0 ? 0 : (linum - count % linum);

                    for (int i = 0; i < sub; i++)
                    {
                        DataRow newrow = ds1.Tables[0].NewRow();
                        // Blank padding rows carry only RowNo, set to this fixed value; every
                        // other column stays null.
                        newrow["RowNo"] = 666;
                        ds1.Tables[0].Rows.Add(newrow);
                    }
                }

            }

            return ds1;



        }
        /// <summary>
        /// 根据参考单查询生成单据ID
        /// </summary>
        /// <param name="Arg_RefID"></param>
        /// <returns></returns>
        public long GetJobID(long Arg_RefID)
        {
            // Only a job that is not in "BZ" status and not flagged deleted is considered; the
            // returned text must parse as a long or long.Parse throws.
            return long.Parse(BaseClient.BaseOp.ReturnValu("select JobID from SFVJOB where jobstatus<>'BZ' and Refid=" + Arg_RefID.ToString() + " and Deltag=0"));
        }

        /// <summary>
        /// 打退单据，把采购单或则出货单变成撤回状态
        /// </summary>
        /// <param name="arg_JobID"></param>
        /// <param name="arg_userid"></param>
        /// <param name="arg_memo"></param>
        /// <returns></returns>
        public int BillBack(long arg_JobID, string arg_userid, string arg_memo)
        {
            // The memo is escaped once here, and this escaped copy is also what BillStatus later
            // stores.
            arg_memo = arg_memo.Replace("'", "''");
            string str_sql = "update SFVJOB set JOBSTATUS='CH',DOPSTATUS='撤回' where JOBID=" + arg_JobID.ToString() + " ";
            // The status update and the log insert go out as one statement text; arg_userid must
            // be numeric or long.Parse throws before anything runs.
            str_sql = str_sql + " insert into SFVJOBOP(UserID,Jobid,orgid,OpDate,OpDescribe) values("
                + long.Parse(arg_userid).ToString() + ","
                + arg_JobID.ToString() + ","
                + BaseClient.BaseOp.Orgid.ToString() + ",getdate(),'"
                + arg_memo + "')";

            int li_ret = OrderCommon.ExcStr(str_sql);
            // The status row and reminder deletion follow only when ExcStr reports a positive
            // result; the store id is recorded as 0.
            if (li_ret > 0)
            {
                //改变当前单据状态
                BillStatus(arg_JobID, 0, "CH", arg_memo);
                DeleteRemind(arg_JobID.ToString(), "YD");

            }
            return li_ret;
        }
        //释放单据
        public int BillDelTo(long Arg_RefID)
        {
            // Flags every undeleted job that refers to Arg_RefID and is not in "BZ" status, so a
            // reference can have several jobs released at once.
            string lsql = "update SFVJOB set DELTAG=1 where DELTAG=0 and REFID=" + Arg_RefID.ToString() + " and JOBSTATUS<>'BZ'";
            int li_ret = OrderCommon.ExcStr(lsql);
            //改变当前单据状态
            if (li_ret > 0)
            {
                // The status is recorded against the reference id, not against a job id.
                BillStatus(Arg_RefID, 0, "SF", "");
            }
            return li_ret;

        }



        /// <summary>
        /// 保存采购订单和采购明细
        /// </summary>
        /// <param name="Arg_Set"></param>
        /// <returns></returns>
        public int SaveData(DataSet Arg_Set)
        {
            string str_sql = "";
            int li_ret = 0;

            // Header and item save statements are concatenated into one text, keyed by Jobid and
            // Jobitemid respectively.
            str_sql = BaseClient.BaseOp.ReturnSaveSql(Arg_Set.Tables[0], "SFVJOB", "Jobid");
            str_sql = str_sql + BaseClient.BaseOp.ReturnSaveSql(Arg_Set.Tables[1], "SFVJOBITEM", "Jobitemid");

            // When neither table yields any SQL, nothing is executed and 0 is returned.
            if (str_sql.Length > 0)
            {
                li_ret = OrderCommon.ExcStr(str_sql);
                if (li_ret > 0)
                {
                    // After a positive result every row is marked unchanged, so the set now
                    // reflects what was saved.
                    Arg_Set.AcceptChanges();
                }
            }
            return li_ret;
        }
        /// <summary>
        /// 改变单据状态
        /// </summary>
        /// <param name="arg_refid"></param>
        /// <param name="arg_storeid"></param>
        /// <param name="arg_opstatus"></param>
        /// <param name="arg_memo"></param>
        /// <returns></returns>
        public static int BillStatus(long arg_refid, long arg_storeid, string arg_opstatus, string arg_memo)
        {
            // Builds a one-row table whose columns are saved into SST_ModuleRefStatus;
            // PublicSaveData's result is returned unchanged.
            DataTable ldtab = new DataTable();
            ldtab.Columns.Add("statusid", Type.GetType("System.Int64"));
            ldtab.Columns.Add("refid", Type.GetType("System.Int64"));
            ldtab.Columns.Add("storeid", Type.GetType("System.Int64"));
            ldtab.Columns.Add("moduleid", Type.GetType("System.String"));
            ldtab.Columns.Add("opdatetime", Type.GetType("System.String"));
            ldtab.Columns.Add("opstatus", Type.GetType("System.String"));
            ldtab.Columns.Add("computercode", Type.GetType("System.String"));
            ldtab.Columns.Add("machineid", Type.GetType("System.String"));
            ldtab.Columns.Add("userid", Type.GetType("System.String"));
            ldtab.Columns.Add("username", Type.GetType("System.String"));
            ldtab.Columns.Add("memo", Type.GetType("System.String"));
            ldtab.Columns.Add("telep", Type.GetType("System.String"));


            DataRow ldrow = ldtab.NewRow();
            ldtab.Rows.Add(ldrow);

            ldrow["statusid"] = OrderCommon.GetTableId("SST_ModuleRefStatus");
            ldrow["refid"] = arg_refid;
            ldrow["storeid"] = arg_storeid;
            ldrow["moduleid"] = "MES";
            // Server time, not local time, formatted as eight date digits, a space and six time
            // digits.
            ldrow["opdatetime"] = BaseClient.BaseOp.GetServerDateTime().ToString("yyyyMMdd HHmmss");

            ldrow["opstatus"] = arg_opstatus;
            ldrow["computercode"] = BaseClient.BaseOp.ComputerName;
            ldrow["userid"] = BaseClient.BaseOp.Userno;
            ldrow["username"] = BaseClient.BaseOp.Username;
            ldrow["machineid"] = BaseClient.BaseOp.NetCarID;
            ldrow["memo"] = arg_memo;
            ldrow["telep"] = BaseClient.BaseOp.UserTel;

            return OrderCommon.PublicSaveData(ldtab, "SST_ModuleRefStatus", "statusid");
        }

        //删所有待办工作清单
        public int DeleteRemind(string arg_jobid, string arg_stype)
        {
            // The job id is parsed to a long before use, so a non-numeric id throws; the type text
            // has its quotes doubled, and only reminders with Dwtypeid 77 are removed.
            string str_sql = "delete SFVJOBWORKREMIND where Dwtypeid=77 and  Cjobid=" + long.Parse(arg_jobid).ToString() + " and Wstype='" + (arg_stype ?? "").Replace("'", "''") + "'";
            return OrderCommon.ExcStr(str_sql);
        }
        /// <summary>
        /// 删除附件通知
        /// </summary>
        /// <param name="arg_jobid"></param>
        /// <param name="arg_Filesname"></param>
        /// <returns></returns>
        public int DeleteFileRemind(string arg_jobid, string arg_Filesname)
        {
            // Same rule as DeleteRemind, but matching a file name instead of a reminder type.
            string str_sql = "delete SFVJOBWORKREMIND where Dwtypeid=77 and  Cjobid=" + long.Parse(arg_jobid).ToString() + " and FileName='" + (arg_Filesname ?? "").Replace("'", "''") + "'";
            return OrderCommon.ExcStr(str_sql);
        }
        /// <summary>
        /// 是否已经调取过 返回调取后的单据ID
        /// </summary>
        /// <param name="arg_refid"></param>
        /// <returns></returns>
        public int isRetrieve(long arg_refid)
        {
            // The JobID is parsed as an int, so an id above int.MaxValue makes int.Parse throw;
            // unlike GetJobID, jobs in any status are considered.
            return int.Parse(BaseClient.BaseOp.ReturnValu("select JobID from SFVJOB where Refid=" + arg_refid.ToString() + " and Deltag=0"));
        }


    }
}
