namespace OrderUI
{
    partial class FrmImOrder
    {
        private System.ComponentModel.IContainer components = null;
        private System.Data.DataSet MySet;
        private System.Windows.Forms.BindingManagerBase MyMainBinding;
        private System.Windows.Forms.BindingManagerBase MyPdBinding;
        private string Jobtype;
        private bool ifShowMainAddinfo;
        private bool ifShowPdAddinfo;
        private OrderLogic.OparateJob Logic;

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.MainPanel = new System.Windows.Forms.Panel();
            this.Lbl_jobno = new System.Windows.Forms.Label();
            this.jobno = new System.Windows.Forms.TextBox();
            this.Lbl_jobdate = new System.Windows.Forms.Label();
            this.jobdate = new System.Windows.Forms.TextBox();
            this.Lbl_storetype = new System.Windows.Forms.Label();
            this.storetype = new System.Windows.Forms.ComboBox();
            this.Lbl_instoreno = new System.Windows.Forms.Label();
            this.instoreno = new System.Windows.Forms.TextBox();
            this.Lbl_indate = new System.Windows.Forms.Label();
            this.indate = new System.Windows.Forms.TextBox();
            this.Lbl_whsname = new System.Windows.Forms.Label();
            this.whsname = new System.Windows.Forms.TextBox();
            this.Lbl_creater = new System.Windows.Forms.Label();
            this.creater = new System.Windows.Forms.TextBox();
            this.intcustoms = new System.Windows.Forms.CheckBox();
            this.intcarriage = new System.Windows.Forms.CheckBox();
            this.intstore = new System.Windows.Forms.CheckBox();
            this.Lbl_storememo = new System.Windows.Forms.Label();
            this.storememo = new System.Windows.Forms.TextBox();
            this.Lbl_declaredate = new System.Windows.Forms.Label();
            this.declaredate = new System.Windows.Forms.TextBox();
            this.Lbl_conveyancetype = new System.Windows.Forms.Label();
            this.conveyancetype = new System.Windows.Forms.ComboBox();
            this.Lbl_conveyance = new System.Windows.Forms.Label();
            this.conveyance = new System.Windows.Forms.TextBox();
            this.Lbl_shipname = new System.Windows.Forms.Label();
            this.shipname = new System.Windows.Forms.TextBox();
            this.Lbl_voyage = new System.Windows.Forms.Label();
            this.voyage = new System.Windows.Forms.TextBox();
            this.Lbl_shipComnany = new System.Windows.Forms.Label();
            this.shipComnany = new System.Windows.Forms.TextBox();
            this.Btn_Cygs = new System.Windows.Forms.Button();
            this.Lbl_bookingNo = new System.Windows.Forms.Label();
            this.bookingno = new System.Windows.Forms.TextBox();
            this.Lbl_port = new System.Windows.Forms.Label();
            this.port = new System.Windows.Forms.TextBox();
            this.Lbl_arrive = new System.Windows.Forms.Label();
            this.arrive = new System.Windows.Forms.TextBox();
            this.Lbl_payment = new System.Windows.Forms.Label();
            this.payment = new System.Windows.Forms.TextBox();
            this.Lbl_aimport = new System.Windows.Forms.Label();
            this.aimport = new System.Windows.Forms.TextBox();
            this.Lbl_shipport = new System.Windows.Forms.Label();
            this.shipport = new System.Windows.Forms.TextBox();
            this.Lbl_unloadport = new System.Windows.Forms.Label();
            this.unloadport = new System.Windows.Forms.TextBox();
            this.Lbl_truckno = new System.Windows.Forms.Label();
            this.truckno = new System.Windows.Forms.TextBox();
            this.Lbl_carno = new System.Windows.Forms.Label();
            this.carno = new System.Windows.Forms.TextBox();
            this.Lbl_tanktype = new System.Windows.Forms.Label();
            this.tanktype = new System.Windows.Forms.TextBox();
            this.Lbl_driver = new System.Windows.Forms.Label();
            this.driver = new System.Windows.Forms.TextBox();
            this.Lbl_drivertel = new System.Windows.Forms.Label();
            this.drivertel = new System.Windows.Forms.TextBox();
            this.Lbl_sealno = new System.Windows.Forms.Label();
            this.sealno = new System.Windows.Forms.TextBox();
            this.Lbl_truckcount = new System.Windows.Forms.Label();
            this.truckcount = new System.Windows.Forms.TextBox();
            this.Lbl_tradeunitno = new System.Windows.Forms.Label();
            this.tradeunitno = new System.Windows.Forms.TextBox();
            this.Btn_Jy = new System.Windows.Forms.Button();
            this.Lbl_consignee = new System.Windows.Forms.Label();
            this.consignee = new System.Windows.Forms.TextBox();
            this.Lbl_consigneeno = new System.Windows.Forms.Label();
            this.consigneeno = new System.Windows.Forms.TextBox();
            this.Lbl_consigner = new System.Windows.Forms.Label();
            this.consigner = new System.Windows.Forms.TextBox();
            this.Lbl_consignerno = new System.Windows.Forms.Label();
            this.consignerno = new System.Windows.Forms.TextBox();
            this.Lbl_tradeunit = new System.Windows.Forms.Label();
            this.tradeunit = new System.Windows.Forms.TextBox();
            this.Line_Addinfo = new System.Windows.Forms.Label();
            this.AddInfoPanel = new System.Windows.Forms.Panel();
            this.Lbl_handno = new System.Windows.Forms.Label();
            this.handno = new System.Windows.Forms.TextBox();
            this.Lbl_contractno = new System.Windows.Forms.Label();
            this.contractno = new System.Windows.Forms.TextBox();
            this.Lbl_contractdate = new System.Windows.Forms.Label();
            this.contractdate = new System.Windows.Forms.TextBox();
            this.Lbl_invoiceno = new System.Windows.Forms.Label();
            this.invoiceno = new System.Windows.Forms.TextBox();
            this.Lbl_carryno = new System.Windows.Forms.Label();
            this.carryno = new System.Windows.Forms.TextBox();
            this.Lbl_supervisetype = new System.Windows.Forms.Label();
            this.supervisetype = new System.Windows.Forms.TextBox();
            this.Lbl_kind = new System.Windows.Forms.Label();
            this.kind = new System.Windows.Forms.TextBox();
            this.Lbl_TradeCountry = new System.Windows.Forms.Label();
            this.TradeCountry = new System.Windows.Forms.TextBox();
            this.Lbl_bargaintype = new System.Windows.Forms.Label();
            this.bargaintype = new System.Windows.Forms.TextBox();
            this.Lbl_taxrefund = new System.Windows.Forms.Label();
            this.taxrefund = new System.Windows.Forms.ComboBox();
            this.Lbl_glbgd = new System.Windows.Forms.Label();
            this.glbgd = new System.Windows.Forms.TextBox();
            this.Lbl_scottare = new System.Windows.Forms.Label();
            this.scottare = new System.Windows.Forms.TextBox();
            this.Lbl_assistbill = new System.Windows.Forms.Label();
            this.assistbill = new System.Windows.Forms.TextBox();
            this.Lbl_assistno = new System.Windows.Forms.Label();
            this.assistno = new System.Windows.Forms.TextBox();
            this.Lbl_feepacktype = new System.Windows.Forms.Label();
            this.feepacktype = new System.Windows.Forms.TextBox();
            this.SumPanel = new System.Windows.Forms.Panel();
            this.Lbl_sumqty = new System.Windows.Forms.Label();
            this.sumqty = new System.Windows.Forms.TextBox();
            this.Lbl_sumnetweight = new System.Windows.Forms.Label();
            this.sumnetweight = new System.Windows.Forms.TextBox();
            this.Lbl_sumgrossweight = new System.Windows.Forms.Label();
            this.sumgrossweight = new System.Windows.Forms.TextBox();
            this.Lbl_sumvol = new System.Windows.Forms.Label();
            this.sumvol = new System.Windows.Forms.TextBox();
            this.Lbl_sumfeeqty = new System.Windows.Forms.Label();
            this.sumfeeqty = new System.Windows.Forms.TextBox();
            this.Lbl_palletqty = new System.Windows.Forms.Label();
            this.palletqty = new System.Windows.Forms.TextBox();
            this.Lbl_packweight = new System.Windows.Forms.Label();
            this.packweight = new System.Windows.Forms.TextBox();
            this.Lbl_carryfee = new System.Windows.Forms.Label();
            this.carryfee = new System.Windows.Forms.TextBox();
            this.Lbl_sundryfee = new System.Windows.Forms.Label();
            this.sundryfee = new System.Windows.Forms.TextBox();
            this.Lbl_protectfee = new System.Windows.Forms.Label();
            this.protectfee = new System.Windows.Forms.TextBox();
            this.Lbl_Sumcost = new System.Windows.Forms.Label();
            this.Sumcost = new System.Windows.Forms.TextBox();
            this.BodyPanel = new System.Windows.Forms.Panel();
            this.GrpPdList = new System.Windows.Forms.GroupBox();
            this.MainList = new System.Windows.Forms.DataGridView();
            this.PalPd = new System.Windows.Forms.Panel();
            this.Lbl_pdno = new System.Windows.Forms.Label();
            this.pdno = new System.Windows.Forms.TextBox();
            this.Lbl_pdname = new System.Windows.Forms.Label();
            this.pdname = new System.Windows.Forms.TextBox();
            this.Lbl_spec = new System.Windows.Forms.Label();
            this.spec = new System.Windows.Forms.TextBox();
            this.Lbl_cspdno = new System.Windows.Forms.Label();
            this.cspdno = new System.Windows.Forms.TextBox();
            this.Lbl_lotno = new System.Windows.Forms.Label();
            this.lotno = new System.Windows.Forms.TextBox();
            this.Lbl_qty = new System.Windows.Forms.Label();
            this.qty = new System.Windows.Forms.TextBox();
            this.Lbl_packtype = new System.Windows.Forms.Label();
            this.packtype = new System.Windows.Forms.TextBox();
            this.Lbl_qty2 = new System.Windows.Forms.Label();
            this.qty2 = new System.Windows.Forms.TextBox();
            this.Lbl_packtype2 = new System.Windows.Forms.Label();
            this.packtype2 = new System.Windows.Forms.TextBox();
            this.Lbl_lawqty = new System.Windows.Forms.Label();
            this.lawqty = new System.Windows.Forms.TextBox();
            this.Lbl_lawpacktype = new System.Windows.Forms.Label();
            this.lawpacktype = new System.Windows.Forms.TextBox();
            this.Lbl_prc = new System.Windows.Forms.Label();
            this.prc = new System.Windows.Forms.TextBox();
            this.Lbl_amt = new System.Windows.Forms.Label();
            this.amt = new System.Windows.Forms.TextBox();
            this.Lbl_cur = new System.Windows.Forms.Label();
            this.cur = new System.Windows.Forms.TextBox();
            this.Lbl_pdcur = new System.Windows.Forms.Label();
            this.pdcur = new System.Windows.Forms.TextBox();
            this.Lbl_country = new System.Windows.Forms.Label();
            this.country = new System.Windows.Forms.TextBox();
            this.Lbl_packtqty = new System.Windows.Forms.Label();
            this.packtqty = new System.Windows.Forms.TextBox();
            this.Lbl_pdpacktype = new System.Windows.Forms.Label();
            this.pdpacktype = new System.Windows.Forms.TextBox();
            this.Lbl_packspec = new System.Windows.Forms.Label();
            this.packspec = new System.Windows.Forms.TextBox();
            this.Lbl_netweight = new System.Windows.Forms.Label();
            this.netweight = new System.Windows.Forms.TextBox();
            this.Lbl_grossweight = new System.Windows.Forms.Label();
            this.grossweight = new System.Windows.Forms.TextBox();
            this.Lbl_vol = new System.Windows.Forms.Label();
            this.vol = new System.Windows.Forms.TextBox();
            this.Lbl_pdtruckno = new System.Windows.Forms.Label();
            this.pdtruckno = new System.Windows.Forms.TextBox();
            this.Lbl_pdtrucktype = new System.Windows.Forms.Label();
            this.pdtrucktype = new System.Windows.Forms.TextBox();
            this.Lcl = new System.Windows.Forms.CheckBox();
            this.addon = new System.Windows.Forms.CheckBox();
            this.Lbl_remark = new System.Windows.Forms.Label();
            this.remark = new System.Windows.Forms.TextBox();
            this.Line_PdAddinfo = new System.Windows.Forms.Label();
            this.PdAddInfoPanel = new System.Windows.Forms.Panel();
            this.Lbl_sortno = new System.Windows.Forms.Label();
            this.sortno = new System.Windows.Forms.TextBox();
            this.Lbl_enterno = new System.Windows.Forms.Label();
            this.enterno = new System.Windows.Forms.TextBox();
            this.Lbl_ciqno = new System.Windows.Forms.Label();
            this.ciqno = new System.Windows.Forms.TextBox();
            this.Lbl_impose = new System.Windows.Forms.Label();
            this.impose = new System.Windows.Forms.TextBox();
            this.Lbl_editionno = new System.Windows.Forms.Label();
            this.editionno = new System.Windows.Forms.TextBox();
            this.Lbl_DestinationCountry = new System.Windows.Forms.Label();
            this.DestinationCountry = new System.Windows.Forms.TextBox();
            this.Lbl_shoppingmark = new System.Windows.Forms.Label();
            this.shoppingmark = new System.Windows.Forms.TextBox();
            this.Lbl_barcode = new System.Windows.Forms.Label();
            this.barcode = new System.Windows.Forms.TextBox();
            this.Btn_ShowAddInfo = new System.Windows.Forms.Button();
            this.Btn_AddPdInfo = new System.Windows.Forms.Button();
            this.PanrentPanel.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.AddInfoPanel.SuspendLayout();
            this.SumPanel.SuspendLayout();
            this.GrpPdList.SuspendLayout();
            this.PdAddInfoPanel.SuspendLayout();
            this.PalPd.SuspendLayout();
            this.BodyPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.BodyPanel);
            this.PanrentPanel.Controls.Add(this.SumPanel);
            this.PanrentPanel.Controls.Add(this.AddInfoPanel);
            this.PanrentPanel.Controls.Add(this.Line_Addinfo);
            this.PanrentPanel.Controls.Add(this.MainPanel);
            this.PanrentPanel.Size = new System.Drawing.Size(1000, 603);
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.tradeunit);
            this.MainPanel.Controls.Add(this.Lbl_tradeunit);
            this.MainPanel.Controls.Add(this.consignerno);
            this.MainPanel.Controls.Add(this.Lbl_consignerno);
            this.MainPanel.Controls.Add(this.consigner);
            this.MainPanel.Controls.Add(this.Lbl_consigner);
            this.MainPanel.Controls.Add(this.consigneeno);
            this.MainPanel.Controls.Add(this.Lbl_consigneeno);
            this.MainPanel.Controls.Add(this.consignee);
            this.MainPanel.Controls.Add(this.Lbl_consignee);
            this.MainPanel.Controls.Add(this.Btn_Jy);
            this.MainPanel.Controls.Add(this.tradeunitno);
            this.MainPanel.Controls.Add(this.Lbl_tradeunitno);
            this.MainPanel.Controls.Add(this.truckcount);
            this.MainPanel.Controls.Add(this.Lbl_truckcount);
            this.MainPanel.Controls.Add(this.sealno);
            this.MainPanel.Controls.Add(this.Lbl_sealno);
            this.MainPanel.Controls.Add(this.drivertel);
            this.MainPanel.Controls.Add(this.Lbl_drivertel);
            this.MainPanel.Controls.Add(this.driver);
            this.MainPanel.Controls.Add(this.Lbl_driver);
            this.MainPanel.Controls.Add(this.tanktype);
            this.MainPanel.Controls.Add(this.Lbl_tanktype);
            this.MainPanel.Controls.Add(this.carno);
            this.MainPanel.Controls.Add(this.Lbl_carno);
            this.MainPanel.Controls.Add(this.truckno);
            this.MainPanel.Controls.Add(this.Lbl_truckno);
            this.MainPanel.Controls.Add(this.unloadport);
            this.MainPanel.Controls.Add(this.Lbl_unloadport);
            this.MainPanel.Controls.Add(this.shipport);
            this.MainPanel.Controls.Add(this.Lbl_shipport);
            this.MainPanel.Controls.Add(this.aimport);
            this.MainPanel.Controls.Add(this.Lbl_aimport);
            this.MainPanel.Controls.Add(this.payment);
            this.MainPanel.Controls.Add(this.Lbl_payment);
            this.MainPanel.Controls.Add(this.arrive);
            this.MainPanel.Controls.Add(this.Lbl_arrive);
            this.MainPanel.Controls.Add(this.port);
            this.MainPanel.Controls.Add(this.Lbl_port);
            this.MainPanel.Controls.Add(this.bookingno);
            this.MainPanel.Controls.Add(this.Lbl_bookingNo);
            this.MainPanel.Controls.Add(this.Btn_Cygs);
            this.MainPanel.Controls.Add(this.shipComnany);
            this.MainPanel.Controls.Add(this.Lbl_shipComnany);
            this.MainPanel.Controls.Add(this.voyage);
            this.MainPanel.Controls.Add(this.Lbl_voyage);
            this.MainPanel.Controls.Add(this.shipname);
            this.MainPanel.Controls.Add(this.Lbl_shipname);
            this.MainPanel.Controls.Add(this.conveyance);
            this.MainPanel.Controls.Add(this.Lbl_conveyance);
            this.MainPanel.Controls.Add(this.conveyancetype);
            this.MainPanel.Controls.Add(this.Lbl_conveyancetype);
            this.MainPanel.Controls.Add(this.declaredate);
            this.MainPanel.Controls.Add(this.Lbl_declaredate);
            this.MainPanel.Controls.Add(this.storememo);
            this.MainPanel.Controls.Add(this.Lbl_storememo);
            this.MainPanel.Controls.Add(this.intstore);
            this.MainPanel.Controls.Add(this.intcarriage);
            this.MainPanel.Controls.Add(this.intcustoms);
            this.MainPanel.Controls.Add(this.creater);
            this.MainPanel.Controls.Add(this.Lbl_creater);
            this.MainPanel.Controls.Add(this.whsname);
            this.MainPanel.Controls.Add(this.Lbl_whsname);
            this.MainPanel.Controls.Add(this.indate);
            this.MainPanel.Controls.Add(this.Lbl_indate);
            this.MainPanel.Controls.Add(this.instoreno);
            this.MainPanel.Controls.Add(this.Lbl_instoreno);
            this.MainPanel.Controls.Add(this.storetype);
            this.MainPanel.Controls.Add(this.Lbl_storetype);
            this.MainPanel.Controls.Add(this.jobdate);
            this.MainPanel.Controls.Add(this.Lbl_jobdate);
            this.MainPanel.Controls.Add(this.jobno);
            this.MainPanel.Controls.Add(this.Lbl_jobno);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(1000, 188);
            this.MainPanel.TabIndex = 0;
            // 
            // Lbl_jobno
            // 
            this.Lbl_jobno.Location = new System.Drawing.Point(3, 7);
            this.Lbl_jobno.Name = "Lbl_jobno";
            this.Lbl_jobno.Size = new System.Drawing.Size(88, 16);
            this.Lbl_jobno.TabIndex = 0;
            this.Lbl_jobno.Text = "委托单号：";
            // 
            // jobno
            // 
            this.jobno.Location = new System.Drawing.Point(91, 3);
            this.jobno.Name = "jobno";
            this.jobno.Size = new System.Drawing.Size(106, 21);
            this.jobno.TabIndex = 1;
            // 
            // Lbl_jobdate
            // 
            this.Lbl_jobdate.Location = new System.Drawing.Point(203, 7);
            this.Lbl_jobdate.Name = "Lbl_jobdate";
            this.Lbl_jobdate.Size = new System.Drawing.Size(88, 16);
            this.Lbl_jobdate.TabIndex = 2;
            this.Lbl_jobdate.Text = "委托日期：";
            // 
            // jobdate
            // 
            this.jobdate.Location = new System.Drawing.Point(291, 3);
            this.jobdate.Name = "jobdate";
            this.jobdate.Size = new System.Drawing.Size(106, 21);
            this.jobdate.TabIndex = 3;
            // 
            // Lbl_storetype
            // 
            this.Lbl_storetype.Location = new System.Drawing.Point(403, 7);
            this.Lbl_storetype.Name = "Lbl_storetype";
            this.Lbl_storetype.Size = new System.Drawing.Size(88, 16);
            this.Lbl_storetype.TabIndex = 4;
            this.Lbl_storetype.Text = "仓储类型：";
            // 
            // storetype
            // 
            this.storetype.Location = new System.Drawing.Point(491, 3);
            this.storetype.Name = "storetype";
            this.storetype.Size = new System.Drawing.Size(106, 20);
            this.storetype.TabIndex = 5;
            // 
            // Lbl_instoreno
            // 
            this.Lbl_instoreno.Location = new System.Drawing.Point(603, 7);
            this.Lbl_instoreno.Name = "Lbl_instoreno";
            this.Lbl_instoreno.Size = new System.Drawing.Size(88, 16);
            this.Lbl_instoreno.TabIndex = 6;
            this.Lbl_instoreno.Text = "入库单号：";
            // 
            // instoreno
            // 
            this.instoreno.Location = new System.Drawing.Point(691, 3);
            this.instoreno.Name = "instoreno";
            this.instoreno.Size = new System.Drawing.Size(106, 21);
            this.instoreno.TabIndex = 7;
            // 
            // Lbl_indate
            // 
            this.Lbl_indate.Location = new System.Drawing.Point(803, 7);
            this.Lbl_indate.Name = "Lbl_indate";
            this.Lbl_indate.Size = new System.Drawing.Size(88, 16);
            this.Lbl_indate.TabIndex = 8;
            this.Lbl_indate.Text = "入库日期：";
            // 
            // indate
            // 
            this.indate.Location = new System.Drawing.Point(891, 3);
            this.indate.Name = "indate";
            this.indate.Size = new System.Drawing.Size(106, 21);
            this.indate.TabIndex = 9;
            // 
            // Lbl_whsname
            // 
            this.Lbl_whsname.Location = new System.Drawing.Point(3, 33);
            this.Lbl_whsname.Name = "Lbl_whsname";
            this.Lbl_whsname.Size = new System.Drawing.Size(88, 16);
            this.Lbl_whsname.TabIndex = 10;
            this.Lbl_whsname.Text = "仓库名称：";
            // 
            // whsname
            // 
            this.whsname.Location = new System.Drawing.Point(91, 29);
            this.whsname.Name = "whsname";
            this.whsname.Size = new System.Drawing.Size(106, 21);
            this.whsname.TabIndex = 11;
            // 
            // Lbl_creater
            // 
            this.Lbl_creater.Location = new System.Drawing.Point(203, 33);
            this.Lbl_creater.Name = "Lbl_creater";
            this.Lbl_creater.Size = new System.Drawing.Size(88, 16);
            this.Lbl_creater.TabIndex = 12;
            this.Lbl_creater.Text = "制单人：";
            // 
            // creater
            // 
            this.creater.Location = new System.Drawing.Point(291, 29);
            this.creater.Name = "creater";
            this.creater.Size = new System.Drawing.Size(106, 21);
            this.creater.TabIndex = 13;
            // 
            // intcustoms
            // 
            this.intcustoms.Location = new System.Drawing.Point(403, 29);
            this.intcustoms.Name = "intcustoms";
            this.intcustoms.Size = new System.Drawing.Size(60, 21);
            this.intcustoms.TabIndex = 14;
            this.intcustoms.Text = "报关";
            // 
            // intcarriage
            // 
            this.intcarriage.Location = new System.Drawing.Point(467, 29);
            this.intcarriage.Name = "intcarriage";
            this.intcarriage.Size = new System.Drawing.Size(60, 21);
            this.intcarriage.TabIndex = 15;
            this.intcarriage.Text = "运输";
            // 
            // intstore
            // 
            this.intstore.Location = new System.Drawing.Point(531, 29);
            this.intstore.Name = "intstore";
            this.intstore.Size = new System.Drawing.Size(60, 21);
            this.intstore.TabIndex = 16;
            this.intstore.Text = "仓储";
            // 
            // Lbl_storememo
            // 
            this.Lbl_storememo.Location = new System.Drawing.Point(603, 33);
            this.Lbl_storememo.Name = "Lbl_storememo";
            this.Lbl_storememo.Size = new System.Drawing.Size(88, 16);
            this.Lbl_storememo.TabIndex = 17;
            this.Lbl_storememo.Text = "仓储备注：";
            // 
            // storememo
            // 
            this.storememo.Location = new System.Drawing.Point(691, 29);
            this.storememo.Name = "storememo";
            this.storememo.Size = new System.Drawing.Size(106, 21);
            this.storememo.TabIndex = 18;
            // 
            // Lbl_declaredate
            // 
            this.Lbl_declaredate.Location = new System.Drawing.Point(803, 33);
            this.Lbl_declaredate.Name = "Lbl_declaredate";
            this.Lbl_declaredate.Size = new System.Drawing.Size(88, 16);
            this.Lbl_declaredate.TabIndex = 19;
            this.Lbl_declaredate.Text = "申报日期：";
            // 
            // declaredate
            // 
            this.declaredate.Location = new System.Drawing.Point(891, 29);
            this.declaredate.Name = "declaredate";
            this.declaredate.Size = new System.Drawing.Size(106, 21);
            this.declaredate.TabIndex = 20;
            // 
            // Lbl_conveyancetype
            // 
            this.Lbl_conveyancetype.Location = new System.Drawing.Point(3, 59);
            this.Lbl_conveyancetype.Name = "Lbl_conveyancetype";
            this.Lbl_conveyancetype.Size = new System.Drawing.Size(88, 16);
            this.Lbl_conveyancetype.TabIndex = 21;
            this.Lbl_conveyancetype.Text = "运输方式：";
            // 
            // conveyancetype
            // 
            this.conveyancetype.Location = new System.Drawing.Point(91, 55);
            this.conveyancetype.Name = "conveyancetype";
            this.conveyancetype.Size = new System.Drawing.Size(106, 20);
            this.conveyancetype.TabIndex = 22;
            // 
            // Lbl_conveyance
            // 
            this.Lbl_conveyance.Location = new System.Drawing.Point(203, 59);
            this.Lbl_conveyance.Name = "Lbl_conveyance";
            this.Lbl_conveyance.Size = new System.Drawing.Size(88, 16);
            this.Lbl_conveyance.TabIndex = 23;
            this.Lbl_conveyance.Text = "运输工具：";
            // 
            // conveyance
            // 
            this.conveyance.Location = new System.Drawing.Point(291, 55);
            this.conveyance.Name = "conveyance";
            this.conveyance.Size = new System.Drawing.Size(106, 21);
            this.conveyance.TabIndex = 24;
            // 
            // Lbl_shipname
            // 
            this.Lbl_shipname.Location = new System.Drawing.Point(403, 59);
            this.Lbl_shipname.Name = "Lbl_shipname";
            this.Lbl_shipname.Size = new System.Drawing.Size(88, 16);
            this.Lbl_shipname.TabIndex = 25;
            this.Lbl_shipname.Text = "船舶名称：";
            // 
            // shipname
            // 
            this.shipname.Location = new System.Drawing.Point(491, 55);
            this.shipname.Name = "shipname";
            this.shipname.Size = new System.Drawing.Size(106, 21);
            this.shipname.TabIndex = 26;
            // 
            // Lbl_voyage
            // 
            this.Lbl_voyage.Location = new System.Drawing.Point(603, 59);
            this.Lbl_voyage.Name = "Lbl_voyage";
            this.Lbl_voyage.Size = new System.Drawing.Size(88, 16);
            this.Lbl_voyage.TabIndex = 27;
            this.Lbl_voyage.Text = "航次号：";
            // 
            // voyage
            // 
            this.voyage.Location = new System.Drawing.Point(691, 55);
            this.voyage.Name = "voyage";
            this.voyage.Size = new System.Drawing.Size(106, 21);
            this.voyage.TabIndex = 28;
            // 
            // Lbl_shipComnany
            // 
            this.Lbl_shipComnany.Location = new System.Drawing.Point(803, 59);
            this.Lbl_shipComnany.Name = "Lbl_shipComnany";
            this.Lbl_shipComnany.Size = new System.Drawing.Size(88, 16);
            this.Lbl_shipComnany.TabIndex = 29;
            this.Lbl_shipComnany.Text = "船舶公司：";
            // 
            // shipComnany
            // 
            this.shipComnany.Location = new System.Drawing.Point(891, 55);
            this.shipComnany.Name = "shipComnany";
            this.shipComnany.Size = new System.Drawing.Size(80, 21);
            this.shipComnany.TabIndex = 30;
            // 
            // Btn_Cygs
            // 
            this.Btn_Cygs.Location = new System.Drawing.Point(973, 55);
            this.Btn_Cygs.Name = "Btn_Cygs";
            this.Btn_Cygs.Size = new System.Drawing.Size(24, 21);
            this.Btn_Cygs.TabIndex = 31;
            this.Btn_Cygs.Text = "...";
            // 
            // Lbl_bookingNo
            // 
            this.Lbl_bookingNo.Location = new System.Drawing.Point(3, 85);
            this.Lbl_bookingNo.Name = "Lbl_bookingNo";
            this.Lbl_bookingNo.Size = new System.Drawing.Size(88, 16);
            this.Lbl_bookingNo.TabIndex = 32;
            this.Lbl_bookingNo.Text = "订仓单号：";
            // 
            // bookingno
            // 
            this.bookingno.Location = new System.Drawing.Point(91, 81);
            this.bookingno.Name = "bookingno";
            this.bookingno.Size = new System.Drawing.Size(106, 21);
            this.bookingno.TabIndex = 33;
            // 
            // Lbl_port
            // 
            this.Lbl_port.Location = new System.Drawing.Point(203, 85);
            this.Lbl_port.Name = "Lbl_port";
            this.Lbl_port.Size = new System.Drawing.Size(88, 16);
            this.Lbl_port.TabIndex = 34;
            this.Lbl_port.Text = "口岸：";
            // 
            // port
            // 
            this.port.Location = new System.Drawing.Point(291, 81);
            this.port.Name = "port";
            this.port.Size = new System.Drawing.Size(106, 21);
            this.port.TabIndex = 35;
            // 
            // Lbl_arrive
            // 
            this.Lbl_arrive.Location = new System.Drawing.Point(403, 85);
            this.Lbl_arrive.Name = "Lbl_arrive";
            this.Lbl_arrive.Size = new System.Drawing.Size(88, 16);
            this.Lbl_arrive.TabIndex = 36;
            this.Lbl_arrive.Text = "运抵日期：";
            // 
            // arrive
            // 
            this.arrive.Location = new System.Drawing.Point(491, 81);
            this.arrive.Name = "arrive";
            this.arrive.Size = new System.Drawing.Size(106, 21);
            this.arrive.TabIndex = 37;
            // 
            // Lbl_payment
            // 
            this.Lbl_payment.Location = new System.Drawing.Point(603, 85);
            this.Lbl_payment.Name = "Lbl_payment";
            this.Lbl_payment.Size = new System.Drawing.Size(88, 16);
            this.Lbl_payment.TabIndex = 38;
            this.Lbl_payment.Text = "启运港：";
            // 
            // payment
            // 
            this.payment.Location = new System.Drawing.Point(691, 81);
            this.payment.Name = "payment";
            this.payment.Size = new System.Drawing.Size(106, 21);
            this.payment.TabIndex = 39;
            // 
            // Lbl_aimport
            // 
            this.Lbl_aimport.Location = new System.Drawing.Point(803, 85);
            this.Lbl_aimport.Name = "Lbl_aimport";
            this.Lbl_aimport.Size = new System.Drawing.Size(88, 16);
            this.Lbl_aimport.TabIndex = 40;
            this.Lbl_aimport.Text = "指运港：";
            // 
            // aimport
            // 
            this.aimport.Location = new System.Drawing.Point(891, 81);
            this.aimport.Name = "aimport";
            this.aimport.Size = new System.Drawing.Size(106, 21);
            this.aimport.TabIndex = 41;
            // 
            // Lbl_shipport
            // 
            this.Lbl_shipport.Location = new System.Drawing.Point(3, 111);
            this.Lbl_shipport.Name = "Lbl_shipport";
            this.Lbl_shipport.Size = new System.Drawing.Size(88, 16);
            this.Lbl_shipport.TabIndex = 42;
            this.Lbl_shipport.Text = "装货港：";
            // 
            // shipport
            // 
            this.shipport.Location = new System.Drawing.Point(91, 107);
            this.shipport.Name = "shipport";
            this.shipport.Size = new System.Drawing.Size(106, 21);
            this.shipport.TabIndex = 43;
            // 
            // Lbl_unloadport
            // 
            this.Lbl_unloadport.Location = new System.Drawing.Point(203, 111);
            this.Lbl_unloadport.Name = "Lbl_unloadport";
            this.Lbl_unloadport.Size = new System.Drawing.Size(88, 16);
            this.Lbl_unloadport.TabIndex = 44;
            this.Lbl_unloadport.Text = "卸货港：";
            // 
            // unloadport
            // 
            this.unloadport.Location = new System.Drawing.Point(291, 107);
            this.unloadport.Name = "unloadport";
            this.unloadport.Size = new System.Drawing.Size(106, 21);
            this.unloadport.TabIndex = 45;
            // 
            // Lbl_truckno
            // 
            this.Lbl_truckno.Location = new System.Drawing.Point(403, 111);
            this.Lbl_truckno.Name = "Lbl_truckno";
            this.Lbl_truckno.Size = new System.Drawing.Size(88, 16);
            this.Lbl_truckno.TabIndex = 46;
            this.Lbl_truckno.Text = "车牌号：";
            // 
            // truckno
            // 
            this.truckno.Location = new System.Drawing.Point(491, 107);
            this.truckno.Name = "truckno";
            this.truckno.Size = new System.Drawing.Size(106, 21);
            this.truckno.TabIndex = 47;
            // 
            // Lbl_carno
            // 
            this.Lbl_carno.Location = new System.Drawing.Point(603, 111);
            this.Lbl_carno.Name = "Lbl_carno";
            this.Lbl_carno.Size = new System.Drawing.Size(88, 16);
            this.Lbl_carno.TabIndex = 48;
            this.Lbl_carno.Text = "挂车号：";
            // 
            // carno
            // 
            this.carno.Location = new System.Drawing.Point(691, 107);
            this.carno.Name = "carno";
            this.carno.Size = new System.Drawing.Size(106, 21);
            this.carno.TabIndex = 49;
            // 
            // Lbl_tanktype
            // 
            this.Lbl_tanktype.Location = new System.Drawing.Point(803, 111);
            this.Lbl_tanktype.Name = "Lbl_tanktype";
            this.Lbl_tanktype.Size = new System.Drawing.Size(88, 16);
            this.Lbl_tanktype.TabIndex = 50;
            this.Lbl_tanktype.Text = "箱型：";
            // 
            // tanktype
            // 
            this.tanktype.Location = new System.Drawing.Point(891, 107);
            this.tanktype.Name = "tanktype";
            this.tanktype.Size = new System.Drawing.Size(106, 21);
            this.tanktype.TabIndex = 51;
            // 
            // Lbl_driver
            // 
            this.Lbl_driver.Location = new System.Drawing.Point(3, 137);
            this.Lbl_driver.Name = "Lbl_driver";
            this.Lbl_driver.Size = new System.Drawing.Size(88, 16);
            this.Lbl_driver.TabIndex = 52;
            this.Lbl_driver.Text = "司机：";
            // 
            // driver
            // 
            this.driver.Location = new System.Drawing.Point(91, 133);
            this.driver.Name = "driver";
            this.driver.Size = new System.Drawing.Size(106, 21);
            this.driver.TabIndex = 53;
            // 
            // Lbl_drivertel
            // 
            this.Lbl_drivertel.Location = new System.Drawing.Point(203, 137);
            this.Lbl_drivertel.Name = "Lbl_drivertel";
            this.Lbl_drivertel.Size = new System.Drawing.Size(88, 16);
            this.Lbl_drivertel.TabIndex = 54;
            this.Lbl_drivertel.Text = "司机电话：";
            // 
            // drivertel
            // 
            this.drivertel.Location = new System.Drawing.Point(291, 133);
            this.drivertel.Name = "drivertel";
            this.drivertel.Size = new System.Drawing.Size(106, 21);
            this.drivertel.TabIndex = 55;
            // 
            // Lbl_sealno
            // 
            this.Lbl_sealno.Location = new System.Drawing.Point(403, 137);
            this.Lbl_sealno.Name = "Lbl_sealno";
            this.Lbl_sealno.Size = new System.Drawing.Size(88, 16);
            this.Lbl_sealno.TabIndex = 56;
            this.Lbl_sealno.Text = "封条号：";
            // 
            // sealno
            // 
            this.sealno.Location = new System.Drawing.Point(491, 133);
            this.sealno.Name = "sealno";
            this.sealno.Size = new System.Drawing.Size(106, 21);
            this.sealno.TabIndex = 57;
            // 
            // Lbl_truckcount
            // 
            this.Lbl_truckcount.Location = new System.Drawing.Point(603, 137);
            this.Lbl_truckcount.Name = "Lbl_truckcount";
            this.Lbl_truckcount.Size = new System.Drawing.Size(88, 16);
            this.Lbl_truckcount.TabIndex = 58;
            this.Lbl_truckcount.Text = "车辆数：";
            // 
            // truckcount
            // 
            this.truckcount.Location = new System.Drawing.Point(691, 133);
            this.truckcount.Name = "truckcount";
            this.truckcount.Size = new System.Drawing.Size(106, 21);
            this.truckcount.TabIndex = 59;
            // 
            // Lbl_tradeunitno
            // 
            this.Lbl_tradeunitno.Location = new System.Drawing.Point(803, 137);
            this.Lbl_tradeunitno.Name = "Lbl_tradeunitno";
            this.Lbl_tradeunitno.Size = new System.Drawing.Size(88, 16);
            this.Lbl_tradeunitno.TabIndex = 60;
            this.Lbl_tradeunitno.Text = "经营单位编号：";
            // 
            // tradeunitno
            // 
            this.tradeunitno.Location = new System.Drawing.Point(891, 133);
            this.tradeunitno.Name = "tradeunitno";
            this.tradeunitno.Size = new System.Drawing.Size(80, 21);
            this.tradeunitno.TabIndex = 61;
            // 
            // Btn_Jy
            // 
            this.Btn_Jy.Location = new System.Drawing.Point(973, 133);
            this.Btn_Jy.Name = "Btn_Jy";
            this.Btn_Jy.Size = new System.Drawing.Size(24, 21);
            this.Btn_Jy.TabIndex = 62;
            this.Btn_Jy.Text = "...";
            // 
            // Lbl_consignee
            // 
            this.Lbl_consignee.Location = new System.Drawing.Point(3, 163);
            this.Lbl_consignee.Name = "Lbl_consignee";
            this.Lbl_consignee.Size = new System.Drawing.Size(88, 16);
            this.Lbl_consignee.TabIndex = 63;
            this.Lbl_consignee.Text = "收货单位：";
            // 
            // consignee
            // 
            this.consignee.Location = new System.Drawing.Point(91, 159);
            this.consignee.Name = "consignee";
            this.consignee.Size = new System.Drawing.Size(106, 21);
            this.consignee.TabIndex = 64;
            // 
            // Lbl_consigneeno
            // 
            this.Lbl_consigneeno.Location = new System.Drawing.Point(203, 163);
            this.Lbl_consigneeno.Name = "Lbl_consigneeno";
            this.Lbl_consigneeno.Size = new System.Drawing.Size(88, 16);
            this.Lbl_consigneeno.TabIndex = 65;
            this.Lbl_consigneeno.Text = "收货单位编号：";
            // 
            // consigneeno
            // 
            this.consigneeno.Location = new System.Drawing.Point(291, 159);
            this.consigneeno.Name = "consigneeno";
            this.consigneeno.Size = new System.Drawing.Size(106, 21);
            this.consigneeno.TabIndex = 66;
            // 
            // Lbl_consigner
            // 
            this.Lbl_consigner.Location = new System.Drawing.Point(403, 163);
            this.Lbl_consigner.Name = "Lbl_consigner";
            this.Lbl_consigner.Size = new System.Drawing.Size(88, 16);
            this.Lbl_consigner.TabIndex = 67;
            this.Lbl_consigner.Text = "发货单位：";
            // 
            // consigner
            // 
            this.consigner.Location = new System.Drawing.Point(491, 159);
            this.consigner.Name = "consigner";
            this.consigner.Size = new System.Drawing.Size(106, 21);
            this.consigner.TabIndex = 68;
            // 
            // Lbl_consignerno
            // 
            this.Lbl_consignerno.Location = new System.Drawing.Point(603, 163);
            this.Lbl_consignerno.Name = "Lbl_consignerno";
            this.Lbl_consignerno.Size = new System.Drawing.Size(88, 16);
            this.Lbl_consignerno.TabIndex = 69;
            this.Lbl_consignerno.Text = "发货单位编号：";
            // 
            // consignerno
            // 
            this.consignerno.Location = new System.Drawing.Point(691, 159);
            this.consignerno.Name = "consignerno";
            this.consignerno.Size = new System.Drawing.Size(106, 21);
            this.consignerno.TabIndex = 70;
            // 
            // Lbl_tradeunit
            // 
            this.Lbl_tradeunit.Location = new System.Drawing.Point(803, 163);
            this.Lbl_tradeunit.Name = "Lbl_tradeunit";
            this.Lbl_tradeunit.Size = new System.Drawing.Size(88, 16);
            this.Lbl_tradeunit.TabIndex = 71;
            this.Lbl_tradeunit.Text = "经营单位：";
            // 
            // tradeunit
            // 
            this.tradeunit.Location = new System.Drawing.Point(891, 159);
            this.tradeunit.Name = "tradeunit";
            this.tradeunit.Size = new System.Drawing.Size(106, 21);
            this.tradeunit.TabIndex = 72;
            // 
            // Line_Addinfo
            // 
            this.Line_Addinfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Line_Addinfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.Line_Addinfo.Location = new System.Drawing.Point(0, 188);
            this.Line_Addinfo.Name = "Line_Addinfo";
            this.Line_Addinfo.Size = new System.Drawing.Size(1000, 2);
            this.Line_Addinfo.TabIndex = 1;
            this.Line_Addinfo.Visible = false;
            // 
            // AddInfoPanel
            // 
            this.AddInfoPanel.Controls.Add(this.feepacktype);
            this.AddInfoPanel.Controls.Add(this.Lbl_feepacktype);
            this.AddInfoPanel.Controls.Add(this.assistno);
            this.AddInfoPanel.Controls.Add(this.Lbl_assistno);
            this.AddInfoPanel.Controls.Add(this.assistbill);
            this.AddInfoPanel.Controls.Add(this.Lbl_assistbill);
            this.AddInfoPanel.Controls.Add(this.scottare);
            this.AddInfoPanel.Controls.Add(this.Lbl_scottare);
            this.AddInfoPanel.Controls.Add(this.glbgd);
            this.AddInfoPanel.Controls.Add(this.Lbl_glbgd);
            this.AddInfoPanel.Controls.Add(this.taxrefund);
            this.AddInfoPanel.Controls.Add(this.Lbl_taxrefund);
            this.AddInfoPanel.Controls.Add(this.bargaintype);
            this.AddInfoPanel.Controls.Add(this.Lbl_bargaintype);
            this.AddInfoPanel.Controls.Add(this.TradeCountry);
            this.AddInfoPanel.Controls.Add(this.Lbl_TradeCountry);
            this.AddInfoPanel.Controls.Add(this.kind);
            this.AddInfoPanel.Controls.Add(this.Lbl_kind);
            this.AddInfoPanel.Controls.Add(this.supervisetype);
            this.AddInfoPanel.Controls.Add(this.Lbl_supervisetype);
            this.AddInfoPanel.Controls.Add(this.carryno);
            this.AddInfoPanel.Controls.Add(this.Lbl_carryno);
            this.AddInfoPanel.Controls.Add(this.invoiceno);
            this.AddInfoPanel.Controls.Add(this.Lbl_invoiceno);
            this.AddInfoPanel.Controls.Add(this.contractdate);
            this.AddInfoPanel.Controls.Add(this.Lbl_contractdate);
            this.AddInfoPanel.Controls.Add(this.contractno);
            this.AddInfoPanel.Controls.Add(this.Lbl_contractno);
            this.AddInfoPanel.Controls.Add(this.handno);
            this.AddInfoPanel.Controls.Add(this.Lbl_handno);
            this.AddInfoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.AddInfoPanel.Location = new System.Drawing.Point(0, 190);
            this.AddInfoPanel.Name = "AddInfoPanel";
            this.AddInfoPanel.Size = new System.Drawing.Size(1000, 81);
            this.AddInfoPanel.TabIndex = 2;
            this.AddInfoPanel.Visible = false;
            // 
            // Lbl_handno
            // 
            this.Lbl_handno.Location = new System.Drawing.Point(3, 7);
            this.Lbl_handno.Name = "Lbl_handno";
            this.Lbl_handno.Size = new System.Drawing.Size(88, 16);
            this.Lbl_handno.TabIndex = 0;
            this.Lbl_handno.Text = "手册号：";
            // 
            // handno
            // 
            this.handno.Location = new System.Drawing.Point(91, 3);
            this.handno.Name = "handno";
            this.handno.Size = new System.Drawing.Size(106, 21);
            this.handno.TabIndex = 1;
            // 
            // Lbl_contractno
            // 
            this.Lbl_contractno.Location = new System.Drawing.Point(203, 7);
            this.Lbl_contractno.Name = "Lbl_contractno";
            this.Lbl_contractno.Size = new System.Drawing.Size(88, 16);
            this.Lbl_contractno.TabIndex = 2;
            this.Lbl_contractno.Text = "合同号：";
            // 
            // contractno
            // 
            this.contractno.Location = new System.Drawing.Point(291, 3);
            this.contractno.Name = "contractno";
            this.contractno.Size = new System.Drawing.Size(106, 21);
            this.contractno.TabIndex = 3;
            // 
            // Lbl_contractdate
            // 
            this.Lbl_contractdate.Location = new System.Drawing.Point(403, 7);
            this.Lbl_contractdate.Name = "Lbl_contractdate";
            this.Lbl_contractdate.Size = new System.Drawing.Size(88, 16);
            this.Lbl_contractdate.TabIndex = 4;
            this.Lbl_contractdate.Text = "合同日期：";
            // 
            // contractdate
            // 
            this.contractdate.Location = new System.Drawing.Point(491, 3);
            this.contractdate.Name = "contractdate";
            this.contractdate.Size = new System.Drawing.Size(106, 21);
            this.contractdate.TabIndex = 5;
            // 
            // Lbl_invoiceno
            // 
            this.Lbl_invoiceno.Location = new System.Drawing.Point(603, 7);
            this.Lbl_invoiceno.Name = "Lbl_invoiceno";
            this.Lbl_invoiceno.Size = new System.Drawing.Size(88, 16);
            this.Lbl_invoiceno.TabIndex = 6;
            this.Lbl_invoiceno.Text = "发票号：";
            // 
            // invoiceno
            // 
            this.invoiceno.Location = new System.Drawing.Point(691, 3);
            this.invoiceno.Name = "invoiceno";
            this.invoiceno.Size = new System.Drawing.Size(106, 21);
            this.invoiceno.TabIndex = 7;
            // 
            // Lbl_carryno
            // 
            this.Lbl_carryno.Location = new System.Drawing.Point(803, 7);
            this.Lbl_carryno.Name = "Lbl_carryno";
            this.Lbl_carryno.Size = new System.Drawing.Size(88, 16);
            this.Lbl_carryno.TabIndex = 8;
            this.Lbl_carryno.Text = "运单号：";
            // 
            // carryno
            // 
            this.carryno.Location = new System.Drawing.Point(891, 3);
            this.carryno.Name = "carryno";
            this.carryno.Size = new System.Drawing.Size(106, 21);
            this.carryno.TabIndex = 9;
            // 
            // Lbl_supervisetype
            // 
            this.Lbl_supervisetype.Location = new System.Drawing.Point(3, 33);
            this.Lbl_supervisetype.Name = "Lbl_supervisetype";
            this.Lbl_supervisetype.Size = new System.Drawing.Size(88, 16);
            this.Lbl_supervisetype.TabIndex = 10;
            this.Lbl_supervisetype.Text = "监管方式：";
            // 
            // supervisetype
            // 
            this.supervisetype.Location = new System.Drawing.Point(91, 29);
            this.supervisetype.Name = "supervisetype";
            this.supervisetype.Size = new System.Drawing.Size(106, 21);
            this.supervisetype.TabIndex = 11;
            // 
            // Lbl_kind
            // 
            this.Lbl_kind.Location = new System.Drawing.Point(203, 33);
            this.Lbl_kind.Name = "Lbl_kind";
            this.Lbl_kind.Size = new System.Drawing.Size(88, 16);
            this.Lbl_kind.TabIndex = 12;
            this.Lbl_kind.Text = "种类：";
            // 
            // kind
            // 
            this.kind.Location = new System.Drawing.Point(291, 29);
            this.kind.Name = "kind";
            this.kind.Size = new System.Drawing.Size(106, 21);
            this.kind.TabIndex = 13;
            // 
            // Lbl_TradeCountry
            // 
            this.Lbl_TradeCountry.Location = new System.Drawing.Point(403, 33);
            this.Lbl_TradeCountry.Name = "Lbl_TradeCountry";
            this.Lbl_TradeCountry.Size = new System.Drawing.Size(88, 16);
            this.Lbl_TradeCountry.TabIndex = 14;
            this.Lbl_TradeCountry.Text = "贸易国别：";
            // 
            // TradeCountry
            // 
            this.TradeCountry.Location = new System.Drawing.Point(491, 29);
            this.TradeCountry.Name = "TradeCountry";
            this.TradeCountry.Size = new System.Drawing.Size(106, 21);
            this.TradeCountry.TabIndex = 15;
            // 
            // Lbl_bargaintype
            // 
            this.Lbl_bargaintype.Location = new System.Drawing.Point(603, 33);
            this.Lbl_bargaintype.Name = "Lbl_bargaintype";
            this.Lbl_bargaintype.Size = new System.Drawing.Size(88, 16);
            this.Lbl_bargaintype.TabIndex = 16;
            this.Lbl_bargaintype.Text = "成交方式：";
            // 
            // bargaintype
            // 
            this.bargaintype.Location = new System.Drawing.Point(691, 29);
            this.bargaintype.Name = "bargaintype";
            this.bargaintype.Size = new System.Drawing.Size(106, 21);
            this.bargaintype.TabIndex = 17;
            // 
            // Lbl_taxrefund
            // 
            this.Lbl_taxrefund.Location = new System.Drawing.Point(803, 33);
            this.Lbl_taxrefund.Name = "Lbl_taxrefund";
            this.Lbl_taxrefund.Size = new System.Drawing.Size(88, 16);
            this.Lbl_taxrefund.TabIndex = 18;
            this.Lbl_taxrefund.Text = "退税：";
            // 
            // taxrefund
            // 
            this.taxrefund.Location = new System.Drawing.Point(891, 29);
            this.taxrefund.Name = "taxrefund";
            this.taxrefund.Size = new System.Drawing.Size(106, 20);
            this.taxrefund.TabIndex = 19;
            // 
            // Lbl_glbgd
            // 
            this.Lbl_glbgd.Location = new System.Drawing.Point(3, 59);
            this.Lbl_glbgd.Name = "Lbl_glbgd";
            this.Lbl_glbgd.Size = new System.Drawing.Size(88, 16);
            this.Lbl_glbgd.TabIndex = 20;
            this.Lbl_glbgd.Text = "关联报关单：";
            // 
            // glbgd
            // 
            this.glbgd.Location = new System.Drawing.Point(91, 55);
            this.glbgd.Name = "glbgd";
            this.glbgd.Size = new System.Drawing.Size(106, 21);
            this.glbgd.TabIndex = 21;
            // 
            // Lbl_scottare
            // 
            this.Lbl_scottare.Location = new System.Drawing.Point(203, 59);
            this.Lbl_scottare.Name = "Lbl_scottare";
            this.Lbl_scottare.Size = new System.Drawing.Size(88, 16);
            this.Lbl_scottare.TabIndex = 22;
            this.Lbl_scottare.Text = "征免性质：";
            // 
            // scottare
            // 
            this.scottare.Location = new System.Drawing.Point(291, 55);
            this.scottare.Name = "scottare";
            this.scottare.Size = new System.Drawing.Size(106, 21);
            this.scottare.TabIndex = 23;
            // 
            // Lbl_assistbill
            // 
            this.Lbl_assistbill.Location = new System.Drawing.Point(403, 59);
            this.Lbl_assistbill.Name = "Lbl_assistbill";
            this.Lbl_assistbill.Size = new System.Drawing.Size(88, 16);
            this.Lbl_assistbill.TabIndex = 24;
            this.Lbl_assistbill.Text = "随附单据：";
            // 
            // assistbill
            // 
            this.assistbill.Location = new System.Drawing.Point(491, 55);
            this.assistbill.Name = "assistbill";
            this.assistbill.Size = new System.Drawing.Size(106, 21);
            this.assistbill.TabIndex = 25;
            // 
            // Lbl_assistno
            // 
            this.Lbl_assistno.Location = new System.Drawing.Point(603, 59);
            this.Lbl_assistno.Name = "Lbl_assistno";
            this.Lbl_assistno.Size = new System.Drawing.Size(88, 16);
            this.Lbl_assistno.TabIndex = 26;
            this.Lbl_assistno.Text = "随附单据号：";
            // 
            // assistno
            // 
            this.assistno.Location = new System.Drawing.Point(691, 55);
            this.assistno.Name = "assistno";
            this.assistno.Size = new System.Drawing.Size(106, 21);
            this.assistno.TabIndex = 27;
            // 
            // Lbl_feepacktype
            // 
            this.Lbl_feepacktype.Location = new System.Drawing.Point(803, 59);
            this.Lbl_feepacktype.Name = "Lbl_feepacktype";
            this.Lbl_feepacktype.Size = new System.Drawing.Size(88, 16);
            this.Lbl_feepacktype.TabIndex = 28;
            this.Lbl_feepacktype.Text = "计费包装：";
            // 
            // feepacktype
            // 
            this.feepacktype.Location = new System.Drawing.Point(891, 55);
            this.feepacktype.Name = "feepacktype";
            this.feepacktype.Size = new System.Drawing.Size(106, 21);
            this.feepacktype.TabIndex = 29;
            // 
            // SumPanel
            // 
            this.SumPanel.Controls.Add(this.cur);
            this.SumPanel.Controls.Add(this.Lbl_cur);
            this.SumPanel.Controls.Add(this.Sumcost);
            this.SumPanel.Controls.Add(this.Lbl_Sumcost);
            this.SumPanel.Controls.Add(this.protectfee);
            this.SumPanel.Controls.Add(this.Lbl_protectfee);
            this.SumPanel.Controls.Add(this.sundryfee);
            this.SumPanel.Controls.Add(this.Lbl_sundryfee);
            this.SumPanel.Controls.Add(this.carryfee);
            this.SumPanel.Controls.Add(this.Lbl_carryfee);
            this.SumPanel.Controls.Add(this.packweight);
            this.SumPanel.Controls.Add(this.Lbl_packweight);
            this.SumPanel.Controls.Add(this.palletqty);
            this.SumPanel.Controls.Add(this.Lbl_palletqty);
            this.SumPanel.Controls.Add(this.sumfeeqty);
            this.SumPanel.Controls.Add(this.Lbl_sumfeeqty);
            this.SumPanel.Controls.Add(this.sumvol);
            this.SumPanel.Controls.Add(this.Lbl_sumvol);
            this.SumPanel.Controls.Add(this.sumgrossweight);
            this.SumPanel.Controls.Add(this.Lbl_sumgrossweight);
            this.SumPanel.Controls.Add(this.sumnetweight);
            this.SumPanel.Controls.Add(this.Lbl_sumnetweight);
            this.SumPanel.Controls.Add(this.sumqty);
            this.SumPanel.Controls.Add(this.Lbl_sumqty);
            this.SumPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SumPanel.Location = new System.Drawing.Point(0, 188);
            this.SumPanel.Name = "SumPanel";
            this.SumPanel.Size = new System.Drawing.Size(1000, 58);
            this.SumPanel.TabIndex = 3;
            // 
            // Lbl_sumqty
            // 
            this.Lbl_sumqty.Location = new System.Drawing.Point(3, 7);
            this.Lbl_sumqty.Name = "Lbl_sumqty";
            this.Lbl_sumqty.Size = new System.Drawing.Size(70, 16);
            this.Lbl_sumqty.TabIndex = 0;
            this.Lbl_sumqty.Text = "总数量：";
            // 
            // sumqty
            // 
            this.sumqty.Location = new System.Drawing.Point(73, 3);
            this.sumqty.Name = "sumqty";
            this.sumqty.Size = new System.Drawing.Size(92, 21);
            this.sumqty.TabIndex = 1;
            // 
            // Lbl_sumnetweight
            // 
            this.Lbl_sumnetweight.Location = new System.Drawing.Point(169, 7);
            this.Lbl_sumnetweight.Name = "Lbl_sumnetweight";
            this.Lbl_sumnetweight.Size = new System.Drawing.Size(70, 16);
            this.Lbl_sumnetweight.TabIndex = 2;
            this.Lbl_sumnetweight.Text = "总净重：";
            // 
            // sumnetweight
            // 
            this.sumnetweight.Location = new System.Drawing.Point(239, 3);
            this.sumnetweight.Name = "sumnetweight";
            this.sumnetweight.Size = new System.Drawing.Size(92, 21);
            this.sumnetweight.TabIndex = 3;
            // 
            // Lbl_sumgrossweight
            // 
            this.Lbl_sumgrossweight.Location = new System.Drawing.Point(335, 7);
            this.Lbl_sumgrossweight.Name = "Lbl_sumgrossweight";
            this.Lbl_sumgrossweight.Size = new System.Drawing.Size(70, 16);
            this.Lbl_sumgrossweight.TabIndex = 4;
            this.Lbl_sumgrossweight.Text = "总毛重：";
            // 
            // sumgrossweight
            // 
            this.sumgrossweight.Location = new System.Drawing.Point(405, 3);
            this.sumgrossweight.Name = "sumgrossweight";
            this.sumgrossweight.Size = new System.Drawing.Size(92, 21);
            this.sumgrossweight.TabIndex = 5;
            // 
            // Lbl_sumvol
            // 
            this.Lbl_sumvol.Location = new System.Drawing.Point(501, 7);
            this.Lbl_sumvol.Name = "Lbl_sumvol";
            this.Lbl_sumvol.Size = new System.Drawing.Size(70, 16);
            this.Lbl_sumvol.TabIndex = 6;
            this.Lbl_sumvol.Text = "总体积：";
            // 
            // sumvol
            // 
            this.sumvol.Location = new System.Drawing.Point(571, 3);
            this.sumvol.Name = "sumvol";
            this.sumvol.Size = new System.Drawing.Size(92, 21);
            this.sumvol.TabIndex = 7;
            // 
            // Lbl_sumfeeqty
            // 
            this.Lbl_sumfeeqty.Location = new System.Drawing.Point(667, 7);
            this.Lbl_sumfeeqty.Name = "Lbl_sumfeeqty";
            this.Lbl_sumfeeqty.Size = new System.Drawing.Size(70, 16);
            this.Lbl_sumfeeqty.TabIndex = 8;
            this.Lbl_sumfeeqty.Text = "计费数量：";
            // 
            // sumfeeqty
            // 
            this.sumfeeqty.Location = new System.Drawing.Point(737, 3);
            this.sumfeeqty.Name = "sumfeeqty";
            this.sumfeeqty.Size = new System.Drawing.Size(92, 21);
            this.sumfeeqty.TabIndex = 9;
            // 
            // Lbl_palletqty
            // 
            this.Lbl_palletqty.Location = new System.Drawing.Point(833, 7);
            this.Lbl_palletqty.Name = "Lbl_palletqty";
            this.Lbl_palletqty.Size = new System.Drawing.Size(70, 16);
            this.Lbl_palletqty.TabIndex = 10;
            this.Lbl_palletqty.Text = "托盘数：";
            // 
            // palletqty
            // 
            this.palletqty.Location = new System.Drawing.Point(903, 3);
            this.palletqty.Name = "palletqty";
            this.palletqty.Size = new System.Drawing.Size(92, 21);
            this.palletqty.TabIndex = 11;
            // 
            // Lbl_packweight
            // 
            this.Lbl_packweight.Location = new System.Drawing.Point(3, 33);
            this.Lbl_packweight.Name = "Lbl_packweight";
            this.Lbl_packweight.Size = new System.Drawing.Size(70, 16);
            this.Lbl_packweight.TabIndex = 12;
            this.Lbl_packweight.Text = "包装重量：";
            // 
            // packweight
            // 
            this.packweight.Location = new System.Drawing.Point(73, 29);
            this.packweight.Name = "packweight";
            this.packweight.Size = new System.Drawing.Size(92, 21);
            this.packweight.TabIndex = 13;
            // 
            // Lbl_carryfee
            // 
            this.Lbl_carryfee.Location = new System.Drawing.Point(169, 33);
            this.Lbl_carryfee.Name = "Lbl_carryfee";
            this.Lbl_carryfee.Size = new System.Drawing.Size(70, 16);
            this.Lbl_carryfee.TabIndex = 14;
            this.Lbl_carryfee.Text = "运费：";
            // 
            // carryfee
            // 
            this.carryfee.Location = new System.Drawing.Point(239, 29);
            this.carryfee.Name = "carryfee";
            this.carryfee.Size = new System.Drawing.Size(92, 21);
            this.carryfee.TabIndex = 15;
            // 
            // Lbl_sundryfee
            // 
            this.Lbl_sundryfee.Location = new System.Drawing.Point(335, 33);
            this.Lbl_sundryfee.Name = "Lbl_sundryfee";
            this.Lbl_sundryfee.Size = new System.Drawing.Size(70, 16);
            this.Lbl_sundryfee.TabIndex = 16;
            this.Lbl_sundryfee.Text = "杂费：";
            // 
            // sundryfee
            // 
            this.sundryfee.Location = new System.Drawing.Point(405, 29);
            this.sundryfee.Name = "sundryfee";
            this.sundryfee.Size = new System.Drawing.Size(92, 21);
            this.sundryfee.TabIndex = 17;
            // 
            // Lbl_protectfee
            // 
            this.Lbl_protectfee.Location = new System.Drawing.Point(501, 33);
            this.Lbl_protectfee.Name = "Lbl_protectfee";
            this.Lbl_protectfee.Size = new System.Drawing.Size(70, 16);
            this.Lbl_protectfee.TabIndex = 18;
            this.Lbl_protectfee.Text = "保费：";
            // 
            // protectfee
            // 
            this.protectfee.Location = new System.Drawing.Point(571, 29);
            this.protectfee.Name = "protectfee";
            this.protectfee.Size = new System.Drawing.Size(92, 21);
            this.protectfee.TabIndex = 19;
            // 
            // Lbl_Sumcost
            // 
            this.Lbl_Sumcost.Location = new System.Drawing.Point(667, 33);
            this.Lbl_Sumcost.Name = "Lbl_Sumcost";
            this.Lbl_Sumcost.Size = new System.Drawing.Size(70, 16);
            this.Lbl_Sumcost.TabIndex = 20;
            this.Lbl_Sumcost.Text = "费用合计：";
            // 
            // Sumcost
            // 
            this.Sumcost.Location = new System.Drawing.Point(737, 29);
            this.Sumcost.Name = "Sumcost";
            this.Sumcost.Size = new System.Drawing.Size(92, 21);
            this.Sumcost.TabIndex = 21;
            // 
            // Lbl_cur
            // 
            this.Lbl_cur.Location = new System.Drawing.Point(833, 33);
            this.Lbl_cur.Name = "Lbl_cur";
            this.Lbl_cur.Size = new System.Drawing.Size(70, 16);
            this.Lbl_cur.TabIndex = 22;
            this.Lbl_cur.Text = "币制：";
            // 
            // cur
            // 
            this.cur.Location = new System.Drawing.Point(903, 29);
            this.cur.Name = "cur";
            this.cur.Size = new System.Drawing.Size(92, 21);
            this.cur.TabIndex = 23;
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.Btn_AddPdInfo);
            this.BodyPanel.Controls.Add(this.Btn_ShowAddInfo);
            this.BodyPanel.Controls.Add(this.PalPd);
            this.BodyPanel.Controls.Add(this.GrpPdList);
            this.BodyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BodyPanel.Location = new System.Drawing.Point(0, 246);
            this.BodyPanel.Name = "BodyPanel";
            this.BodyPanel.Size = new System.Drawing.Size(1000, 357);
            this.BodyPanel.TabIndex = 4;
            // 
            // GrpPdList
            // 
            this.GrpPdList.Controls.Add(this.MainList);
            this.GrpPdList.Location = new System.Drawing.Point(3, 0);
            this.GrpPdList.Name = "GrpPdList";
            this.GrpPdList.Size = new System.Drawing.Size(994, 180);
            this.GrpPdList.TabIndex = 0;
            this.GrpPdList.TabStop = false;
            this.GrpPdList.Text = "商品列表";
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainList.Location = new System.Drawing.Point(3, 17);
            this.MainList.Name = "MainList";
            this.MainList.ReadOnly = true;
            this.MainList.Size = new System.Drawing.Size(988, 160);
            this.MainList.TabIndex = 0;
            this.MainList.DoubleClick += new System.EventHandler(this.MainList_DoubleClick);
            // 
            // PalPd
            // 
            this.PalPd.Controls.Add(this.PdAddInfoPanel);
            this.PalPd.Controls.Add(this.Line_PdAddinfo);
            this.PalPd.Controls.Add(this.remark);
            this.PalPd.Controls.Add(this.Lbl_remark);
            this.PalPd.Controls.Add(this.addon);
            this.PalPd.Controls.Add(this.Lcl);
            this.PalPd.Controls.Add(this.pdtrucktype);
            this.PalPd.Controls.Add(this.Lbl_pdtrucktype);
            this.PalPd.Controls.Add(this.pdtruckno);
            this.PalPd.Controls.Add(this.Lbl_pdtruckno);
            this.PalPd.Controls.Add(this.vol);
            this.PalPd.Controls.Add(this.Lbl_vol);
            this.PalPd.Controls.Add(this.grossweight);
            this.PalPd.Controls.Add(this.Lbl_grossweight);
            this.PalPd.Controls.Add(this.netweight);
            this.PalPd.Controls.Add(this.Lbl_netweight);
            this.PalPd.Controls.Add(this.packspec);
            this.PalPd.Controls.Add(this.Lbl_packspec);
            this.PalPd.Controls.Add(this.pdpacktype);
            this.PalPd.Controls.Add(this.Lbl_pdpacktype);
            this.PalPd.Controls.Add(this.packtqty);
            this.PalPd.Controls.Add(this.Lbl_packtqty);
            this.PalPd.Controls.Add(this.country);
            this.PalPd.Controls.Add(this.Lbl_country);
            this.PalPd.Controls.Add(this.pdcur);
            this.PalPd.Controls.Add(this.Lbl_pdcur);
            this.PalPd.Controls.Add(this.amt);
            this.PalPd.Controls.Add(this.Lbl_amt);
            this.PalPd.Controls.Add(this.prc);
            this.PalPd.Controls.Add(this.Lbl_prc);
            this.PalPd.Controls.Add(this.lawpacktype);
            this.PalPd.Controls.Add(this.Lbl_lawpacktype);
            this.PalPd.Controls.Add(this.lawqty);
            this.PalPd.Controls.Add(this.Lbl_lawqty);
            this.PalPd.Controls.Add(this.packtype2);
            this.PalPd.Controls.Add(this.Lbl_packtype2);
            this.PalPd.Controls.Add(this.qty2);
            this.PalPd.Controls.Add(this.Lbl_qty2);
            this.PalPd.Controls.Add(this.packtype);
            this.PalPd.Controls.Add(this.Lbl_packtype);
            this.PalPd.Controls.Add(this.qty);
            this.PalPd.Controls.Add(this.Lbl_qty);
            this.PalPd.Controls.Add(this.lotno);
            this.PalPd.Controls.Add(this.Lbl_lotno);
            this.PalPd.Controls.Add(this.cspdno);
            this.PalPd.Controls.Add(this.Lbl_cspdno);
            this.PalPd.Controls.Add(this.spec);
            this.PalPd.Controls.Add(this.Lbl_spec);
            this.PalPd.Controls.Add(this.pdname);
            this.PalPd.Controls.Add(this.Lbl_pdname);
            this.PalPd.Controls.Add(this.pdno);
            this.PalPd.Controls.Add(this.Lbl_pdno);
            this.PalPd.Location = new System.Drawing.Point(3, 186);
            this.PalPd.Name = "PalPd";
            this.PalPd.Size = new System.Drawing.Size(994, 136);
            this.PalPd.TabIndex = 1;
            // 
            // Lbl_pdno
            // 
            this.Lbl_pdno.Location = new System.Drawing.Point(0, 7);
            this.Lbl_pdno.Name = "Lbl_pdno";
            this.Lbl_pdno.Size = new System.Drawing.Size(88, 16);
            this.Lbl_pdno.TabIndex = 0;
            this.Lbl_pdno.Text = "商品编号：";
            // 
            // pdno
            // 
            this.pdno.Location = new System.Drawing.Point(88, 3);
            this.pdno.Name = "pdno";
            this.pdno.Size = new System.Drawing.Size(106, 21);
            this.pdno.TabIndex = 1;
            // 
            // Lbl_pdname
            // 
            this.Lbl_pdname.Location = new System.Drawing.Point(200, 7);
            this.Lbl_pdname.Name = "Lbl_pdname";
            this.Lbl_pdname.Size = new System.Drawing.Size(88, 16);
            this.Lbl_pdname.TabIndex = 2;
            this.Lbl_pdname.Text = "商品名称：";
            // 
            // pdname
            // 
            this.pdname.Location = new System.Drawing.Point(288, 3);
            this.pdname.Name = "pdname";
            this.pdname.Size = new System.Drawing.Size(106, 21);
            this.pdname.TabIndex = 3;
            // 
            // Lbl_spec
            // 
            this.Lbl_spec.Location = new System.Drawing.Point(400, 7);
            this.Lbl_spec.Name = "Lbl_spec";
            this.Lbl_spec.Size = new System.Drawing.Size(88, 16);
            this.Lbl_spec.TabIndex = 4;
            this.Lbl_spec.Text = "规格型号：";
            // 
            // spec
            // 
            this.spec.Location = new System.Drawing.Point(488, 3);
            this.spec.Name = "spec";
            this.spec.Size = new System.Drawing.Size(106, 21);
            this.spec.TabIndex = 5;
            // 
            // Lbl_cspdno
            // 
            this.Lbl_cspdno.Location = new System.Drawing.Point(600, 7);
            this.Lbl_cspdno.Name = "Lbl_cspdno";
            this.Lbl_cspdno.Size = new System.Drawing.Size(88, 16);
            this.Lbl_cspdno.TabIndex = 6;
            this.Lbl_cspdno.Text = "客户商品号：";
            // 
            // cspdno
            // 
            this.cspdno.Location = new System.Drawing.Point(688, 3);
            this.cspdno.Name = "cspdno";
            this.cspdno.Size = new System.Drawing.Size(106, 21);
            this.cspdno.TabIndex = 7;
            // 
            // Lbl_lotno
            // 
            this.Lbl_lotno.Location = new System.Drawing.Point(800, 7);
            this.Lbl_lotno.Name = "Lbl_lotno";
            this.Lbl_lotno.Size = new System.Drawing.Size(88, 16);
            this.Lbl_lotno.TabIndex = 8;
            this.Lbl_lotno.Text = "批号：";
            // 
            // lotno
            // 
            this.lotno.Location = new System.Drawing.Point(888, 3);
            this.lotno.Name = "lotno";
            this.lotno.Size = new System.Drawing.Size(106, 21);
            this.lotno.TabIndex = 9;
            // 
            // Lbl_qty
            // 
            this.Lbl_qty.Location = new System.Drawing.Point(0, 33);
            this.Lbl_qty.Name = "Lbl_qty";
            this.Lbl_qty.Size = new System.Drawing.Size(88, 16);
            this.Lbl_qty.TabIndex = 10;
            this.Lbl_qty.Text = "数量：";
            // 
            // qty
            // 
            this.qty.Location = new System.Drawing.Point(88, 29);
            this.qty.Name = "qty";
            this.qty.Size = new System.Drawing.Size(106, 21);
            this.qty.TabIndex = 11;
            // 
            // Lbl_packtype
            // 
            this.Lbl_packtype.Location = new System.Drawing.Point(200, 33);
            this.Lbl_packtype.Name = "Lbl_packtype";
            this.Lbl_packtype.Size = new System.Drawing.Size(88, 16);
            this.Lbl_packtype.TabIndex = 12;
            this.Lbl_packtype.Text = "单位：";
            // 
            // packtype
            // 
            this.packtype.Location = new System.Drawing.Point(288, 29);
            this.packtype.Name = "packtype";
            this.packtype.Size = new System.Drawing.Size(106, 21);
            this.packtype.TabIndex = 13;
            // 
            // Lbl_qty2
            // 
            this.Lbl_qty2.Location = new System.Drawing.Point(400, 33);
            this.Lbl_qty2.Name = "Lbl_qty2";
            this.Lbl_qty2.Size = new System.Drawing.Size(88, 16);
            this.Lbl_qty2.TabIndex = 14;
            this.Lbl_qty2.Text = "第二数量：";
            // 
            // qty2
            // 
            this.qty2.Location = new System.Drawing.Point(488, 29);
            this.qty2.Name = "qty2";
            this.qty2.Size = new System.Drawing.Size(106, 21);
            this.qty2.TabIndex = 15;
            // 
            // Lbl_packtype2
            // 
            this.Lbl_packtype2.Location = new System.Drawing.Point(600, 33);
            this.Lbl_packtype2.Name = "Lbl_packtype2";
            this.Lbl_packtype2.Size = new System.Drawing.Size(88, 16);
            this.Lbl_packtype2.TabIndex = 16;
            this.Lbl_packtype2.Text = "第二单位：";
            // 
            // packtype2
            // 
            this.packtype2.Location = new System.Drawing.Point(688, 29);
            this.packtype2.Name = "packtype2";
            this.packtype2.Size = new System.Drawing.Size(106, 21);
            this.packtype2.TabIndex = 17;
            // 
            // Lbl_lawqty
            // 
            this.Lbl_lawqty.Location = new System.Drawing.Point(800, 33);
            this.Lbl_lawqty.Name = "Lbl_lawqty";
            this.Lbl_lawqty.Size = new System.Drawing.Size(88, 16);
            this.Lbl_lawqty.TabIndex = 18;
            this.Lbl_lawqty.Text = "法定数量：";
            // 
            // lawqty
            // 
            this.lawqty.Location = new System.Drawing.Point(888, 29);
            this.lawqty.Name = "lawqty";
            this.lawqty.Size = new System.Drawing.Size(106, 21);
            this.lawqty.TabIndex = 19;
            // 
            // Lbl_lawpacktype
            // 
            this.Lbl_lawpacktype.Location = new System.Drawing.Point(0, 59);
            this.Lbl_lawpacktype.Name = "Lbl_lawpacktype";
            this.Lbl_lawpacktype.Size = new System.Drawing.Size(88, 16);
            this.Lbl_lawpacktype.TabIndex = 20;
            this.Lbl_lawpacktype.Text = "法定单位：";
            // 
            // lawpacktype
            // 
            this.lawpacktype.Location = new System.Drawing.Point(88, 55);
            this.lawpacktype.Name = "lawpacktype";
            this.lawpacktype.Size = new System.Drawing.Size(106, 21);
            this.lawpacktype.TabIndex = 21;
            // 
            // Lbl_prc
            // 
            this.Lbl_prc.Location = new System.Drawing.Point(200, 59);
            this.Lbl_prc.Name = "Lbl_prc";
            this.Lbl_prc.Size = new System.Drawing.Size(88, 16);
            this.Lbl_prc.TabIndex = 22;
            this.Lbl_prc.Text = "单价：";
            // 
            // prc
            // 
            this.prc.Location = new System.Drawing.Point(288, 55);
            this.prc.Name = "prc";
            this.prc.Size = new System.Drawing.Size(106, 21);
            this.prc.TabIndex = 23;
            // 
            // Lbl_amt
            // 
            this.Lbl_amt.Location = new System.Drawing.Point(400, 59);
            this.Lbl_amt.Name = "Lbl_amt";
            this.Lbl_amt.Size = new System.Drawing.Size(88, 16);
            this.Lbl_amt.TabIndex = 24;
            this.Lbl_amt.Text = "总价：";
            // 
            // amt
            // 
            this.amt.Location = new System.Drawing.Point(488, 55);
            this.amt.Name = "amt";
            this.amt.Size = new System.Drawing.Size(106, 21);
            this.amt.TabIndex = 25;
            // 
            // Lbl_pdcur
            // 
            this.Lbl_pdcur.Location = new System.Drawing.Point(600, 59);
            this.Lbl_pdcur.Name = "Lbl_pdcur";
            this.Lbl_pdcur.Size = new System.Drawing.Size(88, 16);
            this.Lbl_pdcur.TabIndex = 26;
            this.Lbl_pdcur.Text = "币制：";
            // 
            // pdcur
            // 
            this.pdcur.Location = new System.Drawing.Point(688, 55);
            this.pdcur.Name = "pdcur";
            this.pdcur.Size = new System.Drawing.Size(106, 21);
            this.pdcur.TabIndex = 27;
            // 
            // Lbl_country
            // 
            this.Lbl_country.Location = new System.Drawing.Point(800, 59);
            this.Lbl_country.Name = "Lbl_country";
            this.Lbl_country.Size = new System.Drawing.Size(88, 16);
            this.Lbl_country.TabIndex = 28;
            this.Lbl_country.Text = "原产国：";
            // 
            // country
            // 
            this.country.Location = new System.Drawing.Point(888, 55);
            this.country.Name = "country";
            this.country.Size = new System.Drawing.Size(106, 21);
            this.country.TabIndex = 29;
            // 
            // Lbl_packtqty
            // 
            this.Lbl_packtqty.Location = new System.Drawing.Point(0, 85);
            this.Lbl_packtqty.Name = "Lbl_packtqty";
            this.Lbl_packtqty.Size = new System.Drawing.Size(88, 16);
            this.Lbl_packtqty.TabIndex = 30;
            this.Lbl_packtqty.Text = "件数：";
            // 
            // packtqty
            // 
            this.packtqty.Location = new System.Drawing.Point(88, 81);
            this.packtqty.Name = "packtqty";
            this.packtqty.Size = new System.Drawing.Size(106, 21);
            this.packtqty.TabIndex = 31;
            // 
            // Lbl_pdpacktype
            // 
            this.Lbl_pdpacktype.Location = new System.Drawing.Point(200, 85);
            this.Lbl_pdpacktype.Name = "Lbl_pdpacktype";
            this.Lbl_pdpacktype.Size = new System.Drawing.Size(88, 16);
            this.Lbl_pdpacktype.TabIndex = 32;
            this.Lbl_pdpacktype.Text = "包装种类：";
            // 
            // pdpacktype
            // 
            this.pdpacktype.Location = new System.Drawing.Point(288, 81);
            this.pdpacktype.Name = "pdpacktype";
            this.pdpacktype.Size = new System.Drawing.Size(106, 21);
            this.pdpacktype.TabIndex = 33;
            // 
            // Lbl_packspec
            // 
            this.Lbl_packspec.Location = new System.Drawing.Point(400, 85);
            this.Lbl_packspec.Name = "Lbl_packspec";
            this.Lbl_packspec.Size = new System.Drawing.Size(88, 16);
            this.Lbl_packspec.TabIndex = 34;
            this.Lbl_packspec.Text = "包装规格：";
            // 
            // packspec
            // 
            this.packspec.Location = new System.Drawing.Point(488, 81);
            this.packspec.Name = "packspec";
            this.packspec.Size = new System.Drawing.Size(106, 21);
            this.packspec.TabIndex = 35;
            // 
            // Lbl_netweight
            // 
            this.Lbl_netweight.Location = new System.Drawing.Point(600, 85);
            this.Lbl_netweight.Name = "Lbl_netweight";
            this.Lbl_netweight.Size = new System.Drawing.Size(88, 16);
            this.Lbl_netweight.TabIndex = 36;
            this.Lbl_netweight.Text = "净重：";
            // 
            // netweight
            // 
            this.netweight.Location = new System.Drawing.Point(688, 81);
            this.netweight.Name = "netweight";
            this.netweight.Size = new System.Drawing.Size(106, 21);
            this.netweight.TabIndex = 37;
            // 
            // Lbl_grossweight
            // 
            this.Lbl_grossweight.Location = new System.Drawing.Point(800, 85);
            this.Lbl_grossweight.Name = "Lbl_grossweight";
            this.Lbl_grossweight.Size = new System.Drawing.Size(88, 16);
            this.Lbl_grossweight.TabIndex = 38;
            this.Lbl_grossweight.Text = "毛重：";
            // 
            // grossweight
            // 
            this.grossweight.Location = new System.Drawing.Point(888, 81);
            this.grossweight.Name = "grossweight";
            this.grossweight.Size = new System.Drawing.Size(106, 21);
            this.grossweight.TabIndex = 39;
            // 
            // Lbl_vol
            // 
            this.Lbl_vol.Location = new System.Drawing.Point(0, 111);
            this.Lbl_vol.Name = "Lbl_vol";
            this.Lbl_vol.Size = new System.Drawing.Size(88, 16);
            this.Lbl_vol.TabIndex = 40;
            this.Lbl_vol.Text = "体积：";
            // 
            // vol
            // 
            this.vol.Location = new System.Drawing.Point(88, 107);
            this.vol.Name = "vol";
            this.vol.Size = new System.Drawing.Size(106, 21);
            this.vol.TabIndex = 41;
            // 
            // Lbl_pdtruckno
            // 
            this.Lbl_pdtruckno.Location = new System.Drawing.Point(200, 111);
            this.Lbl_pdtruckno.Name = "Lbl_pdtruckno";
            this.Lbl_pdtruckno.Size = new System.Drawing.Size(88, 16);
            this.Lbl_pdtruckno.TabIndex = 42;
            this.Lbl_pdtruckno.Text = "车牌号：";
            // 
            // pdtruckno
            // 
            this.pdtruckno.Location = new System.Drawing.Point(288, 107);
            this.pdtruckno.Name = "pdtruckno";
            this.pdtruckno.Size = new System.Drawing.Size(106, 21);
            this.pdtruckno.TabIndex = 43;
            // 
            // Lbl_pdtrucktype
            // 
            this.Lbl_pdtrucktype.Location = new System.Drawing.Point(400, 111);
            this.Lbl_pdtrucktype.Name = "Lbl_pdtrucktype";
            this.Lbl_pdtrucktype.Size = new System.Drawing.Size(88, 16);
            this.Lbl_pdtrucktype.TabIndex = 44;
            this.Lbl_pdtrucktype.Text = "车型：";
            // 
            // pdtrucktype
            // 
            this.pdtrucktype.Location = new System.Drawing.Point(488, 107);
            this.pdtrucktype.Name = "pdtrucktype";
            this.pdtrucktype.Size = new System.Drawing.Size(106, 21);
            this.pdtrucktype.TabIndex = 45;
            // 
            // Lcl
            // 
            this.Lcl.Location = new System.Drawing.Point(600, 107);
            this.Lcl.Name = "Lcl";
            this.Lcl.Size = new System.Drawing.Size(60, 21);
            this.Lcl.TabIndex = 46;
            this.Lcl.Text = "拼箱";
            // 
            // addon
            // 
            this.addon.Location = new System.Drawing.Point(664, 107);
            this.addon.Name = "addon";
            this.addon.Size = new System.Drawing.Size(60, 21);
            this.addon.TabIndex = 47;
            this.addon.Text = "附加";
            // 
            // Lbl_remark
            // 
            this.Lbl_remark.Location = new System.Drawing.Point(800, 111);
            this.Lbl_remark.Name = "Lbl_remark";
            this.Lbl_remark.Size = new System.Drawing.Size(88, 16);
            this.Lbl_remark.TabIndex = 48;
            this.Lbl_remark.Text = "备注：";
            // 
            // remark
            // 
            this.remark.Location = new System.Drawing.Point(888, 107);
            this.remark.Name = "remark";
            this.remark.Size = new System.Drawing.Size(106, 21);
            this.remark.TabIndex = 49;
            // 
            // Line_PdAddinfo
            // 
            this.Line_PdAddinfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Line_PdAddinfo.Location = new System.Drawing.Point(0, 136);
            this.Line_PdAddinfo.Name = "Line_PdAddinfo";
            this.Line_PdAddinfo.Size = new System.Drawing.Size(994, 2);
            this.Line_PdAddinfo.TabIndex = 50;
            this.Line_PdAddinfo.Visible = false;
            // 
            // PdAddInfoPanel
            // 
            this.PdAddInfoPanel.Controls.Add(this.barcode);
            this.PdAddInfoPanel.Controls.Add(this.Lbl_barcode);
            this.PdAddInfoPanel.Controls.Add(this.shoppingmark);
            this.PdAddInfoPanel.Controls.Add(this.Lbl_shoppingmark);
            this.PdAddInfoPanel.Controls.Add(this.DestinationCountry);
            this.PdAddInfoPanel.Controls.Add(this.Lbl_DestinationCountry);
            this.PdAddInfoPanel.Controls.Add(this.editionno);
            this.PdAddInfoPanel.Controls.Add(this.Lbl_editionno);
            this.PdAddInfoPanel.Controls.Add(this.impose);
            this.PdAddInfoPanel.Controls.Add(this.Lbl_impose);
            this.PdAddInfoPanel.Controls.Add(this.ciqno);
            this.PdAddInfoPanel.Controls.Add(this.Lbl_ciqno);
            this.PdAddInfoPanel.Controls.Add(this.enterno);
            this.PdAddInfoPanel.Controls.Add(this.Lbl_enterno);
            this.PdAddInfoPanel.Controls.Add(this.sortno);
            this.PdAddInfoPanel.Controls.Add(this.Lbl_sortno);
            this.PdAddInfoPanel.Location = new System.Drawing.Point(0, 138);
            this.PdAddInfoPanel.Name = "PdAddInfoPanel";
            this.PdAddInfoPanel.Size = new System.Drawing.Size(994, 53);
            this.PdAddInfoPanel.TabIndex = 51;
            this.PdAddInfoPanel.Visible = false;
            // 
            // Lbl_sortno
            // 
            this.Lbl_sortno.Location = new System.Drawing.Point(0, 7);
            this.Lbl_sortno.Name = "Lbl_sortno";
            this.Lbl_sortno.Size = new System.Drawing.Size(88, 16);
            this.Lbl_sortno.TabIndex = 0;
            this.Lbl_sortno.Text = "序号：";
            // 
            // sortno
            // 
            this.sortno.Location = new System.Drawing.Point(88, 3);
            this.sortno.Name = "sortno";
            this.sortno.Size = new System.Drawing.Size(106, 21);
            this.sortno.TabIndex = 1;
            // 
            // Lbl_enterno
            // 
            this.Lbl_enterno.Location = new System.Drawing.Point(200, 7);
            this.Lbl_enterno.Name = "Lbl_enterno";
            this.Lbl_enterno.Size = new System.Drawing.Size(88, 16);
            this.Lbl_enterno.TabIndex = 2;
            this.Lbl_enterno.Text = "备案序号：";
            // 
            // enterno
            // 
            this.enterno.Location = new System.Drawing.Point(288, 3);
            this.enterno.Name = "enterno";
            this.enterno.Size = new System.Drawing.Size(106, 21);
            this.enterno.TabIndex = 3;
            // 
            // Lbl_ciqno
            // 
            this.Lbl_ciqno.Location = new System.Drawing.Point(400, 7);
            this.Lbl_ciqno.Name = "Lbl_ciqno";
            this.Lbl_ciqno.Size = new System.Drawing.Size(88, 16);
            this.Lbl_ciqno.TabIndex = 4;
            this.Lbl_ciqno.Text = "检验检疫编号：";
            // 
            // ciqno
            // 
            this.ciqno.Location = new System.Drawing.Point(488, 3);
            this.ciqno.Name = "ciqno";
            this.ciqno.Size = new System.Drawing.Size(106, 21);
            this.ciqno.TabIndex = 5;
            // 
            // Lbl_impose
            // 
            this.Lbl_impose.Location = new System.Drawing.Point(600, 7);
            this.Lbl_impose.Name = "Lbl_impose";
            this.Lbl_impose.Size = new System.Drawing.Size(88, 16);
            this.Lbl_impose.TabIndex = 6;
            this.Lbl_impose.Text = "征免：";
            // 
            // impose
            // 
            this.impose.Location = new System.Drawing.Point(688, 3);
            this.impose.Name = "impose";
            this.impose.Size = new System.Drawing.Size(106, 21);
            this.impose.TabIndex = 7;
            // 
            // Lbl_editionno
            // 
            this.Lbl_editionno.Location = new System.Drawing.Point(800, 7);
            this.Lbl_editionno.Name = "Lbl_editionno";
            this.Lbl_editionno.Size = new System.Drawing.Size(88, 16);
            this.Lbl_editionno.TabIndex = 8;
            this.Lbl_editionno.Text = "版本号：";
            // 
            // editionno
            // 
            this.editionno.Location = new System.Drawing.Point(888, 3);
            this.editionno.Name = "editionno";
            this.editionno.Size = new System.Drawing.Size(106, 21);
            this.editionno.TabIndex = 9;
            // 
            // Lbl_DestinationCountry
            // 
            this.Lbl_DestinationCountry.Location = new System.Drawing.Point(0, 33);
            this.Lbl_DestinationCountry.Name = "Lbl_DestinationCountry";
            this.Lbl_DestinationCountry.Size = new System.Drawing.Size(88, 16);
            this.Lbl_DestinationCountry.TabIndex = 10;
            this.Lbl_DestinationCountry.Text = "目的国：";
            // 
            // DestinationCountry
            // 
            this.DestinationCountry.Location = new System.Drawing.Point(88, 29);
            this.DestinationCountry.Name = "DestinationCountry";
            this.DestinationCountry.Size = new System.Drawing.Size(106, 21);
            this.DestinationCountry.TabIndex = 11;
            // 
            // Lbl_shoppingmark
            // 
            this.Lbl_shoppingmark.Location = new System.Drawing.Point(200, 33);
            this.Lbl_shoppingmark.Name = "Lbl_shoppingmark";
            this.Lbl_shoppingmark.Size = new System.Drawing.Size(88, 16);
            this.Lbl_shoppingmark.TabIndex = 12;
            this.Lbl_shoppingmark.Text = "唛头：";
            // 
            // shoppingmark
            // 
            this.shoppingmark.Location = new System.Drawing.Point(288, 29);
            this.shoppingmark.Name = "shoppingmark";
            this.shoppingmark.Size = new System.Drawing.Size(106, 21);
            this.shoppingmark.TabIndex = 13;
            // 
            // Lbl_barcode
            // 
            this.Lbl_barcode.Location = new System.Drawing.Point(400, 33);
            this.Lbl_barcode.Name = "Lbl_barcode";
            this.Lbl_barcode.Size = new System.Drawing.Size(88, 16);
            this.Lbl_barcode.TabIndex = 14;
            this.Lbl_barcode.Text = "条形码：";
            // 
            // barcode
            // 
            this.barcode.Location = new System.Drawing.Point(488, 29);
            this.barcode.Name = "barcode";
            this.barcode.Size = new System.Drawing.Size(106, 21);
            this.barcode.TabIndex = 15;
            // 
            // Btn_ShowAddInfo
            // 
            this.Btn_ShowAddInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Btn_ShowAddInfo.Location = new System.Drawing.Point(3, 327);
            this.Btn_ShowAddInfo.Name = "Btn_ShowAddInfo";
            this.Btn_ShowAddInfo.Size = new System.Drawing.Size(130, 25);
            this.Btn_ShowAddInfo.TabIndex = 2;
            this.Btn_ShowAddInfo.Text = "附加信息";
            this.Btn_ShowAddInfo.Click += new System.EventHandler(this.Btn_ShowAddInfo_Click);
            // 
            // Btn_AddPdInfo
            // 
            this.Btn_AddPdInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Btn_AddPdInfo.Location = new System.Drawing.Point(139, 327);
            this.Btn_AddPdInfo.Name = "Btn_AddPdInfo";
            this.Btn_AddPdInfo.Size = new System.Drawing.Size(130, 25);
            this.Btn_AddPdInfo.TabIndex = 3;
            this.Btn_AddPdInfo.Text = "商品附加信息";
            this.Btn_AddPdInfo.Click += new System.EventHandler(this.Btn_AddPdInfo_Click);
            // 
            // FrmImOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1006, 632);
            this.Name = "FrmImOrder";
            this.Text = "工作委托单";
            this.Load += new System.EventHandler(this.FrmImOrder_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.AddInfoPanel.ResumeLayout(false);
            this.AddInfoPanel.PerformLayout();
            this.SumPanel.ResumeLayout(false);
            this.SumPanel.PerformLayout();
            this.PdAddInfoPanel.ResumeLayout(false);
            this.PdAddInfoPanel.PerformLayout();
            this.PalPd.ResumeLayout(false);
            this.PalPd.PerformLayout();
            this.GrpPdList.ResumeLayout(false);
            this.BodyPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label Lbl_jobno;
        private System.Windows.Forms.TextBox jobno;
        private System.Windows.Forms.Label Lbl_jobdate;
        private System.Windows.Forms.TextBox jobdate;
        private System.Windows.Forms.Label Lbl_storetype;
        private System.Windows.Forms.ComboBox storetype;
        private System.Windows.Forms.Label Lbl_instoreno;
        private System.Windows.Forms.TextBox instoreno;
        private System.Windows.Forms.Label Lbl_indate;
        private System.Windows.Forms.TextBox indate;
        private System.Windows.Forms.Label Lbl_whsname;
        private System.Windows.Forms.TextBox whsname;
        private System.Windows.Forms.Label Lbl_creater;
        private System.Windows.Forms.TextBox creater;
        private System.Windows.Forms.CheckBox intcustoms;
        private System.Windows.Forms.CheckBox intcarriage;
        private System.Windows.Forms.CheckBox intstore;
        private System.Windows.Forms.Label Lbl_storememo;
        private System.Windows.Forms.TextBox storememo;
        private System.Windows.Forms.Label Lbl_declaredate;
        private System.Windows.Forms.TextBox declaredate;
        private System.Windows.Forms.Label Lbl_conveyancetype;
        private System.Windows.Forms.ComboBox conveyancetype;
        private System.Windows.Forms.Label Lbl_conveyance;
        private System.Windows.Forms.TextBox conveyance;
        private System.Windows.Forms.Label Lbl_shipname;
        private System.Windows.Forms.TextBox shipname;
        private System.Windows.Forms.Label Lbl_voyage;
        private System.Windows.Forms.TextBox voyage;
        private System.Windows.Forms.Label Lbl_shipComnany;
        private System.Windows.Forms.TextBox shipComnany;
        private System.Windows.Forms.Button Btn_Cygs;
        private System.Windows.Forms.Label Lbl_bookingNo;
        private System.Windows.Forms.TextBox bookingno;
        private System.Windows.Forms.Label Lbl_port;
        private System.Windows.Forms.TextBox port;
        private System.Windows.Forms.Label Lbl_arrive;
        private System.Windows.Forms.TextBox arrive;
        private System.Windows.Forms.Label Lbl_payment;
        private System.Windows.Forms.TextBox payment;
        private System.Windows.Forms.Label Lbl_aimport;
        private System.Windows.Forms.TextBox aimport;
        private System.Windows.Forms.Label Lbl_shipport;
        private System.Windows.Forms.TextBox shipport;
        private System.Windows.Forms.Label Lbl_unloadport;
        private System.Windows.Forms.TextBox unloadport;
        private System.Windows.Forms.Label Lbl_truckno;
        private System.Windows.Forms.TextBox truckno;
        private System.Windows.Forms.Label Lbl_carno;
        private System.Windows.Forms.TextBox carno;
        private System.Windows.Forms.Label Lbl_tanktype;
        private System.Windows.Forms.TextBox tanktype;
        private System.Windows.Forms.Label Lbl_driver;
        private System.Windows.Forms.TextBox driver;
        private System.Windows.Forms.Label Lbl_drivertel;
        private System.Windows.Forms.TextBox drivertel;
        private System.Windows.Forms.Label Lbl_sealno;
        private System.Windows.Forms.TextBox sealno;
        private System.Windows.Forms.Label Lbl_truckcount;
        private System.Windows.Forms.TextBox truckcount;
        private System.Windows.Forms.Label Lbl_tradeunitno;
        private System.Windows.Forms.TextBox tradeunitno;
        private System.Windows.Forms.Button Btn_Jy;
        private System.Windows.Forms.Label Lbl_consignee;
        private System.Windows.Forms.TextBox consignee;
        private System.Windows.Forms.Label Lbl_consigneeno;
        private System.Windows.Forms.TextBox consigneeno;
        private System.Windows.Forms.Label Lbl_consigner;
        private System.Windows.Forms.TextBox consigner;
        private System.Windows.Forms.Label Lbl_consignerno;
        private System.Windows.Forms.TextBox consignerno;
        private System.Windows.Forms.Label Lbl_tradeunit;
        private System.Windows.Forms.TextBox tradeunit;
        private System.Windows.Forms.Label Line_Addinfo;
        private System.Windows.Forms.Panel AddInfoPanel;
        private System.Windows.Forms.Label Lbl_handno;
        private System.Windows.Forms.TextBox handno;
        private System.Windows.Forms.Label Lbl_contractno;
        private System.Windows.Forms.TextBox contractno;
        private System.Windows.Forms.Label Lbl_contractdate;
        private System.Windows.Forms.TextBox contractdate;
        private System.Windows.Forms.Label Lbl_invoiceno;
        private System.Windows.Forms.TextBox invoiceno;
        private System.Windows.Forms.Label Lbl_carryno;
        private System.Windows.Forms.TextBox carryno;
        private System.Windows.Forms.Label Lbl_supervisetype;
        private System.Windows.Forms.TextBox supervisetype;
        private System.Windows.Forms.Label Lbl_kind;
        private System.Windows.Forms.TextBox kind;
        private System.Windows.Forms.Label Lbl_TradeCountry;
        private System.Windows.Forms.TextBox TradeCountry;
        private System.Windows.Forms.Label Lbl_bargaintype;
        private System.Windows.Forms.TextBox bargaintype;
        private System.Windows.Forms.Label Lbl_taxrefund;
        private System.Windows.Forms.ComboBox taxrefund;
        private System.Windows.Forms.Label Lbl_glbgd;
        private System.Windows.Forms.TextBox glbgd;
        private System.Windows.Forms.Label Lbl_scottare;
        private System.Windows.Forms.TextBox scottare;
        private System.Windows.Forms.Label Lbl_assistbill;
        private System.Windows.Forms.TextBox assistbill;
        private System.Windows.Forms.Label Lbl_assistno;
        private System.Windows.Forms.TextBox assistno;
        private System.Windows.Forms.Label Lbl_feepacktype;
        private System.Windows.Forms.TextBox feepacktype;
        private System.Windows.Forms.Panel SumPanel;
        private System.Windows.Forms.Label Lbl_sumqty;
        private System.Windows.Forms.TextBox sumqty;
        private System.Windows.Forms.Label Lbl_sumnetweight;
        private System.Windows.Forms.TextBox sumnetweight;
        private System.Windows.Forms.Label Lbl_sumgrossweight;
        private System.Windows.Forms.TextBox sumgrossweight;
        private System.Windows.Forms.Label Lbl_sumvol;
        private System.Windows.Forms.TextBox sumvol;
        private System.Windows.Forms.Label Lbl_sumfeeqty;
        private System.Windows.Forms.TextBox sumfeeqty;
        private System.Windows.Forms.Label Lbl_palletqty;
        private System.Windows.Forms.TextBox palletqty;
        private System.Windows.Forms.Label Lbl_packweight;
        private System.Windows.Forms.TextBox packweight;
        private System.Windows.Forms.Label Lbl_carryfee;
        private System.Windows.Forms.TextBox carryfee;
        private System.Windows.Forms.Label Lbl_sundryfee;
        private System.Windows.Forms.TextBox sundryfee;
        private System.Windows.Forms.Label Lbl_protectfee;
        private System.Windows.Forms.TextBox protectfee;
        private System.Windows.Forms.Label Lbl_Sumcost;
        private System.Windows.Forms.TextBox Sumcost;
        private System.Windows.Forms.Panel BodyPanel;
        private System.Windows.Forms.GroupBox GrpPdList;
        private System.Windows.Forms.DataGridView MainList;
        private System.Windows.Forms.Panel PalPd;
        private System.Windows.Forms.Label Lbl_pdno;
        private System.Windows.Forms.TextBox pdno;
        private System.Windows.Forms.Label Lbl_pdname;
        private System.Windows.Forms.TextBox pdname;
        private System.Windows.Forms.Label Lbl_spec;
        private System.Windows.Forms.TextBox spec;
        private System.Windows.Forms.Label Lbl_cspdno;
        private System.Windows.Forms.TextBox cspdno;
        private System.Windows.Forms.Label Lbl_lotno;
        private System.Windows.Forms.TextBox lotno;
        private System.Windows.Forms.Label Lbl_qty;
        private System.Windows.Forms.TextBox qty;
        private System.Windows.Forms.Label Lbl_packtype;
        private System.Windows.Forms.TextBox packtype;
        private System.Windows.Forms.Label Lbl_qty2;
        private System.Windows.Forms.TextBox qty2;
        private System.Windows.Forms.Label Lbl_packtype2;
        private System.Windows.Forms.TextBox packtype2;
        private System.Windows.Forms.Label Lbl_lawqty;
        private System.Windows.Forms.TextBox lawqty;
        private System.Windows.Forms.Label Lbl_lawpacktype;
        private System.Windows.Forms.TextBox lawpacktype;
        private System.Windows.Forms.Label Lbl_prc;
        private System.Windows.Forms.TextBox prc;
        private System.Windows.Forms.Label Lbl_amt;
        private System.Windows.Forms.TextBox amt;
        private System.Windows.Forms.Label Lbl_cur;
        private System.Windows.Forms.TextBox cur;
        private System.Windows.Forms.Label Lbl_pdcur;
        private System.Windows.Forms.TextBox pdcur;
        private System.Windows.Forms.Label Lbl_country;
        private System.Windows.Forms.TextBox country;
        private System.Windows.Forms.Label Lbl_packtqty;
        private System.Windows.Forms.TextBox packtqty;
        private System.Windows.Forms.Label Lbl_pdpacktype;
        private System.Windows.Forms.TextBox pdpacktype;
        private System.Windows.Forms.Label Lbl_packspec;
        private System.Windows.Forms.TextBox packspec;
        private System.Windows.Forms.Label Lbl_netweight;
        private System.Windows.Forms.TextBox netweight;
        private System.Windows.Forms.Label Lbl_grossweight;
        private System.Windows.Forms.TextBox grossweight;
        private System.Windows.Forms.Label Lbl_vol;
        private System.Windows.Forms.TextBox vol;
        private System.Windows.Forms.Label Lbl_pdtruckno;
        private System.Windows.Forms.TextBox pdtruckno;
        private System.Windows.Forms.Label Lbl_pdtrucktype;
        private System.Windows.Forms.TextBox pdtrucktype;
        private System.Windows.Forms.CheckBox Lcl;
        private System.Windows.Forms.CheckBox addon;
        private System.Windows.Forms.Label Lbl_remark;
        private System.Windows.Forms.TextBox remark;
        private System.Windows.Forms.Label Line_PdAddinfo;
        private System.Windows.Forms.Panel PdAddInfoPanel;
        private System.Windows.Forms.Label Lbl_sortno;
        private System.Windows.Forms.TextBox sortno;
        private System.Windows.Forms.Label Lbl_enterno;
        private System.Windows.Forms.TextBox enterno;
        private System.Windows.Forms.Label Lbl_ciqno;
        private System.Windows.Forms.TextBox ciqno;
        private System.Windows.Forms.Label Lbl_impose;
        private System.Windows.Forms.TextBox impose;
        private System.Windows.Forms.Label Lbl_editionno;
        private System.Windows.Forms.TextBox editionno;
        private System.Windows.Forms.Label Lbl_DestinationCountry;
        private System.Windows.Forms.TextBox DestinationCountry;
        private System.Windows.Forms.Label Lbl_shoppingmark;
        private System.Windows.Forms.TextBox shoppingmark;
        private System.Windows.Forms.Label Lbl_barcode;
        private System.Windows.Forms.TextBox barcode;
        private System.Windows.Forms.Button Btn_ShowAddInfo;
        private System.Windows.Forms.Button Btn_AddPdInfo;
    }
}
