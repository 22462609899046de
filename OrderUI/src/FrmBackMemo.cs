/*
 * Modal dialog that collects a free-text reason from the user. Clicking send rejects blank or
 * whitespace-only text with a prompt and refocuses the box; otherwise it sets DialogResult to OK
 * and stores the text in memo for the caller to read after the dialog closes. Cancel closes the
 * form and leaves memo empty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BaseClient;

namespace OrderUI
{
    public class FrmBackMemo : BaseClient.FrmBase
    {
        /// <summary>
        /// Keeps the untrimmed text, including surrounding spaces, only after a successful send.
        /// </summary>
        public string memo;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox TxtMemo;
        private MyControls.MyTextBox myTextBox1;
        private MyControls.MyButton myButton4;
        private MyControls.MyButton buttonSend;

        public FrmBackMemo()
        {
            InitializeComponent();
            memo = "";
        }

        private void FrmBackMemo_Load(object sender, EventArgs e)
        {
            this.ActiveControl = TxtMemo;
        }

        private void buttonSend_Click(object sender, EventArgs e)
        {
            // Trimming first makes input of only spaces or newlines count as empty.
            if (this.TxtMemo.Text.Trim() == "")
            {
                BaseOp.Msg("请输入海关要求回退理由");
                this.ActiveControl = TxtMemo;
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.memo = this.TxtMemo.Text;
        }

        private void myButton4_Click(object sender, EventArgs e)
        {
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
            this.TxtMemo = new System.Windows.Forms.TextBox();
            this.myTextBox1 = new MyControls.MyTextBox();
            this.myButton4 = new MyControls.MyButton();
            this.buttonSend = new MyControls.MyButton();
            this.PanrentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.myButton4);
            this.PanrentPanel.Controls.Add(this.buttonSend);
            this.PanrentPanel.Controls.Add(this.TxtMemo);
            this.PanrentPanel.Controls.Add(this.myTextBox1);
            this.PanrentPanel.Size = new System.Drawing.Size(448, 239);
            // 
            // TxtMemo
            // 
            this.TxtMemo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtMemo.Location = new System.Drawing.Point(13, 10);
            this.TxtMemo.Multiline = true;
            this.TxtMemo.Name = "TxtMemo";
            this.TxtMemo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtMemo.Size = new System.Drawing.Size(422, 174);
            this.TxtMemo.TabIndex = 28;
            // 
            // myTextBox1
            // 
            this.myTextBox1.Border.Class = "TextBoxBorder";
            this.myTextBox1.Location = new System.Drawing.Point(10, 8);
            this.myTextBox1.Multiline = true;
            this.myTextBox1.Name = "myTextBox1";
            this.myTextBox1.Number = false;
            this.myTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.myTextBox1.Size = new System.Drawing.Size(428, 179);
            this.myTextBox1.TabIndex = 27;
            // 
            // myButton4
            // 
            this.myButton4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.myButton4.BackColor = System.Drawing.Color.Transparent;
            this.myButton4.Location = new System.Drawing.Point(358, 197);
            this.myButton4.Name = "myButton4";
            this.myButton4.Size = new System.Drawing.Size(77, 25);
            this.myButton4.TabIndex = 30;
            this.myButton4.Text = "取消";
            this.myButton4.UseVisualStyleBackColor = false;
            this.myButton4.Click += new System.EventHandler(this.myButton4_Click);
            // 
            // buttonSend
            // 
            this.buttonSend.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonSend.BackColor = System.Drawing.Color.Transparent;
            this.buttonSend.Location = new System.Drawing.Point(275, 197);
            this.buttonSend.Name = "buttonSend";
            this.buttonSend.Size = new System.Drawing.Size(77, 25);
            this.buttonSend.TabIndex = 29;
            this.buttonSend.Text = "确定";
            this.buttonSend.UseVisualStyleBackColor = false;
            this.buttonSend.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // FrmBackMemo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 268);
            this.Name = "FrmBackMemo";
            this.Text = "回退理由";
            this.Load += new System.EventHandler(this.FrmBackMemo_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.PanrentPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
