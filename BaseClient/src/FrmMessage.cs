/*
 * Small, fixed-size wait window without a control box, whose centred label fills the whole form.
 */
using System.Windows.Forms;

namespace BaseClient
{
    /// <summary>
    /// 后台读数据时显示的“正在读取”窗口
    /// </summary>
    public class FrmMessage : Form
    {
        protected Label lbl_Message;

        public FrmMessage()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lbl_Message = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_Message
            // 
            this.lbl_Message.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Message.Name = "lbl_Message";
            this.lbl_Message.TabIndex = 0;
            this.lbl_Message.Text = "正在读取数据,请稍候...";
            this.lbl_Message.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(237, 244, 249);
            this.ClientSize = new System.Drawing.Size(240, 50);
            this.Controls.Add(this.lbl_Message);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.Name = "FrmMessage";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
