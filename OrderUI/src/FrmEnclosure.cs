/*
 * Lists, uploads, opens, downloads and deletes the attachments stored under one directory key,
 * strDir, through a single OrderfileService instance. Loading the form applies button roles and
 * starts a background listing, whose completion binds the grid and then asks the shell for an icon
 * for each row by its Filetype text. Upload and download run on BackgroundWorkers that share
 * instance fields (ZipFile, strFilename, Exist, intResult, bytefile, strPath) between the click
 * handler, DoWork and RunWorkerCompleted, so those fields must be set before RunWorkerAsync. A
 * finished upload starts the listing again. Open and download pass stored names through
 * GetLocalFileName, which keeps only the last path part.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BaseClient;
using MyControls;
using OrderLogic;

namespace OrderUI
{
    /// <summary>
    /// 文件附件
    /// </summary>
    public partial class FrmEnclosure : BaseClient.FrmBase
    {
        /// <summary>
        /// 用于获取文件的信息
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct SHFILEINFO
        {
            /// <summary>
            /// Only hIcon is read after the call; the fields are marshalled in declaration order
            /// because of the sequential layout.
            /// </summary>
            public IntPtr hIcon;
            public int iIcon;
            public uint dwAttributes;
            public char szDisplayName;
            public char szTypeName;
        };

        /// <summary>
        /// SHGetFileInfo returns nonzero on success, and with SHGFI_ICON it fills hIcon in the
        /// passed struct.
        /// </summary>
        [DllImport("Shell32.dll")]

        private static extern int SHGetFileInfo(string pszPath,

                uint dwFileAttributes, ref SHFILEINFO psfi,

                uint cbFileInfo, uint uFlags);

        /// <summary>
        /// 如果可能加载所有图标
        /// </summary>
        private void SetIco()
        {
            // Runs only after the grid is bound; each row needs a non-null Filetype value, because
            // ToString is called on it.
            for (int i = 0; i < this.GridList.Rows.Count; i++)
            {
                // The type text, for example ".pdf", is passed as the path; with
                // SHGFI_USEFILEATTRIBUTES the shell picks an icon without the file having to
                // exist.
                GridList["pic", i].Value = GetFileIcon(GridList["Filetype", i].Value.ToString(), true);
            }
        }

        /// <summary>
        /// 获取文件的图标
        /// </summary>
        /// <param name="fileName">文件文件扩展名</param>
        /// <param name="smallIcon">是否对图标尺寸的限制</param>
        public static Icon GetFileIcon(string fileName, bool smallIcon)
        {
            SHFILEINFO shinfo = new SHFILEINFO();
            Icon myIcon = null;
            int ret;
            const uint SHGFI_ICON = 0x100;
            const uint SHGFI_USEFILEATTRIBUTES = 0x10;
            const uint SHGFI_LARGEICON = 0x0;
            const uint SHGFI_SMALLICON = 0x1;
            const uint FILE_ATTRIBUTES = 100;


            // The small-icon flags combine to 0x100|0x10|0x1 = 0x111, and the large ones to 0x110,
            // since SHGFI_LARGEICON is zero.
            if (smallIcon)
                ret = SHGetFileInfo(fileName, FILE_ATTRIBUTES, ref shinfo, 0, SHGFI_ICON | SHGFI_USEFILEATTRIBUTES | SHGFI_SMALLICON);
            else
                ret = SHGetFileInfo(fileName, FILE_ATTRIBUTES, ref shinfo, 0, SHGFI_ICON | SHGFI_USEFILEATTRIBUTES | SHGFI_LARGEICON);

            // On failure myIcon stays null and the caller stores null in the image cell.
            if (ret > 0)//如果成功获取到文件的图片信息
            {
                myIcon = Icon.FromHandle(shinfo.hIcon);
            }
            return myIcon;

        }


        #region 实例化变量
        /// <summary>
        /// Filled in FormClosing, so a caller can read the row count after the form has closed.
        /// </summary>
        public int Rowcount;
        /// <summary>
        /// The directory key passed to every Op call; it stays empty when the parameterless
        /// constructor is used.
        /// </summary>
        private string strDir = "";
        /// <summary>
        /// Written by upload, delete and download alike, so each flow reads whatever the last one
        /// stored.
        /// </summary>
        private string strFilename = "";
        private string ZipFile = "";
        /// <summary>
        /// ProgressChanged reads this field rather than e.UserState, so the label shows the latest
        /// text written by the worker.
        /// </summary>
        private string strUserState = "";
        private string strPath = "";
        /// <summary>
        /// Set on the worker thread and read on the UI thread after completion, to decide whether
        /// to ask before overwriting.
        /// </summary>
        private bool Exist;
        private DataTable Mytable;
        /// <summary>
        /// Not cleared between downloads.
        /// </summary>
        private byte[] bytefile;
        /// <summary>
        /// Upload result: a value above zero means success.
        /// </summary>
        private int intResult;
        private FrmLoadingProgress frmloading;
        private Int64 StoreID;
        OrderLogic.OrderfileService Op = new OrderfileService();
        #endregion

        public FrmEnclosure()
        {
            InitializeComponent();
        }

        /// <summary>
        /// arg_dir becomes strDir, which scopes the listing, upload, open, delete and download.
        /// </summary>
        public FrmEnclosure(Int64 arg_StoreID, string arg_dir)
            : base()
        {
            InitializeComponent();
            this.StoreID = arg_StoreID;
            this.strDir = arg_dir;
        }

        #region 上传

        private void Btn_New_Click(object sender, EventArgs e)
        {
            OpenFileDialog myOpenDialog = new OpenFileDialog();
            myOpenDialog.Multiselect = false;
            if (myOpenDialog.ShowDialog() == DialogResult.OK)
            {
                ZipFile = myOpenDialog.FileName;
                this.strFilename = System.IO.Path.GetFileName(ZipFile);
                // A click while an upload is still running starts no second worker.
                if (!this.BackWorkUp.IsBusy)
                {
                    myloading.Active = true;
                    lbl_show.Visible = true;
                    myloading.Visible = true;
                    this.BackWorkUp.RunWorkerAsync();
                }
            }

        }

        private void BackWorkUp_DoWork(object sender, DoWorkEventArgs e)
        {
            strUserState = "正在进行文件操作,请稍候...";
            BackWorkUp.ReportProgress(1, strUserState);
            // When the name already exists, the worker skips the transfer and leaves the overwrite
            // question to the completion handler, which runs on the UI thread where a message box
            // can be shown.
            Exist = this.Op.FileExists(this.strDir, strFilename);
            if (!Exist)
            {
                strUserState = "正在进行文件压缩,请稍候...";
                BackWorkUp.ReportProgress(1, strUserState);
                byte[] bytes = Op.Compress(ZipFile);
                strUserState = "正在进行文件上传,请稍候...";
                BackWorkUp.ReportProgress(100, strUserState);
                // intResult is assigned only on this branch; when Exist is true it keeps its
                // earlier value until the completion handler sets it.
                intResult = Op.Decompress(bytes, this.strDir, strFilename);
            }
        }

        private void BackWorkUp_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            lbl_show.Text = strUserState;
        }

        private void BackWorkUp_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            myloading.Active = false;
            lbl_show.Visible = false;
            myloading.Visible = false;
            // A worker that threw leaves the fields of the last run, so it counts as failed.
            if (e.Error != null)
            {
                intResult = 0;
            }
            else if (Exist)
            {
                // Answering No returns before BeginWork, so the list is not refreshed and no
                // result message is shown.
                if (BaseOp.Msg("该附件已上传,是否继续上传", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                // Continuing sends the file the worker skipped, over the stored one.
                intResult = Op.Decompress(Op.Compress(ZipFile), this.strDir, strFilename);
            }
            // Refreshes the list after every finished upload, failed or not; it does nothing if a
            // listing is already running.
            BeginWork();
            // For example, a new file whose store call returns 1 gives "上传成功", while 0 gives the
            // failure message.
            if (intResult > 0)
            {
                strUserState = string.Empty;
                strFilename = string.Empty;
                BaseOp.Msg("上传成功");
            }
            else
            {
                BaseOp.Msg("上传失败,请检查附件大小和类型！");
            }
        }
        #endregion

        #region 获取附件列表
        private void BackWorkRetrieve_DoWork(object sender, DoWorkEventArgs e)
        {
            // Mytable is replaced on each run and bound to the grid only on the UI thread, in the
            // completion handler.
            Mytable = Op.GetFiles(this.strDir);

        }

        private void BackWorkRetrieve_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Binding comes before SetIco because SetIco reads the bound Filetype cells.
            this.GridList.DataSource = Mytable;
            SetIco();
            myloading.Active = false;
            lbl_show.Visible = false;
            myloading.Visible = false;
        }
        #endregion

        #region "方法"

        #region private void FrmEnclosure_Load(object sender, EventArgs e)
        /// <summary>
        /// 窗体加载时执行
        /// </summary>
        /// <param name="sender">控件本省</param>
        private void FrmEnclosure_Load(object sender, EventArgs e)
        {
            // Upload and delete start disabled; the user's button roles enable them.
            BaseOp.ButtonRole(this);
            // Starts the first listing; the buttons are already set by role at this point.
            BeginWork();
        }
        #endregion

        #region private void BeginWork()
        /// <summary>
        /// 开始执行任务
        /// </summary>
        private void BeginWork()
        {
            // The guard is needed because RunWorkerAsync throws while the worker is still busy.
            if (!this.BackWorkRetrieve.IsBusy)
            {
                myloading.Active = true;
                lbl_show.Visible = true;
                myloading.Visible = true;
                this.BackWorkRetrieve.RunWorkerAsync();
            }
        }
        #endregion        

        #region private void Btn_Open_Click(object sender, EventArgs e)
        /// <summary>
        /// 打开附件(直接打开)
        /// </summary>
        private void Btn_Open_Click(object sender, EventArgs e)
        {
            if (this.GridList.Rows.Count > 0)
            {
                if (!System.IO.Directory.Exists(Application.StartupPath + "\\Temp"))
                {
                    //创建文件夹
                    System.IO.Directory.CreateDirectory(Application.StartupPath + "\\Temp");
                }
                // The cell is looked up by the column Name "Filename", which is set in the
                // designer.
                string strFilename = this.GridList["Filename", this.GridList.CurrentRow.Index].Value.ToString();
                // A name that yields no usable file name ends the open without creating any file.
                string strLocalName = GetLocalFileName(strFilename);
                if (strLocalName == null)
                {
                    return;
                }
                // Unlike download, this fetch runs on the UI thread and blocks it until the bytes
                // arrive.
                byte[] bytes = Op.Compress(this.strDir, strFilename);
                this.Op.Decompress(bytes, Application.StartupPath + "\\Temp\\" + strLocalName);
                // Opens the temporary copy with the program associated with its extension.
                System.Diagnostics.Process.Start(Application.StartupPath + "\\Temp\\" + strLocalName);
            }
        }
        #endregion

        #region private void Btn_Del_Click(object sender, EventArgs e)
        /// <summary>
        /// 删除附件
        /// </summary>
        private void Btn_Del_Click(object sender, EventArgs e)
        {
            if (this.GridList.Rows.Count > 0)
            {
                // Stores the name in the shared field that upload and download also use.
                this.strFilename = this.GridList["Filename", this.GridList.CurrentRow.Index].Value.ToString();
                if (BaseOp.Msg("确定删除附件" + strFilename, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    this.Op.DelFile(this.strDir, strFilename);
                    // Removes the row from the grid directly instead of reloading the list.
                    this.GridList.Rows.RemoveAt(this.GridList.CurrentRow.Index);
                }
            }
        }
        #endregion

        #region private void Btn_Down_Click(object sender, EventArgs e)
        /// <summary>
        /// 下载附件
        /// </summary>
        private void Btn_Down_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws while a download is still running, so a click then does nothing.
            if (this.GridList.Rows.Count > 0 && !BackDown.IsBusy)
            {
                // The name is read before the dialog opens, so the row selected at the time of the
                // click is the one downloaded.
                this.strFilename = this.GridList["Filename", this.GridList.CurrentRow.Index].Value.ToString();
                FolderBrowserDialog fod = new FolderBrowserDialog();
                if (fod.ShowDialog() == DialogResult.OK)
                {
                    this.strPath = fod.SelectedPath;
                    frmloading = new FrmLoadingProgress();
                    frmloading.Show();
                    // strDir goes in as the worker argument, while strFilename and strPath are
                    // read from fields.
                    BackDown.RunWorkerAsync(strDir);
                }
            }
        }

        private void BackDown_DoWork(object sender, DoWorkEventArgs e)
        {
            // e.Argument is the strDir passed by Btn_Down_Click.
            bytefile = Op.Compress(e.Argument.ToString(), strFilename);
        }

        private void BackDown_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (frmloading != null)
            {
                frmloading.Close();
            }
            // result stays 0 when GetLocalFileName rejects the name, which leads to the failure
            // message.
            int result = 0;
            // When no bytes came back, no message is shown at all; a fetch that threw (bytefile then
            // still holds the last download) is a failed download.
            if (e.Error != null)
            {
                BaseOp.Msg("下载失败！");
            }
            else if (bytefile != null)
            {
                string strLocalName = GetLocalFileName(this.strFilename);
                if (strLocalName != null)
                {
                    result = this.Op.Decompress(bytefile, this.strPath + "\\" + strLocalName);
                }
                if (result > 0)
                {
                    if (BaseOp.Msg("下载成功,是否打开文件？", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // strLocalName is non-null here, because result above zero needs the
                        // Decompress call to have run.
                        System.Diagnostics.Process.Start(this.strPath + "\\" + strLocalName);
                    }
                }
                else
                {
                    BaseOp.Msg("下载失败！");
                }
            }
        }
        #endregion
        #region private void Btn_Close_Click(object sender, EventArgs e)
        /// <summary>
        /// 退出
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #endregion

        /// <summary>
        /// 双击打开文件
        /// </summary>
        private void GridList_DoubleClick(object sender, EventArgs e)
        {
            this.Btn_Open_Click(sender, e);
        }

        private void FrmEnclosure_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Recorded before closing so Rowcount reflects any rows removed by delete.
            Rowcount = GridList.Rows.Count;
        }

        /// <summary>
        /// 取附件名中的文件名部分,用于本地保存
        /// </summary>
        private static string GetLocalFileName(string name)
        {
            string local;
            try
            {
                // For example, "docs\\a.pdf" gives "a.pdf" and "docs\\" gives an empty string;
                // characters that are invalid in a path can raise ArgumentException.
                local = System.IO.Path.GetFileName(name);
            }
            catch (ArgumentException)
            {
                return null;
            }
            // Rejects empty, "." and ".." results so the combined path always names a file inside
            // the target folder.
            if (string.IsNullOrEmpty(local) || local == "." || local == "..")
            {
                return null;
            }
            return local;
        }
    }
}
