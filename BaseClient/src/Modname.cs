namespace BaseClient
{
    /// <summary>
    /// 模块代码
    /// </summary>
    public static class Modname
    {
        /// <summary>
        /// 出口预报，其单据类型为 OM + 序号，如 OM01041
        /// </summary>
        public const string OM = "OM0104";
    }
}
