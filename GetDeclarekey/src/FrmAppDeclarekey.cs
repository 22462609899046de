/*
 * Edits one row of a goods table through text boxes. The constructor points the BindingSource at
 * that row and binds each text box directly inside PanrentPanel to the column whose name equals
 * the box's Name. Edits flow into the row while typing. They are committed by EndEdit when the
 * form closes, whatever closed it. With arg_look true the boxes are read-only.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace GetDeclarekey
{
    /// <summary>
    /// 报关要素：货物表一行的申报字段，修改写回该行；arg_look 为 true 时只读
    /// </summary>
    public class FrmAppDeclarekey : BaseClient.FrmBase
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource Bs;
        private System.Windows.Forms.Label lbl_cspdno;
        private System.Windows.Forms.TextBox cspdno;
        private System.Windows.Forms.Label lbl_pdname;
        private System.Windows.Forms.TextBox pdname;
        private System.Windows.Forms.Label lbl_spec;
        private System.Windows.Forms.TextBox spec;
        private System.Windows.Forms.Label lbl_ciqno;
        private System.Windows.Forms.TextBox ciqno;
        private System.Windows.Forms.Label lbl_impose;
        private System.Windows.Forms.TextBox impose;
        private System.Windows.Forms.Label lbl_editionno;
        private System.Windows.Forms.TextBox editionno;
        private System.Windows.Forms.Label lbl_country;
        private System.Windows.Forms.TextBox country;
        private System.Windows.Forms.Label lbl_DestinationCountry;
        private System.Windows.Forms.TextBox DestinationCountry;
        private System.Windows.Forms.Label lbl_qty;
        private System.Windows.Forms.TextBox qty;
        private System.Windows.Forms.Label lbl_lawqty;
        private System.Windows.Forms.TextBox lawqty;
        private System.Windows.Forms.Label lbl_packtype;
        private System.Windows.Forms.TextBox packtype;
        private System.Windows.Forms.Button Btn_Ok;

        public FrmAppDeclarekey(DataTable arg_table, int arg_rowindex, bool arg_look)
        {
            InitializeComponent();
            Bs.DataSource = arg_table;
            // The row index picks the current row, and the bindings below follow it.
            Bs.Position = arg_rowindex;
            // 文本框按货物表列名命名
            foreach (Control c in PanrentPanel.Controls)
            {
                if (c is TextBox)
                {
                    // Formatting is enabled, and OnPropertyChanged pushes each keystroke into the
                    // row's pending edit rather than waiting for focus to leave. Nested controls
                    // and controls other than TextBox are not bound.
                    c.DataBindings.Add("Text", Bs, c.Name, true, DataSourceUpdateMode.OnPropertyChanged);
                    ((TextBox)c).ReadOnly = arg_look;
                }
            }
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // Only closes; committing happens in FormClosing, so closing by any other route saves
            // too.
            this.Close();
        }

        /// <summary>
        /// EndEdit commits the pending edit into the DataRow, so the caller's table holds the new
        /// values once the form is gone.
        /// </summary>
        private void FrmAppDeclarekey_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 把修改提交到货物行
            Bs.EndEdit();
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
            this.Bs = new System.Windows.Forms.BindingSource(this.components);
            this.lbl_cspdno = new System.Windows.Forms.Label();
            this.cspdno = new System.Windows.Forms.TextBox();
            this.lbl_pdname = new System.Windows.Forms.Label();
            this.pdname = new System.Windows.Forms.TextBox();
            this.lbl_spec = new System.Windows.Forms.Label();
            this.spec = new System.Windows.Forms.TextBox();
            this.lbl_ciqno = new System.Windows.Forms.Label();
            this.ciqno = new System.Windows.Forms.TextBox();
            this.lbl_impose = new System.Windows.Forms.Label();
            this.impose = new System.Windows.Forms.TextBox();
            this.lbl_editionno = new System.Windows.Forms.Label();
            this.editionno = new System.Windows.Forms.TextBox();
            this.lbl_country = new System.Windows.Forms.Label();
            this.country = new System.Windows.Forms.TextBox();
            this.lbl_DestinationCountry = new System.Windows.Forms.Label();
            this.DestinationCountry = new System.Windows.Forms.TextBox();
            this.lbl_qty = new System.Windows.Forms.Label();
            this.qty = new System.Windows.Forms.TextBox();
            this.lbl_lawqty = new System.Windows.Forms.Label();
            this.lawqty = new System.Windows.Forms.TextBox();
            this.lbl_packtype = new System.Windows.Forms.Label();
            this.packtype = new System.Windows.Forms.TextBox();
            this.Btn_Ok = new System.Windows.Forms.Button();
            this.PanrentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Bs)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.lbl_cspdno);
            this.PanrentPanel.Controls.Add(this.cspdno);
            this.PanrentPanel.Controls.Add(this.lbl_pdname);
            this.PanrentPanel.Controls.Add(this.pdname);
            this.PanrentPanel.Controls.Add(this.lbl_spec);
            this.PanrentPanel.Controls.Add(this.spec);
            this.PanrentPanel.Controls.Add(this.lbl_ciqno);
            this.PanrentPanel.Controls.Add(this.ciqno);
            this.PanrentPanel.Controls.Add(this.lbl_impose);
            this.PanrentPanel.Controls.Add(this.impose);
            this.PanrentPanel.Controls.Add(this.lbl_editionno);
            this.PanrentPanel.Controls.Add(this.editionno);
            this.PanrentPanel.Controls.Add(this.lbl_country);
            this.PanrentPanel.Controls.Add(this.country);
            this.PanrentPanel.Controls.Add(this.lbl_DestinationCountry);
            this.PanrentPanel.Controls.Add(this.DestinationCountry);
            this.PanrentPanel.Controls.Add(this.lbl_qty);
            this.PanrentPanel.Controls.Add(this.qty);
            this.PanrentPanel.Controls.Add(this.lbl_lawqty);
            this.PanrentPanel.Controls.Add(this.lawqty);
            this.PanrentPanel.Controls.Add(this.lbl_packtype);
            this.PanrentPanel.Controls.Add(this.packtype);
            this.PanrentPanel.Controls.Add(this.Btn_Ok);
            this.PanrentPanel.Size = new System.Drawing.Size(514, 221);
            // 
            // lbl_cspdno
            // 
            this.lbl_cspdno.AutoSize = true;
            this.lbl_cspdno.Location = new System.Drawing.Point(10, 14);
            this.lbl_cspdno.Name = "lbl_cspdno";
            this.lbl_cspdno.Size = new System.Drawing.Size(53, 12);
            this.lbl_cspdno.TabIndex = 0;
            this.lbl_cspdno.Text = "商品编码";
            // 
            // cspdno
            // 
            this.cspdno.Location = new System.Drawing.Point(95, 10);
            this.cspdno.Name = "cspdno";
            this.cspdno.Size = new System.Drawing.Size(150, 21);
            this.cspdno.TabIndex = 1;
            // 
            // lbl_pdname
            // 
            this.lbl_pdname.AutoSize = true;
            this.lbl_pdname.Location = new System.Drawing.Point(265, 14);
            this.lbl_pdname.Name = "lbl_pdname";
            this.lbl_pdname.Size = new System.Drawing.Size(53, 12);
            this.lbl_pdname.TabIndex = 2;
            this.lbl_pdname.Text = "商品名称";
            // 
            // pdname
            // 
            this.pdname.Location = new System.Drawing.Point(350, 10);
            this.pdname.Name = "pdname";
            this.pdname.Size = new System.Drawing.Size(150, 21);
            this.pdname.TabIndex = 3;
            // 
            // lbl_spec
            // 
            this.lbl_spec.AutoSize = true;
            this.lbl_spec.Location = new System.Drawing.Point(10, 41);
            this.lbl_spec.Name = "lbl_spec";
            this.lbl_spec.Size = new System.Drawing.Size(53, 12);
            this.lbl_spec.TabIndex = 4;
            this.lbl_spec.Text = "规格型号";
            // 
            // spec
            // 
            this.spec.Location = new System.Drawing.Point(95, 37);
            this.spec.Name = "spec";
            this.spec.Size = new System.Drawing.Size(150, 21);
            this.spec.TabIndex = 5;
            // 
            // lbl_ciqno
            // 
            this.lbl_ciqno.AutoSize = true;
            this.lbl_ciqno.Location = new System.Drawing.Point(265, 41);
            this.lbl_ciqno.Name = "lbl_ciqno";
            this.lbl_ciqno.Size = new System.Drawing.Size(77, 12);
            this.lbl_ciqno.TabIndex = 6;
            this.lbl_ciqno.Text = "检验检疫编码";
            // 
            // ciqno
            // 
            this.ciqno.Location = new System.Drawing.Point(350, 37);
            this.ciqno.Name = "ciqno";
            this.ciqno.Size = new System.Drawing.Size(150, 21);
            this.ciqno.TabIndex = 7;
            // 
            // lbl_impose
            // 
            this.lbl_impose.AutoSize = true;
            this.lbl_impose.Location = new System.Drawing.Point(10, 68);
            this.lbl_impose.Name = "lbl_impose";
            this.lbl_impose.Size = new System.Drawing.Size(29, 12);
            this.lbl_impose.TabIndex = 8;
            this.lbl_impose.Text = "征免";
            // 
            // impose
            // 
            this.impose.Location = new System.Drawing.Point(95, 64);
            this.impose.Name = "impose";
            this.impose.Size = new System.Drawing.Size(150, 21);
            this.impose.TabIndex = 9;
            // 
            // lbl_editionno
            // 
            this.lbl_editionno.AutoSize = true;
            this.lbl_editionno.Location = new System.Drawing.Point(265, 68);
            this.lbl_editionno.Name = "lbl_editionno";
            this.lbl_editionno.Size = new System.Drawing.Size(41, 12);
            this.lbl_editionno.TabIndex = 10;
            this.lbl_editionno.Text = "版本号";
            // 
            // editionno
            // 
            this.editionno.Location = new System.Drawing.Point(350, 64);
            this.editionno.Name = "editionno";
            this.editionno.Size = new System.Drawing.Size(150, 21);
            this.editionno.TabIndex = 11;
            // 
            // lbl_country
            // 
            this.lbl_country.AutoSize = true;
            this.lbl_country.Location = new System.Drawing.Point(10, 95);
            this.lbl_country.Name = "lbl_country";
            this.lbl_country.Size = new System.Drawing.Size(41, 12);
            this.lbl_country.TabIndex = 12;
            this.lbl_country.Text = "原产国";
            // 
            // country
            // 
            this.country.Location = new System.Drawing.Point(95, 91);
            this.country.Name = "country";
            this.country.Size = new System.Drawing.Size(150, 21);
            this.country.TabIndex = 13;
            // 
            // lbl_DestinationCountry
            // 
            this.lbl_DestinationCountry.AutoSize = true;
            this.lbl_DestinationCountry.Location = new System.Drawing.Point(265, 95);
            this.lbl_DestinationCountry.Name = "lbl_DestinationCountry";
            this.lbl_DestinationCountry.Size = new System.Drawing.Size(41, 12);
            this.lbl_DestinationCountry.TabIndex = 14;
            this.lbl_DestinationCountry.Text = "目的国";
            // 
            // DestinationCountry
            // 
            this.DestinationCountry.Location = new System.Drawing.Point(350, 91);
            this.DestinationCountry.Name = "DestinationCountry";
            this.DestinationCountry.Size = new System.Drawing.Size(150, 21);
            this.DestinationCountry.TabIndex = 15;
            // 
            // lbl_qty
            // 
            this.lbl_qty.AutoSize = true;
            this.lbl_qty.Location = new System.Drawing.Point(10, 122);
            this.lbl_qty.Name = "lbl_qty";
            this.lbl_qty.Size = new System.Drawing.Size(29, 12);
            this.lbl_qty.TabIndex = 16;
            this.lbl_qty.Text = "数量";
            // 
            // qty
            // 
            this.qty.Location = new System.Drawing.Point(95, 118);
            this.qty.Name = "qty";
            this.qty.Size = new System.Drawing.Size(150, 21);
            this.qty.TabIndex = 17;
            // 
            // lbl_lawqty
            // 
            this.lbl_lawqty.AutoSize = true;
            this.lbl_lawqty.Location = new System.Drawing.Point(265, 122);
            this.lbl_lawqty.Name = "lbl_lawqty";
            this.lbl_lawqty.Size = new System.Drawing.Size(53, 12);
            this.lbl_lawqty.TabIndex = 18;
            this.lbl_lawqty.Text = "法定数量";
            // 
            // lawqty
            // 
            this.lawqty.Location = new System.Drawing.Point(350, 118);
            this.lawqty.Name = "lawqty";
            this.lawqty.Size = new System.Drawing.Size(150, 21);
            this.lawqty.TabIndex = 19;
            // 
            // lbl_packtype
            // 
            this.lbl_packtype.AutoSize = true;
            this.lbl_packtype.Location = new System.Drawing.Point(10, 149);
            this.lbl_packtype.Name = "lbl_packtype";
            this.lbl_packtype.Size = new System.Drawing.Size(53, 12);
            this.lbl_packtype.TabIndex = 20;
            this.lbl_packtype.Text = "包装种类";
            // 
            // packtype
            // 
            this.packtype.Location = new System.Drawing.Point(95, 145);
            this.packtype.Name = "packtype";
            this.packtype.Size = new System.Drawing.Size(150, 21);
            this.packtype.TabIndex = 21;
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Location = new System.Drawing.Point(423, 186);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(77, 25);
            this.Btn_Ok.TabIndex = 22;
            this.Btn_Ok.Text = "确定";
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // FrmAppDeclarekey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 250);
            this.Name = "FrmAppDeclarekey";
            this.Text = "报关要素";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAppDeclarekey_FormClosing);
            this.PanrentPanel.ResumeLayout(false);
            this.PanrentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Bs)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
