/*
 * A fixed, always-on-top dialog kept out of the taskbar, with a caption and a bar that Progress
 * drives through Bar.
 */
using System.Windows.Forms;

namespace BaseClient
{
    /// <summary>
    /// 进度窗口，由 Progress 打开和推进
    /// </summary>
    public class FrmProgress : Form
    {
        internal ProgressBar Bar;
        private Label lbl_Text;

        public FrmProgress()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Bar = new System.Windows.Forms.ProgressBar();
            this.lbl_Text = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_Text
            // 
            this.lbl_Text.AutoSize = true;
            this.lbl_Text.Location = new System.Drawing.Point(12, 12);
            this.lbl_Text.Name = "lbl_Text";
            this.lbl_Text.Size = new System.Drawing.Size(150, 12);
            this.lbl_Text.TabIndex = 0;
            this.lbl_Text.Text = "正在处理,请稍候...";
            // 
            // Bar
            // 
            this.Bar.Location = new System.Drawing.Point(12, 34);
            this.Bar.Name = "Bar";
            this.Bar.Size = new System.Drawing.Size(360, 20);
            this.Bar.TabIndex = 1;
            // 
            // FrmProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 66);
            this.ControlBox = false;
            this.Controls.Add(this.Bar);
            this.Controls.Add(this.lbl_Text);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrmProgress";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "进度";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
