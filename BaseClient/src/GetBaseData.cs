/*
 * Four static DataTables shared by the whole process, each empty until something fills it, and two
 * string constants naming columns of those tables.
 */
using System.Data;

namespace BaseClient
{
    /// <summary>
    /// 登录用户的权限范围，登录时读入：可见的用户、仓库、口岸和仓储类型
    /// </summary>
    public static class GetBaseData
    {
        public static DataTable UserCs = new DataTable();
        public static DataTable UserWhs = new DataTable();
        public static DataTable UserPort = new DataTable();
        public static DataTable UserStoretype = new DataTable();
    }

    /// <summary>
    /// 权限范围表的列名
    /// </summary>
    public static class Key
    {
        public const string Userid = "Userid";
        public const string Storeid = "Storeid";
    }
}
