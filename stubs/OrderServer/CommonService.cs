// Part of the server stand-in (see Program.cs): the common service. Given SQL runs as sent;
// the stand-in's own SQL and BaseClient's statements bind their values.
using System;
using System.Data;

namespace OrderServer
{
    public class CommonService
    {
        private readonly Db Db;

        public CommonService(Db db)
        {
            Db = db;
        }

        public object Call(string op, Args arg)
        {
            switch (op)
            {
                case "ExcStr":
                    return Db.Execute(new[] { arg.Text(0) }, new string[0]);
                case "ReturnString":
                    DataTable table = Db.Query(arg.Text(0));
                    return table.Rows.Count == 0 ? "0" : table.Rows[0][0].ToString();
                case "GetTableId":
                    Db.Execute(new[] { "insert or ignore into SysTableId (TableName, MaxId) values (@p0, 0)",
                        "update SysTableId set MaxId = MaxId + 1 where TableName = @p0" }, new[] { arg.Text(0) });
                    return Convert.ToInt64(Db.Query("select MaxId from SysTableId where TableName = @p0", arg.Text(0)).Rows[0][0]);
                case "GetServerDate":
                    return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                case "Login":
                    return Db.Pack(Db.Query("select Userid, Userno, Username, Orgid, UserTel from Users where Userno = @p0 and Password = @p1", arg.Text(0), arg.Text(1)));
                case "ReturnDataSetPara":
                    return Db.Pack(Db.Query(arg.Text(0), arg.List(1)));
                case "ExcPara":
                    return Db.Execute(arg.List(0), arg.List(1));
            }
            throw new NotSupportedException("Unknown operation " + op);
        }
    }
}
