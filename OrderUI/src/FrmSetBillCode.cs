/*
 * A borderless popup form that lets the user edit two "|"-separated lists as rows of a grid, one
 * name and one code per row, and then writes them back. Both lists live in text boxes owned by the
 * caller. Load binds a two-column table to the grid, splits both text boxes into rows, and adds a
 * blank row if none were loaded. OK checks that every row has both cells filled, joins each column
 * back into its text box and closes. Load reads both text boxes, so the form must be built with
 * the two-argument constructor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

namespace OrderUI
{
    public class FrmSetBillCode : Form
    {
        TextBox assistno;
        TextBox assistbill;
        /// <summary>
        /// Backs the grid; its columns are added in Load, not here.
        /// </summary>
        DataTable assisbillTable = new DataTable();

        private System.ComponentModel.IContainer components = null;
        private MyControls.MyColorPanel myColorPanel1;
        public MyControls.MyDataGridView Dgv;
        public MyControls.MyButton Btn_Ok;
        private MyControls.MyButton Btn_Del;
        private MyControls.MyButton Btn_New;
        private Panel MyPanel;
        private DataGridViewTextBoxColumn Dgvassistbill;
        private MyControls.DataGridViewDataWindowColumn Dgvassistno;

        public FrmSetBillCode()
        {
            InitializeComponent();
        }
        public FrmSetBillCode(TextBox arg_assistbill, TextBox arg_assistno)
        {
            InitializeComponent();
            // Kept as references so Btn_Ok_Click can overwrite the caller's Text directly.
            this.assistbill = arg_assistbill;
            this.assistno = arg_assistno;
        }
        private void FrmSetBillCode_Load(object sender, EventArgs e)
        {
            // Lookup rows for the drop-down of the code column.
            DataTable dt = BaseClient.BaseOp.CodeView("assitno").ToTable();

            Dgvassistno.IsExists = false;
            Dgvassistno.PopAutosize = true;
            Dgvassistno.Dt = dt;

            // These names match the DataPropertyName of the two grid columns, so binding fills the
            // cells.
            assisbillTable.Columns.Add("assistbill");
            assisbillTable.Columns.Add("assistno");

            Dgv.DataSource = assisbillTable;

            SetBill();
            // The grid disallows user-added rows, so an empty start would leave nothing to edit.
            if (Dgv.Rows.Count == 0)
            {
                Btn_New_Click(null, null);
            }

        }
        private void SetBill()
        {
            // Empty entries are dropped and pairing is by position: bills "A|B|C" with codes "1|2"
            // leave row C without a code, which OK then rejects.
            string[] assistbills = assistbill.Text.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            string[] assistnos = assistno.Text.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            int i = 0;
            foreach (string str in assistbills)
            {
                i++;
                DataRow dr = assisbillTable.NewRow();
                assisbillTable.Rows.Add(dr);
                Dgv.Focus();
                Dgv.CurrentCell = Dgv[0, 0];

                dr["assistbill"] = str;
                if (i <= assistnos.Length)
                {
                    dr["assistno"] = assistnos[i - 1];
                }

            }
            // Marks the loaded rows as unchanged.
            assisbillTable.AcceptChanges();
        }
        private void Btn_New_Click(object sender, EventArgs e)
        {
            // The count before adding equals the index of the new row.
            int row = Dgv.Rows.Count;
            DataRow dr = assisbillTable.NewRow();
            assisbillTable.Rows.Add(dr);
            Dgv.Focus();
            Dgv.CurrentCell = Dgv[0, row];
        }
        private void Btn_Del_Click(object sender, EventArgs e)
        {
            if (Dgv.Rows.Count > 0)
            {
                Dgv.Rows.RemoveAt(Dgv.CurrentRow.Index);
            }
        }
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            string sbill = "";
            string sno = "";

            for (int i = 0; i < Dgv.Rows.Count; i++)
            {
                // "assistbill1" and "assistbill2" are the grid column Names, not the table column
                // names.
                string bill = Dgv["assistbill1", i].Value == null ? "" : Dgv["assistbill1", i].Value.ToString();
                if (bill.Trim() != "")
                {
                    if (sbill == "")
                    {
                        sbill = bill;
                    }
                    else
                    {
                        sbill = sbill + "|" + bill;
                    }
                }
                else
                {
                    // Stops at the first blank name and moves focus to that cell, leaving both
                    // text boxes untouched; whitespace-only values count as blank, but kept values
                    // are not trimmed.
                    BaseClient.BaseOp.Msg("票据名称不能为空！");
                    Dgv.Focus();
                    Dgv.CurrentCell = Dgv[0, i];
                    return;
                }

                string no = Dgv["assistbill2", i].Value == null ? "" : Dgv["assistbill2", i].Value.ToString();
                if (no.Trim() != "")
                {
                    if (sno == "")
                    {
                        sno = no;
                    }
                    else
                    {
                        sno = sno + "|" + no;
                    }
                }
                else
                {
                    BaseClient.BaseOp.Msg("票据代码不能为空！");
                    Dgv.Focus();
                    Dgv.CurrentCell = Dgv[1, i];
                    return;
                }
            }
            // Reached only when every row passed both checks; with zero rows both text boxes are
            // set to "".
            assistbill.Text = sbill;
            assistno.Text = sno;
            this.Close();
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
            this.Dgv = new MyControls.MyDataGridView();
            this.Btn_Ok = new MyControls.MyButton();
            this.Btn_Del = new MyControls.MyButton();
            this.Btn_New = new MyControls.MyButton();
            this.Dgvassistbill = new DataGridViewTextBoxColumn();
            this.Dgvassistno = new MyControls.DataGridViewDataWindowColumn();
            this.MyPanel.SuspendLayout();
            this.myColorPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).BeginInit();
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
            this.myColorPanel1.Controls.Add(this.Dgv);
            this.myColorPanel1.Location = new System.Drawing.Point(2, 2);
            this.myColorPanel1.Name = "myColorPanel1";
            this.myColorPanel1.Pathcolor = System.Drawing.Color.Gainsboro;
            this.myColorPanel1.Pencolor = System.Drawing.Color.Silver;
            this.myColorPanel1.Radius = 1;
            this.myColorPanel1.Size = new System.Drawing.Size(376, 162);
            this.myColorPanel1.TabIndex = 1;
            // 
            // Dgv
            // 
            this.Dgv.AllowUserToAddRows = false;
            this.Dgv.AllowUserToResizeColumns = false;
            this.Dgv.AllowUserToResizeRows = false;
            this.Dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.Dgv.BackgroundColor = System.Drawing.Color.White;
            this.Dgv.BorderStyle = BorderStyle.None;
            this.Dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.Dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Dgv.Columns.AddRange(new DataGridViewColumn[] {
            this.Dgvassistbill,
            this.Dgvassistno});
            this.Dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            this.Dgv.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.Dgv.HighlightSelectedColumnHeaders = false;
            this.Dgv.Location = new System.Drawing.Point(2, 2);
            this.Dgv.MultiSelect = false;
            this.Dgv.Name = "Dgv";
            this.Dgv.PaintEnhancedSelection = false;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.Dgv.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Dgv.RowHeadersWidth = 30;
            this.Dgv.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Dgv.Roworder = true;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.Dgv.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.Dgv.RowTemplate.Height = 23;
            this.Dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Dgv.Size = new System.Drawing.Size(372, 158);
            this.Dgv.TabIndex = 0;
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.Location = new System.Drawing.Point(304, 170);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(63, 21);
            this.Btn_Ok.TabIndex = 1;
            this.Btn_Ok.Text = "确定";
            this.Btn_Ok.UseVisualStyleBackColor = true;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // Btn_Del
            // 
            this.Btn_Del.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Del.Location = new System.Drawing.Point(237, 170);
            this.Btn_Del.Name = "Btn_Del";
            this.Btn_Del.Size = new System.Drawing.Size(63, 21);
            this.Btn_Del.TabIndex = 11;
            this.Btn_Del.Text = "删除";
            this.Btn_Del.UseVisualStyleBackColor = true;
            this.Btn_Del.Click += new System.EventHandler(this.Btn_Del_Click);
            // 
            // Btn_New
            // 
            this.Btn_New.BackColor = System.Drawing.Color.Transparent;
            this.Btn_New.Location = new System.Drawing.Point(170, 170);
            this.Btn_New.Name = "Btn_New";
            this.Btn_New.Size = new System.Drawing.Size(63, 21);
            this.Btn_New.TabIndex = 10;
            this.Btn_New.Text = "新增";
            this.Btn_New.UseVisualStyleBackColor = true;
            this.Btn_New.Click += new System.EventHandler(this.Btn_New_Click);
            // 
            // Dgvassistbill
            // 
            this.Dgvassistbill.DataPropertyName = "assistbill";
            this.Dgvassistbill.FillWeight = 60F;
            this.Dgvassistbill.HeaderText = "票据名称";
            this.Dgvassistbill.Name = "assistbill1";
            // 
            // Dgvassistno
            // 
            this.Dgvassistno.DataPropertyName = "assistno";
            this.Dgvassistno.DisplayField = "";
            this.Dgvassistno.Dt = null;
            this.Dgvassistno.FillWeight = 40F;
            this.Dgvassistno.HeaderText = "票据代码";
            this.Dgvassistno.IsExists = true;
            this.Dgvassistno.Name = "assistbill2";
            this.Dgvassistno.PopAutosize = false;
            this.Dgvassistno.SetColName = "";
            this.Dgvassistno.SetFilterCol = "";
            // 
            // FrmSetBillCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(236)))), ((int)(((byte)(243)))));
            this.ClientSize = new System.Drawing.Size(382, 202);
            this.Controls.Add(this.MyPanel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmSetBillCode";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "FrmSetBillCode";
            this.Load += new System.EventHandler(this.FrmSetBillCode_Load);
            this.MyPanel.ResumeLayout(false);
            this.myColorPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
