/*
 * Loads one stored job order and shows it in locked panels. RetrieveRow fetches a DataSet through
 * OparateJob, with the header row in Tables[0] and the goods lines in Tables[1]. It shows the
 * goods lines in MainList, then DataBinds ties every header control to Tables[0] and every detail
 * control to Tables[1]. DataBinds keeps each table's CurrencyManager in MyMainBinding and
 * MyPdBinding. The Load handler runs after construction, so the bound values are already in place
 * when it calls GetAddinfo, moves focus to sealno and calls SetShowText.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using BaseClient;
using MyControls;
using FastReport;
using OrderLogic;
using GetDeclarekey;
using JobUI;

namespace OrderUI
{
	/// <summary>
    /// 工作委托单
	/// </summary>
	public partial class FrmImOrder : FrmBase
	{
		/// <summary>
		/// Builds the form for job arg_JobID; arg_look marks a look-only view. Logic is created
		/// first because RetrieveRow calls it. InitializeComponent comes next because RetrieveRow
		/// binds the controls it creates.
		/// </summary>
		public FrmImOrder(long arg_JobID, System.Data.DataTable arg_table, bool arg_look)
		{
			Logic = new OparateJob();
			InitializeComponent();
			// Reads and binds the job before the panels are locked below; at this point the form
			// has not yet been shown or loaded.
			RetrieveRow(arg_JobID);
			if (arg_look)
			{
				MainPanel.Enabled = false;
				SumPanel.Enabled = false;
				AddInfoPanel.Enabled = false;
				PalPd.Enabled = false;
			}
		}
		/// <summary>
		/// Runs after the constructor, so every control already shows the current header row and
		/// the first goods line.
		/// </summary>
		private void FrmImOrder_Load(object sender, System.EventArgs e)
		{
			GetAddinfo();
			ActiveControl = sealno;
			SetShowText();
		}
		// 调取单据：表头 Tables[0]，商品 Tables[1]；编辑区锁定
		private void RetrieveRow(long arg_JobID)
		{
			// Replaces MySet with the DataSet returned for the job id; everything below reads from
			// it.
			MySet = Logic.RetrieveRow(arg_JobID);
			// Takes the job type from the first header row. If no header row comes back, Rows[0]
			// throws. A DBNull value becomes an empty string here.
			Jobtype = MySet.Tables[0].Rows[0]["INS_JobType"].ToString();
			// Gives the grid the same DataTable that the detail controls are bound to in
			// DataBinds.
			MainList.DataSource = MySet.Tables[1];
			DataBinds();
			// Disables the four editing panels whatever the caller asked for, so the form opens
			// read-only from here.
			MainPanel.Enabled = false;
			SumPanel.Enabled = false;
			AddInfoPanel.Enabled = false;
			PalPd.Enabled = false;
			// Called last, after the data is bound and the panels are locked.
			SetShowItem();
		}
		/// <summary>
		/// Binds header controls to Tables[0] and goods controls to Tables[1] of MySet. Each
		/// control's bindings are cleared first. Adding a second binding to the same property
		/// throws an ArgumentException, so the clear lets this method run again after MySet is
		/// replaced.
		/// </summary>
		private void DataBinds()
		{
			#region Master
			storetype.DataBindings.Clear();
			storetype.DataBindings.Add("Text", MySet.Tables[0], "storetype");
			instoreno.DataBindings.Clear();
			instoreno.DataBindings.Add("Text", MySet.Tables[0], "instoreno");
			whsname.DataBindings.Clear();
			whsname.DataBindings.Add("Text", MySet.Tables[0], "whsname");
			indate.DataBindings.Clear();
			indate.DataBindings.Add("Text", MySet.Tables[0], "indate");
			jobdate.DataBindings.Clear();
			jobdate.DataBindings.Add("Text", MySet.Tables[0], "jobdate");
			declaredate.DataBindings.Clear();
			declaredate.DataBindings.Add("Text", MySet.Tables[0], "declaredate");
			contractdate.DataBindings.Clear();
			contractdate.DataBindings.Add("Text", MySet.Tables[0], "contractdate");
			palletqty.DataBindings.Clear();
			palletqty.DataBindings.Add("Text", MySet.Tables[0], "palletqty");
			truckcount.DataBindings.Clear();
			truckcount.DataBindings.Add("Text", MySet.Tables[0], "truckcount");
			intcustoms.DataBindings.Clear();
			// The three checkboxes bind Checked instead of Text, so their header columns must hold
			// values that convert to bool.
			intcustoms.DataBindings.Add("Checked", MySet.Tables[0], "intcustoms");
			intcarriage.DataBindings.Clear();
			intcarriage.DataBindings.Add("Checked", MySet.Tables[0], "intcarriage");
			intstore.DataBindings.Clear();
			intstore.DataBindings.Add("Checked", MySet.Tables[0], "intstore");
			packweight.DataBindings.Clear();
			packweight.DataBindings.Add("Text", MySet.Tables[0], "packweight");
			sumvol.DataBindings.Clear();
			sumvol.DataBindings.Add("Text", MySet.Tables[0], "sumvol");
			Sumcost.DataBindings.Clear();
			Sumcost.DataBindings.Add("Text", MySet.Tables[0], "Sumcost");
			sumfeeqty.DataBindings.Clear();
			sumfeeqty.DataBindings.Add("Text", MySet.Tables[0], "sumfeeqty");
			sumqty.DataBindings.Clear();
			sumqty.DataBindings.Add("Text", MySet.Tables[0], "sumqty");
			sumnetweight.DataBindings.Clear();
			sumnetweight.DataBindings.Add("Text", MySet.Tables[0], "sumnetweight");
			sumgrossweight.DataBindings.Clear();
			sumgrossweight.DataBindings.Add("Text", MySet.Tables[0], "sumgrossweight");
			arrive.DataBindings.Clear();
			arrive.DataBindings.Add("Text", MySet.Tables[0], "arrive");
			conveyancetype.DataBindings.Clear();
			conveyancetype.DataBindings.Add("Text", MySet.Tables[0], "conveyancetype");
			conveyance.DataBindings.Clear();
			conveyance.DataBindings.Add("Text", MySet.Tables[0], "conveyance");
			driver.DataBindings.Clear();
			driver.DataBindings.Add("Text", MySet.Tables[0], "driver");
			bookingno.DataBindings.Clear();
			bookingno.DataBindings.Add("Text", MySet.Tables[0], "bookingno");
			sundryfee.DataBindings.Clear();
			sundryfee.DataBindings.Add("Text", MySet.Tables[0], "sundryfee");
			glbgd.DataBindings.Clear();
			glbgd.DataBindings.Add("Text", MySet.Tables[0], "glbgd");
			unloadport.DataBindings.Clear();
			unloadport.DataBindings.Add("Text", MySet.Tables[0], "unloadport");
			scottare.DataBindings.Clear();
			scottare.DataBindings.Add("Text", MySet.Tables[0], "scottare");
			carryfee.DataBindings.Clear();
			carryfee.DataBindings.Add("Text", MySet.Tables[0], "carryfee");
			protectfee.DataBindings.Clear();
			protectfee.DataBindings.Add("Text", MySet.Tables[0], "protectfee");
			assistbill.DataBindings.Clear();
            // The column name is taken from entry 6 of the cost item list, not written as a
            // literal. The list must have at least seven entries or this line throws. assistbill
            // uses that entry's ItemCode as its column name.
            assistbill.DataBindings.Add("Text", MySet.Tables[0], CostItem.getCostItemList()[6].Itemdb.ItemCode);
			assistno.DataBindings.Clear();
            // assistno uses the numberkey of the same cost item entry 6 as its column name.
            assistno.DataBindings.Add("Text", MySet.Tables[0], CostItem.getCostItemList()[6].Itemdb.numberkey);
			payment.DataBindings.Clear();			
			payment.DataBindings.Add("Text", MySet.Tables[0], "payment");
			supervisetype.DataBindings.Clear();
			supervisetype.DataBindings.Add("Text", MySet.Tables[0], "supervisetype");
			TradeCountry.DataBindings.Clear();
			TradeCountry.DataBindings.Add("Text", MySet.Tables[0], "TradeCountry");
			kind.DataBindings.Clear();
			kind.DataBindings.Add("Text", MySet.Tables[0], "kind");
			carryno.DataBindings.Clear();
			carryno.DataBindings.Add("Text", MySet.Tables[0], "carryno");
			shipComnany.DataBindings.Clear();
			shipComnany.DataBindings.Add("Text", MySet.Tables[0], "shipComnany");
			shipport.DataBindings.Clear();
			shipport.DataBindings.Add("Text", MySet.Tables[0], "shipport");
			handno.DataBindings.Clear();
			handno.DataBindings.Add("Text", MySet.Tables[0], "handno");
			taxrefund.DataBindings.Clear();
			taxrefund.DataBindings.Add("Text", MySet.Tables[0], "taxrefund");
			consignerno.DataBindings.Clear();
			consignerno.DataBindings.Add("Text", MySet.Tables[0], "consignerno");
			consignee.DataBindings.Clear();
			consignee.DataBindings.Add("Text", MySet.Tables[0], "consignee");
			consigneeno.DataBindings.Clear();
			consigneeno.DataBindings.Add("Text", MySet.Tables[0], "consigneeno");
			tradeunit.DataBindings.Clear();
			tradeunit.DataBindings.Add("Text", MySet.Tables[0], "tradeunit");
			tradeunitno.DataBindings.Clear();
			tradeunitno.DataBindings.Add("Text", MySet.Tables[0], "tradeunitno");
			consigner.DataBindings.Clear();
			consigner.DataBindings.Add("Text", MySet.Tables[0], "consigner");
			sealno.DataBindings.Clear();
			// The data member is spelled "Sealno" while the control is sealno. DataTable column
			// lookup ignores case when the name is unique, so this finds a column named sealno.
			sealno.DataBindings.Add("Text", MySet.Tables[0], "Sealno");
			aimport.DataBindings.Clear();
			aimport.DataBindings.Add("Text", MySet.Tables[0], "aimport");
			invoiceno.DataBindings.Clear();
			invoiceno.DataBindings.Add("Text", MySet.Tables[0], "invoiceno");
			feepacktype.DataBindings.Clear();
			feepacktype.DataBindings.Add("Text", MySet.Tables[0], "feepacktype");
			shipname.DataBindings.Clear();
			shipname.DataBindings.Add("Text", MySet.Tables[0], "shipname");
			voyage.DataBindings.Clear();
			voyage.DataBindings.Add("Text", MySet.Tables[0], "voyage");
			storememo.DataBindings.Clear();
			storememo.DataBindings.Add("Text", MySet.Tables[0], "storememo");
			truckno.DataBindings.Clear();
			truckno.DataBindings.Add("Text", MySet.Tables[0], "truckno");
			drivertel.DataBindings.Clear();
			drivertel.DataBindings.Add("Text", MySet.Tables[0], "drivertel");
			carno.DataBindings.Clear();
			carno.DataBindings.Add("Text", MySet.Tables[0], "carno");
			tanktype.DataBindings.Clear();
			tanktype.DataBindings.Add("Text", MySet.Tables[0], "tanktype");
			contractno.DataBindings.Clear();
			contractno.DataBindings.Add("Text", MySet.Tables[0], "contractno");
			bargaintype.DataBindings.Clear();
			bargaintype.DataBindings.Add("Text", MySet.Tables[0], "bargaintype");
			cur.DataBindings.Clear();
			cur.DataBindings.Add("Text", MySet.Tables[0], "cur");
			port.DataBindings.Clear();
			port.DataBindings.Add("Text", MySet.Tables[0], "port");
			jobno.DataBindings.Clear();
			jobno.DataBindings.Add("Text", MySet.Tables[0], "jobno");
			creater.DataBindings.Clear();
			creater.DataBindings.Add("Text", MySet.Tables[0], "creater");
			// Keeps the CurrencyManager shared by every control bound to Tables[0]. Moving its
			// Position changes the header row that all these controls show at once.
			MyMainBinding = this.BindingContext[MySet.Tables[0]];

			#endregion			
			// Sets a default of 0 for LCL and addon before the detail bindings are made. New goods
			// rows then start with 0 in these two columns instead of DBNull, which matters because
			// Lcl and addon bind them to Checked.
			MySet.Tables[1].Columns["LCL"].DefaultValue =  0 ;
			MySet.Tables[1].Columns["addon"].DefaultValue = 0 ;
			#region Detail
			// Goods-line controls follow. Each shows the field of the Tables[1] row at the current
			// position of that table's binding.
			cspdno.DataBindings.Clear();
			cspdno.DataBindings.Add("Text", MySet.Tables[1], "cspdno");
			lotno.DataBindings.Clear();
			lotno.DataBindings.Add("Text", MySet.Tables[1], "lotno");
			pdno.DataBindings.Clear();
			pdno.DataBindings.Add("Text", MySet.Tables[1], "pdno");
			Lcl.DataBindings.Clear();
			Lcl.DataBindings.Add("Checked", MySet.Tables[1], "LCL");
			addon.DataBindings.Clear();
			addon.DataBindings.Add("Checked", MySet.Tables[1], "addon");
			sortno.DataBindings.Clear();
			sortno.DataBindings.Add("Text", MySet.Tables[1], "sortno");
			enterno.DataBindings.Clear();
			enterno.DataBindings.Add("Text", MySet.Tables[1], "enterno");
			packtqty.DataBindings.Clear();
			packtqty.DataBindings.Add("Text", MySet.Tables[1], "packtqty");
			qty2.DataBindings.Clear();
			qty2.DataBindings.Add("Text", MySet.Tables[1], "qty2");
			lawqty.DataBindings.Clear();
			lawqty.DataBindings.Add("Text", MySet.Tables[1], "lawqty");
			prc.DataBindings.Clear();
			prc.DataBindings.Add("Text", MySet.Tables[1], "prc");
			amt.DataBindings.Clear();
			amt.DataBindings.Add("Text", MySet.Tables[1], "amt");
			vol.DataBindings.Clear();
			vol.DataBindings.Add("Text", MySet.Tables[1], "vol");
			qty.DataBindings.Clear();
			qty.DataBindings.Add("Text", MySet.Tables[1], "qty");
			netweight.DataBindings.Clear();
			netweight.DataBindings.Add("Text", MySet.Tables[1], "netweight");
			grossweight.DataBindings.Clear();
			grossweight.DataBindings.Add("Text", MySet.Tables[1], "grossweight");
			pdtruckno.DataBindings.Clear();
			pdtruckno.DataBindings.Add("Text", MySet.Tables[1], "pdtruckno");
			pdtrucktype.DataBindings.Clear();
			pdtrucktype.DataBindings.Add("Text", MySet.Tables[1], "pdtrucktype");
			impose.DataBindings.Clear();
			impose.DataBindings.Add("Text", MySet.Tables[1], "impose");
			pdpacktype.DataBindings.Clear();
			pdpacktype.DataBindings.Add("Text", MySet.Tables[1], "pdpacktype");
			packspec.DataBindings.Clear();
			packspec.DataBindings.Add("Text", MySet.Tables[1], "packspec");
			lawpacktype.DataBindings.Clear();
			lawpacktype.DataBindings.Add("Text", MySet.Tables[1], "lawpacktype");
			editionno.DataBindings.Clear();
			editionno.DataBindings.Add("Text", MySet.Tables[1], "editionno");
			DestinationCountry.DataBindings.Clear();
			DestinationCountry.DataBindings.Add("Text", MySet.Tables[1], "DestinationCountry");
			shoppingmark.DataBindings.Clear();
			shoppingmark.DataBindings.Add("Text", MySet.Tables[1], "shoppingmark");
			barcode.DataBindings.Clear();
			barcode.DataBindings.Add("Text", MySet.Tables[1], "barcode");
			remark.DataBindings.Clear();
			remark.DataBindings.Add("Text", MySet.Tables[1], "remark");
			packtype2.DataBindings.Clear();
			packtype2.DataBindings.Add("Text", MySet.Tables[1], "packtype2");
			country.DataBindings.Clear();
			country.DataBindings.Add("Text", MySet.Tables[1], "country");
			spec.DataBindings.Clear();
			spec.DataBindings.Add("Text", MySet.Tables[1], "spec");
			packtype.DataBindings.Clear();
			packtype.DataBindings.Add("Text", MySet.Tables[1], "packtype");
			pdcur.DataBindings.Clear();
			// pdcur shows the goods line's own cur column from Tables[1], apart from the header
			// control cur, which is bound to cur in Tables[0].
			pdcur.DataBindings.Add("Text", MySet.Tables[1], "cur");
			ciqno.DataBindings.Clear();
			ciqno.DataBindings.Add("Text", MySet.Tables[1], "ciqno");
			pdname.DataBindings.Clear();
			pdname.DataBindings.Add("Text", MySet.Tables[1], "pdname");
			// Keeps the CurrencyManager for Tables[1]. Changing its Position moves every
			// goods-line control to another row together.
			MyPdBinding = this.BindingContext[MySet.Tables[1]];	

			#endregion
		}
	}
}
