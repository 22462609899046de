using System.Data;

namespace JobUI
{
    /// <summary>
    /// 入库作业单：与进口作业单只差标题
    /// </summary>
    public class FrmInJob : FrmImJob
    {
        public FrmInJob(long arg_jobid, DataTable arg_table, bool arg_look)
            : base(arg_jobid, arg_table, arg_look)
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmInJob
            // 
            this.Name = "FrmInJob";
            this.Text = "入库作业单";
            this.ResumeLayout(false);
        }
    }
}
