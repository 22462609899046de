/*
 * Shows the image at the path given to the constructor in a picture box that fills the inherited
 * parent panel, centred at its natural size, in a window that opens maximized.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;

namespace OrderUI
{
    public class FrmBillLookpic : BaseClient.FrmBase
    {
        private System.ComponentModel.IContainer components = null;
        private PictureBox PicShow;

        public FrmBillLookpic(string arg_filepathe)
        {
            InitializeComponent();
            // The PictureBox loads the image itself from ImageLocation, which may be a file path
            // or a URL.
            PicShow.ImageLocation = arg_filepathe;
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
            this.PicShow = new PictureBox();
            this.PanrentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicShow)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.PicShow);
            this.PanrentPanel.Size = new System.Drawing.Size(589, 320);
            // 
            // PicShow
            // 
            this.PicShow.Dock = DockStyle.Fill;
            this.PicShow.Location = new System.Drawing.Point(0, 0);
            this.PicShow.Name = "PicShow";
            this.PicShow.Size = new System.Drawing.Size(589, 320);
            this.PicShow.SizeMode = PictureBoxSizeMode.CenterImage;
            this.PicShow.TabIndex = 0;
            this.PicShow.TabStop = false;
            // 
            // FrmBillLookpic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(595, 349);
            this.MaximizeBox = true;
            this.Name = "FrmBillLookpic";
            this.Text = "View Picture";
            this.WindowState = FormWindowState.Maximized;
            this.PanrentPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicShow)).EndInit();
            this.ResumeLayout(false);
        }

        private void FrmBillLookpic_Load(object sender, EventArgs e)
        {
        }
    }
}
