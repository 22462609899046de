/*
 * Base form with a caption strip docked at the top that mirrors the form's Text, and an anchored
 * panel below it for content.
 */
using System;
using System.Windows.Forms;

namespace BaseClient
{
    /// <summary>
    /// 单据窗口的框架：顶部标题栏显示窗口标题，内容放在 PanrentPanel 中
    /// </summary>
    public class FrmBase : Form
    {
        protected Panel PanrentPanel;
        private Label lbl_Caption;

        public FrmBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any change to Text updates the strip.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            lbl_Caption.Text = this.Text;
        }

        private void InitializeComponent()
        {
            this.PanrentPanel = new System.Windows.Forms.Panel();
            this.lbl_Caption = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_Caption
            // 
            this.lbl_Caption.BackColor = System.Drawing.Color.FromArgb(220, 235, 243);
            this.lbl_Caption.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.lbl_Caption.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_Caption.Name = "lbl_Caption";
            this.lbl_Caption.Size = new System.Drawing.Size(300, 23);
            this.lbl_Caption.TabIndex = 0;
            this.lbl_Caption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PanrentPanel.BackColor = System.Drawing.Color.FromArgb(237, 244, 249);
            this.PanrentPanel.Location = new System.Drawing.Point(3, 26);
            this.PanrentPanel.Name = "PanrentPanel";
            this.PanrentPanel.Size = new System.Drawing.Size(294, 271);
            this.PanrentPanel.TabIndex = 1;
            // 
            // FrmBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 300);
            this.Controls.Add(this.PanrentPanel);
            this.Controls.Add(this.lbl_Caption);
            this.Name = "FrmBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
