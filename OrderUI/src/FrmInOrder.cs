/*
 * Loads one stored job by ID through an OparateJob into the form's DataSet, shows it, and locks it
 * against editing. The constructor creates Logic and the controls, then RetrieveRow fetches the
 * DataSet, binds the header table's first row to the form's fields and the goods table to the
 * grid, and disables the editing buttons and panels. The Load event then fills the
 * extra-information area, sets focus and sets display text on controls that already hold the bound
 * values. MySet and Jobtype are form state that RetrieveRow sets and the later calls can read.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MyControls;
using OrderLogic;
using BaseClient;
using GetDeclarekey;
namespace OrderUI
{
    public partial class FrmInOrder : FrmBase
    {
        /// <summary>
        /// Opens a stored job read-only. RetrieveRow already disables the editing controls, so the
        /// arg_look block repeats that work. Passing false re-enables nothing.
        /// </summary>
        public FrmInOrder(long arg_JobID, DataTable arg_table,bool arg_look)
        {
            Jobtype = "";
            // Logic must exist before RetrieveRow, which calls Logic.RetrieveRow.
            // InitializeComponent must also run first, because RetrieveRow binds and disables
            // controls that it creates.
            Logic = new OparateJob();
            InitializeComponent();
            TableList = arg_table;
            // The job must already be stored. RetrieveRow reads row 0 of the
            // header table, so an ID with no stored header fails here.
            RetrieveRow(arg_JobID);
            if (arg_look)
            {
                this.Btn_AddPd.Enabled = false;
                this.Btn_DelPd.Enabled = false;
                this.Btn_Save.Enabled = false;
                this.Btn_ImportFile.Enabled = false;
                this.Btn_SaveAs.Enabled = false;
                this.Btn_Copy.Enabled = false;
                MainPanel.Enabled = false;
                SumPanel.Enabled = false;
                AddInfoPanel.Enabled = false;
                PalPd.Enabled = false;
            }
          
        }
        private void FrmInOrder_Load(object sender, EventArgs e)
        {
            // Load fires after the constructor, so GetAddinfo and SetShowText run once the fields
            // already hold the stored job's values.
            GetAddinfo();
            // Focus goes to sealno even though its panel may be disabled.
            ActiveControl = sealno;
            SetShowText();
        }
        /// <summary>
        /// Fetches the job's DataSet into MySet, where table 0 is the header and table 1 the goods
        /// lines. It then binds the fields, locks the add, delete, save, copy, import and save-as
        /// buttons and all four panels, and finally calls SetShowItem.
        /// </summary>
        private void RetrieveRow(Int64 arg_JobID)
        {
            MySet = Logic.RetrieveRow(arg_JobID);
            // A DBNull job type becomes the empty string through ToString, so Jobtype is never
            // null after this line.
            Jobtype = MySet.Tables[0].Rows[0]["INS_JobType"].ToString();
          
            // Table 1 holds the goods lines. It is bound before DataBinds so the grid has its
            // source when the header fields are bound.
            MainList.DataSource = MySet.Tables[1];
            // Binding comes before the lock-down and the intcustoms check, so those steps see
            // controls that already carry the stored values.
            DataBinds();
            MySet.Tables[0].Rows[0]["OrderNum"].ToString();
            this.Btn_AddPd.Enabled = false;
            this.Btn_DelPd.Enabled = false;
            this.Btn_Save.Enabled = false;
            this.Btn_Copy.Enabled = false;
            this.Btn_ImportFile.Enabled = false;            
            MainPanel.Enabled = false;
            SumPanel.Enabled = false;
            AddInfoPanel.Enabled = false;
            PalPd.Enabled = false;
            this.Btn_SaveAs.Enabled = false;
            // Reads the checkbox after DataBinds has filled it. Tax refund stays locked for
            // domestic customs jobs.
            if(intcustoms.Checked)
            {
                this.taxrefund.Enabled = false;
            }
            SetShowItem();
        }
        /// <summary>
        /// Binds each header field to its column in MySet.Tables[0]; a binding to a DataTable shows
        /// the row at the currency manager's current position, here row 0. Clearing before each Add
        /// means a repeated call replaces the bindings rather than adding a second binding to the
        /// same property, which WinForms refuses.
        /// </summary>
        private void DataBinds()
        {
            jobno.DataBindings.Clear();
            jobno.DataBindings.Add("Text", MySet.Tables[0], "jobno");
            jobdate.DataBindings.Clear();
            jobdate.DataBindings.Add("Text", MySet.Tables[0], "jobdate");
            storetype.DataBindings.Clear();
            storetype.DataBindings.Add("Text", MySet.Tables[0], "storetype");
            creater.DataBindings.Clear();
            creater.DataBindings.Add("Text", MySet.Tables[0], "creater");
            consigner.DataBindings.Clear();
            consigner.DataBindings.Add("Text", MySet.Tables[0], "consigner");
            consignee.DataBindings.Clear();
            consignee.DataBindings.Add("Text", MySet.Tables[0], "consignee");
            tradeunit.DataBindings.Clear();
            tradeunit.DataBindings.Add("Text", MySet.Tables[0], "tradeunit");
            contractno.DataBindings.Clear();
            contractno.DataBindings.Add("Text", MySet.Tables[0], "contractno");
            supervisetype.DataBindings.Clear();
            supervisetype.DataBindings.Add("Text", MySet.Tables[0], "supervisetype");
            payment.DataBindings.Clear();
            payment.DataBindings.Add("Text", MySet.Tables[0], "payment");
            port.DataBindings.Clear();
            port.DataBindings.Add("Text", MySet.Tables[0], "port");
            arrive.DataBindings.Clear();
            arrive.DataBindings.Add("Text", MySet.Tables[0], "arrive");
            declaredate.DataBindings.Clear();
            declaredate.DataBindings.Add("Text", MySet.Tables[0], "declaredate");
            conveyancetype.DataBindings.Clear();
            conveyancetype.DataBindings.Add("Text", MySet.Tables[0], "conveyancetype");
            shipComnany.DataBindings.Clear();
            shipComnany.DataBindings.Add("Text", MySet.Tables[0], "shipComnany");
            shipname.DataBindings.Clear();
            shipname.DataBindings.Add("Text", MySet.Tables[0], "shipname");
            voyage.DataBindings.Clear();
            voyage.DataBindings.Add("Text", MySet.Tables[0], "voyage");
            bookingno.DataBindings.Clear();
            bookingno.DataBindings.Add("Text", MySet.Tables[0], "bookingno");
            sealno.DataBindings.Clear();
            sealno.DataBindings.Add("Text", MySet.Tables[0], "Sealno");
            truckno.DataBindings.Clear();
            truckno.DataBindings.Add("Text", MySet.Tables[0], "truckno");
            carno.DataBindings.Clear();
            carno.DataBindings.Add("Text", MySet.Tables[0], "carno");
            tanktype.DataBindings.Clear();
            tanktype.DataBindings.Add("Text", MySet.Tables[0], "tanktype");
            taxrefund.DataBindings.Clear();
            taxrefund.DataBindings.Add("Text", MySet.Tables[0], "taxrefund");
            intcustoms.DataBindings.Clear();
            // Bound through Checked rather than Text, so the column's value drives the checkbox
            // state that RetrieveRow tests straight after DataBinds.
            intcustoms.DataBindings.Add("Checked", MySet.Tables[0], "intcustoms");
            storememo.DataBindings.Clear();
            storememo.DataBindings.Add("Text", MySet.Tables[0], "storememo");
            sumqty.DataBindings.Clear();
            // The four totals come from the header row as stored, and are shown as text without
            // being summed from the goods grid.
            sumqty.DataBindings.Add("Text", MySet.Tables[0], "sumqty");
            sumnetweight.DataBindings.Clear();
            sumnetweight.DataBindings.Add("Text", MySet.Tables[0], "sumnetweight");
            sumgrossweight.DataBindings.Clear();
            sumgrossweight.DataBindings.Add("Text", MySet.Tables[0], "sumgrossweight");
            sumvol.DataBindings.Clear();
            sumvol.DataBindings.Add("Text", MySet.Tables[0], "sumvol");
            handno.DataBindings.Clear();
            handno.DataBindings.Add("Text", MySet.Tables[0], "handno");
            invoiceno.DataBindings.Clear();
            invoiceno.DataBindings.Add("Text", MySet.Tables[0], "invoiceno");
            TradeCountry.DataBindings.Clear();
            TradeCountry.DataBindings.Add("Text", MySet.Tables[0], "TradeCountry");
            bargaintype.DataBindings.Clear();
            bargaintype.DataBindings.Add("Text", MySet.Tables[0], "bargaintype");
        }
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            // Only closes the form; no code here writes MySet back through Logic.
            this.Close();
        }

    }
}
