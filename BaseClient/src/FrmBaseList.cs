/*
 * Base list form: an anchored group box holds the list. At the bottom left sit a hidden title
 * picture and a gray label that mirrors the form's Text.
 */
using System.Windows.Forms;

namespace BaseClient
{
    /// <summary>
    /// 列表窗口的框架：列表放在 groupBox1 中，底部是标题图片和标题文字；Billtype 为列表的单据类型
    /// </summary>
    public class FrmBaseList : Form
    {
        protected GroupBox groupBox1;
        protected PictureBox PicTitle;
        protected Label lbl_Title;

        /// <summary>
        /// Billtype is only stored; nothing in this class reads it.
        /// </summary>
        public string Billtype { get; set; }

        public FrmBaseList()
        {
            InitializeComponent();
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            lbl_Title.Text = this.Text;
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.PicTitle = new System.Windows.Forms.PictureBox();
            this.lbl_Title = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.PicTitle)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Location = new System.Drawing.Point(0, 22);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(300, 256);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // PicTitle
            // 
            this.PicTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PicTitle.Location = new System.Drawing.Point(0, 280);
            this.PicTitle.Name = "PicTitle";
            this.PicTitle.Size = new System.Drawing.Size(20, 20);
            this.PicTitle.TabIndex = 1;
            this.PicTitle.TabStop = false;
            this.PicTitle.Visible = false;
            // 
            // lbl_Title
            // 
            this.lbl_Title.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.ForeColor = System.Drawing.Color.Gray;
            this.lbl_Title.Location = new System.Drawing.Point(0, 280);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(0, 12);
            this.lbl_Title.TabIndex = 2;
            // 
            // FrmBaseList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 300);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.PicTitle);
            this.Controls.Add(this.lbl_Title);
            this.Name = "FrmBaseList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.PicTitle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
