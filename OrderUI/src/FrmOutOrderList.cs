/*
 * Shows job orders in a grid so they can be approved, sent back, printed or opened. Every load
 * goes through BeginWork. BeginWork hands a SQL filter string to a BackgroundWorker, which fills
 * Mytable through OparateJob.RetrieveJobList. The completed handler binds Mytable to MainList.
 * Approval, row selection and the attachment count write straight into Mytable rows or grid cells,
 * so the grid updates without a reload. Printing works the same way with a second worker: a menu
 * item's click stores the report id and path in fields, the worker fetches PrintSet, and the
 * completed handler prints it. Both workers share one FrmMessage progress window.
 */
using BaseClient;
using MyControls;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using OrderLogic;
namespace OrderUI
{
    /// <summary>
    /// Sealed list form derived from FrmBaseList; InitializeComponent sets Name to
    /// "FrmAuditingList" and Billtype to "Outorder".
    /// </summary>
    public sealed class FrmOutOrderList : FrmBaseList
    {
        private IContainer components;
        private MyDataGridView MainList;
        private BackgroundWorker MyWork;
        private WatermarkSearchBox TxtSearch;
        private ToolStrip MainTool;
        private MyToolStripButton Btn_Close;
        private ToolStripSeparator toolStripSeparator1;
        private MyToolStripButton Btn_Out;
        private ToolStripSeparator toolStripSeparator;
        private MyToolStripButton Btn_Modify;
        private MyToolStripSplitButton Btn_Qry;
        private ToolStripMenuItem 当天数据ToolStripMenuItem;
        private ToolStripMenuItem 一个月内数据ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator2;
        private MyToolStripButton Btn_Files;
        private MyToolStripDropDownButton Btn_Print;
        private MyToolStripButton Btn_Approve;
        private BackgroundWorker MyPrintWork;
        private MyToolStripButton Btn_Job;
        private MyToolStripButton Btn_Back;
        private MyCheckBox Btn_Select;
        private DataGridViewCheckBoxColumn selec;
        private DataGridViewTextBoxColumn Auditing;
        private DataGridViewTextBoxColumn filecount;
        private DataGridViewTextBoxColumn csname;
        private DataGridViewTextBoxColumn jobno;
        private DataGridViewTextBoxColumn jobdate;
        private DataGridViewTextBoxColumn port;
        private DataGridViewTextBoxColumn storetype;
        private DataGridViewTextBoxColumn declaredate;
        private DataGridViewTextBoxColumn consigner;
        private DataGridViewTextBoxColumn sealno;
        private DataGridViewTextBoxColumn contractno;
        private DataGridViewTextBoxColumn supervisetype;
        private DataGridViewTextBoxColumn tanktype;
        private DataGridViewTextBoxColumn truckno;
        private DataGridViewTextBoxColumn carno;
        private DataGridViewTextBoxColumn bookingno;
        private DataGridViewTextBoxColumn sumfeeqty;
        private DataGridViewTextBoxColumn feepacktype;
        private DataGridViewTextBoxColumn sumnetweight;
        private DataGridViewTextBoxColumn sumgrossweight;
        private DataGridViewTextBoxColumn sumvol;
        private DataGridViewTextBoxColumn creater;
        private DataGridViewTextBoxColumn storememo;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn JobID;
        private DataGridViewTextBoxColumn refid;
        private DataGridViewTextBoxColumn intcustoms;
        private DataGridViewTextBoxColumn intstore;
        private DataGridViewTextBoxColumn csid;
        private DataGridViewTextBoxColumn isdel;
        private DataGridViewTextBoxColumn userid;
        /// <summary>
        /// Progress window created each time a worker starts and closed in that worker's completed
        /// handler; both workers store it in this one field.
        /// </summary>
        private FrmMessage FrmMessage;

        /// <summary>
        /// Data-access object behind every load, approval, send-back, job lookup and print query in
        /// this form.
        /// </summary>
        private OparateJob Logic = new OparateJob();
        /// <summary>
        /// Filled on the worker thread and bound on the UI thread; approval and SelecRow edit its
        /// rows in place, and the binding shows the change.
        /// </summary>
        private DataTable Mytable;
        /// <summary>
        /// Result of the last Logic.BillPrint call, read by MyPrintWork_RunWorkerCompleted.
        /// </summary>
        private DataSet PrintSet;
        /// <summary>
        /// Report path taken from the clicked print item's Tag; ".frx" is appended when printing.
        /// </summary>
        private string strReportname = "";
        /// <summary>
        /// Report id parsed from the clicked print item's Name and passed to Logic.BillPrint.
        /// </summary>
        private int billReportid;
        /// <summary>
        /// Passed to RetrieveJobList and BillApprove; the filter strings in this class also
        /// hard-code billtype='IN' on their own.
        /// </summary>
        public string strJobtype = "IN";
        /// <summary>
        /// Disposes the designer container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout and event wiring. The selec check column uses the strings "true" and
        /// "false" as its true and false values, which is what SelecRow writes and what the
        /// approval filter tests. The hidden columns JobID, refid and userid are where the handlers
        /// read row keys from.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOutOrderList));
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
            this.consigner = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
            dataGridViewCellStyle2.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point,((byte)(134)));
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
            this.consigner,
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
            this.MainList.ReadOnly = true;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point,((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.MainList.RowHeadersWidth = 40;
            this.MainList.Roworder = true;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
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
            this.TxtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.TxtSearch.BorderColor = System.Drawing.Color.LightGray;
            this.TxtSearch.DropDownButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.TxtSearch.EmptyTextTip = "查询内容：合同号、进港名称、进港编号、进港日期、申报、进港口岸、报检日期、报关日期、供货商";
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
            this.MainTool.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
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
            this.Btn_Close.Text = "关闭窗口";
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
            this.Btn_Out.Text = "导出Excel";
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
            this.Btn_Print.Text = "打印(&P)";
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
            this.Btn_Job.Text = "查看业务(&J)";
            this.Btn_Job.ToolTipText = "查看业务主单";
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
            this.Btn_Back.Text = "退回修改";
            this.Btn_Back.ToolTipText = "退回修改";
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
            this.Btn_Approve.Text = "审核(&A)";
            this.Btn_Approve.ToolTipText = "退回修改";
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
            this.Btn_Files.Text = "附件(&F)";
            this.Btn_Files.ToolTipText = "附件管理";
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
            this.Btn_Modify.Text = "修改(&M)";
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
            this.Btn_Qry.Text = "查询过滤";
            this.Btn_Qry.ButtonClick += new System.EventHandler(this.Btn_Qry_Click);
            // 
            // 当天数据ToolStripMenuItem
            // 
            this.当天数据ToolStripMenuItem.Name = "当天数据ToolStripMenuItem";
            this.当天数据ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.当天数据ToolStripMenuItem.Text = "未审核";
            this.当天数据ToolStripMenuItem.Click += new System.EventHandler(this.Rbt_Now_Click);
            // 
            // 一个月内数据ToolStripMenuItem
            // 
            this.一个月内数据ToolStripMenuItem.Name = "一个月内数据ToolStripMenuItem";
            this.一个月内数据ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.一个月内数据ToolStripMenuItem.Text = "最近一个月数据";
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
            this.selec.DataPropertyName = "selec";
            this.selec.FalseValue = "false";
            this.selec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.selec.Frozen = true;
            this.selec.HeaderText = "";
            this.selec.Name = "selec";
            this.selec.ReadOnly = true;
            this.selec.TrueValue = "true";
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
            dataGridViewCellStyle6.NullValue = "false";
            this.filecount.DefaultCellStyle = dataGridViewCellStyle6;
            this.filecount.Frozen = true;
            this.filecount.HeaderText = "附件";
            this.filecount.Name = "filecount";
            this.filecount.ReadOnly = true;
            this.filecount.Width = 60;
            // 
            // csname
            // 
            this.csname.DataPropertyName = "csname";
            this.csname.HeaderText = "货主/供应商";
            this.csname.Name = "csname";
            this.csname.ReadOnly = true;
            this.csname.Width = 88;
            // 
            // jobno
            // 
            this.jobno.DataPropertyName = "jobno";
            this.jobno.FillWeight = 70F;
            this.jobno.HeaderText = "登记号";
            this.jobno.Name = "jobno";
            this.jobno.ReadOnly = true;
            // 
            // jobdate
            // 
            this.jobdate.DataPropertyName = "jobdate";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.Format = "yyyy-MM-dd";
            dataGridViewCellStyle7.NullValue = null;
            this.jobdate.DefaultCellStyle = dataGridViewCellStyle7;
            this.jobdate.FillWeight = 50F;
            this.jobdate.HeaderText = "进站日期";
            this.jobdate.Name = "jobdate";
            this.jobdate.ReadOnly = true;
            this.jobdate.Width = 110;
            // 
            // port
            // 
            this.port.DataPropertyName = "port";
            this.port.HeaderText = "进出口岸";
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
            this.storetype.HeaderText = "物流状态";
            this.storetype.Name = "storetype";
            this.storetype.ReadOnly = true;
            this.storetype.Width = 78;
            // 
            // declaredate
            // 
            this.declaredate.DataPropertyName = "declaredate";
            dataGridViewCellStyle9.Format = "yyyy-MM-dd";
            this.declaredate.DefaultCellStyle = dataGridViewCellStyle9;
            this.declaredate.HeaderText = "预约日期";
            this.declaredate.Name = "declaredate";
            this.declaredate.ReadOnly = true;
            this.declaredate.Width = 90;
            // 
            // consigner
            // 
            this.consigner.DataPropertyName = "consigner";
            this.consigner.HeaderText = "供应商（出货人）";
            this.consigner.Name = "consigner";
            this.consigner.ReadOnly = true;
            this.consigner.Width = 160;
            // 
            // sealno
            // 
            this.sealno.DataPropertyName = "sealno";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.sealno.DefaultCellStyle = dataGridViewCellStyle10;
            this.sealno.FillWeight = 60F;
            this.sealno.HeaderText = "商检单号";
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
            this.tanktype.HeaderText = "罐状态";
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
            this.truckno.HeaderText = "车架号";
            this.truckno.Name = "truckno";
            this.truckno.ReadOnly = true;
            this.truckno.Width = 120;
            // 
            // carno
            // 
            this.carno.DataPropertyName = "carno";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.carno.DefaultCellStyle = dataGridViewCellStyle13;
            this.carno.HeaderText = "牌照号";
            this.carno.Name = "carno";
            this.carno.ReadOnly = true;
            this.carno.Width = 70;
            // 
            // bookingno
            // 
            this.bookingno.DataPropertyName = "bookingno";
            this.bookingno.HeaderText = "海关关区";
            this.bookingno.Name = "bookingno";
            this.bookingno.ReadOnly = true;
            // 
            // sumfeeqty
            // 
            this.sumfeeqty.DataPropertyName = "sumfeeqty";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sumfeeqty.DefaultCellStyle = dataGridViewCellStyle14;
            this.sumfeeqty.HeaderText = "起运地点";
            this.sumfeeqty.Name = "sumfeeqty";
            this.sumfeeqty.ReadOnly = true;
            this.sumfeeqty.Width = 80;
            // 
            // feepacktype
            // 
            this.feepacktype.DataPropertyName = "feepacktype";
            this.feepacktype.HeaderText = "商检状态";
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
            this.sumnetweight.HeaderText = "总净重";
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
            this.sumgrossweight.HeaderText = "总毛重";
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
            this.sumvol.HeaderText = "总体积";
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
            this.JobID.ReadOnly = true;
            this.JobID.Visible = false;
            // 
            // refid
            // 
            this.refid.DataPropertyName = "refid";
            this.refid.HeaderText = "refid";
            this.refid.Name = "refid";
            this.refid.ReadOnly = true;
            this.refid.Visible = false;
            // 
            // intcustoms
            // 
            this.intcustoms.DataPropertyName = "intcustoms";
            this.intcustoms.HeaderText = "intcustoms";
            this.intcustoms.Name = "intcustoms";
            this.intcustoms.ReadOnly = true;
            this.intcustoms.Visible = false;
            // 
            // intstore
            // 
            this.intstore.DataPropertyName = "intstore";
            this.intstore.HeaderText = "intstore";
            this.intstore.Name = "intstore";
            this.intstore.ReadOnly = true;
            this.intstore.Visible = false;
            // 
            // csid
            // 
            this.csid.DataPropertyName = "csid";
            this.csid.HeaderText = "csid";
            this.csid.Name = "csid";
            this.csid.ReadOnly = true;
            this.csid.Visible = false;
            // 
            // isdel
            // 
            this.isdel.DataPropertyName = "isdel";
            this.isdel.HeaderText = "isdel";
            this.isdel.Name = "isdel";
            this.isdel.ReadOnly = true;
            this.isdel.Visible = false;
            // 
            // userid
            // 
            this.userid.DataPropertyName = "userid";
            this.userid.HeaderText = "userid";
            this.userid.Name = "userid";
            this.userid.ReadOnly = true;
            this.userid.Visible = false;
            // 
            // FrmOutOrderList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Billtype = "Outorder";
            this.ClientSize = new System.Drawing.Size(1065, 535);
            this.Controls.Add(this.TxtSearch);
            this.Controls.Add(this.MainTool);
            this.Name = "FrmAuditingList";
            this.Text = "指令单审核";
            this.Load += new System.EventHandler(this.FrmOutOrderList_Load);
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
        /// <summary>
        /// All setup happens in InitializeComponent; data loads in the Load handler.
        /// </summary>
        public FrmOutOrderList()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Order matters: columns are set up and BaseOp.ButtonRole runs before the first load, and
        /// the print menu is built last from BaseOp.BillReport.
        /// </summary>
        private void FrmOutOrderList_Load(object sender, EventArgs e)
        {
            this.MainList.SetCol();
            BaseOp.ButtonRole(this);
            this.ActiveControl = this.MainList;
            // Default view: rows not deleted, advice=0, billtype 'IN', and storetype not '待配载'.
            string arg_where = "( deleted=0 and  advice=0 and storetype!='待配载') and billtype='IN'";
            this.BeginWork(arg_where);
            this.CreateReportPrint();
        }

        /// <summary>
        /// When MyWork is already busy the request is dropped without a message, so a second query
        /// during a load has no effect.
        /// </summary>
        private void BeginWork(string Arg_where)
        {
            if (!this.MyWork.IsBusy)
            {
                this.FrmMessage = new FrmMessage();
                this.FrmMessage.Show();
                this.FrmMessage.Owner = this;
                this.MyWork.RunWorkerAsync(Arg_where);
                this.MyWork.WorkerReportsProgress = true;
            }
        }
        /// <summary>
        /// Runs off the UI thread. If RetrieveJobList throws, the exception reaches the completed
        /// handler as e.Error and Mytable keeps its previous value.
        /// </summary>
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Mytable = Logic.RetrieveJobList(this.strJobtype,e.Argument.ToString());
        }
        /// <summary>
        /// Binds before checking e.Error, so after a failed query the grid shows the previous table
        /// again and then the error message appears.
        /// </summary>
        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.MainList.DataSource = this.Mytable;
            this.MainList.ShowSum("本次共票，重量合计:", 1);
            if (this.FrmMessage != null)
            {
                this.FrmMessage.Close();
            }
            if (e.Error != null)
            {
                BaseOp.Msg(e.Error.Message);
            }
        }
        /// <summary>
        /// Wired to the menu item labelled "未审核"; it reloads the same filter used at startup.
        /// </summary>
        private void Rbt_Now_Click(object sender, EventArgs e)
        {
            string arg_where = "( deleted=0 and  advice=0 and storetype!='待配载') and billtype='IN'";
            this.BeginWork(arg_where);
        }
        /// <summary>
        /// Uses the server clock, not the local one. Takes one month back from that and starts at
        /// midnight of that day. AddMonths clamps to the last valid day, so on the 31st, when the
        /// previous month has 30 days, the cut-off is the 30th. This filter drops the storetype
        /// exclusion.
        /// </summary>
        private void Rbt_Month_Click(object sender, EventArgs e)
        {
            string arg_where = "( deleted=0 and  advice=0 ) and billtype='IN' and createtime>='" + BaseOp.GetServerDateTime().AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00'";
            this.BeginWork(arg_where);
        }
        /// <summary>
        /// Only an OK result from FrmInOrderQry runs a query, using the where-clause it builds in
        /// StrWhere.
        /// </summary>
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            using (FrmInOrderQry frm = new FrmInOrderQry("IN"))
            {
                frm.Owner = this;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.BeginWork(frm.StrWhere);
                }
            }
        }
        /// <summary>
        /// Opens FrmInOrder for the current row's hidden JobID with the shared Mytable and false as
        /// the third argument. If there is no current row or JobID does not parse, the exception is
        /// caught and shown.
        /// </summary>
        private void Btn_Modify_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.MainList.Rows.Count > 0)
                {                    
                    long jobId = Int64.Parse(this.MainList["JobID", this.MainList.CurrentRow.Index].Value.ToString());
                    FrmInOrder frmorder = new FrmInOrder(jobId, this.Mytable, false);
                    frmorder.Owner = this;
                    frmorder.Show();
                }
            }
            catch (Exception ex)
            {
                BaseOp.Msg(ex.Message);
            }
        }

        /// <summary>
        /// If Btn_Modify is visible, a double-click acts as Modify. Otherwise it opens the same
        /// form with true as the third argument.
        /// </summary>
        private void MainList_DoubleClick(object sender, EventArgs e)
        {
            if (this.Btn_Modify.Visible )
            {
                this.Btn_Modify_Click(sender, e);
                return;
            }
            try
            {
                if (this.MainList.Rows.Count > 0)
                {
                    long jobId = Int64.Parse(this.MainList["JobID", this.MainList.CurrentRow.Index].Value.ToString());
                    FrmInOrder frmorder = new FrmInOrder(jobId, this.Mytable, true);
                    frmorder.Owner = this;
                    frmorder.Show();
                }
            }
            catch (Exception ex)
            {
                BaseOp.Msg(ex.Message);
            }
        }
        /// <summary>
        /// Exports the grid as shown, using the window title as the name.
        /// </summary>
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(this.MainList, this.Text, false);
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Runs only on Enter with non-blank text. Single quotes are doubled before the text is put
        /// into the LIKE clauses, so O'Neil becomes O''Neil. Only contractno and jobno are matched.
        /// </summary>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && this.TxtSearch.Text.Trim() != "")
            {
                string arg_where = "( deleted=0 and  advice=0 )  and billtype='IN' and (  contractno  like '%" + this.TxtSearch.Text.Replace("'", "''") + "%'   or jobno  like '%" + this.TxtSearch.Text.Replace("'", "''") + "%' )";
                this.BeginWork(arg_where);
                // Selects the text so the next search replaces it.
                this.TxtSearch.SelectAll();
            }
        }
        /// <summary>
        /// Clears the Print drop-down and rebuilds it. Each BillReport row with billtype 'Jobbill'
        /// becomes one item, sorted by reportname. The item stores reportid in Name and reportpath
        /// in Tag so Newitem_Click can read them back.
        /// </summary>
        private void CreateReportPrint()
        {
            this.Btn_Print.DropDownItems.Clear();
            DataRow[] drs = BaseOp.BillReport.Select("billtype='Jobbill'", "reportname");
            foreach (DataRow dr in drs)
            {
                ToolStripMenuItem newitem = new ToolStripMenuItem();
                newitem.Name = dr["reportid"].ToString();
                newitem.Text = dr["reportname"].ToString();
                newitem.Tag = dr["reportpath"].ToString();
                newitem.Click += new EventHandler(this.Newitem_Click);
                this.Btn_Print.DropDownItems.Add(newitem);
            }
        }
        /// <summary>
        /// Reads the report id and path back from the clicked item and starts MyPrintWork with the
        /// current row's JobID. A busy worker is ignored, and any exception, such as a non-numeric
        /// Name, is swallowed silently.
        /// </summary>
        private void Newitem_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.MainList.Rows.Count > 0)
                {
                    long jobId = Int64.Parse(this.MainList["JobID", this.MainList.CurrentRow.Index].Value.ToString());
                    if (!this.MyPrintWork.IsBusy)
                    {
                        ToolStripMenuItem Item = (ToolStripMenuItem)sender;
                        this.billReportid = Int32.Parse(Item.Name);
                        strReportname = Item.Tag.ToString();
                        this.FrmMessage = new FrmMessage();
                        this.FrmMessage.Owner = this;
                        this.FrmMessage.Show();
                        this.MyPrintWork.RunWorkerAsync(jobId);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Runs off the UI thread; fetches the data set for one job and the chosen report id.
        /// </summary>
        private void MyPrintWork_DoWork(object sender, DoWorkEventArgs e)
        {
            this.PrintSet = Logic.BillPrint(long.Parse(e.Argument.ToString()), this.billReportid);
        }

        /// <summary>
        /// Closes the progress window first. On error it shows the message and stops; otherwise it
        /// prints PrintSet with the stored report path plus ".frx".
        /// </summary>
        private void MyPrintWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (this.FrmMessage != null)
            {
                this.FrmMessage.Close();
            }
            if (e.Error != null)
            {
                BaseOp.Msg(e.Error.Message);
                return;
            }
            BaseOp.Print(this.PrintSet, strReportname + ".frx", "", "");
        }

        /// <summary>
        /// Only the Auditing column is styled. "未审核" is shown in red and every other value in
        /// black, and the selection colour is set too, so selected rows keep the status colour.
        /// </summary>
        private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (this.MainList.Columns[e.ColumnIndex].Name == "Auditing")
            {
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
        /// The button is disabled during the run and re-enabled on both the normal and the
        /// exception path.
        /// </summary>
        private void Btn_Approve_Click(object sender, EventArgs e)
        {
            try
            {
                Btn_Approve.Enable(false);
                if (this.MainList.RowCount > 0)
                {
                    long job_id = 0;
                    int isretrieve = 0;
                    this.TxtSearch.Focus();
                    // isnull treats a null selec as unchecked, so only rows ticked "true" are
                    // approved in bulk.
                    DataRow[] selectRows = this.Mytable.Select("isnull(selec,'false')='true'");
                    if (selectRows.Length > 0)
                    {
                        // A row is approved only when isRetrieve returns 0 and BillApprove returns
                        // a positive count. Its status then becomes "审  核", with two spaces, which
                        // is the exact text Btn_Job_Click checks for. The success message appears
                        // however many rows passed.
                        foreach (DataRow dr in selectRows)
                        {
                            job_id = Int64.Parse(dr["JobID"].ToString());
                            isretrieve = Logic.isRetrieve(job_id);
                            if (isretrieve == 0 && Logic.BillApprove(job_id, this.strJobtype) > 0)
                            {
                                dr["Auditing"] = "审  核";
                            }
                        }
                        BaseOp.Msg("审核成功，请查看！");
                    }
                    else
                    {
                        // With nothing ticked, only the current row is approved, and a successful
                        // approval offers to open the job at once.
                        job_id = Int64.Parse(this.MainList["JobID", this.MainList.CurrentRow.Index].Value.ToString());
                        isretrieve = Logic.isRetrieve(job_id);
                        if (isretrieve == 0)
                        {
                            if (Logic.BillApprove(job_id, this.strJobtype) > 0)
                            {
                                this.MainList["Auditing", this.MainList.CurrentRow.Index].Value = "审  核";
                                if (BaseOp.Msg("审核成功！是否发送指令单?", 2) == DialogResult.Yes)
                                {
                                    // Btn_Job_Click ignores its arguments, so nulls are passed.
                                    this.Btn_Job_Click(null, null);
                                }

                            }
                        }
                        else
                        {
                            this.MainList["Auditing", this.MainList.CurrentRow.Index].Value = "审  核";
                            BaseOp.Msg("失败,该提单已经退单，无法审核！");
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

        /// <summary>
        /// Attachments are keyed by "jobcode_" plus the JobID, for example JobID 42 gives
        /// "jobcode_42". After the dialog closes, its Rowcount is written into the filecount cell.
        /// Errors are swallowed.
        /// </summary>
        private void Btn_Files_Click(object sender, EventArgs e)
        {		
            try
            {
                long jobId = 0;
                if (this.MainList.Rows.Count > 0)
                {
                    jobId = Int64.Parse(this.MainList["JobID", this.MainList.CurrentRow.Index].Value.ToString());
                    using (FrmEnclosure frm = new FrmEnclosure(jobId, "jobcode_" + jobId.ToString()))
                    {
                        frm.Owner = this;
                        frm.ShowDialog();
                        this.MainList["filecount", this.MainList.CurrentRow.Index].Value = frm.Rowcount;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Looks up the job through the hidden refid column, not JobID. It opens only for rows
        /// whose status text is exactly "审  核", and only when GetJobID returns a positive id.
        /// </summary>
        private void Btn_Job_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.MainList.Rows.Count > 0)
                {
                    long refid = Int64.Parse(this.MainList["refid", this.MainList.CurrentRow.Index].Value.ToString());
                    string auditing = this.MainList["Auditing", this.MainList.CurrentRow.Index].Value.ToString();
                    if (auditing == "审  核")
                    {
                        long jobid = Logic.GetJobID(refid);
                        if (jobid > 0)
                        {
                            JobUI.FrmInJob frm = new JobUI.FrmInJob(jobid, null, true);
                            frm.Show();
                        }
                    }
                    else
                    {
                        BaseOp.Msg("该指令单未审核,无法查看业务主单!");
                    }
                }
            }
            catch (Exception ex)
            {
                BaseOp.Msg(ex.Message);
            }
        }

        /// <summary>
        /// Only rows whose status is "未审核" can be sent back. The user confirms, then enters a memo.
        /// BillBack receives the row's JobID, its userid column and the memo. A positive result
        /// removes the row from the grid; any other result leaves it there.
        /// </summary>
        private void Btn_Back_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.MainList.RowCount > 0)
                {
                    string auditing = this.MainList["Auditing", this.MainList.CurrentRow.Index].Value.ToString();
                    if (auditing == "未审核")
                    {
                        if (BaseOp.Msg("确定要驳回指令单-退回修改?", 2) != DialogResult.Yes)
                        {
                            return;
                        }
                        long jobid = Int64.Parse(this.MainList["JobID", this.MainList.CurrentRow.Index].Value.ToString());
                        string userid = this.MainList["userid", this.MainList.CurrentRow.Index].Value.ToString();
                        using (FrmBackMemo frmBack = new FrmBackMemo())
                        {
                            if (frmBack.ShowDialog() == DialogResult.OK)
                            {
                                string memo = frmBack.memo;
                                if (Logic.BillBack(jobid, userid, memo) > 0)
                                {
                                    this.MainList.Rows.RemoveAt(this.MainList.CurrentRow.Index);
                                }
                            }
                        }
                    }
                    else
                    {
                        BaseOp.Msg("该指令单未审核，不需要退回修改！");
                    }
                }
            }
            catch (Exception ex)
            {
                BaseOp.Msg(ex.Message);
            }
        }
        /// <summary>
        /// Writes "true" when arg_select is 1 and "false" otherwise into selec for every row whose
        /// JobID is not null and not 0. Rows with a null JobID are left as they are.
        /// </summary>
        private void SelecRow(int arg_select)
        {
            long jobid = 0L;
            foreach (DataRow dr in this.Mytable.Rows)
            {
                jobid = ((dr["JobID"] == DBNull.Value) ? 0L : Int64.Parse(dr["JobID"].ToString()));
                if (jobid != 0L)
                {
                    dr["selec"] = arg_select == 1 ? "true" : "false";
                }
            }
        }
        /// <summary>
        /// The header check box ticks or clears all rows through SelecRow.
        /// </summary>
        private void Btn_Select_CheckedChanged(object sender, EventArgs e)
        {
            if (this.Btn_Select.Checked)
            {
                this.SelecRow(1);
                return;
            }
            this.SelecRow(0);
        }

    }
}
