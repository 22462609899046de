/*
 * Turns the pending changes in a DataTable into SQL script text. The insert, update and delete
 * builders each pass one row state to SaveSql, with Literal as the value writer. ReturnSaveSql
 * joins their output in the order inserts, updates, deletes. SaveSql walks the rows once, skips
 * every row in another state, and appends one statement ending in ";\r\n" for each match, so a
 * table with no matching rows gives an empty string.
 */
using System;
using System.Data;
using System.Globalization;
using System.Text;

namespace BaseClient
{
    public static partial class BaseOp
    {
        /// <summary>
        /// 新增行的 insert 语句
        /// </summary>
        public static string ReturnInsertSql(DataTable arg_table, string arg_tablename, string arg_keyname)
        {
            return SaveSql(arg_table, arg_tablename, arg_keyname, DataRowState.Added, Literal);
        }

        /// <summary>
        /// 修改行的 update 语句，按主键的原值定位
        /// </summary>
        public static string ReturnUpdateSql(DataTable arg_table, string arg_tablename, string arg_keyname)
        {
            return SaveSql(arg_table, arg_tablename, arg_keyname, DataRowState.Modified, Literal);
        }

        /// <summary>
        /// 删除行的 delete 语句，按主键的原值定位
        /// </summary>
        public static string ReturnDeleteSql(DataTable arg_table, string arg_tablename, string arg_keyname)
        {
            return SaveSql(arg_table, arg_tablename, arg_keyname, DataRowState.Deleted, Literal);
        }

        /// <summary>
        /// With one added row and one deleted row, this returns two lines: the insert, then the
        /// delete. The key is matched case by case through the separate calls.
        /// </summary>
        public static string ReturnSaveSql(DataTable arg_table, string arg_tablename, string arg_keyname)
        {
            return ReturnInsertSql(arg_table, arg_tablename, arg_keyname)
                + ReturnUpdateSql(arg_table, arg_tablename, arg_keyname)
                + ReturnDeleteSql(arg_table, arg_tablename, arg_keyname);
        }

        /// <summary>
        /// arg_state 状态的每一行生成一条语句，值由 arg_value 写出（字面值或参数名）
        /// </summary>
        internal static string SaveSql(DataTable arg_table, string arg_tablename, string arg_keyname, DataRowState arg_state, Func<object, string> arg_value)
        {
            StringBuilder sql = new StringBuilder();
            foreach (DataRow row in arg_table.Rows)
            {
                // Unchanged and other rows are skipped, so calling this after AcceptChanges yields
                // nothing.
                if (row.RowState != arg_state)
                {
                    continue;
                }
                // Inserts list every column, the key included, in the table's column order.
                if (arg_state == DataRowState.Added)
                {
                    string ls_cols = "", ls_values = "";
                    foreach (DataColumn col in arg_table.Columns)
                    {
                        ls_cols += (ls_cols == "" ? "" : ",") + col.ColumnName;
                        ls_values += (ls_values == "" ? "" : ",") + arg_value(row[col]);
                    }
                    sql.Append("insert into " + arg_tablename + " (" + ls_cols + ") values (" + ls_values + ");\r\n");
                }
                else if (arg_state == DataRowState.Modified)
                {
                    string ls_set = "";
                    foreach (DataColumn col in arg_table.Columns)
                    {
                        // The key column is left out of the set list, matched without regard to
                        // case, so a changed key value is never written back.
                        if (!string.Equals(col.ColumnName, arg_keyname, StringComparison.OrdinalIgnoreCase))
                        {
                            ls_set += (ls_set == "" ? "" : ",") + col.ColumnName + "=" + arg_value(row[col]);
                        }
                    }
                    // Reading the Original version finds the database row by the key it had when
                    // loaded, even if the key was edited since.
                    sql.Append("update " + arg_tablename + " set " + ls_set + " where " + arg_keyname + "=" + arg_value(row[arg_keyname, DataRowVersion.Original]) + ";\r\n");
                }
                else
                {
                    // Among the public callers here, only Deleted reaches this branch. A deleted
                    // row's current values can't be read, so the key must come from the Original
                    // version.
                    sql.Append("delete from " + arg_tablename + " where " + arg_keyname + "=" + arg_value(row[arg_keyname, DataRowVersion.Original]) + ";\r\n");
                }
            }
            return sql.ToString();
        }

        /// <summary>
        /// SQL 字面值：空值为 NULL，文字加引号且单引号成对，日期为 'yyyy-MM-dd HH:mm:ss'
        /// </summary>
        private static string Literal(object arg_value)
        {
            // A null from SqlBatch.Text means the value has no text and is written unquoted as
            // NULL.
            string ls_value = SqlBatch.Text(arg_value);
            if (ls_value == null)
            {
                return "NULL";
            }
            if (arg_value is string || arg_value is DateTime || arg_value is Guid || arg_value is char)
            {
                // Doubling the quotes keeps the literal closed. If SqlBatch.Text gives O'Hara, the
                // result is 'O''Hara'.
                return "'" + ls_value.Replace("'", "''") + "'";
            }
            // Other types are written bare, exactly as SqlBatch.Text renders them.
            return ls_value;
        }
    }
}
