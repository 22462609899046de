/*
 * Edits a list of trucks, each a plate and a tank type, in a borderless grid popup that reads and
 * writes the caller's two text boxes as comma-separated lists. Load binds TruckGrid to TruckTable,
 * and SetSpec fills it from the text boxes, pads it with blank rows up to the requested count, and
 * then accepts changes so each row's Original version holds its loaded values. Cell edits and
 * Delete use those loaded values to rewrite matching rows of the caller's Pdtable at once. OK
 * checks every row and writes the joined lists back before closing.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevComponents.DotNetBar.Controls;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace OrderUI
{
    public class FrmSetspece : Form
    {
        private System.ComponentModel.IContainer components = null;
        private MyControls.MyColorPanel myColorPanel1;
        public MyControls.MyDataGridView TruckGrid;
        public MyControls.MyButton Btn_Ok;
        private MyControls.MyButton Btn_Del;
        private MyControls.MyButton Btn_New;
        private Panel MyPanel;
        private DataGridViewTextBoxColumn Dgvtruckno;
        private MyControls.DataGridViewDataWindowColumn Dgvtanktype;
        /// <summary>
        /// The requested row count as text from the caller; SetSpec parses it.
        /// </summary>
        private string strtruckcont = "";
        private int truckcount = 0;
        /// <summary>
        /// Backing table of TruckGrid; Load adds its TRUCKNO and TANKTYPE columns, which match the
        /// grid columns' DataPropertyName.
        /// </summary>
        private DataTable TruckTable = new DataTable();
        /// <summary>
        /// The caller's text boxes: SetSpec reads them once, and only OK overwrites them.
        /// </summary>
        private TextBox truckno;
        private TextBox trucktype;
        /// <summary>
        /// The caller's detail table, changed in place by edits and Delete, so those changes remain
        /// even if the form closes without OK.
        /// </summary>
        private DataTable Pdtable;

        /// <summary>
        /// Leaves the text boxes unset, yet SetSpec reads them during Load; the four-argument
        /// constructor is the one that supplies them.
        /// </summary>
        public FrmSetspece()
        {
            InitializeComponent();
        }

        public FrmSetspece(string arg_truckcount, TextBox arg_truckno, TextBox arg_trucktype, DataTable arg_pdtable)
        {
            InitializeComponent();
            strtruckcont = arg_truckcount;
            truckno = arg_truckno;
            trucktype = arg_trucktype;
            Pdtable = arg_pdtable;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.MyPanel = new Panel();
            this.myColorPanel1 = new MyControls.MyColorPanel();
            this.TruckGrid = new MyControls.MyDataGridView();
            this.Dgvtruckno = new DataGridViewTextBoxColumn();
            this.Dgvtanktype = new MyControls.DataGridViewDataWindowColumn();
            this.Btn_Ok = new MyControls.MyButton();
            this.Btn_Del = new MyControls.MyButton();
            this.Btn_New = new MyControls.MyButton();
            this.MyPanel.SuspendLayout();
            this.myColorPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TruckGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // MyPanel
            // 
            this.MyPanel.BorderStyle = BorderStyle.FixedSingle;
            this.MyPanel.Controls.Add(this.myColorPanel1);
            this.MyPanel.Controls.Add(this.Btn_Ok);
            this.MyPanel.Controls.Add(this.Btn_Del);
            this.MyPanel.Controls.Add(this.Btn_New);
            this.MyPanel.Location = new System.Drawing.Point(0, 0);
            this.MyPanel.Name = "MyPanel";
            this.MyPanel.Size = new System.Drawing.Size(382, 202);
            this.MyPanel.TabIndex = 0;
            // 
            // myColorPanel1
            // 
            this.myColorPanel1.Controls.Add(this.TruckGrid);
            this.myColorPanel1.Location = new System.Drawing.Point(2, 2);
            this.myColorPanel1.Name = "myColorPanel1";
            this.myColorPanel1.Pathcolor = System.Drawing.Color.Gainsboro;
            this.myColorPanel1.Pencolor = System.Drawing.Color.Silver;
            this.myColorPanel1.Radius = 1;
            this.myColorPanel1.Size = new System.Drawing.Size(376, 162);
            this.myColorPanel1.TabIndex = 1;
            // 
            // TruckGrid
            // 
            this.TruckGrid.AllowUserToAddRows = false;
            this.TruckGrid.AllowUserToResizeColumns = false;
            this.TruckGrid.AllowUserToResizeRows = false;
            this.TruckGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.TruckGrid.BackgroundColor = System.Drawing.Color.White;
            this.TruckGrid.BorderStyle = BorderStyle.None;
            this.TruckGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.TruckGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.TruckGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.TruckGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.Dgvtruckno,
            this.Dgvtanktype});
            this.TruckGrid.EditMode = DataGridViewEditMode.EditOnEnter;
            this.TruckGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.TruckGrid.HighlightSelectedColumnHeaders = false;
            this.TruckGrid.Location = new System.Drawing.Point(2, 2);
            this.TruckGrid.MultiSelect = false;
            this.TruckGrid.Name = "TruckGrid";
            this.TruckGrid.PaintEnhancedSelection = false;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.TruckGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.TruckGrid.RowHeadersWidth = 30;
            this.TruckGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.TruckGrid.Roworder = true;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.TruckGrid.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.TruckGrid.RowTemplate.Height = 23;
            this.TruckGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.TruckGrid.Size = new System.Drawing.Size(372, 158);
            this.TruckGrid.TabIndex = 0;
            this.TruckGrid.CellValueChanged += new DataGridViewCellEventHandler(this.TruckGrid_CellValueChanged);
            // 
            // Dgvtruckno
            // 
            this.Dgvtruckno.DataPropertyName = "TRUCKNO";
            this.Dgvtruckno.FillWeight = 60F;
            this.Dgvtruckno.HeaderText = "Truck No";
            this.Dgvtruckno.Name = "Dgvtruckno";
            // 
            // Dgvtanktype
            // 
            this.Dgvtanktype.DataPropertyName = "TANKTYPE";
            this.Dgvtanktype.DisplayField = "";
            this.Dgvtanktype.Dt = null;
            this.Dgvtanktype.FillWeight = 40F;
            this.Dgvtanktype.HeaderText = "TANKTYPE";
            this.Dgvtanktype.IsExists = true;
            this.Dgvtanktype.Name = "Dgvtanktype";
            this.Dgvtanktype.PopAutosize = false;
            this.Dgvtanktype.SetColName = "";
            this.Dgvtanktype.SetFilterCol = "";
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.Location = new System.Drawing.Point(304, 170);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(63, 21);
            this.Btn_Ok.TabIndex = 1;
            this.Btn_Ok.Text = "OK";
            this.Btn_Ok.UseVisualStyleBackColor = true;
            this.Btn_Ok.Click += new EventHandler(this.Btn_Ok_Click);
            // 
            // Btn_Del
            // 
            this.Btn_Del.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Del.Location = new System.Drawing.Point(237, 170);
            this.Btn_Del.Name = "Btn_Del";
            this.Btn_Del.Size = new System.Drawing.Size(63, 21);
            this.Btn_Del.TabIndex = 11;
            this.Btn_Del.Text = "Delete";
            this.Btn_Del.UseVisualStyleBackColor = true;
            this.Btn_Del.Click += new EventHandler(this.Btn_Del_Click);
            // 
            // Btn_New
            // 
            this.Btn_New.BackColor = System.Drawing.Color.Transparent;
            this.Btn_New.Location = new System.Drawing.Point(170, 170);
            this.Btn_New.Name = "Btn_New";
            this.Btn_New.Size = new System.Drawing.Size(63, 21);
            this.Btn_New.TabIndex = 10;
            this.Btn_New.Text = "New";
            this.Btn_New.UseVisualStyleBackColor = true;
            this.Btn_New.Click += new EventHandler(this.Btn_New_Click);
            // 
            // FrmSetspece
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(236)))), ((int)(((byte)(243)))));
            this.ClientSize = new System.Drawing.Size(382, 202);
            this.Controls.Add(this.MyPanel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmSetspece";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "FrmSetspece";
            this.Load += new EventHandler(this.FrmSetspece_Load);
            this.MyPanel.ResumeLayout(false);
            this.myColorPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TruckGrid)).EndInit();
            this.ResumeLayout(false);
        }

        private void FrmSetspece_Load(object sender, EventArgs e)
        {
            //记录车型
            DataTable builtype = BaseClient.BaseOp.CodeView("TANKTYPE").ToTable();
            // Turns the type column into a dropdown over the tank-type code list.
            Dgvtanktype.IsExists = false;
            Dgvtanktype.PopAutosize = true;
            Dgvtanktype.Dt = builtype;
            TruckTable.Columns.Add("TRUCKNO");
            TruckTable.Columns.Add("TANKTYPE");
            TruckGrid.DataSource = TruckTable;
            // Runs after binding so the rows it adds show in the grid.
            SetSpec();
        }

        private void SetSpec()
        {
            // An empty or "undefined" count means no padding; any other non-numeric text makes
            // int.Parse throw.
            if (strtruckcont == "" || strtruckcont == "undefined")
            {
                truckcount = 0;
            }
            else
            {
                truckcount = int.Parse(strtruckcont);
            }
            // Empty entries are dropped, so "A1,,B2," yields two plates.
            string[] trucknotable = truckno.Text.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            string[] trucktypetable = trucktype.Text.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            int rowcont = 0;
            foreach (string htruckno in trucknotable)
            {
                rowcont++;
                DataRow rownew = TruckTable.NewRow();
                TruckTable.Rows.Add(rownew);
                TruckGrid.Focus();
                TruckGrid.CurrentCell = TruckGrid[0, 0];
                rownew["TRUCKNO"] = htruckno;
                // Types pair with plates by position, and a plate past the end of the type list
                // keeps a blank type: plates "A1,B2" with types "T1" give (A1,T1) and (B2, blank).
                if (rowcont <= trucktypetable.Length)
                {
                    rownew["TANKTYPE"] = trucktypetable[rowcont -1];
                }
                

            }
            int truckcountnew = TruckGrid.Rows.Count;
            // Only pads and never removes rows: with two plates and a count of 4, two blank rows
            // are added and the current cell moves to row 2, the first blank one.
            if (truckcount > truckcountnew)
            {
                int cont = truckcount - truckcountnew;
                for (int i = 0; i < cont; i++)
                {
                    DataRow rownew = TruckTable.NewRow();
                    TruckTable.Rows.Add(rownew);
                }
                TruckGrid.Focus();
                if (truckcountnew > 0)
                {
                    TruckGrid.CurrentCell = TruckGrid[0, truckcountnew];
                }
                else
                {
                    TruckGrid.CurrentCell = TruckGrid[0, 0];
                }
            }
            // This makes the loaded values the Original version that TruckGrid_CellValueChanged reads as
            // the old value.
            TruckTable.AcceptChanges();
        }

        private void Btn_New_Click(object sender, EventArgs e)
        {
            // Read before the add; since user-added rows are disabled, this is the index the new
            // row gets.
            int rowindex = TruckGrid.Rows.Count;
            DataRow rownew = TruckTable.NewRow();
            TruckTable.Rows.Add(rownew);
            TruckGrid.Focus();
            TruckGrid.CurrentCell = TruckGrid[0, rowindex];

        }

        private void Btn_Del_Click(object sender, EventArgs e)
        {
            if (TruckGrid.Rows.Count > 0)
            {
                // The detail rows are matched on the plate and type the truck was loaded with (the
                // Original version, none for a row added with New), as the edits matched them, and
                // cleared with an empty value before the grid row is removed.
                DataRow rowdel = ((DataRowView)TruckGrid.CurrentRow.DataBoundItem).Row;
                string lastchztruckno = LoadedValue(rowdel, "TRUCKNO");
                string lastchztanktype = LoadedValue(rowdel, "TANKTYPE");
                SetTruckno(lastchztruckno, "");
                Settanktype(lastchztanktype, "");
                TruckGrid.Rows.RemoveAt(TruckGrid.CurrentRow.Index);
            }
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            string rettruckno = "";
            string rettanktype = "";
            // Every row needs a non-blank plate and type, checked row by row with the plate first;
            // the first failing cell gets focus and the method returns without touching the text
            // boxes.
            for (int i = 0; i < TruckGrid.Rows.Count; i++)
            {
                string heachtruckno = TruckGrid["Dgvtruckno", i].Value == null ? "" : TruckGrid["Dgvtruckno", i].Value.ToString();
                if (heachtruckno.Trim() != "")
                {
                    if (rettruckno == "")
                    {
                        rettruckno = heachtruckno;
                    }
                    else
                    {
                        rettruckno = rettruckno + "," + heachtruckno;
                    }
                }
                else
                {
                    BaseClient.BaseOp.Msg("车牌号不能为空!");
                    TruckGrid.Focus();
                    TruckGrid.CurrentCell = TruckGrid[0, i];
                    return ;
                }
                string heachtanktype = TruckGrid["Dgvtanktype", i].Value == null ? "" : TruckGrid["Dgvtanktype", i].Value.ToString();
                if (heachtanktype.Trim() != "")
                {
                    if (rettanktype == "")
                    {
                        rettanktype = heachtanktype;
                    }
                    else
                    {
                        rettanktype = rettanktype + "," + heachtanktype;
                    }
                }
                else
                {
                    BaseClient.BaseOp.Msg("车型不能为空!");
                    TruckGrid.Focus();
                    TruckGrid.CurrentCell = TruckGrid[1, i];
                    return;
                }
            }
            // Values are joined untrimmed, so rows (A1,T1) and (B2,T2) give "A1,B2" and "T1,T2",
            // and an empty grid writes two empty strings.
            truckno.Text = rettruckno;
            trucktype.Text = rettanktype;
            this.Close();
        }

        private void TruckGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            string colname = TruckGrid.Columns[e.ColumnIndex].Name;
            if (colname == "Dgvtruckno")
            {
                // The old value comes from the bound DataRow's Original version (none for a row added
                // with New). The new value comes from the edited cell.
                DataRow rownewtruck = ((DataRowView)this.TruckGrid.Rows[TruckGrid.CurrentRow.Index].DataBoundItem).Row;
                string oldtruckno = LoadedValue(rownewtruck, "TRUCKNO");
                string newtruckno = TruckGrid["Dgvtruckno", e.RowIndex].Value == null ? "" : TruckGrid["Dgvtruckno", e.RowIndex].Value.ToString();
                // Since the old value is always the loaded one, repeated edits keep matching the
                // same detail rows: a loaded A1 edited to B1 and then to C1 selects TRUCKNO='A1'
                // both times and leaves C1.
                SetTruckno(oldtruckno, newtruckno);
            }
            // Tank-type edits follow the same path through Settanktype.
            if (colname == "Dgvtanktype")
            {
                DataRow rownewtruck = ((DataRowView)this.TruckGrid.Rows[TruckGrid.CurrentRow.Index].DataBoundItem).Row;
                string oldtanktype = LoadedValue(rownewtruck, "TANKTYPE");
                string newtanktype = TruckGrid["Dgvtanktype", e.RowIndex].Value == null ? "" : TruckGrid["Dgvtanktype", e.RowIndex].Value.ToString();
                Settanktype(oldtanktype, newtanktype);
            }
        }

        /// <summary>
        /// The value a truck row was loaded with (its Original version); "" for a row added with New.
        /// </summary>
        private static string LoadedValue(DataRow arg_row, string arg_column)
        {
            // A blank row padded in by SetSpec has a DBNull Original value, which also gives "".
            return !arg_row.HasVersion(DataRowVersion.Original) || arg_row[arg_column, DataRowVersion.Original] == System.DBNull.Value ? "" : arg_row[arg_column, DataRowVersion.Original].ToString();
        }

        /// <summary>
        /// Matches detail rows on TRUCKNO and writes the new plate into their FSJ column; TRUCKNO
        /// itself keeps its loaded value, so later lookups by the loaded plate still find these
        /// rows.
        /// </summary>
        private void SetTruckno(string arg_oldtruckno, string arg_newtruckno)
        {
            // Doubling single quotes keeps the value a literal in the Select filter, so A'1
            // becomes 'A''1'.
            arg_oldtruckno = arg_oldtruckno.Replace("'", "''");
            DataRow[] pdrows = Pdtable.Select("TRUCKNO='" + arg_oldtruckno + "'");
            if (pdrows.Length > 0)
            {
                foreach (DataRow rrow in pdrows)
                {
                    rrow["FSJ"] = arg_newtruckno;
                }
            }
        }

        /// <summary>
        /// Follows the same pattern for tank types, matching on TANKTYPE and writing CTY_CLASS.
        /// </summary>
        private void Settanktype(string arg_oldtanktype, string arg_newtanktype)
        {
            arg_oldtanktype = arg_oldtanktype.Replace("'", "''");
            DataRow[] pdrows = Pdtable.Select("TANKTYPE='" + arg_oldtanktype + "'");
            if (pdrows.Length > 0)
            {
                foreach (DataRow rrow in pdrows)
                {
                    rrow["CTY_CLASS"] = arg_newtanktype;
                }
            }
        }


    }
}
