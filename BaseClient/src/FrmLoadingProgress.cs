/*
 * Reuses the wait window and changes only its message and name to the download notice.
 */
namespace BaseClient
{
    /// <summary>
    /// 下载附件时显示的“正在下载”窗口
    /// </summary>
    public class FrmLoadingProgress : FrmMessage
    {
        public FrmLoadingProgress()
        {
            this.lbl_Message.Text = "正在下载文件,请稍候...";
            this.Name = "FrmLoadingProgress";
        }
    }
}
