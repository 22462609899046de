/*
 * Shows orders in a grid and lets the user approve them, return them, attach files, open the
 * related job and print them. Every reload builds a SQL condition fragment and passes it to
 * BeginWork; MyWork reads Mytable off the UI thread through RetrieveJobList, and its completion
 * handler binds Mytable to MainList. The approve, return, attachment, job and print actions all
 * act on the row under MainList.CurrentRow, except that approval works on the ticked rows when
 * there are any. The print menu is built once at load from BaseOp.BillReport. A click on a print
 * item sets billReportid and strReportname before MyPrintWork starts; the worker fills PrintSet
 * with those values and its completion handler prints PrintSet.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OrderLogic;
using BaseClient;

namespace OrderUI
{
    /// <summary>
    /// The members groupBox1, lbl_Title, PicTitle and Billtype, which InitializeComponent uses, are
    /// inherited from FrmBaseList.
    /// </summary>
    public sealed class FrmImOrderList : BaseClient.FrmBaseList
    {
        /// <summary>
        /// Holds the progress form shown most recently. BeginWork and Newitem_Click each assign a
        /// new instance, and both completion handlers close whichever instance the field holds when
        /// they run.
        /// </summary>
        FrmMessage FrmMessage;
        /// <summary>
        /// 读取列表数据的业务逻辑
        /// </summary>
        private OparateJob Logic = new OrderLogic.OparateJob();
        /// <summary>
        /// 列表数据源
        /// </summary>
        private DataTable Mytable;
        /// <summary>
        /// 打印数据
        /// </summary>
        private DataSet PrintSet;
        /// <summary>
        /// 报表模版名称
        /// </summary>
        string strReportname = "";
        /// <summary>
        /// 报表模版ID
        /// </summary>
        int billReportid;
        /// <summary>
        /// 进出口业务类型标识
        /// </summary>
        public string strJobtype = "270";

        /// <summary>
        /// Only builds the controls; no data is read until the Load event runs.
        /// </summary>
        public FrmImOrderList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载技术，开始读列表数据
        /// 栏目完成初始化，控按钮权限控制
        /// </summary>
        private void FrmImOrderList_Load(object sender, EventArgs e)
        {
            // The columns are set up and the button permissions applied before the first load
            // starts.
            this.MainList.SetCol();
            BaseOp.ButtonRole(this);
            this.ActiveControl = MainList;
            // The default view shows orders with States 110 and IoPort '003'; the 未审核 menu item
            // reloads with the same filter.
            string sql = "1=1 and States=110 and IoPort='003'";
            this.BeginWork(sql);
            // Runs on the UI thread while MyWork is already reading the list, because the print
            // menu depends only on BaseOp.BillReport and not on the loaded rows.
            this.CreateReportPrint();
        }
        
        /// <summary>
        /// Every reload path ends here. Arg_where is the condition fragment that becomes the worker
        /// argument, and DoWork passes its ToString value to RetrieveJobList together with
        /// strJobtype.
        /// </summary>
        private void BeginWork(string Arg_where)
        {
            // A new load request while one is still running is ignored, so the grid keeps the
            // earlier result and the FrmMessage opened for it.
            if (!this.MyWork.IsBusy)
            {
                // The progress form is shown before the worker starts, so it is on screen for the
                // whole read.
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;
                // The string goes through DoWorkEventArgs.Argument; MyWork_DoWork reads it from
                // there and not from any field.
                MyWork.RunWorkerAsync(Arg_where);
                MyWork.WorkerReportsProgress = true;
            }
        }

        /// <summary>
        /// 后台线程读数据
        /// </summary>
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // 调用业务逻辑类，获取列表数据源Mytable
            this.Mytable = this.Logic.RetrieveJobList(this.strJobtype, e.Argument.ToString());
        }

        /// <summary>
        /// 读数据完成后数据返回列表展示
        /// </summary>
        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Rebinding replaces every row, so any ticks in the selec column and any status text
            // set locally are reset to what the query returned.
            this.MainList.DataSource = this.Mytable;
            // The total is added after rebinding, so it is worked out from the newly loaded rows.
            this.MainList.ShowSum("冻品数量", 1);
            // The progress form closes whether the read succeeded or failed.
            if (this.FrmMessage != null)
            {
                this.FrmMessage.Close();
            }
            // If RetrieveJobList threw, the assignment in DoWork never ran, so the grid above was
            // rebound to the earlier Mytable. Only this message reports the failure.
            if (e.Error != null)
            {
                BaseOp.Msg(e.Error.Message);
            }
        }

        /// <summary>
        /// Wired to 当天数据ToolStripMenuItem, whose visible text is 未审核. It reruns the startup filter
        /// unchanged.
        /// </summary>
        private void Rbt_Now_Click(object sender, EventArgs e)
        {
            string strwhere = "1=1 and States=110 and IoPort='003'";
            this.BeginWork(strwhere);
            
        }

        /// <summary>
        /// Wired to 一个月内数据ToolStripMenuItem. AddMonths clamps the day to the target month's length,
        /// so a 31st becomes the last day of a shorter previous month.
        /// </summary>
        private void Rbt_Month_Click(object sender, EventArgs e)
        {
            // Keeps orders whose InDate falls on or after the date one month before the server's
            // current date. Only the date part is used, so the limit starts at midnight.
            string strwhere = "1=1 and States=110 and IoPort='003' and InDate>='" + BaseOp.GetServerDateTime().AddMonths(-1).ToString("yyyy-MM-dd") + "'";
            this.BeginWork(strwhere);
        }

        /// <summary>
        /// 打开查询条件对话框
        /// </summary>
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            // The dialog builds the whole condition fragment itself. The using block disposes it
            // only after StrWhere has been read.
            using (OrderUI.FrmImOrderQry FrmQry = new FrmImOrderQry("270"))
            {
                FrmQry.Owner = this;
                // Cancelling the dialog leaves the grid and Mytable as they are.
                if (FrmQry.ShowDialog() == DialogResult.OK)
                {
                    
                    this.BeginWork(FrmQry.StrWhere);
                }
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void Btn_Modify_Click(object sender, EventArgs e)
        {
            try
            {
                // The row check comes first because CurrentRow is needed for the index, and the
                // grid is empty before the first load or after a query that matches nothing.
                if (MainList.Rows.Count > 0)
                {
                    // JobID is a hidden column. A DBNull cell turns into an empty string here,
                    // long.Parse then throws, and the catch shows that message.
                    long lngjobid = long.Parse(MainList["JobID", MainList.CurrentRow.Index].Value.ToString());
                    // The detail form gets the whole Mytable as well as the id. false is the third
                    // argument, as opposed to true on the double-click path.
                    FrmImOrder FrmInfo = new FrmImOrder(lngjobid, this.Mytable, false);
                    FrmInfo.Owner = this;
                    // Show is modeless, so the list stays usable while the detail form is open.
                    FrmInfo.Show();
                }
            }
            catch (System.Exception ex)
            {
                BaseOp.Msg(ex.Message);
            }
        }

        /// <summary>
        /// 双击打开明细
        /// </summary>
        private void MainList_DoubleClick(object sender, EventArgs e)
        {
            // When the edit button is visible, double-click behaves like it; otherwise FrmImOrder
            // opens with true as its third argument instead of false.
            if (this.Btn_Modify.Visible)
            {
                this.Btn_Modify_Click(sender, e);
            }
            else
            {
                try
                {
                    if (MainList.Rows.Count > 0)
                    {
                        long lngjobid = long.Parse(MainList["JobID", MainList.CurrentRow.Index].Value.ToString());
                        FrmImOrder FrmInfo = new FrmImOrder(lngjobid, this.Mytable, true);
                        FrmInfo.Owner = this;
                        FrmInfo.Show();
                    }
                }
                catch (System.Exception ex)
                {
                    BaseOp.Msg(ex.Message);
                }
            }
        }
        /// <summary>
        /// Exports what MainList holds and passes the form's Text, 进口订单列表, as the second argument.
        /// </summary>
        private void Btn_Out_Click(object sender, System.EventArgs e)
        {
            BaseOp.ExportToExcel(this.MainList, this.Text, false);
        }
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 搜索
        /// </summary>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a search, and text that is blank after trimming is ignored. The
            // trim is used for that test only, so leading or trailing spaces stay in the key and
            // take part in the exact match.
            if (e.KeyCode == Keys.Enter && TxtSearch.Text.Trim() != "")
            {
                // The key is placed inside a SQL string literal, so each single quote is doubled;
                // for example O'B becomes O''B.
                string key = TxtSearch.Text.Replace("'", "''");
                // Matches JobNo or ContractNo exactly. Unlike the other filters this one has no
                // IoPort condition.
                string sql = "1=1 and States=110 and (isnull(JobNo,'')='" + key + "' or isnull(ContractNo,'')='" + key + "')";
                this.BeginWork(sql);
                // Selecting the text lets the next number typed replace the old one.
                this.TxtSearch.SelectAll();
            }
        }

        /// <summary>
        /// 生成报表模版菜单子项
        /// </summary>
        private void CreateReportPrint()
        {
            // Cleared first so that calling this again does not add duplicate template entries.
            this.Btn_Print.DropDownItems.Clear();
            // Only templates for job type 270 are listed; this literal, the one passed to
            // FrmImOrderQry and strJobtype should stay in step.
            DataRow[] ttReport = BaseClient.BaseOp.BillReport.Select("Jobtype='270'", "");
            ToolStripMenuItem thisToolStripMenuItem;
            foreach (DataRow dr in ttReport)
            {
                // One item is added per matching template row. An empty result leaves the print
                // drop-down with no entries.
                thisToolStripMenuItem = new ToolStripMenuItem();
                thisToolStripMenuItem.Name = dr["Billreportid"].ToString();
                thisToolStripMenuItem.Text = dr["BillReportName"].ToString();
                thisToolStripMenuItem.Tag = dr["ReportSource"].ToString();
                // Every item shares one handler, which tells the templates apart by the sender's
                // Name and Tag.
                thisToolStripMenuItem.Click += this.Newitem_Click;
                this.Btn_Print.DropDownItems.Add(thisToolStripMenuItem);
            }
        }

        /// <summary>
        /// 菜单每一项的单击事件
        /// </summary>
        private void Newitem_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.MainList.Rows.Count > 0)
                {
                    // The job id is read before the busy check, so an empty or unparsable JobID
                    // cell throws and the click is dropped even when no print is running.
                    long lngjobid = long.Parse(this.MainList["JobID", this.MainList.CurrentRow.Index].Value.ToString());

                    // A second print request while one is still loading is ignored rather than
                    // queued.
                    if (!this.MyPrintWork.IsBusy)
                    {
                        // The fields are set inside the busy check, so an ignored click cannot
                        // change the template that a running print reads.
                        ToolStripMenuItem Item = (ToolStripMenuItem)sender;
                        // The menu item's Name holds Billreportid and its Tag holds ReportSource,
                        // both set in CreateReportPrint; Name must parse as an int here.
                        this.billReportid = int.Parse(Item.Name);
                        this.strReportname = Item.Tag.ToString();
                        FrmMessage = new FrmMessage();
                        FrmMessage.Owner = this;
                        FrmMessage.Show();
                        // The id is passed as the worker argument; MyPrintWork_DoWork parses it
                        // back from its string form.
                        MyPrintWork.RunWorkerAsync(lngjobid);
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// 后台线程读数据
        /// </summary>
        private void MyPrintWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs off the UI thread and reads billReportid, so Newitem_Click must set that field
            // before RunWorkerAsync; PrintSet is only read back in the completed handler.
            this.PrintSet = this.Logic.BillPrint(long.Parse(e.Argument.ToString()), this.billReportid);
        }
        private void MyPrintWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The progress form is closed before checking for an error, so it goes away in both
            // cases.
            if (this.FrmMessage != null)
            {
                this.FrmMessage.Close();
            }
            if (e.Error != null)
            {
                BaseOp.Msg(e.Error.Message);
                // Printing is skipped when BillPrint threw, so the PrintSet left from an earlier
                // print is not sent again.
                return;
            }
            // The template file is the ReportSource text plus ".frx"; for example a source of
            // "ImOrder" loads "ImOrder.frx".
            BaseOp.Print(this.PrintSet, this.strReportname + ".frx", "", "");
        }

        /// <summary>
        /// Runs for every cell painted, but changes colours only in the Auditing column. Every
        /// value other than the exact text 未审核, including the 已审核 written by approval, is shown in
        /// black.
        /// </summary>
        private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (this.MainList.Columns[e.ColumnIndex].Name == "Auditing")
            {
                // SelectionForeColor is set together with ForeColor so that an unapproved row
                // stays red while it is selected.
                if (e.Value.ToString() == "未审核")
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
                else
                {
                    e.CellStyle.ForeColor = Color.Black;
                    e.CellStyle.SelectionForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Approval has two modes. With ticked rows, it approves each one and updates the DataRow.
        /// With no ticks, it approves the current row, updates the grid cell and may go on to open
        /// the job.
        /// </summary>
        private void Btn_Approve_Click(object sender, EventArgs e)
        {
            try
            {
                // The button stays disabled until every row has been processed.
                this.Btn_Approve.Enable(false);
                if (this.MainList.RowCount > 0)
                {
                    long jid = 0;
                    int isretrieve = 0;
                    this.TxtSearch.Focus();
                    // The selec column writes "1" when ticked and "0" when cleared (its TrueValue
                    // and FalseValue), which is what this filter relies on.
                    DataRow[] Dr = this.Mytable.Select("selec=1");
                    // When any rows are ticked only those are approved; the current row is
                    // approved only when nothing is ticked.
                    if (Dr.Length > 0)
                    {
                        // Each ticked row is checked and approved on its own. A row whose
                        // isRetrieve result is not 0 is skipped with no message.
                        foreach (DataRow d in Dr)
                        {
                            jid = long.Parse(d["JobID"].ToString());

                            /*检查报关的报关单是否未回退 0：未回退*/
                            isretrieve = Logic.isRetrieve(jid);
                            /*未回退--审核*/

                            if (isretrieve == 0)
                            {
                                if (Logic.BillApprove(jid, this.strJobtype) > 0)
                                {
                                    // The status is changed only when BillApprove reports at least
                                    // one affected row, so rows that failed keep showing 未审核.
                                    d["Auditing"] = "已审核";
                                }
                            }
                        }

                        // This message appears once after the loop, however many rows were
                        // actually approved.
                        BaseOp.Msg("审核完成");
                    }
                    else
                    {
                        // The single-row path reads the id from the grid's current row instead of
                        // from a DataRow.
                        jid = long.Parse(this.MainList["JobID", this.MainList.CurrentRow.Index].Value.ToString());

                        /*检查报关的报关单是否未回退 0：未回退*/
                        isretrieve = Logic.isRetrieve(jid);

                        /*未回退--审核*/
                        if (isretrieve == 0)
                        {
                            if (Logic.BillApprove(jid, this.strJobtype) > 0)
                            {
                                // Writing the grid cell also updates the bound Mytable row, so the
                                // CellFormatting colour changes at the next repaint.
                                this.MainList["Auditing", this.MainList.CurrentRow.Index].Value = "已审核";
                                // The offer to open the job appears only after a single-row
                                // approval, never after a bulk one.
                                if (BaseOp.Msg("是否作业", 2) == DialogResult.Yes)
                                {
                                    // Btn_Job_Click does not use its sender or event arguments. It
                                    // reads the current row, which now holds 已审核, so it passes its
                                    // approval check.
                                    this.Btn_Job_Click(null, null);
                                }
                            }
                        }
                        else
                        {
                            // A returned declaration is still shown as 已审核 here, even though
                            // BillApprove was not called.
                            this.MainList["Auditing", this.MainList.CurrentRow.Index].Value = "已审核";
                            BaseOp.Msg("报关单已回退");
                        }
                    }
                }
                // The button is re-enabled here, or in the catch when approving throws.
                this.Btn_Approve.Enable(true);
            }
            catch (System.Exception ex)
            {
                // The button is re-enabled here too, so an exception part-way through a bulk
                // approval does not leave it disabled.
                this.Btn_Approve.Enable(true);
                BaseOp.Msg(ex.Message);
            }
        }

        private void Btn_Files_Click(object sender, EventArgs e)
        {
            try
            {
                // If the grid is empty the id stays 0 and nothing opens.
                long lngjobid = 0;
                if (this.MainList.Rows.Count > 0)
                {
                    lngjobid = long.Parse(this.MainList["JobID", this.MainList.CurrentRow.Index].Value.ToString());
                    // Attachments are keyed as "D" followed by the job id; for example job 1234
                    // uses "D1234".
                    using (FrmEnclosure FrmEn = new FrmEnclosure(lngjobid, "D" + lngjobid.ToString()))
                    {
                        FrmEn.Owner = this;
                        // ShowDialog is modal, so the count is read only after the user has
                        // finished with the attachments.
                        FrmEn.ShowDialog();
                        // Refreshes the attachment count from the dialog after it closes, so the
                        // grid does not have to be reloaded.
                        this.MainList["filecount", this.MainList.CurrentRow.Index].Value = FrmEn.Rowcount;
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        private void Btn_Job_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.MainList.Rows.Count > 0)
                {
                    // A refid cell that is DBNull fails to parse and throws, and the catch shows
                    // the message.
                    long lngrefid = long.Parse(MainList["refid", MainList.CurrentRow.Index].Value.ToString());
                    string auditing = MainList["Auditing", MainList.CurrentRow.Index].Value.ToString();
                    // Only approved rows can open the job, which is looked up through refid.
                    if (auditing == "已审核")
                    {
                        // refid points to the related job; a result of 0 or less means there is
                        // none, and then nothing opens.
                        long jid = Logic.GetJobID(lngrefid);
                        // GetJobID maps refid to the job to open.
                        if (jid > 0)
                        {
                            // Unlike the other detail forms, the job form is shown with no Owner,
                            // null as its second argument and true as its third.
                            JobUI.FrmImJob iFrmInfo = new JobUI.FrmImJob(jid, null, true);
                            iFrmInfo.Show();
                        }
                    }
                    else
                    {
                        BaseOp.Msg("该货物未审核");
                    }
                }
            }
            catch (System.Exception ex)
            {
                BaseOp.Msg(ex.Message);
            }
        }

        /// <summary>
        /// Returning a row takes a confirmation, then a memo, then a successful BillBack call, in
        /// that order. Declining at any step leaves the row in place.
        /// </summary>
        private void Btn_Back_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.MainList.RowCount > 0)
                {
                    string Auditing = this.MainList["Auditing", this.MainList.CurrentRow.Index].Value.ToString();//审核未审核
                    // Only rows still showing 未审核 can be returned; the memo dialog decides whether
                    // the call is made at all.
                    if (Auditing == "未审核")
                    {
                        if (BaseOp.Msg("确定要回退吗", 2) == DialogResult.Yes)
                        {
                            // The ids are read only after the confirmation, so a No answer skips
                            // parsing them.
                            long jid = long.Parse(this.MainList["JobID", this.MainList.CurrentRow.Index].Value.ToString());
                            long lngrefid = long.Parse(MainList["refid", MainList.CurrentRow.Index].Value.ToString());
                            string userid = MainList["userid", MainList.CurrentRow.Index].Value.ToString();
                            using (var memo = new FrmBackMemo())
                            {
                                if (memo.ShowDialog() == DialogResult.OK)
                                {
                                    // The memo text is read from the dialog before the using block
                                    // disposes it.
                                    string backmemo = memo.memo;
                                    // The row is removed from the grid only when BillBack reports
                                    // success; cancelling the memo dialog leaves it in place.
                                    if (Logic.BillBack(jid, userid, backmemo) > 0)
                                        this.MainList.Rows.RemoveAt(this.MainList.CurrentRow.Index);
                                }
                            }
                        }
                    }
                    else
                    {
                        BaseOp.Msg("该状态下不能回退数据");
                    }
                }
            }
            catch (System.Exception ex)
            {
                BaseOp.Msg(ex.Message);
            }

            
        }

        /// <summary>
        /// Writes 1 or 0 into the selec column of every row in Mytable, and the bound checkbox
        /// column shows the change. Btn_Approve_Click then finds the ticked rows with
        /// Select("selec=1").
        /// </summary>
        private void SelecRow(int arg_select)
        {
            long jid = 0;
            // The loop walks the data rows rather than the grid rows, so grid sorting does not
            // change which rows are set.
            foreach (DataRow dr in this.Mytable.Rows)
            {
                // Rows whose JobID is null or 0 are never ticked or cleared, so select-all only
                // reaches real orders.
                jid = dr["JobID"] == DBNull.Value ? 0 : long.Parse(dr["JobID"].ToString());
                if (jid != 0)
                {
                    dr["selec"] = arg_select;
                }
            }
        }

        /// <summary>
        /// Btn_Select sits inside groupBox1 at x 46 over the selec header. The grid starts at x 2
        /// with 40-pixel row headers, so the selec column begins at about 42 and the 15-pixel box
        /// falls within its 25-pixel width.
        /// </summary>
        private void Btn_Select_CheckedChanged(object sender, EventArgs e)
        {
            if (this.Btn_Select.Checked)
            {
                SelecRow(1);
            }
            else
            {
                SelecRow(0);
            }
        }

        /// <summary>
        /// components holds only the container created in InitializeComponent. base.Dispose
        /// releases the controls through the Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each grid column is bound to a Mytable column through DataPropertyName. The handlers
        /// look columns up by Name (JobID, refid, Auditing, filecount, userid, selec), so renaming
        /// a column here breaks those lookups without a compile error.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmImOrderList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.MainList = new MyControls.MyDataGridView();
            this.MyWork = new System.ComponentModel.BackgroundWorker();
            this.TxtSearch = new MyControls.WatermarkSearchBox();
            this.MainTool = new System.Windows.Forms.ToolStrip();
            this.Btn_Close = new MyControls.MyToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Out = new MyControls.MyToolStripButton();
            this.Btn_Print = new MyControls.MyToolStripDropDownButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Job = new MyControls.MyToolStripButton();
            this.Btn_Back = new MyControls.MyToolStripButton();
            this.Btn_Approve = new MyControls.MyToolStripButton();
            this.Btn_Files = new MyControls.MyToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Modify = new MyControls.MyToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Qry = new MyControls.MyToolStripSplitButton();
            this.当天数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.一个月内数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MyPrintWork = new System.ComponentModel.BackgroundWorker();
            this.Btn_Select = new MyControls.MyCheckBox();
            this.selec = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Auditing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.filecount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.csname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jobno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jobdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.port = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.storetype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.indate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.consigner = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sealno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contractno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.supervisetype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tanktype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.truckno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.instoreno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.whsname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumfeeqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.feepacktype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumnetweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumgrossweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumvol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.creater = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.storememo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JobID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.refid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.intcustoms = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.intstore = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.csid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isdel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.MainTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.Location = new System.Drawing.Point(0, 510);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Btn_Select);
            this.groupBox1.Controls.Add(this.MainList);
            this.groupBox1.Size = new System.Drawing.Size(1066, 513);
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = System.Drawing.Color.White;
            this.MainList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(220, 235, 243);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.MainList.ColumnHeadersHeight = 22;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selec,
            this.Auditing,
            this.filecount,
            this.csname,
            this.jobno,
            this.jobdate,
            this.port,
            this.storetype,
            this.indate,
            this.consigner,
            this.sealno,
            this.contractno,
            this.supervisetype,
            this.tanktype,
            this.truckno,
            this.carno,
            this.instoreno,
            this.whsname,
            this.sumfeeqty,
            this.feepacktype,
            this.sumnetweight,
            this.sumgrossweight,
            this.sumvol,
            this.creater,
            this.storememo,
            this.Column1,
            this.JobID,
            this.refid,
            this.intcustoms,
            this.intstore,
            this.csid,
            this.isdel,
            this.userid});
            this.MainList.GridColor = System.Drawing.Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.IsShowMenu = true;
            this.MainList.Location = new System.Drawing.Point(2, 7);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.MainList.RowHeadersWidth = 40;
            this.MainList.Roworder = true;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.MainList.RowTemplate.Height = 21;
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(1061, 503);
            this.MainList.TabIndex = 20;
            this.MainList.DoubleClick += new System.EventHandler(this.MainList_DoubleClick);
            this.MainList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.MainList_CellFormatting);
            // 
            // MyWork
            // 
            this.MyWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MyWork_DoWork);
            this.MyWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.MyWork_RunWorkerCompleted);
            // 
            // TxtSearch
            // 
            this.TxtSearch.BackColor = System.Drawing.Color.FromArgb(237, 244, 249);
            this.TxtSearch.BorderColor = System.Drawing.Color.LightGray;
            this.TxtSearch.DropDownButtonBackColor = System.Drawing.Color.FromArgb(237, 244, 249);
            this.TxtSearch.EmptyTextTip = "输入编号回车搜索";
            this.TxtSearch.EmptyTextTipColor = System.Drawing.Color.Gray;
            this.TxtSearch.Image = ((System.Drawing.Image)(resources.GetObject("TxtSearch.Image")));
            this.TxtSearch.Location = new System.Drawing.Point(0, 1);
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.Size = new System.Drawing.Size(247, 24);
            this.TxtSearch.TabIndex = 61;
            this.TxtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSearch_KeyDown);
            // 
            // MainTool
            // 
            this.MainTool.AutoSize = false;
            this.MainTool.BackColor = System.Drawing.Color.FromArgb(237, 244, 249);
            this.MainTool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.MainTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.MainTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_Close,
            this.toolStripSeparator1,
            this.Btn_Out,
            this.Btn_Print,
            this.toolStripSeparator,
            this.Btn_Job,
            this.Btn_Back,
            this.Btn_Approve,
            this.Btn_Files,
            this.toolStripSeparator3,
            this.Btn_Modify,
            this.toolStripSeparator2,
            this.Btn_Qry});
            this.MainTool.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.MainTool.Location = new System.Drawing.Point(0, 0);
            this.MainTool.Name = "MainTool";
            this.MainTool.Size = new System.Drawing.Size(1065, 27);
            this.MainTool.TabIndex = 62;
            // 
            // Btn_Close
            // 
            this.Btn_Close.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Close.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Close.Image")));
            this.Btn_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Close.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Close.Size = new System.Drawing.Size(69, 24);
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // Btn_Out
            // 
            this.Btn_Out.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Out.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Out.Image")));
            this.Btn_Out.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Out.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Out.Name = "Btn_Out";
            this.Btn_Out.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Out.Size = new System.Drawing.Size(68, 24);
            this.Btn_Out.Text = "导出";
            this.Btn_Out.Click += new System.EventHandler(this.Btn_Out_Click);
            // 
            // Btn_Print
            // 
            this.Btn_Print.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Print.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Print.Image")));
            this.Btn_Print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Print.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Print.Name = "Btn_Print";
            this.Btn_Print.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Print.Size = new System.Drawing.Size(77, 24);
            this.Btn_Print.Text = "打印";
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 27);
            // 
            // Btn_Job
            // 
            this.Btn_Job.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Job.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Job.Image")));
            this.Btn_Job.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Job.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Job.Name = "Btn_Job";
            this.Btn_Job.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Job.Size = new System.Drawing.Size(93, 24);
            this.Btn_Job.Text = "作业";
            this.Btn_Job.ToolTipText = "打开作业";
            this.Btn_Job.Click += new System.EventHandler(this.Btn_Job_Click);
            // 
            // Btn_Back
            // 
            this.Btn_Back.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Back.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Back.Image")));
            this.Btn_Back.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Back.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Back.Name = "Btn_Back";
            this.Btn_Back.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Back.Size = new System.Drawing.Size(69, 24);
            this.Btn_Back.Text = "回退";
            this.Btn_Back.ToolTipText = "回退";
            this.Btn_Back.Click += new System.EventHandler(this.Btn_Back_Click);
            // 
            // Btn_Approve
            // 
            this.Btn_Approve.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Approve.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Approve.Image")));
            this.Btn_Approve.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Approve.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Approve.Name = "Btn_Approve";
            this.Btn_Approve.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Approve.Size = new System.Drawing.Size(69, 24);
            this.Btn_Approve.Text = "审核";
            this.Btn_Approve.ToolTipText = "审核";
            this.Btn_Approve.Click += new System.EventHandler(this.Btn_Approve_Click);
            // 
            // Btn_Files
            // 
            this.Btn_Files.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Files.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Files.Image")));
            this.Btn_Files.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Files.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Files.Name = "Btn_Files";
            this.Btn_Files.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Files.Size = new System.Drawing.Size(67, 24);
            this.Btn_Files.Text = "附件";
            this.Btn_Files.ToolTipText = "附件";
            this.Btn_Files.Click += new System.EventHandler(this.Btn_Files_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 27);
            // 
            // Btn_Modify
            // 
            this.Btn_Modify.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Modify.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Modify.Image")));
            this.Btn_Modify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Modify.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Modify.Name = "Btn_Modify";
            this.Btn_Modify.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Modify.Size = new System.Drawing.Size(73, 24);
            this.Btn_Modify.Text = "修改";
            this.Btn_Modify.Click += new System.EventHandler(this.Btn_Modify_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // Btn_Qry
            // 
            this.Btn_Qry.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Qry.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.当天数据ToolStripMenuItem,
            this.一个月内数据ToolStripMenuItem});
            this.Btn_Qry.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Qry.Image")));
            this.Btn_Qry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Qry.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Qry.Name = "Btn_Qry";
            this.Btn_Qry.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Qry.Size = new System.Drawing.Size(83, 24);
            this.Btn_Qry.Text = "查询";
            this.Btn_Qry.ButtonClick += new System.EventHandler(this.Btn_Qry_Click);
            // 
            // 当天数据ToolStripMenuItem
            // 
            this.当天数据ToolStripMenuItem.Name = "当天数据ToolStripMenuItem";
            this.当天数据ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.当天数据ToolStripMenuItem.Text = "未审核";
            this.当天数据ToolStripMenuItem.Click += new System.EventHandler(this.Rbt_Now_Click);
            // 
            // 一个月内数据ToolStripMenuItem
            // 
            this.一个月内数据ToolStripMenuItem.Name = "一个月内数据ToolStripMenuItem";
            this.一个月内数据ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.一个月内数据ToolStripMenuItem.Text = "一个月内数据";
            this.一个月内数据ToolStripMenuItem.Click += new System.EventHandler(this.Rbt_Month_Click);
            // 
            // MyPrintWork
            // 
            this.MyPrintWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MyPrintWork_DoWork);
            this.MyPrintWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.MyPrintWork_RunWorkerCompleted);
            // 
            // Btn_Select
            // 
            this.Btn_Select.AutoSize = true;
            this.Btn_Select.BaseColor = System.Drawing.SystemColors.Desktop;
            this.Btn_Select.Location = new System.Drawing.Point(46, 10);
            this.Btn_Select.Name = "Btn_Select";
            this.Btn_Select.Size = new System.Drawing.Size(15, 14);
            this.Btn_Select.TabIndex = 25;
            this.Btn_Select.UseVisualStyleBackColor = true;
            this.Btn_Select.CheckedChanged += new System.EventHandler(this.Btn_Select_CheckedChanged);
            // 
            // selec
            // 
            this.selec.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.selec.DataPropertyName = "selec";
            this.selec.FalseValue = "0";
            this.selec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.selec.Frozen = true;
            this.selec.HeaderText = "";
            this.selec.Name = "selec";
            this.selec.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.selec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.selec.TrueValue = "1";
            this.selec.Width = 25;
            // 
            // Auditing
            // 
            this.Auditing.DataPropertyName = "Auditing";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Auditing.DefaultCellStyle = dataGridViewCellStyle4;
            this.Auditing.Frozen = true;
            this.Auditing.HeaderText = "审核";
            this.Auditing.Name = "Auditing";
            this.Auditing.ReadOnly = true;
            this.Auditing.Width = 60;
            // 
            // filecount
            // 
            this.filecount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.filecount.DataPropertyName = "filecount";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = "0";
            this.filecount.DefaultCellStyle = dataGridViewCellStyle5;
            this.filecount.Frozen = true;
            this.filecount.HeaderText = "附件数";
            this.filecount.Name = "filecount";
            this.filecount.ReadOnly = true;
            this.filecount.Width = 60;
            // 
            // csname
            // 
            this.csname.DataPropertyName = "csname";
            this.csname.HeaderText = "客户名称";
            this.csname.Name = "csname";
            this.csname.ReadOnly = true;
            this.csname.Width = 88;
            // 
            // jobno
            // 
            this.jobno.DataPropertyName = "jobno";
            this.jobno.FillWeight = 70F;
            this.jobno.HeaderText = "业务编号";
            this.jobno.Name = "jobno";
            this.jobno.ReadOnly = true;
            // 
            // jobdate
            // 
            this.jobdate.DataPropertyName = "jobdate";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Format = "yyyy-MM-dd HH:mm";
            dataGridViewCellStyle6.NullValue = null;
            this.jobdate.DefaultCellStyle = dataGridViewCellStyle6;
            this.jobdate.FillWeight = 50F;
            this.jobdate.HeaderText = "业务日期";
            this.jobdate.Name = "jobdate";
            this.jobdate.ReadOnly = true;
            this.jobdate.Width = 110;
            // 
            // port
            // 
            this.port.DataPropertyName = "port";
            this.port.HeaderText = "口岸";
            this.port.Name = "port";
            this.port.ReadOnly = true;
            this.port.Width = 80;
            // 
            // storetype
            // 
            this.storetype.DataPropertyName = "storetype";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.storetype.DefaultCellStyle = dataGridViewCellStyle7;
            this.storetype.FillWeight = 40F;
            this.storetype.HeaderText = "仓储类型";
            this.storetype.Name = "storetype";
            this.storetype.ReadOnly = true;
            this.storetype.Width = 78;
            // 
            // indate
            // 
            this.indate.DataPropertyName = "indate";
            dataGridViewCellStyle8.Format = "yyyy-MM-dd";
            this.indate.DefaultCellStyle = dataGridViewCellStyle8;
            this.indate.HeaderText = "入库日期";
            this.indate.Name = "indate";
            this.indate.ReadOnly = true;
            this.indate.Width = 90;
            // 
            // consigner
            // 
            this.consigner.DataPropertyName = "consigner";
            this.consigner.HeaderText = "收货单位";
            this.consigner.Name = "consigner";
            this.consigner.ReadOnly = true;
            this.consigner.Width = 160;
            // 
            // sealno
            // 
            this.sealno.DataPropertyName = "sealno";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.sealno.DefaultCellStyle = dataGridViewCellStyle9;
            this.sealno.FillWeight = 60F;
            this.sealno.HeaderText = "封条号码";
            this.sealno.Name = "sealno";
            this.sealno.ReadOnly = true;
            this.sealno.Width = 90;
            // 
            // contractno
            // 
            this.contractno.DataPropertyName = "contractno";
            this.contractno.HeaderText = "合同协议号";
            this.contractno.Name = "contractno";
            this.contractno.ReadOnly = true;
            this.contractno.Width = 90;
            // 
            // supervisetype
            // 
            this.supervisetype.DataPropertyName = "supervisetype";
            this.supervisetype.HeaderText = "监管方式";
            this.supervisetype.Name = "supervisetype";
            this.supervisetype.ReadOnly = true;
            this.supervisetype.Width = 80;
            // 
            // tanktype
            // 
            this.tanktype.DataPropertyName = "tanktype";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.tanktype.DefaultCellStyle = dataGridViewCellStyle10;
            this.tanktype.FillWeight = 70F;
            this.tanktype.HeaderText = "箱型";
            this.tanktype.Name = "tanktype";
            this.tanktype.ReadOnly = true;
            this.tanktype.Width = 60;
            // 
            // truckno
            // 
            this.truckno.DataPropertyName = "truckno";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.truckno.DefaultCellStyle = dataGridViewCellStyle11;
            this.truckno.FillWeight = 50F;
            this.truckno.HeaderText = "车牌号";
            this.truckno.Name = "truckno";
            this.truckno.ReadOnly = true;
            this.truckno.Width = 120;
            // 
            // carno
            // 
            this.carno.DataPropertyName = "carno";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.carno.DefaultCellStyle = dataGridViewCellStyle12;
            this.carno.HeaderText = "柜号";
            this.carno.Name = "carno";
            this.carno.ReadOnly = true;
            this.carno.Width = 70;
            // 
            // instoreno
            // 
            this.instoreno.DataPropertyName = "instoreno";
            this.instoreno.HeaderText = "入库单号";
            this.instoreno.Name = "instoreno";
            this.instoreno.ReadOnly = true;
            this.instoreno.Width = 80;
            // 
            // whsname
            // 
            this.whsname.DataPropertyName = "whsname";
            this.whsname.HeaderText = "仓库";
            this.whsname.Name = "whsname";
            this.whsname.ReadOnly = true;
            this.whsname.Width = 80;
            // 
            // sumfeeqty
            // 
            this.sumfeeqty.DataPropertyName = "sumfeeqty";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sumfeeqty.DefaultCellStyle = dataGridViewCellStyle13;
            this.sumfeeqty.HeaderText = "计费数量";
            this.sumfeeqty.Name = "sumfeeqty";
            this.sumfeeqty.ReadOnly = true;
            this.sumfeeqty.Width = 80;
            // 
            // feepacktype
            // 
            this.feepacktype.DataPropertyName = "feepacktype";
            this.feepacktype.HeaderText = "计费单位";
            this.feepacktype.Name = "feepacktype";
            this.feepacktype.ReadOnly = true;
            this.feepacktype.Width = 60;
            // 
            // sumnetweight
            // 
            this.sumnetweight.DataPropertyName = "sumnetweight";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N0";
            dataGridViewCellStyle14.NullValue = null;
            this.sumnetweight.DefaultCellStyle = dataGridViewCellStyle14;
            this.sumnetweight.HeaderText = "总净重";
            this.sumnetweight.Name = "sumnetweight";
            this.sumnetweight.ReadOnly = true;
            this.sumnetweight.Width = 80;
            // 
            // sumgrossweight
            // 
            this.sumgrossweight.DataPropertyName = "sumgrossweight";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = null;
            this.sumgrossweight.DefaultCellStyle = dataGridViewCellStyle15;
            this.sumgrossweight.HeaderText = "总毛重";
            this.sumgrossweight.Name = "sumgrossweight";
            this.sumgrossweight.ReadOnly = true;
            this.sumgrossweight.Width = 80;
            // 
            // sumvol
            // 
            this.sumvol.DataPropertyName = "sumvol";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = null;
            this.sumvol.DefaultCellStyle = dataGridViewCellStyle16;
            this.sumvol.HeaderText = "总体积";
            this.sumvol.Name = "sumvol";
            this.sumvol.ReadOnly = true;
            this.sumvol.Width = 70;
            // 
            // creater
            // 
            this.creater.DataPropertyName = "creater";
            this.creater.HeaderText = "创建人";
            this.creater.Name = "creater";
            this.creater.ReadOnly = true;
            this.creater.Width = 70;
            // 
            // storememo
            // 
            this.storememo.DataPropertyName = "storememo";
            this.storememo.HeaderText = "备注";
            this.storememo.Name = "storememo";
            this.storememo.ReadOnly = true;
            this.storememo.Width = 160;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // JobID
            // 
            this.JobID.DataPropertyName = "JobID";
            this.JobID.HeaderText = "JobID";
            this.JobID.Name = "JobID";
            this.JobID.Visible = false;
            // 
            // refid
            // 
            this.refid.DataPropertyName = "refid";
            this.refid.HeaderText = "refid";
            this.refid.Name = "refid";
            this.refid.Visible = false;
            // 
            // intcustoms
            // 
            this.intcustoms.DataPropertyName = "intcustoms";
            this.intcustoms.HeaderText = "intcustoms";
            this.intcustoms.Name = "intcustoms";
            this.intcustoms.Visible = false;
            // 
            // intstore
            // 
            this.intstore.DataPropertyName = "intstore";
            this.intstore.HeaderText = "intstore";
            this.intstore.Name = "intstore";
            this.intstore.Visible = false;
            // 
            // csid
            // 
            this.csid.DataPropertyName = "csid";
            this.csid.HeaderText = "csid";
            this.csid.Name = "csid";
            this.csid.Visible = false;
            // 
            // isdel
            // 
            this.isdel.DataPropertyName = "isdel";
            this.isdel.HeaderText = "isdel";
            this.isdel.Name = "isdel";
            this.isdel.Visible = false;
            // 
            // userid
            // 
            this.userid.DataPropertyName = "userid";
            this.userid.HeaderText = "userid";
            this.userid.Name = "userid";
            this.userid.Visible = false;
            // 
            // FrmImOrderList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Billtype = "ImOrder";
            this.ClientSize = new System.Drawing.Size(1065, 535);
            this.Controls.Add(this.TxtSearch);
            this.Controls.Add(this.MainTool);
            this.Name = "FrmImOrderList";
            this.Text = "进口订单列表";
            this.Load += new System.EventHandler(this.FrmImOrderList_Load);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.MainTool, 0);
            this.Controls.SetChildIndex(this.TxtSearch, 0);
            this.Controls.SetChildIndex(this.lbl_Title, 0);
            this.Controls.SetChildIndex(this.PicTitle, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.MainTool.ResumeLayout(false);
            this.MainTool.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
        private MyControls.MyDataGridView MainList;
        /// <summary>
        /// Reads the list. It is the only worker that sets Mytable.
        /// </summary>
        private System.ComponentModel.BackgroundWorker MyWork;
        private MyControls.WatermarkSearchBox TxtSearch;
        private System.Windows.Forms.ToolStrip MainTool;
        private MyControls.MyToolStripButton Btn_Close;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private MyControls.MyToolStripButton Btn_Out;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private MyControls.MyToolStripButton Btn_Modify;
        private MyControls.MyToolStripSplitButton Btn_Qry;
        /// <summary>
        /// The field name and the menu text differ: this item shows 未审核 and calls Rbt_Now_Click.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 当天数据ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 一个月内数据ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private MyControls.MyToolStripButton Btn_Files;
        private MyControls.MyToolStripDropDownButton Btn_Print;
        private MyControls.MyToolStripButton Btn_Approve;
        /// <summary>
        /// A second worker, so a print load can run while a list reload is in progress; each has
        /// its own IsBusy guard.
        /// </summary>
        private System.ComponentModel.BackgroundWorker MyPrintWork;
        private MyControls.MyToolStripButton Btn_Job;
        private MyControls.MyToolStripButton Btn_Back;
        /// <summary>
        /// Ticking or clearing this box calls SelecRow for all rows.
        /// </summary>
        private MyControls.MyCheckBox Btn_Select;
        /// <summary>
        /// TrueValue "1" and FalseValue "0" are what a user tick writes into Mytable, so ticks made
        /// by hand and by SelecRow both match the filter in Btn_Approve_Click.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn selec;
        /// <summary>
        /// Read-only in the grid; approval writes it from code, and both CellFormatting and
        /// Btn_Job_Click compare it with fixed texts.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Auditing;
        /// <summary>
        /// Its NullValue "0" shows zero for jobs with no attachment count. Btn_Files_Click
        /// overwrites it with the dialog's Rowcount.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn filecount;
        private System.Windows.Forms.DataGridViewTextBoxColumn csname;
        private System.Windows.Forms.DataGridViewTextBoxColumn jobno;
        private System.Windows.Forms.DataGridViewTextBoxColumn jobdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn port;
        private System.Windows.Forms.DataGridViewTextBoxColumn storetype;
        private System.Windows.Forms.DataGridViewTextBoxColumn indate;
        private System.Windows.Forms.DataGridViewTextBoxColumn consigner;
        private System.Windows.Forms.DataGridViewTextBoxColumn sealno;
        private System.Windows.Forms.DataGridViewTextBoxColumn contractno;
        private System.Windows.Forms.DataGridViewTextBoxColumn supervisetype;
        private System.Windows.Forms.DataGridViewTextBoxColumn tanktype;
        private System.Windows.Forms.DataGridViewTextBoxColumn truckno;
        private System.Windows.Forms.DataGridViewTextBoxColumn carno;
        private System.Windows.Forms.DataGridViewTextBoxColumn instoreno;
        private System.Windows.Forms.DataGridViewTextBoxColumn whsname;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumfeeqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn feepacktype;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumnetweight;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumgrossweight;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumvol;
        private System.Windows.Forms.DataGridViewTextBoxColumn creater;
        private System.Windows.Forms.DataGridViewTextBoxColumn storememo;
        /// <summary>
        /// Unbound filler column in Fill mode, which takes the width left over after the
        /// fixed-width columns.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        /// <summary>
        /// Hidden key column. The modify, print, approve, files and back handlers all parse it as a
        /// long.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn JobID;
        /// <summary>
        /// Hidden. Btn_Job_Click passes it to GetJobID and Btn_Back_Click reads it, though BillBack
        /// is given only JobID, userid and the memo.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn refid;
        private System.Windows.Forms.DataGridViewTextBoxColumn intcustoms;
        private System.Windows.Forms.DataGridViewTextBoxColumn intstore;
        private System.Windows.Forms.DataGridViewTextBoxColumn csid;
        private System.Windows.Forms.DataGridViewTextBoxColumn isdel;
        /// <summary>
        /// Hidden. Its text is passed to BillBack as the user argument when a row is returned.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn userid;
    }
}
