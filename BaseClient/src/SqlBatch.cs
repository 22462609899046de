/*
 * Builds a list of parameterised statements and a parallel flat list of values, named @p0, @p1 and
 * so on in the order they were added across the whole batch. Add formats a statement's {i} slots
 * into the next free names, and AddSave lets SaveSql name its values the same way. Execute sends
 * both arrays in one service call. Text turns each value into a culture-independent string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

namespace BaseClient
{
    /// <summary>
    /// 带参数的语句批：语句中的 {0}、{1}… 代表它的值，语句和值分开送到公共服务，由服务绑定；
    /// Execute 在一个事务里执行整批，返回影响的行数
    /// </summary>
    public class SqlBatch
    {
        private readonly List<string> Sqls = new List<string>();
        private readonly List<string> Paras = new List<string>();

        public void Add(string arg_sql, params object[] arg_values)
        {
            // Bind runs before the values are appended, so Paras.Count is the first free index.
            // With three values already queued, Add("… {0},{1}", a, b) yields @p3,@p4.
            Sqls.Add(Bind(arg_sql, arg_values, Paras.Count));
            Paras.AddRange(Values(arg_values));
        }

        /// <summary>
        /// 表中新增、修改、删除的行，按主键 arg_keyname 保存到 arg_tablename
        /// </summary>
        public void AddSave(DataTable arg_table, string arg_tablename, string arg_keyname)
        {
            foreach (DataRowState state in new[] { DataRowState.Added, DataRowState.Modified, DataRowState.Deleted })
            {
                // 每个值直接写成它的参数名
                string sql = BaseOp.SaveSql(arg_table, arg_tablename, arg_keyname, state, v => { Paras.Add(Text(v)); return "@p" + (Paras.Count - 1); });
                // Splits SaveSql output into single statements on ";\r\n", dropping empty pieces.
                Sqls.AddRange(sql.Split(new[] { ";\r\n" }, StringSplitOptions.RemoveEmptyEntries));
            }
        }

        public int Execute()
        {
            // An empty batch reports 0 without calling the service.
            if (Sqls.Count == 0)
            {
                return 0;
            }
            return BaseOp.Service().ExcPara(Sqls.ToArray(), Paras.ToArray());
        }

        /// <summary>
        /// 把 {i} 换成参数名 @p(arg_offset+i)
        /// </summary>
        internal static string Bind(string arg_sql, object[] arg_values, int arg_offset)
        {
            object[] names = new object[arg_values.Length];
            for (int i = 0; i < names.Length; i++)
            {
                names[i] = "@p" + (arg_offset + i);
            }
            // A placeholder index at or beyond the value count makes string.Format throw a
            // FormatException.
            return string.Format(arg_sql, names);
        }

        internal static string[] Values(object[] arg_values)
        {
            return Array.ConvertAll(arg_values, Text);
        }

        /// <summary>
        /// 值的文字形式：空值为 null，日期为 yyyy-MM-dd HH:mm:ss，逻辑值为 1/0，数字不受区域影响
        /// </summary>
        internal static string Text(object arg_value)
        {
            if (arg_value == null || arg_value is DBNull)
            {
                return null;
            }
            if (arg_value is DateTime)
            {
                return ((DateTime)arg_value).ToString("yyyy-MM-dd HH:mm:ss");
            }
            if (arg_value is bool)
            {
                return (bool)arg_value ? "1" : "0";
            }
            // Invariant culture keeps "." as the decimal point whatever the machine's locale, so
            // 1234.5 stays "1234.5".
            return Convert.ToString(arg_value, CultureInfo.InvariantCulture);
        }
    }
}
