using System;
using System.Data;
using System.Windows.Forms;
using BaseClient;

namespace JobUI
{
    /// <summary>
    /// 作业单：主表 SFVJOB 和明细 SFVJOBITEM；arg_look 为 true 时只读
    /// </summary>
    public class FrmImJob : BaseClient.FrmBase
    {
        private long jobid;
        private bool look;
        private System.Windows.Forms.Label lbl_Jobid;
        private System.Windows.Forms.TextBox Jobid;
        private System.Windows.Forms.Label lbl_jobno;
        private System.Windows.Forms.TextBox jobno;
        private System.Windows.Forms.Label lbl_Jobtype;
        private System.Windows.Forms.TextBox Jobtype;
        private System.Windows.Forms.Label lbl_Dopstatusname;
        private System.Windows.Forms.TextBox Dopstatusname;
        private System.Windows.Forms.Label lbl_Createday;
        private System.Windows.Forms.TextBox Createday;
        private System.Windows.Forms.Label lbl_Opusername;
        private System.Windows.Forms.TextBox Opusername;
        private System.Windows.Forms.Label lbl_Storeid;
        private System.Windows.Forms.TextBox Storeid;
        private System.Windows.Forms.Label lbl_Refid;
        private System.Windows.Forms.TextBox Refid;
        private System.Windows.Forms.Label lbl_Dopday;
        private System.Windows.Forms.TextBox Dopday;
        private System.Windows.Forms.DataGridViewTextBoxColumn DgvRowNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvpdno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvpdname;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvspec;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvquantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvweight;
        private System.Windows.Forms.DataGridViewTextBoxColumn DgvPlaceno;
        private System.Windows.Forms.DataGridView Dgv;

        public FrmImJob(long arg_jobid, DataTable arg_table, bool arg_look)
        {
            InitializeComponent();
            jobid = arg_jobid;
            look = arg_look;
        }

        private void FrmImJob_Load(object sender, EventArgs e)
        {
            DataTable head = BaseOp.ReturnDataTable("select * from SFVJOB where Jobid={0}", jobid);
            // 文本框按主表列名命名
            foreach (Control c in PanrentPanel.Controls)
            {
                if (c is TextBox)
                {
                    c.DataBindings.Add("Text", head, c.Name);
                    ((TextBox)c).ReadOnly = look;
                }
            }
            Dgv.AutoGenerateColumns = false;
            Dgv.DataSource = BaseOp.ReturnDataTable("select * from SFVJOBITEM where JobID={0} order by ITEMROWNO", jobid);
            Dgv.ReadOnly = look;
        }

        private void InitializeComponent()
        {
            this.lbl_Jobid = new System.Windows.Forms.Label();
            this.Jobid = new System.Windows.Forms.TextBox();
            this.lbl_jobno = new System.Windows.Forms.Label();
            this.jobno = new System.Windows.Forms.TextBox();
            this.lbl_Jobtype = new System.Windows.Forms.Label();
            this.Jobtype = new System.Windows.Forms.TextBox();
            this.lbl_Dopstatusname = new System.Windows.Forms.Label();
            this.Dopstatusname = new System.Windows.Forms.TextBox();
            this.lbl_Createday = new System.Windows.Forms.Label();
            this.Createday = new System.Windows.Forms.TextBox();
            this.lbl_Opusername = new System.Windows.Forms.Label();
            this.Opusername = new System.Windows.Forms.TextBox();
            this.lbl_Storeid = new System.Windows.Forms.Label();
            this.Storeid = new System.Windows.Forms.TextBox();
            this.lbl_Refid = new System.Windows.Forms.Label();
            this.Refid = new System.Windows.Forms.TextBox();
            this.lbl_Dopday = new System.Windows.Forms.Label();
            this.Dopday = new System.Windows.Forms.TextBox();
            this.DgvRowNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvpdno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvpdname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvspec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvquantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgvPlaceno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgv = new System.Windows.Forms.DataGridView();
            this.PanrentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.lbl_Jobid);
            this.PanrentPanel.Controls.Add(this.Jobid);
            this.PanrentPanel.Controls.Add(this.lbl_jobno);
            this.PanrentPanel.Controls.Add(this.jobno);
            this.PanrentPanel.Controls.Add(this.lbl_Jobtype);
            this.PanrentPanel.Controls.Add(this.Jobtype);
            this.PanrentPanel.Controls.Add(this.lbl_Dopstatusname);
            this.PanrentPanel.Controls.Add(this.Dopstatusname);
            this.PanrentPanel.Controls.Add(this.lbl_Createday);
            this.PanrentPanel.Controls.Add(this.Createday);
            this.PanrentPanel.Controls.Add(this.lbl_Opusername);
            this.PanrentPanel.Controls.Add(this.Opusername);
            this.PanrentPanel.Controls.Add(this.lbl_Storeid);
            this.PanrentPanel.Controls.Add(this.Storeid);
            this.PanrentPanel.Controls.Add(this.lbl_Refid);
            this.PanrentPanel.Controls.Add(this.Refid);
            this.PanrentPanel.Controls.Add(this.lbl_Dopday);
            this.PanrentPanel.Controls.Add(this.Dopday);
            this.PanrentPanel.Controls.Add(this.Dgv);
            this.PanrentPanel.Size = new System.Drawing.Size(694, 401);
            // 
            // lbl_Jobid
            // 
            this.lbl_Jobid.AutoSize = true;
            this.lbl_Jobid.Location = new System.Drawing.Point(10, 14);
            this.lbl_Jobid.Name = "lbl_Jobid";
            this.lbl_Jobid.Size = new System.Drawing.Size(53, 12);
            this.lbl_Jobid.TabIndex = 0;
            this.lbl_Jobid.Text = "作业单ID";
            // 
            // Jobid
            // 
            this.Jobid.Location = new System.Drawing.Point(75, 10);
            this.Jobid.Name = "Jobid";
            this.Jobid.Size = new System.Drawing.Size(150, 21);
            this.Jobid.TabIndex = 1;
            // 
            // lbl_jobno
            // 
            this.lbl_jobno.AutoSize = true;
            this.lbl_jobno.Location = new System.Drawing.Point(245, 14);
            this.lbl_jobno.Name = "lbl_jobno";
            this.lbl_jobno.Size = new System.Drawing.Size(53, 12);
            this.lbl_jobno.TabIndex = 2;
            this.lbl_jobno.Text = "作业单号";
            // 
            // jobno
            // 
            this.jobno.Location = new System.Drawing.Point(310, 10);
            this.jobno.Name = "jobno";
            this.jobno.Size = new System.Drawing.Size(150, 21);
            this.jobno.TabIndex = 3;
            // 
            // lbl_Jobtype
            // 
            this.lbl_Jobtype.AutoSize = true;
            this.lbl_Jobtype.Location = new System.Drawing.Point(470, 14);
            this.lbl_Jobtype.Name = "lbl_Jobtype";
            this.lbl_Jobtype.Size = new System.Drawing.Size(53, 12);
            this.lbl_Jobtype.TabIndex = 4;
            this.lbl_Jobtype.Text = "作业类型";
            // 
            // Jobtype
            // 
            this.Jobtype.Location = new System.Drawing.Point(535, 10);
            this.Jobtype.Name = "Jobtype";
            this.Jobtype.Size = new System.Drawing.Size(150, 21);
            this.Jobtype.TabIndex = 5;
            // 
            // lbl_Dopstatusname
            // 
            this.lbl_Dopstatusname.AutoSize = true;
            this.lbl_Dopstatusname.Location = new System.Drawing.Point(10, 41);
            this.lbl_Dopstatusname.Name = "lbl_Dopstatusname";
            this.lbl_Dopstatusname.Size = new System.Drawing.Size(29, 12);
            this.lbl_Dopstatusname.TabIndex = 6;
            this.lbl_Dopstatusname.Text = "状态";
            // 
            // Dopstatusname
            // 
            this.Dopstatusname.Location = new System.Drawing.Point(75, 37);
            this.Dopstatusname.Name = "Dopstatusname";
            this.Dopstatusname.Size = new System.Drawing.Size(150, 21);
            this.Dopstatusname.TabIndex = 7;
            // 
            // lbl_Createday
            // 
            this.lbl_Createday.AutoSize = true;
            this.lbl_Createday.Location = new System.Drawing.Point(245, 41);
            this.lbl_Createday.Name = "lbl_Createday";
            this.lbl_Createday.Size = new System.Drawing.Size(53, 12);
            this.lbl_Createday.TabIndex = 8;
            this.lbl_Createday.Text = "创建日期";
            // 
            // Createday
            // 
            this.Createday.Location = new System.Drawing.Point(310, 37);
            this.Createday.Name = "Createday";
            this.Createday.Size = new System.Drawing.Size(150, 21);
            this.Createday.TabIndex = 9;
            // 
            // lbl_Opusername
            // 
            this.lbl_Opusername.AutoSize = true;
            this.lbl_Opusername.Location = new System.Drawing.Point(470, 41);
            this.lbl_Opusername.Name = "lbl_Opusername";
            this.lbl_Opusername.Size = new System.Drawing.Size(41, 12);
            this.lbl_Opusername.TabIndex = 10;
            this.lbl_Opusername.Text = "操作员";
            // 
            // Opusername
            // 
            this.Opusername.Location = new System.Drawing.Point(535, 37);
            this.Opusername.Name = "Opusername";
            this.Opusername.Size = new System.Drawing.Size(150, 21);
            this.Opusername.TabIndex = 11;
            // 
            // lbl_Storeid
            // 
            this.lbl_Storeid.AutoSize = true;
            this.lbl_Storeid.Location = new System.Drawing.Point(10, 68);
            this.lbl_Storeid.Name = "lbl_Storeid";
            this.lbl_Storeid.Size = new System.Drawing.Size(29, 12);
            this.lbl_Storeid.TabIndex = 12;
            this.lbl_Storeid.Text = "仓库";
            // 
            // Storeid
            // 
            this.Storeid.Location = new System.Drawing.Point(75, 64);
            this.Storeid.Name = "Storeid";
            this.Storeid.Size = new System.Drawing.Size(150, 21);
            this.Storeid.TabIndex = 13;
            // 
            // lbl_Refid
            // 
            this.lbl_Refid.AutoSize = true;
            this.lbl_Refid.Location = new System.Drawing.Point(245, 68);
            this.lbl_Refid.Name = "lbl_Refid";
            this.lbl_Refid.Size = new System.Drawing.Size(53, 12);
            this.lbl_Refid.TabIndex = 14;
            this.lbl_Refid.Text = "来源单ID";
            // 
            // Refid
            // 
            this.Refid.Location = new System.Drawing.Point(310, 64);
            this.Refid.Name = "Refid";
            this.Refid.Size = new System.Drawing.Size(150, 21);
            this.Refid.TabIndex = 15;
            // 
            // lbl_Dopday
            // 
            this.lbl_Dopday.AutoSize = true;
            this.lbl_Dopday.Location = new System.Drawing.Point(470, 68);
            this.lbl_Dopday.Name = "lbl_Dopday";
            this.lbl_Dopday.Size = new System.Drawing.Size(41, 12);
            this.lbl_Dopday.TabIndex = 16;
            this.lbl_Dopday.Text = "产品数";
            // 
            // Dopday
            // 
            this.Dopday.Location = new System.Drawing.Point(535, 64);
            this.Dopday.Name = "Dopday";
            this.Dopday.Size = new System.Drawing.Size(150, 21);
            this.Dopday.TabIndex = 17;
            // 
            // Dgv
            // 
            this.Dgv.AllowUserToAddRows = false;
            this.Dgv.AllowUserToDeleteRows = false;
            this.Dgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DgvRowNo, this.Dgvpdno, this.Dgvpdname, this.Dgvspec, this.Dgvquantity, this.Dgvweight, this.DgvPlaceno});
            this.Dgv.Location = new System.Drawing.Point(10, 95);
            this.Dgv.Name = "Dgv";
            this.Dgv.Size = new System.Drawing.Size(674, 296);
            this.Dgv.TabIndex = 18;
            // 
            // DgvRowNo
            // 
            this.DgvRowNo.DataPropertyName = "ITEMROWNO";
            this.DgvRowNo.HeaderText = "行号";
            this.DgvRowNo.Name = "DgvRowNo";
            this.DgvRowNo.Width = 50;
            // 
            // Dgvpdno
            // 
            this.Dgvpdno.DataPropertyName = "pdno";
            this.Dgvpdno.HeaderText = "产品号";
            this.Dgvpdno.Name = "Dgvpdno";
            this.Dgvpdno.Width = 110;
            // 
            // Dgvpdname
            // 
            this.Dgvpdname.DataPropertyName = "pdname";
            this.Dgvpdname.HeaderText = "品名";
            this.Dgvpdname.Name = "Dgvpdname";
            this.Dgvpdname.Width = 130;
            // 
            // Dgvspec
            // 
            this.Dgvspec.DataPropertyName = "spec";
            this.Dgvspec.HeaderText = "规格";
            this.Dgvspec.Name = "Dgvspec";
            this.Dgvspec.Width = 110;
            // 
            // Dgvquantity
            // 
            this.Dgvquantity.DataPropertyName = "quantity";
            this.Dgvquantity.HeaderText = "数量";
            this.Dgvquantity.Name = "Dgvquantity";
            this.Dgvquantity.Width = 80;
            // 
            // Dgvweight
            // 
            this.Dgvweight.DataPropertyName = "weight";
            this.Dgvweight.HeaderText = "重量";
            this.Dgvweight.Name = "Dgvweight";
            this.Dgvweight.Width = 80;
            // 
            // DgvPlaceno
            // 
            this.DgvPlaceno.DataPropertyName = "Placeno";
            this.DgvPlaceno.HeaderText = "库位";
            this.DgvPlaceno.Name = "DgvPlaceno";
            this.DgvPlaceno.Width = 80;
            // 
            // FrmImJob
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 430);
            this.Name = "FrmImJob";
            this.Text = "进口作业单";
            this.Load += new System.EventHandler(this.FrmImJob_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.PanrentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
