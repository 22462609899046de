/*
 * Shows a list of job records in a grid and runs row actions on them. The records are loaded on a
 * background worker, filtered by a SQL where-fragment that comes from the menu, the query dialog
 * or the search box. Mytable is shared state: the worker fills it, the grid binds to it, and batch
 * selection and approval read and write its rows. Printing uses a second worker. Menu items built
 * from BaseOp.BillReport set billReportid and strReportname, then the worker fetches PrintSet and
 * the completion handler prints it. Row actions read the current row's hidden JobID, refid or
 * userid columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DevComponents.DotNetBar.Controls;
using BaseClient;
using MyControls;
using OrderLogic;
using GetDeclarekey;
using JobUI;
namespace OrderUI
{
	public sealed class FrmOmOrderList : BaseClient.FrmBaseList
	{
		private global::System.ComponentModel.IContainer components;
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
		private System.Windows.Forms.DataGridViewTextBoxColumn indate;
		private System.Windows.Forms.DataGridViewTextBoxColumn consignee;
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
		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
		private System.Windows.Forms.DataGridViewTextBoxColumn JobID;
		private System.Windows.Forms.DataGridViewTextBoxColumn refid;
		private System.Windows.Forms.DataGridViewTextBoxColumn intcustoms;
		private System.Windows.Forms.DataGridViewTextBoxColumn intstore;
		private System.Windows.Forms.DataGridViewTextBoxColumn csid;
		private System.Windows.Forms.DataGridViewTextBoxColumn isdel;
		private System.Windows.Forms.DataGridViewTextBoxColumn userid;
		/// <summary>
		/// Progress window shown while either worker runs; each completion handler closes whichever
		/// instance was assigned last.
		/// </summary>
		private BaseClient.FrmMessage FrmMessage;
		private OrderLogic.OparateJob Logic;
		/// <summary>
		/// Assigned on the worker thread and bound to the grid only in the completion handler. If
		/// the query throws, it keeps its previous table, and that table is bound again.
		/// </summary>
		private DataTable Mytable;
		private DataSet PrintSet;
		/// <summary>
		/// Set together with billReportid in Newitem_Click before MyPrintWork starts; the print
		/// worker and its completion handler read them back.
		/// </summary>
		string strReportname;
		int billReportid;
		/// <summary>
		/// Job type passed to RetrieveJobList and BillApprove; the constructor sets it.
		/// </summary>
		public string strJobtype;
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FrmOmOrderList));
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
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
			this.consignee = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.MainList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.MainList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.MainList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
			this.MainList.BackgroundColor = System.Drawing.Color.White;
			this.MainList.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.MainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
			dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.indate,
            this.consignee,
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
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
			this.MainList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(MainList_CellFormatting);
			this.MainList.DoubleClick += new System.EventHandler(this.MainList_DoubleClick);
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
			this.TxtSearch.EmptyTextTip = "EntrtyNo";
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
			this.Btn_Close.Size = new System.Drawing.Size(69, 24);
			this.Btn_Close.Text = "退出(&x)";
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
			this.Btn_Out.Text = "Excel(&H)";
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
			this.Btn_Job.Size = new System.Drawing.Size(93, 24);
			this.Btn_Job.Text = "作业单(&D)";
			this.Btn_Job.ToolTipText = "提单子表";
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
			this.Btn_Back.Text = "打回(&B)";
			this.Btn_Back.ToolTipText = "打回此单";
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
			this.Btn_Approve.Text = "审定(&G)";
			this.Btn_Approve.ToolTipText = "保存提单";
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
			this.Btn_Files.Text = "附件(&F)";
			this.Btn_Files.ToolTipText = "上传附件";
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
			this.Btn_Modify.Text = "修改(&Z)";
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
			this.Btn_Qry.Text = "查询(&Q)";
			this.Btn_Qry.ButtonClick += new System.EventHandler(this.Btn_Qry_Click);
			// 
			// 当天数据ToolStripMenuItem
			// 
			this.当天数据ToolStripMenuItem.Name = "当天数据ToolStripMenuItem";
			this.当天数据ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.当天数据ToolStripMenuItem.Text = "审核";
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
			this.Btn_Select.TabIndex = 27;
			this.Btn_Select.UseVisualStyleBackColor = true;
			this.Btn_Select.CheckedChanged += new System.EventHandler(this.Btn_Select_CheckedChanged);
			// 
			// selec
			// 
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
			this.Auditing.HeaderText = "审核";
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
			this.filecount.HeaderText = "附件";
			this.filecount.Name = "filecount";
			this.filecount.ReadOnly = true;
			this.filecount.Width = 60;
			// 
			// csname
			// 
			this.csname.DataPropertyName = "csname";
			this.csname.HeaderText = "舱室";
			this.csname.Name = "csname";
			this.csname.ReadOnly = true;
			this.csname.Width = 88;
			// 
			// jobno
			// 
			this.jobno.DataPropertyName = "jobno";
			this.jobno.FillWeight = 70F;
			this.jobno.HeaderText = "委托书号";
			this.jobno.Name = "jobno";
			this.jobno.ReadOnly = true;
			// 
			// jobdate
			// 
			this.jobdate.DataPropertyName = "jobdate";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle7.Format = "d";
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
			this.port.HeaderText = "装运港口";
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
			this.storetype.HeaderText = "存储类型";
			this.storetype.Name = "storetype";
			this.storetype.ReadOnly = true;
			this.storetype.Width = 78;
			// 
			// indate
			// 
			this.indate.DataPropertyName = "indate";
			dataGridViewCellStyle9.Format = "yyyy-MM-dd";
			this.indate.DefaultCellStyle = dataGridViewCellStyle9;
			this.indate.HeaderText = "入冷库日";
			this.indate.Name = "indate";
			this.indate.ReadOnly = true;
			this.indate.Width = 90;
			// 
			// consignee
			// 
			this.consignee.DataPropertyName = "consignee";
			this.consignee.HeaderText = "发货人";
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
			this.sealno.HeaderText = "封志号";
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
			this.tanktype.HeaderText = "罐型";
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
			this.truckno.HeaderText = "工作编号";
			this.truckno.Name = "truckno";
			this.truckno.ReadOnly = true;
			this.truckno.Width = 120;
			// 
			// carno
			// 
			this.carno.DataPropertyName = "carno";
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.carno.DefaultCellStyle = dataGridViewCellStyle13;
			this.carno.HeaderText = "车次";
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
			this.whsname.HeaderText = "冷库名称";
			this.whsname.Name = "whsname";
			this.whsname.ReadOnly = true;
			this.whsname.Width = 80;
			// 
			// sumfeeqty
			// 
			this.sumfeeqty.DataPropertyName = "sumfeeqty";
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.sumfeeqty.DefaultCellStyle = dataGridViewCellStyle14;
			this.sumfeeqty.HeaderText = "包装数量";
			this.sumfeeqty.Name = "sumfeeqty";
			this.sumfeeqty.ReadOnly = true;
			this.sumfeeqty.Width = 80;
			// 
			// feepacktype
			// 
			this.feepacktype.DataPropertyName = "feepacktype";
			this.feepacktype.HeaderText = "包装单位";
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
			dataGridViewCellStyle16.Format = "N3";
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
			dataGridViewCellStyle17.Format = "N3";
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
			this.creater.HeaderText = "申报人";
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
			// FrmOmOrderList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Billtype = "OM01041";
			this.ClientSize = new System.Drawing.Size(1065, 535);
			this.Controls.Add(this.TxtSearch);
			this.Controls.Add(this.MainTool);
			this.Name = "FrmOmOrderList";
			this.Text = "出口预报业务列表";
			this.Load += new System.EventHandler(this.FrmOmOrderList_Load);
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
		public FrmOmOrderList()
		{
			Logic = new OrderLogic.OparateJob();
			strReportname = "";
			strJobtype = Modname.OM + "1";
			InitializeComponent();
		}
		private void FrmOmOrderList_Load(object sender, EventArgs e)
		{
			MainList.SetCol();
			BaseOp.ButtonRole(this);
			this.ActiveControl = MainList;
			// "1=1" is a condition that is always true, so the first load applies no extra filter.
			string qrywhere = "1=1";
			BeginWork(qrywhere);
			CreateReportPrint();
		}
		/// <summary>
		/// Starts a list query with the given where-fragment. If a query is still running, the
		/// request is dropped without notice.
		/// </summary>
		private void BeginWork(string Arg_where)
		{
			if (!MyWork.IsBusy)
			{
				FrmMessage = new FrmMessage();
				FrmMessage.Show();
				FrmMessage.Owner = this;
				MyWork.RunWorkerAsync(Arg_where);   //执行
				MyWork.WorkerReportsProgress = true;
			}
		}
		/// <summary>
		/// Runs off the UI thread and only assigns Mytable. Any exception from RetrieveJobList
		/// reaches the completion handler as e.Error.
		/// </summary>
		private void MyWork_DoWork(object sender, DoWorkEventArgs e)
		{
			Mytable = Logic.RetrieveJobList(strJobtype, e.Argument.ToString());
		}
		private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Binds and totals the three weight/volume columns before the error check, so the grid
			// is refreshed even when the query failed.
			MainList.DataSource = Mytable;
			MainList.ShowSum("sumnetweight,sumgrossweight,sumvol", 1);
			if (FrmMessage != null)
			{
				FrmMessage.Close();
			}
			if (e.Error != null)
			{
				BaseOp.Msg(e.Error.Message);
			}
		}
		private void Rbt_Now_Click(object sender, EventArgs e)
		{
			// The menu item labelled 审核 runs the same always-true query as the initial load.
			string qrywhere = "1=1";
			BeginWork(qrywhere);
		}
		private void Rbt_Month_Click(object sender, EventArgs e)
		{
			// Takes the server's date, not the local clock, minus one month, formatted yyyy-MM-dd
			// and compared as a quoted string against a.opdate.
			string qrywhere = "a.opdate>'" + BaseOp.GetServerDateTime().AddMonths(-1).ToString("yyyy-MM-dd") + "'";
			BeginWork(qrywhere);
		}
		private void Btn_Qry_Click(object sender, EventArgs e)
		{
			// The where-fragment from the dialog is passed through unchanged; cancelling leaves
			// the current list as it is.
			using (FrmImOrderQry frm = new FrmImOrderQry(Modname.OM + "1"))
			{
				frm.Owner = this;
				if (frm.ShowDialog() == DialogResult.OK)
				{
					BeginWork(frm.StrWhere);
				}
			}
		}
		private void Btn_Modify_Click(object sender, EventArgs e)
		{
			try
			{
				if (MainList.Rows.Count > 0)
				{
					// Reads the hidden JobID column; a null or non-numeric value throws, and the
					// catch shows the message. The edit form receives the whole Mytable along with
					// the id.
					long billid = long.Parse(MainList["JobID", MainList.CurrentRow.Index].Value.ToString());
					FrmImOrder NewFrm = new FrmImOrder(billid, Mytable, false);
					NewFrm.Owner = this;
					NewFrm.Show();
				}
			}
			catch (Exception ex)
			{
				BaseOp.Msg(ex.Message);
			}
		}
		private void MainList_DoubleClick(object sender, EventArgs e)
		{
			// When the modify button is visible, double-click acts as modify. Otherwise it opens
			// the same form with true as its last argument instead of false.
			if (Btn_Modify.Visible)
			{
				Btn_Modify_Click(sender, e);
				return;
			}
			try
			{
				if (MainList.Rows.Count > 0)
				{
					long billid = long.Parse(MainList["JobID", MainList.CurrentRow.Index].Value.ToString());
					FrmImOrder NewFrm = new FrmImOrder(billid, Mytable, true);
					NewFrm.Owner = this;
					NewFrm.Show();
				}
			}
			catch (Exception ex)
			{
				BaseOp.Msg(ex.Message);
			}
		}
		private void Btn_Out_Click(object sender, EventArgs e)
		{
			BaseOp.ExportToExcel(MainList, this.Text, false);
		}
		private void Btn_Close_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
		{
			// Blank or whitespace-only text is ignored.
			if (e.KeyCode == Keys.Enter && TxtSearch.Text.Trim() != "")
			{
				// Doubles single quotes so the key stays inside the quoted literals. For example,
				// AB'1 becomes a.entryno='AB''1'. The search matches entryno exactly or jobno as a
				// substring.
				string strKey = TxtSearch.Text.Replace("'", "''");
				string strSearch = " (a.entryno='" + strKey + "' or a.jobno like '%" + strKey + "%')";
				BeginWork(strSearch);
				// Selects the text so the next search replaces it.
				TxtSearch.SelectAll();
			}
		}
		private void CreateReportPrint()
		{
			Btn_Print.DropDownItems.Clear();
			// Only reports whose billtype equals Modname.OM + "1" are listed, ordered by billid.
			// Each item keeps billreportid in Name, the display name in Text and reporttitle in
			// Tag.
			DataRow[] rows = BaseOp.BillReport.Select("billtype='" + Modname.OM + "1'", "billid asc");
			ToolStripMenuItem NewitemPirnt;
			foreach (DataRow row in rows)
			{
				NewitemPirnt = new ToolStripMenuItem();
				NewitemPirnt.Name = row["billreportid"].ToString();
				NewitemPirnt.Text = row["reportname"].ToString();
				NewitemPirnt.Tag = row["reporttitle"].ToString();
				NewitemPirnt.Click += new EventHandler(this.Newitem_Click);
				Btn_Print.DropDownItems.Add(NewitemPirnt);
			}
		}
		private void Newitem_Click(object sender, EventArgs e)
		{
			try
			{
				if (MainList.Rows.Count > 0)
				{
					long billid = long.Parse(MainList["JobID", MainList.CurrentRow.Index].Value.ToString());
					// While a print is running, clicks are ignored. The report fields are set only
					// when the worker is idle, so a running print is not redirected.
					if (!MyPrintWork.IsBusy)
					{
						ToolStripMenuItem tmi = (ToolStripMenuItem)sender;
						// Name holds billreportid as text; if it does not parse, the catch shows
						// the report-path message.
						billReportid = int.Parse(tmi.Name);
						strReportname = tmi.Tag.ToString();
						FrmMessage = new FrmMessage();
						FrmMessage.Owner = this;
						FrmMessage.Show();
						MyPrintWork.RunWorkerAsync(billid);
					}
				}
			}
			catch (Exception ex)
			{
				BaseOp.Msg("报表文件路径配置错误。" + ex.Message);
			}
		}
		private void MyPrintWork_DoWork(object sender, DoWorkEventArgs e)
		{
			// The billid arrives boxed as the worker argument and is parsed back from its string
			// form.
			PrintSet = Logic.BillPrint(long.Parse(e.Argument.ToString()), billReportid);
		}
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
			// The report title plus "_" is the name passed to BaseOp.Print.
			BaseOp.Print(PrintSet, strReportname + "_", "", "");
		}
		private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			// Marks rows still awaiting approval (审核) in red and all others in black. Both colours
			// are set so the colour stays the same on selected rows.
			if (MainList.Columns[e.ColumnIndex].Name == "Auditing")
			{
				if (e.Value.ToString() == "审核")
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
		private void Btn_Approve_Click(object sender, EventArgs e)
		{
			try
			{
				// Disabled while approving and re-enabled on both the normal and the exception
				// path.
				Btn_Approve.Enable(false);
				if (MainList.RowCount > 0)
				{
					long billid = 0;
					int isretrieve = 0;
					// Moving focus out of the grid ends any cell edit in progress, so a
					// just-ticked selec box reaches Mytable before the Select below reads it.
					TxtSearch.Focus();
					// If any rows are ticked, the batch path runs and the current row is ignored.
					// With no ticks, only the current row is approved.
					DataRow[] row_select = Mytable.Select("selec=1");
					if (row_select.Length > 0)
					{
						foreach (DataRow row in row_select)
						{
							billid = long.Parse(row["JobID"].ToString());
							isretrieve = Logic.isRetrieve(billid);
							// A row is approved only when isRetrieve returns 0 and BillApprove
							// affects at least one record. Other rows are skipped, and the summary
							// message appears regardless.
							if (isretrieve == 0 && Logic.BillApprove(billid, strJobtype) > 0)
							{ row["Auditing"] = "通过"; }
						}
						BaseOp.Msg("批量审核完成！");
					}
					else
					{
						billid = long.Parse(MainList["JobID", MainList.CurrentRow.Index].Value.ToString());
						isretrieve = Logic.isRetrieve(billid);
						if (isretrieve == 0)
						{
							if (Logic.BillApprove(billid, strJobtype) > 0)
							{
								MainList["Auditing", MainList.CurrentRow.Index].Value = "通过";
								// After a single approval, asks whether to open the job form;
								// Btn_Job_Click then finds the row already marked 通过.
								if (BaseOp.Msg("是否给客户发送作业单？", 2) == DialogResult.Yes)
								{
									Btn_Job_Click(null, null);
								}
							}
						}
						else
						{
							// A nonzero isRetrieve result still marks the row 通过 in the grid, then
							// shows a message and does not approve.
							MainList["Auditing", MainList.CurrentRow.Index].Value = "通过";
							BaseOp.Msg("此单中有费用进入审核流程不允许修改");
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
		private void Btn_Files_Click(object sender, EventArgs e)
		{
			try
			{
				long Billid = 0;
				if (MainList.Rows.Count > 0)
				{
					Billid = long.Parse(MainList["JobID", MainList.CurrentRow.Index].Value.ToString());
					// The attachment dialog gets the id and a "JobID=<id>" filter. After it
					// closes, its Rowcount is written into the row's filecount cell.
					using (FrmEnclosure frm = new FrmEnclosure(Billid, "JobID=" + Billid))
					{
						frm.Owner = this;
						frm.ShowDialog();
						MainList["filecount", MainList.CurrentRow.Index].Value = frm.Rowcount;
					}
				}
			}
			catch (Exception)
			{
			}
		}
		private void Btn_Job_Click(object sender, EventArgs e)
		{
			try
			{
				if (MainList.Rows.Count > 0)
				{
					// Uses refid, not JobID, to look up the job. The job form opens only when the
					// row is 通过 and GetJobID returns a positive id.
					long refid = long.Parse(MainList["refid", MainList.CurrentRow.Index].Value.ToString());
					string strauditing = MainList["Auditing", MainList.CurrentRow.Index].Value.ToString();
					if (strauditing == "通过")
					{
						long jobid = Logic.GetJobID(refid);
						if (jobid > 0)
						{
							JobUI.FrmImJob frm = new JobUI.FrmImJob(jobid, null, true);
							frm.Show();
						}
					}
					else
					{
						BaseOp.Msg("请先审核");
					}
				}
			}
			catch (Exception ex)
			{
				BaseOp.Msg(ex.Message);
			}
		}
		private void Btn_Back_Click(object sender, EventArgs e)
		{
			try
			{
				if (MainList.RowCount > 0)
				{
					string strAuditing = MainList["Auditing", MainList.CurrentRow.Index].Value.ToString();
					// Only rows still at 审核 can be sent back. The user confirms, then enters a
					// memo; cancelling either step does nothing.
					if (strAuditing == "审核")
					{
						if (BaseOp.Msg("是否确定打回此单？", 2) != DialogResult.Yes) { return; }
						long jobid = long.Parse(MainList["JobID", MainList.CurrentRow.Index].Value.ToString());
						string refusercode = MainList["userid", MainList.CurrentRow.Index].Value.ToString();
						using (FrmBackMemo frm = new FrmBackMemo())
						{
							if (frm.ShowDialog() == DialogResult.OK)
							{
								string strmemo = frm.memo;
								if (Logic.BillBack(jobid, refusercode, strmemo) > 0)
								{
									// On success the row is removed from the grid rather than
									// reloaded.
									MainList.Rows.RemoveAt(MainList.CurrentRow.Index);
								}
							}
						}
					}
					else
					{
						BaseOp.Msg("已审核过的单据不能打回");
					}
				}
			}
			catch (Exception ex)
			{
				BaseOp.Msg(ex.Message);
			}
		}
		#region  批量选择
		//选择某列内容 arg_select:1/0
		private void SelecRow(int arg_select)
		{
			long Selid = 0;
			foreach (DataRow row in Mytable.Rows)
			{
				// Rows with a null or zero JobID keep their selec value. Others get arg_select,
				// which reaches the checkbox column through the binding to Mytable.
				Selid = (row["JobID"] == DBNull.Value) ? 0 : long.Parse(row["JobID"].ToString());
				if (Selid != 0)
				{ row["selec"] = arg_select; }

			}
		}
		private void Btn_Select_CheckedChanged(object sender, EventArgs e)
		{
			// Ticking the header checkbox selects every row with a JobID; clearing it deselects
			// them.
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
	}
}
