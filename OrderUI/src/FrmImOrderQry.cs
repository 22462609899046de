/*
 * Builds a filter string for an order list from a job number, a customer name and an optional date
 * range. The constructor's job type picks a base condition, and Btn_Ok_Click adds the filled-in
 * fields to it, stores the result in StrWhere and closes the dialog with OK.
 */
using System;
using System.Windows.Forms;
using BaseClient;

namespace OrderUI
{
    /// <summary>
    /// 订单查询条件：业务编号、客户名称和业务日期范围；确定后 StrWhere 为列表的查询条件
    /// </summary>
    public class FrmImOrderQry : FrmBase
    {
        /// <summary>
        /// Empty until OK is pressed, and rebuilt from scratch on each OK.
        /// </summary>
        public string StrWhere = "";
        private string Jobtype;
        private Label lbl_jobno;
        private TextBox jobno;
        private Label lbl_csname;
        private TextBox csname;
        private Label lbl_jobdate;
        private DateTimePicker bgdate;
        private Label lbl_to;
        private DateTimePicker eddate;
        private Button Btn_Ok;
        private Button Btn_Cancel;

        public FrmImOrderQry(string arg_jobtype)
        {
            InitializeComponent();
            Jobtype = arg_jobtype;
        }

        /// <summary>
        /// 各列表的基本条件，与列表自己的条件写法相同
        /// </summary>
        private string BaseWhere()
        {
            // Unknown job types fall back to "1=1", so the appended " and ..." clauses always have
            // a left side.
            switch (Jobtype)
            {
                case "270":
                    return "1=1 and States=110";
                case "TD":
                    return "IsDel=0";
                case "IN":
                    return "( deleted=0 and  advice=0 ) and billtype='IN'";
                default:
                    return "1=1";
            }
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            StrWhere = BaseWhere();
            if (jobno.Text.Trim() != "")
            {
                // Quotes are doubled so the typed text stays inside the literal, and blank boxes
                // add no clause.
                StrWhere += " and jobno like '%" + jobno.Text.Trim().Replace("'", "''") + "%'";
            }
            if (csname.Text.Trim() != "")
            {
                StrWhere += " and csname like '%" + csname.Text.Trim().Replace("'", "''") + "%'";
            }
            // ShowCheckBox makes Checked false until the user ticks the box, so an unticked date
            // adds no bound.
            if (bgdate.Checked)
            {
                StrWhere += " and jobdate>='" + bgdate.Value.ToString("yyyy-MM-dd") + "'";
            }
            if (eddate.Checked)
            {
                // The end bound is exclusive at the next day, so picking day D gives jobdate < D+1
                // and includes all of day D.
                StrWhere += " and jobdate<'" + eddate.Value.AddDays(1).ToString("yyyy-MM-dd") + "'";
            }
            // Setting DialogResult closes the modal dialog, while Cancel closes without touching
            // StrWhere.
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lbl_jobno = new System.Windows.Forms.Label();
            this.jobno = new System.Windows.Forms.TextBox();
            this.lbl_csname = new System.Windows.Forms.Label();
            this.csname = new System.Windows.Forms.TextBox();
            this.lbl_jobdate = new System.Windows.Forms.Label();
            this.bgdate = new System.Windows.Forms.DateTimePicker();
            this.lbl_to = new System.Windows.Forms.Label();
            this.eddate = new System.Windows.Forms.DateTimePicker();
            this.Btn_Ok = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.PanrentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.lbl_jobno);
            this.PanrentPanel.Controls.Add(this.jobno);
            this.PanrentPanel.Controls.Add(this.lbl_csname);
            this.PanrentPanel.Controls.Add(this.csname);
            this.PanrentPanel.Controls.Add(this.lbl_jobdate);
            this.PanrentPanel.Controls.Add(this.bgdate);
            this.PanrentPanel.Controls.Add(this.lbl_to);
            this.PanrentPanel.Controls.Add(this.eddate);
            this.PanrentPanel.Controls.Add(this.Btn_Ok);
            this.PanrentPanel.Controls.Add(this.Btn_Cancel);
            this.PanrentPanel.Size = new System.Drawing.Size(368, 135);
            // 
            // lbl_jobno
            // 
            this.lbl_jobno.AutoSize = true;
            this.lbl_jobno.Location = new System.Drawing.Point(12, 15);
            this.lbl_jobno.Name = "lbl_jobno";
            this.lbl_jobno.Size = new System.Drawing.Size(65, 12);
            this.lbl_jobno.TabIndex = 0;
            this.lbl_jobno.Text = "业务编号：";
            // 
            // jobno
            // 
            this.jobno.Location = new System.Drawing.Point(83, 12);
            this.jobno.Name = "jobno";
            this.jobno.Size = new System.Drawing.Size(270, 21);
            this.jobno.TabIndex = 1;
            // 
            // lbl_csname
            // 
            this.lbl_csname.AutoSize = true;
            this.lbl_csname.Location = new System.Drawing.Point(12, 45);
            this.lbl_csname.Name = "lbl_csname";
            this.lbl_csname.Size = new System.Drawing.Size(65, 12);
            this.lbl_csname.TabIndex = 2;
            this.lbl_csname.Text = "客户名称：";
            // 
            // csname
            // 
            this.csname.Location = new System.Drawing.Point(83, 42);
            this.csname.Name = "csname";
            this.csname.Size = new System.Drawing.Size(270, 21);
            this.csname.TabIndex = 3;
            // 
            // lbl_jobdate
            // 
            this.lbl_jobdate.AutoSize = true;
            this.lbl_jobdate.Location = new System.Drawing.Point(12, 75);
            this.lbl_jobdate.Name = "lbl_jobdate";
            this.lbl_jobdate.Size = new System.Drawing.Size(65, 12);
            this.lbl_jobdate.TabIndex = 4;
            this.lbl_jobdate.Text = "业务日期：";
            // 
            // bgdate
            // 
            this.bgdate.Checked = false;
            this.bgdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.bgdate.Location = new System.Drawing.Point(83, 72);
            this.bgdate.Name = "bgdate";
            this.bgdate.ShowCheckBox = true;
            this.bgdate.Size = new System.Drawing.Size(120, 21);
            this.bgdate.TabIndex = 5;
            // 
            // lbl_to
            // 
            this.lbl_to.AutoSize = true;
            this.lbl_to.Location = new System.Drawing.Point(212, 75);
            this.lbl_to.Name = "lbl_to";
            this.lbl_to.Size = new System.Drawing.Size(17, 12);
            this.lbl_to.TabIndex = 6;
            this.lbl_to.Text = "至";
            // 
            // eddate
            // 
            this.eddate.Checked = false;
            this.eddate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.eddate.Location = new System.Drawing.Point(233, 72);
            this.eddate.Name = "eddate";
            this.eddate.ShowCheckBox = true;
            this.eddate.Size = new System.Drawing.Size(120, 21);
            this.eddate.TabIndex = 7;
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Location = new System.Drawing.Point(197, 104);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(75, 23);
            this.Btn_Ok.TabIndex = 8;
            this.Btn_Ok.Text = "确定";
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Location = new System.Drawing.Point(278, 104);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.Btn_Cancel.TabIndex = 9;
            this.Btn_Cancel.Text = "取消";
            // 
            // FrmImOrderQry
            // 
            this.AcceptButton = this.Btn_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(374, 164);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmImOrderQry";
            this.Text = "订单查询";
            this.PanrentPanel.ResumeLayout(false);
            this.PanrentPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
