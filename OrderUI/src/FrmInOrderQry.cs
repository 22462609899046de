/*
 * Reuses the FrmImOrderQry form for the given job type under its own name and caption.
 */
namespace OrderUI
{
    /// <summary>
    /// 进仓和出仓列表的查询条件，同订单查询
    /// </summary>
    public class FrmInOrderQry : FrmImOrderQry
    {
        public FrmInOrderQry(string arg_jobtype)
            : base(arg_jobtype)
        {
            this.Name = "FrmInOrderQry";
            this.Text = "委托单查询";
        }
    }
}
