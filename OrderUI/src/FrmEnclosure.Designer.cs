namespace OrderUI
{
    partial class FrmEnclosure
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.GridList = new MyControls.MyDataGridView();
            this.pic = new System.Windows.Forms.DataGridViewImageColumn();
            this.FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Filetype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Filemodifytime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.currency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_show = new MyControls.MyLabel();
            this.myloading = new MyControls.MyLoading();
            this.Btn_New = new MyControls.MyButton();
            this.Btn_Del = new MyControls.MyButton();
            this.Btn_Open = new MyControls.MyButton();
            this.Btn_Down = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.BackWorkUp = new System.ComponentModel.BackgroundWorker();
            this.BackWorkRetrieve = new System.ComponentModel.BackgroundWorker();
            this.BackDown = new System.ComponentModel.BackgroundWorker();
            this.PanrentPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridList)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_Down);
            this.PanrentPanel.Controls.Add(this.Btn_Open);
            this.PanrentPanel.Controls.Add(this.Btn_Del);
            this.PanrentPanel.Controls.Add(this.Btn_New);
            this.PanrentPanel.Controls.Add(this.lbl_show);
            this.PanrentPanel.Controls.Add(this.myloading);
            this.PanrentPanel.Controls.Add(this.groupBox1);
            this.PanrentPanel.Size = new System.Drawing.Size(925, 497);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.GridList);
            this.groupBox1.Location = new System.Drawing.Point(6, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(916, 441);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // GridList
            // 
            this.GridList.AllowUserToAddRows = false;
            this.GridList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.GridList.BackgroundColor = System.Drawing.Color.White;
            this.GridList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.GridList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.GridList.ColumnHeadersHeight = 22;
            this.GridList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GridList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pic,
            this.FileName,
            this.FileSize,
            this.Filetype,
            this.Filemodifytime,
            this.currency});
            this.GridList.GridColor = System.Drawing.Color.Silver;
            this.GridList.HighlightSelectedColumnHeaders = false;
            this.GridList.Location = new System.Drawing.Point(1, 7);
            this.GridList.MultiSelect = false;
            this.GridList.Name = "GridList";
            this.GridList.PaintEnhancedSelection = false;
            this.GridList.ReadOnly = true;
            this.GridList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridList.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.GridList.RowHeadersWidth = 40;
            this.GridList.Roworder = true;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.GridList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.GridList.RowTemplate.Height = 21;
            this.GridList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridList.Size = new System.Drawing.Size(912, 429);
            this.GridList.TabIndex = 13;
            this.GridList.DoubleClick += new System.EventHandler(this.GridList_DoubleClick);
            // 
            // pic
            // 
            this.pic.FillWeight = 25F;
            this.pic.HeaderText = "图标";
            this.pic.Name = "pic";
            this.pic.ReadOnly = true;
            this.pic.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.pic.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // FileName
            // 
            this.FileName.DataPropertyName = "FileName";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.FileName.DefaultCellStyle = dataGridViewCellStyle4;
            this.FileName.FillWeight = 122.9188F;
            this.FileName.HeaderText = "文件名";
            this.FileName.Name = "Filename";
            this.FileName.ReadOnly = true;
            // 
            // FileSize
            // 
            this.FileSize.DataPropertyName = "FileSize";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.FileSize.DefaultCellStyle = dataGridViewCellStyle5;
            this.FileSize.FillWeight = 81.94585F;
            this.FileSize.HeaderText = "大小";
            this.FileSize.Name = "FileSize";
            this.FileSize.ReadOnly = true;
            // 
            // Filetype
            // 
            this.Filetype.DataPropertyName = "Filetype";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Filetype.DefaultCellStyle = dataGridViewCellStyle6;
            this.Filetype.FillWeight = 51.21616F;
            this.Filetype.HeaderText = "类型";
            this.Filetype.Name = "Filetype";
            this.Filetype.ReadOnly = true;
            // 
            // Filemodifytime
            // 
            this.Filemodifytime.DataPropertyName = "Filemodifytime";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Filemodifytime.DefaultCellStyle = dataGridViewCellStyle7;
            this.Filemodifytime.FillWeight = 102.4323F;
            this.Filemodifytime.HeaderText = "修改时间";
            this.Filemodifytime.Name = "Filemodifytime";
            this.Filemodifytime.ReadOnly = true;
            // 
            // currency
            // 
            this.currency.DataPropertyName = "currency";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.currency.DefaultCellStyle = dataGridViewCellStyle8;
            this.currency.FillWeight = 133.162F;
            this.currency.HeaderText = "";
            this.currency.Name = "currency";
            this.currency.ReadOnly = true;
            // 
            // lbl_show
            // 
            this.lbl_show.AutoSize = true;
            this.lbl_show.BackColor = System.Drawing.Color.Transparent;
            this.lbl_show.ForeColor = System.Drawing.Color.Gray;
            this.lbl_show.Location = new System.Drawing.Point(47, 463);
            this.lbl_show.Name = "lbl_show";
            this.lbl_show.ShowBordColor = false;
            this.lbl_show.Size = new System.Drawing.Size(161, 12);
            this.lbl_show.TabIndex = 6;
            this.lbl_show.Text = "正在进行文件操作,请稍候...";
            this.lbl_show.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_show.Visible = false;
            // 
            // myloading
            // 
            this.myloading.Active = false;
            this.myloading.Color = System.Drawing.Color.Gray;
            this.myloading.InnerCircleRadius = 5;
            this.myloading.Location = new System.Drawing.Point(15, 457);
            this.myloading.Name = "myloading";
            this.myloading.NumberSpoke = 12;
            this.myloading.OuterCircleRadius = 11;
            this.myloading.RotationSpeed = 68;
            this.myloading.Size = new System.Drawing.Size(30, 23);
            this.myloading.SpokeThickness = 2;
            this.myloading.StylePreset = MyControls.MyLoading.StylePresets.MacOSX;
            this.myloading.TabIndex = 5;
            this.myloading.Text = "";
            this.myloading.Visible = false;
            // 
            // Btn_New
            // 
            this.Btn_New.BackColor = System.Drawing.Color.Transparent;
            this.Btn_New.Enabled = false;
            this.Btn_New.Location = new System.Drawing.Point(476, 457);
            this.Btn_New.Name = "Btn_New";
            this.Btn_New.Size = new System.Drawing.Size(81, 24);
            this.Btn_New.TabIndex = 7;
            this.Btn_New.Text = "上传";
            this.Btn_New.UseVisualStyleBackColor = true;
            this.Btn_New.Click += new System.EventHandler(this.Btn_New_Click);
            // 
            // Btn_Del
            // 
            this.Btn_Del.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Del.Enabled = false;
            this.Btn_Del.Location = new System.Drawing.Point(562, 457);
            this.Btn_Del.Name = "Btn_Del";
            this.Btn_Del.Size = new System.Drawing.Size(82, 24);
            this.Btn_Del.TabIndex = 7;
            this.Btn_Del.Text = "删除";
            this.Btn_Del.UseVisualStyleBackColor = true;
            this.Btn_Del.Click += new System.EventHandler(this.Btn_Del_Click);
            // 
            // Btn_Open
            // 
            this.Btn_Open.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Open.Location = new System.Drawing.Point(649, 457);
            this.Btn_Open.Name = "Btn_Open";
            this.Btn_Open.Size = new System.Drawing.Size(81, 24);
            this.Btn_Open.TabIndex = 7;
            this.Btn_Open.Text = "打开";
            this.Btn_Open.UseVisualStyleBackColor = true;
            this.Btn_Open.Click += new System.EventHandler(this.Btn_Open_Click);
            // 
            // Btn_Down
            // 
            this.Btn_Down.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Down.Location = new System.Drawing.Point(735, 457);
            this.Btn_Down.Name = "Btn_Down";
            this.Btn_Down.Size = new System.Drawing.Size(82, 24);
            this.Btn_Down.TabIndex = 7;
            this.Btn_Down.Text = "下载";
            this.Btn_Down.UseVisualStyleBackColor = true;
            this.Btn_Down.Click += new System.EventHandler(this.Btn_Down_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(822, 457);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(82, 24);
            this.Btn_Close.TabIndex = 7;
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // BackWorkUp
            // 
            this.BackWorkUp.WorkerReportsProgress = true;
            this.BackWorkUp.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackWorkUp_DoWork);
            this.BackWorkUp.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BackWorkUp_ProgressChanged);
            this.BackWorkUp.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackWorkUp_RunWorkerCompleted);
            // 
            // BackWorkRetrieve
            // 
            this.BackWorkRetrieve.WorkerReportsProgress = true;
            this.BackWorkRetrieve.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackWorkRetrieve_DoWork);
            this.BackWorkRetrieve.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackWorkRetrieve_RunWorkerCompleted);
            // 
            // BackDown
            // 
            this.BackDown.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackDown_DoWork);
            this.BackDown.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackDown_RunWorkerCompleted);
            // 
            // FrmEnclosure
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(931, 526);
            this.Name = "FrmEnclosure";
            this.Text = "文件附件";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmEnclosure_FormClosing);
            this.Load += new System.EventHandler(this.FrmEnclosure_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.PanrentPanel.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        public MyControls.MyDataGridView GridList;
        private MyControls.MyLabel lbl_show;
        private MyControls.MyLoading myloading;
        private MyControls.MyButton Btn_Del;
        private MyControls.MyButton Btn_New;
        private MyControls.MyButton Btn_Down;
        private MyControls.MyButton Btn_Open;
        private MyControls.MyButton Btn_Close;
        private System.ComponentModel.BackgroundWorker BackWorkUp;
        private System.ComponentModel.BackgroundWorker BackWorkRetrieve;
        private System.ComponentModel.BackgroundWorker BackDown;
        private System.Windows.Forms.DataGridViewImageColumn pic;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn Filetype;
        private System.Windows.Forms.DataGridViewTextBoxColumn Filemodifytime;
        private System.Windows.Forms.DataGridViewTextBoxColumn currency;
    }
}
