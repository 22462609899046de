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
            Logic = new OparateJob();
            InitializeComponent();
            TableList = arg_table;
            // The job must already be loaded before this point. RetrieveRow reads row 0 of the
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
        private void FrmInJob_Load(object sender, EventArgs e)
        {
            GetAddinfo();
            // Focus goes to sealno even though its panel may be disabled.
            ActiveControl = sealno;
            SetShowText();
        }
        private void RetrieveRow(Int64 arg_JobID)
        {
            MySet = Logic.RetrieveRow(arg_JobID);
            Jobtype = MySet.Tables[0].Rows[0]["INS_JobType"].ToString();
          
            // Table 1 holds the goods lines. It is bound before DataBinds so the grid has its
            // source when the header fields are bound.
            MainList.DataSource = MySet.Tables[1];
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
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
