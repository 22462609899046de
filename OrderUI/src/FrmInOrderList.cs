/*
 * Shows declaration bills in a grid and lets the user filter, edit, audit, send back, print and
 * export them. Each filter builds a SQL where-and-order-by string and hands it to BeginWork. Its
 * background worker calls OparateJob.RetrieveJobList, and the completed handler binds the returned
 * table to MainList. The bound table Mytable is shared state: each load replaces it, the audit
 * button and the select-all checkbox read or write it, and the edit form receives it. Row actions
 * take the bill id from the hidden JobID column of the current row. Printing runs on a second
 * worker and needs billReportid and strReportname set before it starts; each click on a menu entry
 * built by CreateReportPrint sets them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OrderLogic;
using BaseClient;
using JobUI;
using GetDeclarekey;

namespace OrderUI
{
    /// <summary>
    /// The base form supplies groupBox1, lbl_Title, PicTitle and the Billtype property. This class
    /// sets all of them in InitializeComponent and reads Billtype when building the print menu.
    /// </summary>
    public sealed class FrmInOrderList : BaseClient.FrmBaseList
    {
        /// <summary>
        /// One message window field is shared by the load and print workers. Each start overwrites
        /// it, and each completed handler closes whichever window it holds.
        /// </summary>
        FrmMessage FrmMessage = null;
        /// <summary>
        /// One OparateJob instance serves every data call here. RetrieveJobList and BillPrint are
        /// called from the worker threads; isRetrieve, BillApprove, GetJobID and BillBack are
        /// called on the UI thread.
        /// </summary>
        OparateJob Logic = new OparateJob();
        /// <summary>
        /// Mytable stays null until the first load worker finishes. After that it is the same
        /// instance the grid shows, the audit Select reads, SelecRow writes and FrmInOrder
        /// receives.
        /// </summary>
        DataTable Mytable;
        /// <summary>
        /// The print worker fills PrintSet and its completed handler reads it. Each print
        /// overwrites the previous set.
        /// </summary>
        DataSet PrintSet;
        /// <summary>
        /// strReportname is the report file base name. It starts empty and is set from the clicked
        /// menu entry's Tag.
        /// </summary>
        string strReportname = "";
        /// <summary>
        /// billReportid is the report id passed to BillPrint. It starts at zero and is set from the
        /// clicked menu entry's Name.
        /// </summary>
        int billReportid = 0;
        /// <summary>
        /// The job type is passed to both RetrieveJobList and BillApprove, so every list and audit
        /// on this form uses this value.
        /// </summary>
        public string strJobtype = "TD";
        
        #region window load
        /// <summary>
        /// The constructor only builds the controls. Data loading waits for the Load event.
        /// </summary>
        public FrmInOrderList()
        {
            InitializeComponent();
        }
        private void FrmInOrderList_Load(object sender, EventArgs e)
        {
            MainList.SetCol();
            BaseOp.ButtonRole(this);
            // The grid gets focus before any rows exist. Rows appear only when the load worker
            // completes.
            this.ActiveControl = MainList;
            // On first load only bills created since midnight of the server's current day are
            // listed. Style 120 cut to ten characters gives a 'yyyy-MM-dd' string, so a bill
            // created at 09:30 today passes and one from 23:59 yesterday does not.
            string Arg_where = "IsDel=0 and Createtime>= convert(varchar(10),getdate(),120) order by jobdate desc";
            BeginWork(Arg_where);
            // BeginWork returns as soon as the worker starts, so the print menu is built while the
            // first load is still running.
            CreateReportPrint();
        } 
        /// <summary>
        /// Every caller passes a complete where-and-order-by string. It reaches RetrieveJobList
        /// unchanged as the worker argument.
        /// </summary>
        private void BeginWork(string Arg_where)
        {
            // While a load is running, new load requests are ignored rather than queued.
            if (!MyWork.IsBusy)
            {
                // Each load creates a fresh message window, which the completed handler closes.
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;
                MyWork.RunWorkerAsync(Arg_where);
                MyWork.WorkerReportsProgress = true;
            }
        }
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // This runs on the worker thread. It only assigns the field. The grid is bound in the
            // completed handler, which runs back on the UI thread.
            Mytable = Logic.RetrieveJobList(strJobtype, e.Argument.ToString()); 
        }
        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Replacing the data source discards any checkbox ticks in the "selec" column. Those
            // ticks live in Mytable, which the load has just replaced.
            MainList.DataSource = Mytable;
            // Totals are computed after the new table is bound, so they reflect the rows just
            // loaded.
            MainList.ShowSum(BaseOp.ModuleName, 1);
            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }  
            // The error is checked only after binding. If DoWork threw, Mytable was not
            // reassigned, so the grid is rebound to the previous table, or to null on a failed
            // first load, before the message shows.
            if (e.Error != null)
            {
                BaseOp.Msg(e.Error.Message);
            }
        }
         #endregion

        #region 本月 所有
        /// <summary>
        /// Uses the same filter as the form load, so it restores the initial view.
        /// </summary>
        private void Rbt_Now_Click(object sender, EventArgs e)
        {
            string Arg_where = "IsDel=0 and Createtime>= convert(varchar(10),getdate(),120) order by jobdate desc";
            BeginWork(Arg_where);
        }
        /// <summary>
        /// AddMonths keeps the time of day, but the 'yyyy-MM-dd' format drops it. The cut-off is
        /// therefore midnight at the start of that day.
        /// </summary>
        private void Rbt_Month_Click(object sender, EventArgs e)
        {
            // The cut-off is taken from the server clock one month back, so a wrong client clock
            // does not shift the range.
            string Arg_where = "IsDel=0 and Createtime>= '" + BaseOp.GetServerDateTime().AddMonths(-1).ToString("yyyy-MM-dd") + "' order by createtime desc";
            BeginWork(Arg_where);
        }
        /// <summary>
        /// The query dialog builds the whole where string itself. Cancelling it leaves the current
        /// list as it is, and the using block disposes the dialog after StrWhere has been read.
        /// </summary>
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            using (FrmInOrderQry frm = new FrmInOrderQry("TD"))
            {
                frm.Owner = this;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    BeginWork(frm.StrWhere);
                }
            }
        }
        #endregion

        #region 修改
        /// <summary>
        /// Show is used rather than ShowDialog, so several edit windows can be open at once while
        /// the list stays usable.
        /// </summary>
        private void Btn_Modify_Click(object sender, EventArgs e)
        {
            try
            {
                // AllowUserToAddRows is false, so the grid has no blank new-row line and any
                // counted row is a data row.
                if (MainList.Rows.Count > 0)
                {
                    // The bill id comes from the hidden JobID column of the current row.
                    // FrmInOrder also receives the whole Mytable.
                    long Declareid = long.Parse(MainList["JobID", MainList.CurrentRow.Index].Value.ToString());
                    FrmInOrder frm = new FrmInOrder(Declareid,Mytable, false);
                    frm.Owner = this;
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                // A missing or non-numeric JobID makes long.Parse throw, and the user sees that
                // message here.
                BaseOp.Msg(ex.Message);
            }
        }
        private void MainList_DoubleClick(object sender, EventArgs e)
        {
            // Double-click edits the bill when the Modify button is visible for this user's role.
            // Otherwise it opens the same form with the third argument true.
            if (Btn_Modify.Visible)
            {
                Btn_Modify_Click(sender, e);
                return;
            }
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    long Declareid = long.Parse(MainList["JobID", MainList.CurrentRow.Index].Value.ToString());
                    FrmInOrder frm = new FrmInOrder(Declareid, Mytable, true);
                    frm.Owner = this;
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                BaseOp.Msg(ex.Message);
            }
        }
        #endregion

        #region 导出

        /// <summary>
        /// Exports from the grid as displayed, not from Mytable, and passes the form's title along.
        /// </summary>
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(MainList, this.Text,false);
        }
        /// <summary>
        /// Closing the form runs Dispose, which releases the designer components.
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 搜索栏
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on blank or whitespace-only text does nothing.
            if (e.KeyCode == Keys.Return && TxtSearch.Text.Trim() != "")
            {
                // Search covers bills created in the last three months and matches the declaration
                // number or customer name. Single quotes are doubled, for example O'Neil becomes
                // O''Neil, so the text stays inside the SQL literal.
                string Arg_where = "IsDel=0 and createtime>= dateadd(month,-3,getdate())"
                    + " and (declareno like '%" + TxtSearch.Text.Replace("'", "''") + "%' or  csname like '%" + TxtSearch.Text.Replace("'", "''")
                    + "%')  order by createtime desc";
                // Unlike the today filter, dateadd on getdate keeps the current time of day, so
                // the cut-off is exactly three months before now.
                BeginWork(Arg_where);
                // The text is selected after a search so the next search can be typed straight
                // over it.
                TxtSearch.SelectAll();
            }
        }
        #endregion

        #region 打印
        void CreateReportPrint()
        {
            // Clearing first means a second call rebuilds the menu rather than appending
            // duplicates. If no report row matches, the drop-down stays empty.
            Btn_Print.DropDownItems.Clear();
            // Menu entries come from the report rows whose Billtype matches this form's Billtype,
            // which is set to "INORDER" in the designer. The entries are ordered by Reportid.
            DataRow[] Rows = BaseOp.BillReport.Select(" Billtype='" + this.Billtype + "'", "Reportid");
            ToolStripMenuItem newitem;
            foreach (DataRow row in Rows)
            {
                newitem = new ToolStripMenuItem();
                // The item's Name holds the Reportid that Newitem_Click parses back with
                // int.Parse. Its Tag holds the Description used as the report file name.
                newitem.Name = row["Reportid"].ToString();
                newitem.Text = row["Reportname"].ToString();
                newitem.Tag = row["Description"].ToString();
                newitem.Click += new EventHandler(Newitem_Click);
                Btn_Print.DropDownItems.Add(newitem);
            }
        }
        /// <summary>
        /// The bill id is parsed before the busy check, so a bad JobID throws before any message
        /// window opens. Any exception here ends the click with no message, because the catch is
        /// empty.
        /// </summary>
        void Newitem_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    long DeclareID = long.Parse(MainList["JobID", MainList.CurrentRow.Index].Value.ToString());
                    // A click made while a print job is still running is ignored.
                    if (!MyPrintWork.IsBusy)
                    {
                        ToolStripMenuItem itme = (ToolStripMenuItem)sender;
                        // These fields are set before the worker starts because MyPrintWork_DoWork
                        // and the completed handler read them, not the menu item.
                        billReportid = int.Parse(itme.Name);
                        strReportname = itme.Tag.ToString();
                        FrmMessage = new FrmMessage();
                        FrmMessage.Owner = this;
                        FrmMessage.Show();
                        // The bill id travels as the worker argument, while the report id and file
                        // name travel in fields.
                        MyPrintWork.RunWorkerAsync(DeclareID);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Runs on the worker thread. The boxed long argument is turned back into a long through
        /// its string form.
        /// </summary>
        private void MyPrintWork_DoWork(object sender, DoWorkEventArgs e)
        {
            PrintSet = Logic.BillPrint(long.Parse(e.Argument.ToString()), billReportid);
        }
        /// <summary>
        /// The message window is closed before the error check, so it also closes when BillPrint
        /// failed. On error nothing is printed.
        /// </summary>
        private void MyPrintWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }
            if (e.Error != null)
            {
                BaseOp.Msg(e.Error.Message);
                return;
            }
            // The file name is the Description plus ".frx", for example "Declare" gives
            // "Declare.frx".
            BaseOp.Print(PrintSet, strReportname + ".frx", "", "");
        }
        #endregion

        #region 
        /// <summary>
        /// Runs for each cell as it is painted, but styles only the Auditing column.
        /// e.Value.ToString() has no null check, so every row needs a non-null status here.
        /// </summary>
        private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (MainList.Columns[e.ColumnIndex].Name == "Auditing")
            {
                // Unaudited bills are shown in red, including when selected. All other statuses
                // are shown in black.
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
        #endregion

        #region 审核
        /// <summary>
        /// The button stays disabled for the whole audit and is re-enabled on both the normal and
        /// the exception path.
        /// </summary>
        private void Btn_Approve_Click(object sender, EventArgs e)
        {
            try
            {
                Btn_Approve.Enable(false);
                if (MainList.RowCount > 0)
                {
                    long intjobid = 0;
                    int isretrieve = 0;
                    // Moving focus out of the grid commits a checkbox edit still in progress, so
                    // the tick reaches Mytable before the Select call reads it.
                    TxtSearch.Focus();
                    // Ticked rows are read from the bound DataTable, not the grid. If nothing is
                    // ticked, the current grid row is audited instead.
                    DataRow[] Rows = Mytable.Select("selec=1");
                    if (Rows.Length > 0)
                    {
                        foreach (DataRow Row in Rows)
                        {
                            // If parsing, isRetrieve or BillApprove throws for one bill, the loop
                            // stops there. Later ticked bills stay unaudited, and the catch shows
                            // the error instead of the batch message.
                            intjobid = long.Parse(Row["JobID"].ToString());
                            isretrieve = Logic.isRetrieve(intjobid);
                            // A bill is sent to BillApprove only when isRetrieve returns 0. In the
                            // bulk path, bills with any other result are skipped without a
                            // message.
                            if (isretrieve == 0)
                            {
                                if (Logic.BillApprove(intjobid,strJobtype) > 0)
                                {
                                    // The status text changes only when BillApprove reports more
                                    // than zero. The success message below still shows for the
                                    // whole batch.
                                    Row["Auditing"] = "已审核";
                                }
                            }
                        }
                        BaseOp.Msg("批量审核成功,单击[报关单]查看已审核数据!");
                    }
                    else
                    {
                        // With no ticks, only the current grid row is audited. Its status cell is
                        // written directly, and the grid writes that value through to Mytable.
                        intjobid = long.Parse(MainList["JobID", MainList.CurrentRow.Index].Value.ToString());
                        isretrieve = Logic.isRetrieve(intjobid);
                        if (isretrieve == 0)
                        {
                            if (Logic.BillApprove(intjobid, strJobtype) > 0)
                            {
                                MainList["Auditing", MainList.CurrentRow.Index].Value = "已审核";
                                if (BaseOp.Msg("审核成功,单击确认立即转入进/出仓？", 2) == DialogResult.Yes)
                                {
                                    // This reuses the current row, whose status was just set to
                                    // "已审核", so the audit check in Btn_Job_Click passes. The null
                                    // arguments are not read there.
                                    Btn_Job_Click(null, null);
                                }
                            }
                        }
                        else
                        {
                            // When isRetrieve is nonzero the row is shown as audited without
                            // calling BillApprove.
                            MainList["Auditing", MainList.CurrentRow.Index].Value = "已审核";
                            BaseOp.Msg("此报关单已取消作业单，审核成功！");
                        }
                    }
                }
                Btn_Approve.Enable(true);
            }
            catch (Exception ex)
            {
                Btn_Approve.Enable(true);
                BaseOp.Msg(ex.Message);
            }
        }
        #endregion

        #region 附件
        /// <summary>
        /// The attachment dialog is modal, so the current row cannot change while it is open. The
        /// row read after it closes is the one the dialog was opened for.
        /// </summary>
        private void Btn_Files_Click(object sender, EventArgs e)
        {
            try
            {
                long declareid = 0;
                if (MainList.Rows.Count > 0)
                {
                    declareid = long.Parse(MainList["JobID", MainList.CurrentRow.Index].Value.ToString());
                    // The attachment key is "CD" followed by the id, for example id 1024 gives
                    // "CD1024".
                    using (FrmEnclosure frm = new FrmEnclosure(declareid,"CD" + declareid.ToString()))
                    {
                        frm.Owner = this;
                        frm.ShowDialog();
                        // After the dialog closes, the attachment count from the dialog is written
                        // back to the row, so the count column updates without a reload.
                        MainList["filecount", MainList.CurrentRow.Index].Value = frm.Rowcount;
                    }
                }
            }
            catch (Exception)
            {
 
            }
        }
        #endregion
        #region 转入仓位
        /// <summary>
        /// The status is compared as the cell's text, so a value set by Btn_Approve_Click counts
        /// even though nothing has been reloaded.
        /// </summary>
        private void Btn_Job_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    // The job is looked up by the hidden "refid" column, not by JobID. If GetJobID
                    // returns 0 or less, no window opens and no message is shown.
                    long lngrefid = long.Parse(MainList["refid", MainList.CurrentRow.Index].Value.ToString());
                    string isapprove=MainList["Auditing", MainList.CurrentRow.Index].Value.ToString();
                    if (isapprove == "已审核")
                    {
                        long Jobid = 0;
                        Jobid = Logic.GetJobID(lngrefid);
                        if (Jobid > 0)
                        {                            
                            // The job window opens non-modal and without an owner, so it stays
                            // open independently of this list.
                            FrmInJob frm = new FrmInJob(Jobid, null,true);
                            frm.Show();
                        }
                    }
                    else
                    {
                        BaseOp.Msg("报关单未审核过,请先审核报关单再转入");
                    }                    
                }
            }
            catch (Exception ex)
            {
                BaseOp.Msg(ex.Message);
            }
        }
        #endregion

        #region 退回
        private void Btn_Back_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.RowCount > 0)
                {
                    string strtype = MainList["Auditing", MainList.CurrentRow.Index].Value.ToString();
                    // Only bills still showing "未审核" can be sent back. The user must confirm, then
                    // enter a note. Cancelling either step leaves the bill untouched.
                    if (strtype == "未审核")
                    {
                        if (BaseOp.Msg("确定退回该单据吗？退回后作业单将取消！", 2) != DialogResult.Yes)
                        {
                            return;
                        }
                        long Declareid = long.Parse(MainList["JobID", MainList.CurrentRow.Index].Value.ToString());
                        // userid is read from the hidden userid column of the same row and sent to
                        // BillBack together with the note.
                        string userid = MainList["userid", MainList.CurrentRow.Index].Value.ToString();
                        using (FrmBackMemo frm = new FrmBackMemo())
                        {
                            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                string memo = frm.memo;
                                if (Logic.BillBack(Declareid, userid, memo) > 0)
                                {
                                    // The row is removed from the grid only after BillBack reports
                                    // more than zero, so a bill that failed to go back stays
                                    // visible.
                                    MainList.Rows.RemoveAt(MainList.CurrentRow.Index);
                                }
                            }
                        }
                    }
                    else
                    {
                        BaseOp.Msg("此单据未审核,没有单据能退回！");
                    }
                }
            }
            catch (Exception ex)
            {
                BaseOp.Msg(ex.Message);
            }
        }
        #endregion
        #region 全选
        /// <summary>
        /// arg_select is written into Mytable, and the grid shows the change through the bound
        /// selec column. Calling this before the first load completes would find Mytable null.
        /// </summary>
        void SelecRow(int arg_select)
        {
            long billid = 0;
            foreach (DataRow Row in Mytable.Rows)
            {
                // Rows whose JobID is null or 0 are never ticked or unticked, so only real bills
                // can enter a bulk audit.
                billid = Row["JobID"] == DBNull.Value ? 0 : long.Parse(Row["JobID"].ToString());
                if (billid != 0)
                {
                    Row["selec"] = arg_select;
                }
            }
        }
        /// <summary>
        /// Ticking marks every bill with a JobID. Unticking clears every tick, including ticks the
        /// user set by hand.
        /// </summary>
        private void Btn_Select_CheckedChanged(object sender, EventArgs e)
        {
            if (Btn_Select.Checked)
            {
                SelecRow(1);
            }
            else
            {
                SelecRow(0);
            }
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// The code reads cells by column Name. Every bound column here uses the same string for
        /// Name and DataPropertyName, which is how selec, Auditing, JobID, refid and userid are
        /// found in both the grid and Mytable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MyControls.MyDataGridView MainList;
        private System.ComponentModel.BackgroundWorker MyWork;
        private MyControls.WatermarkSearchBox TxtSearch;
        private System.Windows.Forms.ToolStrip MainTool;
        private MyControls.MyToolStripButton Btn_Close;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private MyControls.MyToolStripButton Btn_Out;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private MyControls.MyToolStripButton Btn_Modify;
        private MyControls.MyToolStripSplitButton Btn_Qry;
        private System.Windows.Forms.ToolStripMenuItem 当天数据ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 一个月内数据ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private MyControls.MyToolStripButton Btn_Files;
        private MyControls.MyToolStripDropDownButton Btn_Print;
        private MyControls.MyToolStripButton Btn_Approve;
        private System.ComponentModel.BackgroundWorker MyPrintWork;
        private MyControls.MyToolStripButton Btn_Job;
        private MyControls.MyToolStripButton Btn_Back;
        private MyControls.MyCheckBox Btn_Select;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selec;
        private System.Windows.Forms.DataGridViewTextBoxColumn Auditing;
        private System.Windows.Forms.DataGridViewTextBoxColumn filecount;
        private System.Windows.Forms.DataGridViewTextBoxColumn csname;
        private System.Windows.Forms.DataGridViewTextBoxColumn jobno;
        private System.Windows.Forms.DataGridViewTextBoxColumn jobdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn port;
        private System.Windows.Forms.DataGridViewTextBoxColumn storetype;
        private System.Windows.Forms.DataGridViewTextBoxColumn declaredate;
        private System.Windows.Forms.DataGridViewTextBoxColumn consignee;
        private System.Windows.Forms.DataGridViewTextBoxColumn sealno;
        private System.Windows.Forms.DataGridViewTextBoxColumn contractno;
        private System.Windows.Forms.DataGridViewTextBoxColumn supervisetype;
        private System.Windows.Forms.DataGridViewTextBoxColumn tanktype;
        private System.Windows.Forms.DataGridViewTextBoxColumn truckno;
        private System.Windows.Forms.DataGridViewTextBoxColumn carno;
        private System.Windows.Forms.DataGridViewTextBoxColumn bookingno;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumfeeqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn feepacktype;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumnetweight;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumgrossweight;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumvol;
        private System.Windows.Forms.DataGridViewTextBoxColumn creater;
        private System.Windows.Forms.DataGridViewTextBoxColumn storememo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn JobID;
        private System.Windows.Forms.DataGridViewTextBoxColumn refid;
        private System.Windows.Forms.DataGridViewTextBoxColumn intcustoms;
        private System.Windows.Forms.DataGridViewTextBoxColumn intstore;
        private System.Windows.Forms.DataGridViewTextBoxColumn csid;
        private System.Windows.Forms.DataGridViewTextBoxColumn isdel;
        private System.Windows.Forms.DataGridViewTextBoxColumn userid;

        /// <summary>
        /// The designer components are disposed first, then the base form disposes its own
        /// resources and child controls.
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
        /// Creates the controls, suspends layout, configures them, then resumes layout. Columns are
        /// added in display order. The first three are frozen, so the tick, status and attachment
        /// count stay visible when scrolling. Column1 fills the spare width, and the id columns
        /// after it are hidden. The menu item whose text is "未审核" is wired to Rbt_Now_Click, and
        /// Billtype is set to "INORDER" for the print menu filter.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInOrderList));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.declaredate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.consignee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sealno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contractno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.supervisetype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tanktype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.truckno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bookingno = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MainList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = System.Drawing.Color.White;
            this.MainList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(220, 235, 243);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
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
            this.declaredate,
            this.consignee,
            this.sealno,
            this.contractno,
            this.supervisetype,
            this.tanktype,
            this.truckno,
            this.carno,
            this.bookingno,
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.MainList.RowHeadersWidth = 40;
            this.MainList.Roworder = true;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle4;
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
            this.TxtSearch.EmptyTextTip = "输入报关单号或客户名称搜索";
            this.TxtSearch.EmptyTextTipColor = System.Drawing.Color.Gray;
            this.TxtSearch.Image = ((System.Drawing.Image)(resources.GetObject("TxtSearch.Image")));
            this.TxtSearch.Location = new System.Drawing.Point(0, 0);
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
            this.Btn_Close.Size = new System.Drawing.Size(68, 24);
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
            this.Btn_Job.Size = new System.Drawing.Size(92, 24);
            this.Btn_Job.Text = "转入仓位";
            this.Btn_Job.ToolTipText = "转入进/出仓作业单";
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
            this.Btn_Back.Size = new System.Drawing.Size(68, 24);
            this.Btn_Back.Text = "退回";
            this.Btn_Back.ToolTipText = "退回单据";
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
            this.Btn_Approve.Size = new System.Drawing.Size(68, 24);
            this.Btn_Approve.Text = "审核";
            this.Btn_Approve.ToolTipText = "审核单据";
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
            this.Btn_Files.Size = new System.Drawing.Size(68, 24);
            this.Btn_Files.Text = "附件";
            this.Btn_Files.ToolTipText = "单据附件";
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
            this.Btn_Modify.Size = new System.Drawing.Size(68, 24);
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
            this.Btn_Qry.Size = new System.Drawing.Size(80, 24);
            this.Btn_Qry.Text = "查询";
            this.Btn_Qry.ButtonClick += new System.EventHandler(this.Btn_Qry_Click);
            // 
            // 当天数据ToolStripMenuItem
            // 
            this.当天数据ToolStripMenuItem.Name = "当天数据ToolStripMenuItem";
            this.当天数据ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.当天数据ToolStripMenuItem.Text = "未审核";
            this.当天数据ToolStripMenuItem.Click += new System.EventHandler(this.Rbt_Now_Click);
            // 
            // 一个月内数据ToolStripMenuItem
            // 
            this.一个月内数据ToolStripMenuItem.Name = "一个月内数据ToolStripMenuItem";
            this.一个月内数据ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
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
            this.Btn_Select.Location = new System.Drawing.Point(47, 10);
            this.Btn_Select.Name = "Btn_Select";
            this.Btn_Select.Size = new System.Drawing.Size(15, 14);
            this.Btn_Select.TabIndex = 26;
            this.Btn_Select.UseVisualStyleBackColor = true;
            this.Btn_Select.CheckedChanged += new System.EventHandler(this.Btn_Select_CheckedChanged);
            // 
            // selec
            // 
            this.selec.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.selec.DataPropertyName = "selec";
            this.selec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.selec.Frozen = true;
            this.selec.HeaderText = "";
            this.selec.Name = "selec";
            this.selec.Width = 25;
            // 
            // Auditing
            // 
            this.Auditing.DataPropertyName = "Auditing";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Auditing.DefaultCellStyle = dataGridViewCellStyle5;
            this.Auditing.Frozen = true;
            this.Auditing.HeaderText = "状态";
            this.Auditing.Name = "Auditing";
            this.Auditing.ReadOnly = true;
            this.Auditing.Width = 60;
            // 
            // filecount
            // 
            this.filecount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.filecount.DataPropertyName = "filecount";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = "0";
            this.filecount.DefaultCellStyle = dataGridViewCellStyle6;
            this.filecount.Frozen = true;
            this.filecount.HeaderText = "附件数";
            this.filecount.Name = "filecount";
            this.filecount.ReadOnly = true;
            this.filecount.Width = 60;
            // 
            // csname
            // 
            this.csname.DataPropertyName = "csname";
            this.csname.HeaderText = "客户";
            this.csname.Name = "csname";
            this.csname.ReadOnly = true;
            this.csname.Width = 88;
            // 
            // jobno
            // 
            this.jobno.DataPropertyName = "jobno";
            this.jobno.FillWeight = 70F;
            this.jobno.HeaderText = "工作号";
            this.jobno.Name = "jobno";
            this.jobno.ReadOnly = true;
            // 
            // jobdate
            // 
            this.jobdate.DataPropertyName = "jobdate";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.Format = "yyyy-MM-dd HH:mm";
            dataGridViewCellStyle7.NullValue = null;
            this.jobdate.DefaultCellStyle = dataGridViewCellStyle7;
            this.jobdate.FillWeight = 50F;
            this.jobdate.HeaderText = "日期";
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
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.storetype.DefaultCellStyle = dataGridViewCellStyle8;
            this.storetype.FillWeight = 40F;
            this.storetype.HeaderText = "仓储类型";
            this.storetype.Name = "storetype";
            this.storetype.ReadOnly = true;
            this.storetype.Width = 78;
            // 
            // declaredate
            // 
            this.declaredate.DataPropertyName = "declaredate";
            dataGridViewCellStyle9.Format = "yyyy-MM-dd";
            this.declaredate.DefaultCellStyle = dataGridViewCellStyle9;
            this.declaredate.HeaderText = "申报日期";
            this.declaredate.Name = "declaredate";
            this.declaredate.ReadOnly = true;
            this.declaredate.Width = 90;
            // 
            // consignee
            // 
            this.consignee.DataPropertyName = "consignee";
            this.consignee.HeaderText = "收发货人";
            this.consignee.Name = "consignee";
            this.consignee.ReadOnly = true;
            this.consignee.Width = 160;
            // 
            // sealno
            // 
            this.sealno.DataPropertyName = "sealno";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.sealno.DefaultCellStyle = dataGridViewCellStyle10;
            this.sealno.FillWeight = 60F;
            this.sealno.HeaderText = "封条号";
            this.sealno.Name = "sealno";
            this.sealno.ReadOnly = true;
            this.sealno.Width = 90;
            // 
            // contractno
            // 
            this.contractno.DataPropertyName = "contractno";
            this.contractno.HeaderText = "合同号";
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
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.tanktype.DefaultCellStyle = dataGridViewCellStyle11;
            this.tanktype.FillWeight = 70F;
            this.tanktype.HeaderText = "柜型";
            this.tanktype.Name = "tanktype";
            this.tanktype.ReadOnly = true;
            this.tanktype.Width = 60;
            // 
            // truckno
            // 
            this.truckno.DataPropertyName = "truckno";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.truckno.DefaultCellStyle = dataGridViewCellStyle12;
            this.truckno.FillWeight = 50F;
            this.truckno.HeaderText = "柜号";
            this.truckno.Name = "truckno";
            this.truckno.ReadOnly = true;
            this.truckno.Width = 120;
            // 
            // carno
            // 
            this.carno.DataPropertyName = "carno";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.carno.DefaultCellStyle = dataGridViewCellStyle13;
            this.carno.HeaderText = "车牌号";
            this.carno.Name = "carno";
            this.carno.ReadOnly = true;
            this.carno.Width = 70;
            // 
            // bookingno
            // 
            this.bookingno.DataPropertyName = "bookingno";
            this.bookingno.HeaderText = "订舱号";
            this.bookingno.Name = "bookingno";
            this.bookingno.ReadOnly = true;
            // 
            // sumfeeqty
            // 
            this.sumfeeqty.DataPropertyName = "sumfeeqty";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sumfeeqty.DefaultCellStyle = dataGridViewCellStyle14;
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
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N0";
            dataGridViewCellStyle15.NullValue = null;
            this.sumnetweight.DefaultCellStyle = dataGridViewCellStyle15;
            this.sumnetweight.HeaderText = "净重";
            this.sumnetweight.Name = "sumnetweight";
            this.sumnetweight.ReadOnly = true;
            this.sumnetweight.Width = 80;
            // 
            // sumgrossweight
            // 
            this.sumgrossweight.DataPropertyName = "sumgrossweight";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = null;
            this.sumgrossweight.DefaultCellStyle = dataGridViewCellStyle16;
            this.sumgrossweight.HeaderText = "毛重";
            this.sumgrossweight.Name = "sumgrossweight";
            this.sumgrossweight.ReadOnly = true;
            this.sumgrossweight.Width = 80;
            // 
            // sumvol
            // 
            this.sumvol.DataPropertyName = "sumvol";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            dataGridViewCellStyle17.NullValue = null;
            this.sumvol.DefaultCellStyle = dataGridViewCellStyle17;
            this.sumvol.HeaderText = "体积";
            this.sumvol.Name = "sumvol";
            this.sumvol.ReadOnly = true;
            this.sumvol.Width = 70;
            // 
            // creater
            // 
            this.creater.DataPropertyName = "creater";
            this.creater.HeaderText = "制单人";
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
            // FrmInOrderList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Billtype = "INORDER";
            this.ClientSize = new System.Drawing.Size(1065, 535);
            this.Controls.Add(this.TxtSearch);
            this.Controls.Add(this.MainTool);
            this.Name = "FrmInOrderList";
            this.Text = "进仓报关单";
            this.Load += new System.EventHandler(this.FrmInOrderList_Load);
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
        #endregion
    }
}
