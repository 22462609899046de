namespace OrderUI
{
    partial class FrmInOrder
    {
        private System.Data.DataSet MySet;
        private OrderLogic.OparateJob Logic;
        private string Jobtype;
        private System.Data.DataTable TableList;
        private bool ifShowMainAddinfo;
        private bool ifShowPdAddinfo;
        private System.ComponentModel.IContainer components = null;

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
            this.GrpPdList = new System.Windows.Forms.GroupBox();
            this.MainList = new System.Windows.Forms.DataGridView();
            this.PalPd = new System.Windows.Forms.Panel();
            this.Btn_AddPd = new System.Windows.Forms.Button();
            this.Btn_DelPd = new System.Windows.Forms.Button();
            this.Line_PdAddinfo = new System.Windows.Forms.Label();
            this.PdAddInfoPanel = new System.Windows.Forms.Panel();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.Lbl_jobno = new System.Windows.Forms.Label();
            this.jobno = new System.Windows.Forms.TextBox();
            this.Lbl_jobdate = new System.Windows.Forms.Label();
            this.jobdate = new System.Windows.Forms.TextBox();
            this.Lbl_storetype = new System.Windows.Forms.Label();
            this.storetype = new System.Windows.Forms.TextBox();
            this.Lbl_creater = new System.Windows.Forms.Label();
            this.creater = new System.Windows.Forms.TextBox();
            this.Lbl_consigner = new System.Windows.Forms.Label();
            this.consigner = new System.Windows.Forms.TextBox();
            this.Lbl_consignee = new System.Windows.Forms.Label();
            this.consignee = new System.Windows.Forms.TextBox();
            this.Lbl_tradeunit = new System.Windows.Forms.Label();
            this.tradeunit = new System.Windows.Forms.TextBox();
            this.Lbl_contractno = new System.Windows.Forms.Label();
            this.contractno = new System.Windows.Forms.TextBox();
            this.Lbl_supervisetype = new System.Windows.Forms.Label();
            this.supervisetype = new System.Windows.Forms.TextBox();
            this.Lbl_payment = new System.Windows.Forms.Label();
            this.payment = new System.Windows.Forms.TextBox();
            this.Lbl_port = new System.Windows.Forms.Label();
            this.port = new System.Windows.Forms.TextBox();
            this.Lbl_arrive = new System.Windows.Forms.Label();
            this.arrive = new System.Windows.Forms.TextBox();
            this.Lbl_declaredate = new System.Windows.Forms.Label();
            this.declaredate = new System.Windows.Forms.TextBox();
            this.Lbl_conveyancetype = new System.Windows.Forms.Label();
            this.conveyancetype = new System.Windows.Forms.TextBox();
            this.Lbl_shipComnany = new System.Windows.Forms.Label();
            this.shipComnany = new System.Windows.Forms.TextBox();
            this.Btn_Cygs = new System.Windows.Forms.Button();
            this.Lbl_shipname = new System.Windows.Forms.Label();
            this.shipname = new System.Windows.Forms.TextBox();
            this.Lbl_voyage = new System.Windows.Forms.Label();
            this.voyage = new System.Windows.Forms.TextBox();
            this.Lbl_bookingNo = new System.Windows.Forms.Label();
            this.bookingno = new System.Windows.Forms.TextBox();
            this.Lbl_sealno = new System.Windows.Forms.Label();
            this.sealno = new System.Windows.Forms.TextBox();
            this.Lbl_truckno = new System.Windows.Forms.Label();
            this.truckno = new System.Windows.Forms.TextBox();
            this.Lbl_carno = new System.Windows.Forms.Label();
            this.carno = new System.Windows.Forms.TextBox();
            this.Lbl_tanktype = new System.Windows.Forms.Label();
            this.tanktype = new System.Windows.Forms.TextBox();
            this.Lbl_taxrefund = new System.Windows.Forms.Label();
            this.taxrefund = new System.Windows.Forms.ComboBox();
            this.intcustoms = new System.Windows.Forms.CheckBox();
            this.Lbl_storememo = new System.Windows.Forms.Label();
            this.storememo = new System.Windows.Forms.TextBox();
            this.SumPanel = new System.Windows.Forms.Panel();
            this.Lbl_sumqty = new System.Windows.Forms.Label();
            this.sumqty = new System.Windows.Forms.TextBox();
            this.Lbl_sumnetweight = new System.Windows.Forms.Label();
            this.sumnetweight = new System.Windows.Forms.TextBox();
            this.Lbl_sumgrossweight = new System.Windows.Forms.Label();
            this.sumgrossweight = new System.Windows.Forms.TextBox();
            this.Lbl_sumvol = new System.Windows.Forms.Label();
            this.sumvol = new System.Windows.Forms.TextBox();
            this.Btn_ShowAddInfo = new System.Windows.Forms.Button();
            this.Btn_AddPdInfo = new System.Windows.Forms.Button();
            this.Line_Addinfo = new System.Windows.Forms.Label();
            this.AddInfoPanel = new System.Windows.Forms.Panel();
            this.Lbl_handno = new System.Windows.Forms.Label();
            this.handno = new System.Windows.Forms.TextBox();
            this.Lbl_invoiceno = new System.Windows.Forms.Label();
            this.invoiceno = new System.Windows.Forms.TextBox();
            this.Lbl_TradeCountry = new System.Windows.Forms.Label();
            this.TradeCountry = new System.Windows.Forms.TextBox();
            this.Lbl_bargaintype = new System.Windows.Forms.Label();
            this.bargaintype = new System.Windows.Forms.TextBox();
            this.Btn_Save = new System.Windows.Forms.Button();
            this.Btn_SaveAs = new System.Windows.Forms.Button();
            this.Btn_Copy = new System.Windows.Forms.Button();
            this.Btn_ImportFile = new System.Windows.Forms.Button();
            this.Btn_Close = new System.Windows.Forms.Button();
            this.PanrentPanel.SuspendLayout();
            this.GrpPdList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.PalPd.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.SumPanel.SuspendLayout();
            this.AddInfoPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_ImportFile);
            this.PanrentPanel.Controls.Add(this.Btn_Copy);
            this.PanrentPanel.Controls.Add(this.Btn_SaveAs);
            this.PanrentPanel.Controls.Add(this.Btn_Save);
            this.PanrentPanel.Controls.Add(this.AddInfoPanel);
            this.PanrentPanel.Controls.Add(this.Line_Addinfo);
            this.PanrentPanel.Controls.Add(this.Btn_AddPdInfo);
            this.PanrentPanel.Controls.Add(this.Btn_ShowAddInfo);
            this.PanrentPanel.Controls.Add(this.SumPanel);
            this.PanrentPanel.Controls.Add(this.MainPanel);
            this.PanrentPanel.Controls.Add(this.PalPd);
            this.PanrentPanel.Controls.Add(this.GrpPdList);
            this.PanrentPanel.Size = new System.Drawing.Size(994, 460);
            // 
            // GrpPdList
            // 
            this.GrpPdList.Controls.Add(this.MainList);
            this.GrpPdList.Location = new System.Drawing.Point(3, 3);
            this.GrpPdList.Name = "GrpPdList";
            this.GrpPdList.Size = new System.Drawing.Size(497, 421);
            this.GrpPdList.TabIndex = 0;
            this.GrpPdList.TabStop = false;
            this.GrpPdList.Text = "商品列表";
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.AllowUserToDeleteRows = false;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.MainList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainList.Location = new System.Drawing.Point(3, 17);
            this.MainList.Name = "MainList";
            this.MainList.ReadOnly = true;
            this.MainList.RowTemplate.Height = 23;
            this.MainList.Size = new System.Drawing.Size(491, 401);
            this.MainList.TabIndex = 0;
            this.MainList.DoubleClick += new System.EventHandler(this.MainList_DoubleClick);
            // 
            // PalPd
            // 
            this.PalPd.Controls.Add(this.PdAddInfoPanel);
            this.PalPd.Controls.Add(this.Line_PdAddinfo);
            this.PalPd.Controls.Add(this.Btn_DelPd);
            this.PalPd.Controls.Add(this.Btn_AddPd);
            this.PalPd.Location = new System.Drawing.Point(3, 427);
            this.PalPd.Name = "PalPd";
            this.PalPd.Size = new System.Drawing.Size(497, 30);
            this.PalPd.TabIndex = 1;
            // 
            // Btn_AddPd
            // 
            this.Btn_AddPd.Location = new System.Drawing.Point(0, 3);
            this.Btn_AddPd.Name = "Btn_AddPd";
            this.Btn_AddPd.Size = new System.Drawing.Size(75, 25);
            this.Btn_AddPd.TabIndex = 0;
            this.Btn_AddPd.Text = "新增商品";
            this.Btn_AddPd.UseVisualStyleBackColor = true;
            // 
            // Btn_DelPd
            // 
            this.Btn_DelPd.Location = new System.Drawing.Point(80, 3);
            this.Btn_DelPd.Name = "Btn_DelPd";
            this.Btn_DelPd.Size = new System.Drawing.Size(75, 25);
            this.Btn_DelPd.TabIndex = 1;
            this.Btn_DelPd.Text = "删除商品";
            this.Btn_DelPd.UseVisualStyleBackColor = true;
            // 
            // Line_PdAddinfo
            // 
            this.Line_PdAddinfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Line_PdAddinfo.Location = new System.Drawing.Point(0, 31);
            this.Line_PdAddinfo.Name = "Line_PdAddinfo";
            this.Line_PdAddinfo.Size = new System.Drawing.Size(497, 2);
            this.Line_PdAddinfo.TabIndex = 2;
            this.Line_PdAddinfo.Visible = false;
            // 
            // PdAddInfoPanel
            // 
            this.PdAddInfoPanel.Location = new System.Drawing.Point(0, 35);
            this.PdAddInfoPanel.Name = "PdAddInfoPanel";
            this.PdAddInfoPanel.Size = new System.Drawing.Size(497, 50);
            this.PdAddInfoPanel.TabIndex = 3;
            this.PdAddInfoPanel.Visible = false;
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.storememo);
            this.MainPanel.Controls.Add(this.Lbl_storememo);
            this.MainPanel.Controls.Add(this.intcustoms);
            this.MainPanel.Controls.Add(this.taxrefund);
            this.MainPanel.Controls.Add(this.Lbl_taxrefund);
            this.MainPanel.Controls.Add(this.tanktype);
            this.MainPanel.Controls.Add(this.Lbl_tanktype);
            this.MainPanel.Controls.Add(this.carno);
            this.MainPanel.Controls.Add(this.Lbl_carno);
            this.MainPanel.Controls.Add(this.truckno);
            this.MainPanel.Controls.Add(this.Lbl_truckno);
            this.MainPanel.Controls.Add(this.sealno);
            this.MainPanel.Controls.Add(this.Lbl_sealno);
            this.MainPanel.Controls.Add(this.bookingno);
            this.MainPanel.Controls.Add(this.Lbl_bookingNo);
            this.MainPanel.Controls.Add(this.voyage);
            this.MainPanel.Controls.Add(this.Lbl_voyage);
            this.MainPanel.Controls.Add(this.shipname);
            this.MainPanel.Controls.Add(this.Lbl_shipname);
            this.MainPanel.Controls.Add(this.Btn_Cygs);
            this.MainPanel.Controls.Add(this.shipComnany);
            this.MainPanel.Controls.Add(this.Lbl_shipComnany);
            this.MainPanel.Controls.Add(this.conveyancetype);
            this.MainPanel.Controls.Add(this.Lbl_conveyancetype);
            this.MainPanel.Controls.Add(this.declaredate);
            this.MainPanel.Controls.Add(this.Lbl_declaredate);
            this.MainPanel.Controls.Add(this.arrive);
            this.MainPanel.Controls.Add(this.Lbl_arrive);
            this.MainPanel.Controls.Add(this.port);
            this.MainPanel.Controls.Add(this.Lbl_port);
            this.MainPanel.Controls.Add(this.payment);
            this.MainPanel.Controls.Add(this.Lbl_payment);
            this.MainPanel.Controls.Add(this.supervisetype);
            this.MainPanel.Controls.Add(this.Lbl_supervisetype);
            this.MainPanel.Controls.Add(this.contractno);
            this.MainPanel.Controls.Add(this.Lbl_contractno);
            this.MainPanel.Controls.Add(this.tradeunit);
            this.MainPanel.Controls.Add(this.Lbl_tradeunit);
            this.MainPanel.Controls.Add(this.consignee);
            this.MainPanel.Controls.Add(this.Lbl_consignee);
            this.MainPanel.Controls.Add(this.consigner);
            this.MainPanel.Controls.Add(this.Lbl_consigner);
            this.MainPanel.Controls.Add(this.creater);
            this.MainPanel.Controls.Add(this.Lbl_creater);
            this.MainPanel.Controls.Add(this.storetype);
            this.MainPanel.Controls.Add(this.Lbl_storetype);
            this.MainPanel.Controls.Add(this.jobdate);
            this.MainPanel.Controls.Add(this.Lbl_jobdate);
            this.MainPanel.Controls.Add(this.jobno);
            this.MainPanel.Controls.Add(this.Lbl_jobno);
            this.MainPanel.Location = new System.Drawing.Point(506, 3);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(485, 331);
            this.MainPanel.TabIndex = 2;
            // 
            // Lbl_jobno
            // 
            this.Lbl_jobno.Location = new System.Drawing.Point(3, 5);
            this.Lbl_jobno.Name = "Lbl_jobno";
            this.Lbl_jobno.Size = new System.Drawing.Size(90, 21);
            this.Lbl_jobno.TabIndex = 0;
            this.Lbl_jobno.Text = "委托单号：";
            this.Lbl_jobno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // jobno
            // 
            this.jobno.Location = new System.Drawing.Point(93, 5);
            this.jobno.Name = "jobno";
            this.jobno.Size = new System.Drawing.Size(140, 21);
            this.jobno.TabIndex = 1;
            // 
            // Lbl_jobdate
            // 
            this.Lbl_jobdate.Location = new System.Drawing.Point(243, 5);
            this.Lbl_jobdate.Name = "Lbl_jobdate";
            this.Lbl_jobdate.Size = new System.Drawing.Size(90, 21);
            this.Lbl_jobdate.TabIndex = 2;
            this.Lbl_jobdate.Text = "委托日期：";
            this.Lbl_jobdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // jobdate
            // 
            this.jobdate.Location = new System.Drawing.Point(333, 5);
            this.jobdate.Name = "jobdate";
            this.jobdate.Size = new System.Drawing.Size(140, 21);
            this.jobdate.TabIndex = 3;
            // 
            // Lbl_storetype
            // 
            this.Lbl_storetype.Location = new System.Drawing.Point(3, 30);
            this.Lbl_storetype.Name = "Lbl_storetype";
            this.Lbl_storetype.Size = new System.Drawing.Size(90, 21);
            this.Lbl_storetype.TabIndex = 4;
            this.Lbl_storetype.Text = "业务类型：";
            this.Lbl_storetype.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // storetype
            // 
            this.storetype.Location = new System.Drawing.Point(93, 30);
            this.storetype.Name = "storetype";
            this.storetype.Size = new System.Drawing.Size(140, 21);
            this.storetype.TabIndex = 5;
            // 
            // Lbl_creater
            // 
            this.Lbl_creater.Location = new System.Drawing.Point(243, 30);
            this.Lbl_creater.Name = "Lbl_creater";
            this.Lbl_creater.Size = new System.Drawing.Size(90, 21);
            this.Lbl_creater.TabIndex = 6;
            this.Lbl_creater.Text = "制单人：";
            this.Lbl_creater.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // creater
            // 
            this.creater.Location = new System.Drawing.Point(333, 30);
            this.creater.Name = "creater";
            this.creater.Size = new System.Drawing.Size(140, 21);
            this.creater.TabIndex = 7;
            // 
            // Lbl_consigner
            // 
            this.Lbl_consigner.Location = new System.Drawing.Point(3, 55);
            this.Lbl_consigner.Name = "Lbl_consigner";
            this.Lbl_consigner.Size = new System.Drawing.Size(90, 21);
            this.Lbl_consigner.TabIndex = 8;
            this.Lbl_consigner.Text = "发货单位：";
            this.Lbl_consigner.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // consigner
            // 
            this.consigner.Location = new System.Drawing.Point(93, 55);
            this.consigner.Name = "consigner";
            this.consigner.Size = new System.Drawing.Size(140, 21);
            this.consigner.TabIndex = 9;
            // 
            // Lbl_consignee
            // 
            this.Lbl_consignee.Location = new System.Drawing.Point(243, 55);
            this.Lbl_consignee.Name = "Lbl_consignee";
            this.Lbl_consignee.Size = new System.Drawing.Size(90, 21);
            this.Lbl_consignee.TabIndex = 10;
            this.Lbl_consignee.Text = "收货单位：";
            this.Lbl_consignee.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // consignee
            // 
            this.consignee.Location = new System.Drawing.Point(333, 55);
            this.consignee.Name = "consignee";
            this.consignee.Size = new System.Drawing.Size(140, 21);
            this.consignee.TabIndex = 11;
            // 
            // Lbl_tradeunit
            // 
            this.Lbl_tradeunit.Location = new System.Drawing.Point(3, 80);
            this.Lbl_tradeunit.Name = "Lbl_tradeunit";
            this.Lbl_tradeunit.Size = new System.Drawing.Size(90, 21);
            this.Lbl_tradeunit.TabIndex = 12;
            this.Lbl_tradeunit.Text = "进口单位：";
            this.Lbl_tradeunit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tradeunit
            // 
            this.tradeunit.Location = new System.Drawing.Point(93, 80);
            this.tradeunit.Name = "tradeunit";
            this.tradeunit.Size = new System.Drawing.Size(140, 21);
            this.tradeunit.TabIndex = 13;
            // 
            // Lbl_contractno
            // 
            this.Lbl_contractno.Location = new System.Drawing.Point(243, 80);
            this.Lbl_contractno.Name = "Lbl_contractno";
            this.Lbl_contractno.Size = new System.Drawing.Size(90, 21);
            this.Lbl_contractno.TabIndex = 14;
            this.Lbl_contractno.Text = "合同号：";
            this.Lbl_contractno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // contractno
            // 
            this.contractno.Location = new System.Drawing.Point(333, 80);
            this.contractno.Name = "contractno";
            this.contractno.Size = new System.Drawing.Size(140, 21);
            this.contractno.TabIndex = 15;
            // 
            // Lbl_supervisetype
            // 
            this.Lbl_supervisetype.Location = new System.Drawing.Point(3, 105);
            this.Lbl_supervisetype.Name = "Lbl_supervisetype";
            this.Lbl_supervisetype.Size = new System.Drawing.Size(90, 21);
            this.Lbl_supervisetype.TabIndex = 16;
            this.Lbl_supervisetype.Text = "监管方式：";
            this.Lbl_supervisetype.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // supervisetype
            // 
            this.supervisetype.Location = new System.Drawing.Point(93, 105);
            this.supervisetype.Name = "supervisetype";
            this.supervisetype.Size = new System.Drawing.Size(140, 21);
            this.supervisetype.TabIndex = 17;
            // 
            // Lbl_payment
            // 
            this.Lbl_payment.Location = new System.Drawing.Point(243, 105);
            this.Lbl_payment.Name = "Lbl_payment";
            this.Lbl_payment.Size = new System.Drawing.Size(90, 21);
            this.Lbl_payment.TabIndex = 18;
            this.Lbl_payment.Text = "启运港(地)：";
            this.Lbl_payment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // payment
            // 
            this.payment.Location = new System.Drawing.Point(333, 105);
            this.payment.Name = "payment";
            this.payment.Size = new System.Drawing.Size(140, 21);
            this.payment.TabIndex = 19;
            // 
            // Lbl_port
            // 
            this.Lbl_port.Location = new System.Drawing.Point(3, 130);
            this.Lbl_port.Name = "Lbl_port";
            this.Lbl_port.Size = new System.Drawing.Size(90, 21);
            this.Lbl_port.TabIndex = 20;
            this.Lbl_port.Text = "进境口岸：";
            this.Lbl_port.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // port
            // 
            this.port.Location = new System.Drawing.Point(93, 130);
            this.port.Name = "port";
            this.port.Size = new System.Drawing.Size(140, 21);
            this.port.TabIndex = 21;
            // 
            // Lbl_arrive
            // 
            this.Lbl_arrive.Location = new System.Drawing.Point(243, 130);
            this.Lbl_arrive.Name = "Lbl_arrive";
            this.Lbl_arrive.Size = new System.Drawing.Size(90, 21);
            this.Lbl_arrive.TabIndex = 22;
            this.Lbl_arrive.Text = "进境日期：";
            this.Lbl_arrive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // arrive
            // 
            this.arrive.Location = new System.Drawing.Point(333, 130);
            this.arrive.Name = "arrive";
            this.arrive.Size = new System.Drawing.Size(140, 21);
            this.arrive.TabIndex = 23;
            // 
            // Lbl_declaredate
            // 
            this.Lbl_declaredate.Location = new System.Drawing.Point(3, 155);
            this.Lbl_declaredate.Name = "Lbl_declaredate";
            this.Lbl_declaredate.Size = new System.Drawing.Size(90, 21);
            this.Lbl_declaredate.TabIndex = 24;
            this.Lbl_declaredate.Text = "申报日期：";
            this.Lbl_declaredate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // declaredate
            // 
            this.declaredate.Location = new System.Drawing.Point(93, 155);
            this.declaredate.Name = "declaredate";
            this.declaredate.Size = new System.Drawing.Size(140, 21);
            this.declaredate.TabIndex = 25;
            // 
            // Lbl_conveyancetype
            // 
            this.Lbl_conveyancetype.Location = new System.Drawing.Point(243, 155);
            this.Lbl_conveyancetype.Name = "Lbl_conveyancetype";
            this.Lbl_conveyancetype.Size = new System.Drawing.Size(90, 21);
            this.Lbl_conveyancetype.TabIndex = 26;
            this.Lbl_conveyancetype.Text = "运输方式：";
            this.Lbl_conveyancetype.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // conveyancetype
            // 
            this.conveyancetype.Location = new System.Drawing.Point(333, 155);
            this.conveyancetype.Name = "conveyancetype";
            this.conveyancetype.Size = new System.Drawing.Size(140, 21);
            this.conveyancetype.TabIndex = 27;
            // 
            // Lbl_shipComnany
            // 
            this.Lbl_shipComnany.Location = new System.Drawing.Point(3, 180);
            this.Lbl_shipComnany.Name = "Lbl_shipComnany";
            this.Lbl_shipComnany.Size = new System.Drawing.Size(90, 21);
            this.Lbl_shipComnany.TabIndex = 28;
            this.Lbl_shipComnany.Text = "船舶公司：";
            this.Lbl_shipComnany.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // shipComnany
            // 
            this.shipComnany.Location = new System.Drawing.Point(93, 180);
            this.shipComnany.Name = "shipComnany";
            this.shipComnany.Size = new System.Drawing.Size(115, 21);
            this.shipComnany.TabIndex = 29;
            // 
            // Btn_Cygs
            // 
            this.Btn_Cygs.Location = new System.Drawing.Point(210, 180);
            this.Btn_Cygs.Name = "Btn_Cygs";
            this.Btn_Cygs.Size = new System.Drawing.Size(23, 21);
            this.Btn_Cygs.TabIndex = 30;
            this.Btn_Cygs.Text = "...";
            this.Btn_Cygs.UseVisualStyleBackColor = true;
            // 
            // Lbl_shipname
            // 
            this.Lbl_shipname.Location = new System.Drawing.Point(243, 180);
            this.Lbl_shipname.Name = "Lbl_shipname";
            this.Lbl_shipname.Size = new System.Drawing.Size(90, 21);
            this.Lbl_shipname.TabIndex = 31;
            this.Lbl_shipname.Text = "船舶名称：";
            this.Lbl_shipname.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // shipname
            // 
            this.shipname.Location = new System.Drawing.Point(333, 180);
            this.shipname.Name = "shipname";
            this.shipname.Size = new System.Drawing.Size(140, 21);
            this.shipname.TabIndex = 32;
            // 
            // Lbl_voyage
            // 
            this.Lbl_voyage.Location = new System.Drawing.Point(3, 205);
            this.Lbl_voyage.Name = "Lbl_voyage";
            this.Lbl_voyage.Size = new System.Drawing.Size(90, 21);
            this.Lbl_voyage.TabIndex = 33;
            this.Lbl_voyage.Text = "航次号：";
            this.Lbl_voyage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // voyage
            // 
            this.voyage.Location = new System.Drawing.Point(93, 205);
            this.voyage.Name = "voyage";
            this.voyage.Size = new System.Drawing.Size(140, 21);
            this.voyage.TabIndex = 34;
            // 
            // Lbl_bookingNo
            // 
            this.Lbl_bookingNo.Location = new System.Drawing.Point(243, 205);
            this.Lbl_bookingNo.Name = "Lbl_bookingNo";
            this.Lbl_bookingNo.Size = new System.Drawing.Size(90, 21);
            this.Lbl_bookingNo.TabIndex = 35;
            this.Lbl_bookingNo.Text = "订仓单号：";
            this.Lbl_bookingNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bookingno
            // 
            this.bookingno.Location = new System.Drawing.Point(333, 205);
            this.bookingno.Name = "bookingno";
            this.bookingno.Size = new System.Drawing.Size(140, 21);
            this.bookingno.TabIndex = 36;
            // 
            // Lbl_sealno
            // 
            this.Lbl_sealno.Location = new System.Drawing.Point(3, 230);
            this.Lbl_sealno.Name = "Lbl_sealno";
            this.Lbl_sealno.Size = new System.Drawing.Size(90, 21);
            this.Lbl_sealno.TabIndex = 37;
            this.Lbl_sealno.Text = "封志号：";
            this.Lbl_sealno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sealno
            // 
            this.sealno.Location = new System.Drawing.Point(93, 230);
            this.sealno.Name = "sealno";
            this.sealno.Size = new System.Drawing.Size(140, 21);
            this.sealno.TabIndex = 38;
            // 
            // Lbl_truckno
            // 
            this.Lbl_truckno.Location = new System.Drawing.Point(243, 230);
            this.Lbl_truckno.Name = "Lbl_truckno";
            this.Lbl_truckno.Size = new System.Drawing.Size(90, 21);
            this.Lbl_truckno.TabIndex = 39;
            this.Lbl_truckno.Text = "车牌号：";
            this.Lbl_truckno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // truckno
            // 
            this.truckno.Location = new System.Drawing.Point(333, 230);
            this.truckno.Name = "truckno";
            this.truckno.Size = new System.Drawing.Size(140, 21);
            this.truckno.TabIndex = 40;
            // 
            // Lbl_carno
            // 
            this.Lbl_carno.Location = new System.Drawing.Point(3, 255);
            this.Lbl_carno.Name = "Lbl_carno";
            this.Lbl_carno.Size = new System.Drawing.Size(90, 21);
            this.Lbl_carno.TabIndex = 41;
            this.Lbl_carno.Text = "箱号：";
            this.Lbl_carno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // carno
            // 
            this.carno.Location = new System.Drawing.Point(93, 255);
            this.carno.Name = "carno";
            this.carno.Size = new System.Drawing.Size(140, 21);
            this.carno.TabIndex = 42;
            // 
            // Lbl_tanktype
            // 
            this.Lbl_tanktype.Location = new System.Drawing.Point(243, 255);
            this.Lbl_tanktype.Name = "Lbl_tanktype";
            this.Lbl_tanktype.Size = new System.Drawing.Size(90, 21);
            this.Lbl_tanktype.TabIndex = 43;
            this.Lbl_tanktype.Text = "箱型：";
            this.Lbl_tanktype.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tanktype
            // 
            this.tanktype.Location = new System.Drawing.Point(333, 255);
            this.tanktype.Name = "tanktype";
            this.tanktype.Size = new System.Drawing.Size(140, 21);
            this.tanktype.TabIndex = 44;
            // 
            // Lbl_taxrefund
            // 
            this.Lbl_taxrefund.Location = new System.Drawing.Point(3, 280);
            this.Lbl_taxrefund.Name = "Lbl_taxrefund";
            this.Lbl_taxrefund.Size = new System.Drawing.Size(90, 21);
            this.Lbl_taxrefund.TabIndex = 45;
            this.Lbl_taxrefund.Text = "退税方式：";
            this.Lbl_taxrefund.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // taxrefund
            // 
            this.taxrefund.FormattingEnabled = true;
            this.taxrefund.Location = new System.Drawing.Point(93, 280);
            this.taxrefund.Name = "taxrefund";
            this.taxrefund.Size = new System.Drawing.Size(140, 20);
            this.taxrefund.TabIndex = 46;
            // 
            // intcustoms
            // 
            this.intcustoms.AutoSize = true;
            this.intcustoms.Location = new System.Drawing.Point(333, 283);
            this.intcustoms.Name = "intcustoms";
            this.intcustoms.Size = new System.Drawing.Size(72, 16);
            this.intcustoms.TabIndex = 47;
            this.intcustoms.Text = "国内报关";
            this.intcustoms.UseVisualStyleBackColor = true;
            // 
            // Lbl_storememo
            // 
            this.Lbl_storememo.Location = new System.Drawing.Point(3, 305);
            this.Lbl_storememo.Name = "Lbl_storememo";
            this.Lbl_storememo.Size = new System.Drawing.Size(90, 21);
            this.Lbl_storememo.TabIndex = 48;
            this.Lbl_storememo.Text = "备注：";
            this.Lbl_storememo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // storememo
            // 
            this.storememo.Location = new System.Drawing.Point(93, 305);
            this.storememo.Name = "storememo";
            this.storememo.Size = new System.Drawing.Size(380, 21);
            this.storememo.TabIndex = 49;
            // 
            // SumPanel
            // 
            this.SumPanel.Controls.Add(this.sumvol);
            this.SumPanel.Controls.Add(this.Lbl_sumvol);
            this.SumPanel.Controls.Add(this.sumgrossweight);
            this.SumPanel.Controls.Add(this.Lbl_sumgrossweight);
            this.SumPanel.Controls.Add(this.sumnetweight);
            this.SumPanel.Controls.Add(this.Lbl_sumnetweight);
            this.SumPanel.Controls.Add(this.sumqty);
            this.SumPanel.Controls.Add(this.Lbl_sumqty);
            this.SumPanel.Location = new System.Drawing.Point(506, 337);
            this.SumPanel.Name = "SumPanel";
            this.SumPanel.Size = new System.Drawing.Size(485, 55);
            this.SumPanel.TabIndex = 3;
            // 
            // Lbl_sumqty
            // 
            this.Lbl_sumqty.Location = new System.Drawing.Point(3, 5);
            this.Lbl_sumqty.Name = "Lbl_sumqty";
            this.Lbl_sumqty.Size = new System.Drawing.Size(90, 21);
            this.Lbl_sumqty.TabIndex = 0;
            this.Lbl_sumqty.Text = "总件数：";
            this.Lbl_sumqty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sumqty
            // 
            this.sumqty.Location = new System.Drawing.Point(93, 5);
            this.sumqty.Name = "sumqty";
            this.sumqty.Size = new System.Drawing.Size(140, 21);
            this.sumqty.TabIndex = 1;
            // 
            // Lbl_sumnetweight
            // 
            this.Lbl_sumnetweight.Location = new System.Drawing.Point(243, 5);
            this.Lbl_sumnetweight.Name = "Lbl_sumnetweight";
            this.Lbl_sumnetweight.Size = new System.Drawing.Size(90, 21);
            this.Lbl_sumnetweight.TabIndex = 2;
            this.Lbl_sumnetweight.Text = "总净重：";
            this.Lbl_sumnetweight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sumnetweight
            // 
            this.sumnetweight.Location = new System.Drawing.Point(333, 5);
            this.sumnetweight.Name = "sumnetweight";
            this.sumnetweight.Size = new System.Drawing.Size(140, 21);
            this.sumnetweight.TabIndex = 3;
            // 
            // Lbl_sumgrossweight
            // 
            this.Lbl_sumgrossweight.Location = new System.Drawing.Point(3, 30);
            this.Lbl_sumgrossweight.Name = "Lbl_sumgrossweight";
            this.Lbl_sumgrossweight.Size = new System.Drawing.Size(90, 21);
            this.Lbl_sumgrossweight.TabIndex = 4;
            this.Lbl_sumgrossweight.Text = "总毛重：";
            this.Lbl_sumgrossweight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sumgrossweight
            // 
            this.sumgrossweight.Location = new System.Drawing.Point(93, 30);
            this.sumgrossweight.Name = "sumgrossweight";
            this.sumgrossweight.Size = new System.Drawing.Size(140, 21);
            this.sumgrossweight.TabIndex = 5;
            // 
            // Lbl_sumvol
            // 
            this.Lbl_sumvol.Location = new System.Drawing.Point(243, 30);
            this.Lbl_sumvol.Name = "Lbl_sumvol";
            this.Lbl_sumvol.Size = new System.Drawing.Size(90, 21);
            this.Lbl_sumvol.TabIndex = 6;
            this.Lbl_sumvol.Text = "总体积：";
            this.Lbl_sumvol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sumvol
            // 
            this.sumvol.Location = new System.Drawing.Point(333, 30);
            this.sumvol.Name = "sumvol";
            this.sumvol.Size = new System.Drawing.Size(140, 21);
            this.sumvol.TabIndex = 7;
            // 
            // Btn_ShowAddInfo
            // 
            this.Btn_ShowAddInfo.Location = new System.Drawing.Point(509, 397);
            this.Btn_ShowAddInfo.Name = "Btn_ShowAddInfo";
            this.Btn_ShowAddInfo.Size = new System.Drawing.Size(130, 25);
            this.Btn_ShowAddInfo.TabIndex = 4;
            this.Btn_ShowAddInfo.Text = "显示报关单附加信息";
            this.Btn_ShowAddInfo.UseVisualStyleBackColor = true;
            this.Btn_ShowAddInfo.Click += new System.EventHandler(this.Btn_ShowAddInfo_Click);
            // 
            // Btn_AddPdInfo
            // 
            this.Btn_AddPdInfo.Location = new System.Drawing.Point(644, 397);
            this.Btn_AddPdInfo.Name = "Btn_AddPdInfo";
            this.Btn_AddPdInfo.Size = new System.Drawing.Size(130, 25);
            this.Btn_AddPdInfo.TabIndex = 5;
            this.Btn_AddPdInfo.Text = "显示报关单附加信息";
            this.Btn_AddPdInfo.UseVisualStyleBackColor = true;
            this.Btn_AddPdInfo.Click += new System.EventHandler(this.Btn_AddPdInfo_Click);
            // 
            // Line_Addinfo
            // 
            this.Line_Addinfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Line_Addinfo.Location = new System.Drawing.Point(506, 427);
            this.Line_Addinfo.Name = "Line_Addinfo";
            this.Line_Addinfo.Size = new System.Drawing.Size(485, 2);
            this.Line_Addinfo.TabIndex = 6;
            this.Line_Addinfo.Visible = false;
            // 
            // AddInfoPanel
            // 
            this.AddInfoPanel.Controls.Add(this.bargaintype);
            this.AddInfoPanel.Controls.Add(this.Lbl_bargaintype);
            this.AddInfoPanel.Controls.Add(this.TradeCountry);
            this.AddInfoPanel.Controls.Add(this.Lbl_TradeCountry);
            this.AddInfoPanel.Controls.Add(this.invoiceno);
            this.AddInfoPanel.Controls.Add(this.Lbl_invoiceno);
            this.AddInfoPanel.Controls.Add(this.handno);
            this.AddInfoPanel.Controls.Add(this.Lbl_handno);
            this.AddInfoPanel.Location = new System.Drawing.Point(506, 431);
            this.AddInfoPanel.Name = "AddInfoPanel";
            this.AddInfoPanel.Size = new System.Drawing.Size(485, 79);
            this.AddInfoPanel.TabIndex = 7;
            this.AddInfoPanel.Visible = false;
            // 
            // Lbl_handno
            // 
            this.Lbl_handno.Location = new System.Drawing.Point(3, 5);
            this.Lbl_handno.Name = "Lbl_handno";
            this.Lbl_handno.Size = new System.Drawing.Size(90, 21);
            this.Lbl_handno.TabIndex = 0;
            this.Lbl_handno.Text = "手册号：";
            this.Lbl_handno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // handno
            // 
            this.handno.Location = new System.Drawing.Point(93, 5);
            this.handno.Name = "handno";
            this.handno.Size = new System.Drawing.Size(140, 21);
            this.handno.TabIndex = 1;
            // 
            // Lbl_invoiceno
            // 
            this.Lbl_invoiceno.Location = new System.Drawing.Point(243, 5);
            this.Lbl_invoiceno.Name = "Lbl_invoiceno";
            this.Lbl_invoiceno.Size = new System.Drawing.Size(90, 21);
            this.Lbl_invoiceno.TabIndex = 2;
            this.Lbl_invoiceno.Text = "发票号：";
            this.Lbl_invoiceno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // invoiceno
            // 
            this.invoiceno.Location = new System.Drawing.Point(333, 5);
            this.invoiceno.Name = "invoiceno";
            this.invoiceno.Size = new System.Drawing.Size(140, 21);
            this.invoiceno.TabIndex = 3;
            // 
            // Lbl_TradeCountry
            // 
            this.Lbl_TradeCountry.Location = new System.Drawing.Point(3, 30);
            this.Lbl_TradeCountry.Name = "Lbl_TradeCountry";
            this.Lbl_TradeCountry.Size = new System.Drawing.Size(90, 21);
            this.Lbl_TradeCountry.TabIndex = 4;
            this.Lbl_TradeCountry.Text = "贸易国别：";
            this.Lbl_TradeCountry.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TradeCountry
            // 
            this.TradeCountry.Location = new System.Drawing.Point(93, 30);
            this.TradeCountry.Name = "TradeCountry";
            this.TradeCountry.Size = new System.Drawing.Size(140, 21);
            this.TradeCountry.TabIndex = 5;
            // 
            // Lbl_bargaintype
            // 
            this.Lbl_bargaintype.Location = new System.Drawing.Point(243, 30);
            this.Lbl_bargaintype.Name = "Lbl_bargaintype";
            this.Lbl_bargaintype.Size = new System.Drawing.Size(90, 21);
            this.Lbl_bargaintype.TabIndex = 6;
            this.Lbl_bargaintype.Text = "成交方式：";
            this.Lbl_bargaintype.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bargaintype
            // 
            this.bargaintype.Location = new System.Drawing.Point(333, 30);
            this.bargaintype.Name = "bargaintype";
            this.bargaintype.Size = new System.Drawing.Size(140, 21);
            this.bargaintype.TabIndex = 7;
            // 
            // Btn_Save
            // 
            this.Btn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Btn_Save.Location = new System.Drawing.Point(593, 432);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(75, 25);
            this.Btn_Save.TabIndex = 8;
            this.Btn_Save.Text = "保存";
            this.Btn_Save.UseVisualStyleBackColor = true;
            // 
            // Btn_SaveAs
            // 
            this.Btn_SaveAs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Btn_SaveAs.Location = new System.Drawing.Point(673, 432);
            this.Btn_SaveAs.Name = "Btn_SaveAs";
            this.Btn_SaveAs.Size = new System.Drawing.Size(75, 25);
            this.Btn_SaveAs.TabIndex = 9;
            this.Btn_SaveAs.Text = "另存";
            this.Btn_SaveAs.UseVisualStyleBackColor = true;
            // 
            // Btn_Copy
            // 
            this.Btn_Copy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Btn_Copy.Location = new System.Drawing.Point(753, 432);
            this.Btn_Copy.Name = "Btn_Copy";
            this.Btn_Copy.Size = new System.Drawing.Size(75, 25);
            this.Btn_Copy.TabIndex = 10;
            this.Btn_Copy.Text = "复制";
            this.Btn_Copy.UseVisualStyleBackColor = true;
            // 
            // Btn_ImportFile
            // 
            this.Btn_ImportFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Btn_ImportFile.Location = new System.Drawing.Point(833, 432);
            this.Btn_ImportFile.Name = "Btn_ImportFile";
            this.Btn_ImportFile.Size = new System.Drawing.Size(75, 25);
            this.Btn_ImportFile.TabIndex = 11;
            this.Btn_ImportFile.Text = "导入";
            this.Btn_ImportFile.UseVisualStyleBackColor = true;
            // 
            // Btn_Close
            // 
            this.Btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Btn_Close.Location = new System.Drawing.Point(913, 432);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(75, 25);
            this.Btn_Close.TabIndex = 12;
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // FrmInOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 489);
            this.Name = "FrmInOrder";
            this.Text = "委托单";
            this.Load += new System.EventHandler(this.FrmInOrder_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.PanrentPanel.PerformLayout();
            this.GrpPdList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.PalPd.ResumeLayout(false);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.SumPanel.ResumeLayout(false);
            this.SumPanel.PerformLayout();
            this.AddInfoPanel.ResumeLayout(false);
            this.AddInfoPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox GrpPdList;
        private System.Windows.Forms.DataGridView MainList;
        private System.Windows.Forms.Panel PalPd;
        private System.Windows.Forms.Button Btn_AddPd;
        private System.Windows.Forms.Button Btn_DelPd;
        private System.Windows.Forms.Label Line_PdAddinfo;
        private System.Windows.Forms.Panel PdAddInfoPanel;
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label Lbl_jobno;
        private System.Windows.Forms.TextBox jobno;
        private System.Windows.Forms.Label Lbl_jobdate;
        private System.Windows.Forms.TextBox jobdate;
        private System.Windows.Forms.Label Lbl_storetype;
        private System.Windows.Forms.TextBox storetype;
        private System.Windows.Forms.Label Lbl_creater;
        private System.Windows.Forms.TextBox creater;
        private System.Windows.Forms.Label Lbl_consigner;
        private System.Windows.Forms.TextBox consigner;
        private System.Windows.Forms.Label Lbl_consignee;
        private System.Windows.Forms.TextBox consignee;
        private System.Windows.Forms.Label Lbl_tradeunit;
        private System.Windows.Forms.TextBox tradeunit;
        private System.Windows.Forms.Label Lbl_contractno;
        private System.Windows.Forms.TextBox contractno;
        private System.Windows.Forms.Label Lbl_supervisetype;
        private System.Windows.Forms.TextBox supervisetype;
        private System.Windows.Forms.Label Lbl_payment;
        private System.Windows.Forms.TextBox payment;
        private System.Windows.Forms.Label Lbl_port;
        private System.Windows.Forms.TextBox port;
        private System.Windows.Forms.Label Lbl_arrive;
        private System.Windows.Forms.TextBox arrive;
        private System.Windows.Forms.Label Lbl_declaredate;
        private System.Windows.Forms.TextBox declaredate;
        private System.Windows.Forms.Label Lbl_conveyancetype;
        private System.Windows.Forms.TextBox conveyancetype;
        private System.Windows.Forms.Label Lbl_shipComnany;
        private System.Windows.Forms.TextBox shipComnany;
        private System.Windows.Forms.Button Btn_Cygs;
        private System.Windows.Forms.Label Lbl_shipname;
        private System.Windows.Forms.TextBox shipname;
        private System.Windows.Forms.Label Lbl_voyage;
        private System.Windows.Forms.TextBox voyage;
        private System.Windows.Forms.Label Lbl_bookingNo;
        private System.Windows.Forms.TextBox bookingno;
        private System.Windows.Forms.Label Lbl_sealno;
        private System.Windows.Forms.TextBox sealno;
        private System.Windows.Forms.Label Lbl_truckno;
        private System.Windows.Forms.TextBox truckno;
        private System.Windows.Forms.Label Lbl_carno;
        private System.Windows.Forms.TextBox carno;
        private System.Windows.Forms.Label Lbl_tanktype;
        private System.Windows.Forms.TextBox tanktype;
        private System.Windows.Forms.Label Lbl_taxrefund;
        private System.Windows.Forms.ComboBox taxrefund;
        private System.Windows.Forms.CheckBox intcustoms;
        private System.Windows.Forms.Label Lbl_storememo;
        private System.Windows.Forms.TextBox storememo;
        private System.Windows.Forms.Panel SumPanel;
        private System.Windows.Forms.Label Lbl_sumqty;
        private System.Windows.Forms.TextBox sumqty;
        private System.Windows.Forms.Label Lbl_sumnetweight;
        private System.Windows.Forms.TextBox sumnetweight;
        private System.Windows.Forms.Label Lbl_sumgrossweight;
        private System.Windows.Forms.TextBox sumgrossweight;
        private System.Windows.Forms.Label Lbl_sumvol;
        private System.Windows.Forms.TextBox sumvol;
        private System.Windows.Forms.Button Btn_ShowAddInfo;
        private System.Windows.Forms.Button Btn_AddPdInfo;
        private System.Windows.Forms.Label Line_Addinfo;
        private System.Windows.Forms.Panel AddInfoPanel;
        private System.Windows.Forms.Label Lbl_handno;
        private System.Windows.Forms.TextBox handno;
        private System.Windows.Forms.Label Lbl_invoiceno;
        private System.Windows.Forms.TextBox invoiceno;
        private System.Windows.Forms.Label Lbl_TradeCountry;
        private System.Windows.Forms.TextBox TradeCountry;
        private System.Windows.Forms.Label Lbl_bargaintype;
        private System.Windows.Forms.TextBox bargaintype;
        private System.Windows.Forms.Button Btn_Save;
        private System.Windows.Forms.Button Btn_SaveAs;
        private System.Windows.Forms.Button Btn_Copy;
        private System.Windows.Forms.Button Btn_ImportFile;
        private System.Windows.Forms.Button Btn_Close;
    }
}
