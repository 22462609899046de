// Part of the server stand-in (see Program.cs): the SQLite database and the byte format of the
// data sets it returns (gzip of DataSet.WriteXml with its schema, as SharpZipLib.ByteToDataSet reads).
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace OrderServer
{
    public class Db
    {
        private readonly SqliteConnection Connection;

        public Db(string file, string schema)
        {
            bool created = !File.Exists(file);
            Connection = new SqliteConnection("Data Source=" + file);
            Connection.Open();
            if (created)
            {
                Execute(new[] { File.ReadAllText(schema) }, new string[0]);
            }
        }

        /// <summary>
        /// Runs the statements in one transaction and returns the rows they changed. A statement's
        /// parameters are the @pN names it holds, bound to values[N].
        /// </summary>
        public int Execute(string[] sqls, string[] values)
        {
            int changed = 0;
            using (SqliteTransaction tx = Connection.BeginTransaction())
            {
                foreach (string sql in sqls)
                {
                    using (SqliteCommand cmd = Command(sql, values, tx))
                    {
                        changed += cmd.ExecuteNonQuery();
                    }
                }
                tx.Commit();
            }
            return changed;
        }

        public DataTable Query(string sql, params string[] values)
        {
            using (SqliteCommand cmd = Command(sql, values, null))
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                List<object[]> rows = new List<object[]>();
                while (reader.Read())
                {
                    object[] row = new object[reader.FieldCount];
                    for (int i = 0; i < row.Length; i++)
                    {
                        row[i] = reader.IsDBNull(i) ? DBNull.Value : reader.GetValue(i);
                    }
                    rows.Add(row);
                }
                DataTable table = new DataTable("Table");
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    table.Columns.Add(reader.GetName(i), ColumnType(reader.GetDataTypeName(i), rows, i));
                }
                foreach (object[] row in rows)
                {
                    table.Rows.Add(row);
                }
                return table;
            }
        }

        /// <summary>
        /// The declared type of a column, or for an expression the kind of the values it gave.
        /// </summary>
        private static Type ColumnType(string declared, List<object[]> rows, int i)
        {
            declared = (declared ?? "").ToUpperInvariant();
            if (declared.Contains("INT"))
            {
                return typeof(long);
            }
            if (declared.Contains("REAL") || declared.Contains("FLOA") || declared.Contains("DOUB"))
            {
                return typeof(double);
            }
            if (declared.Contains("NUM") || declared.Contains("DEC"))
            {
                return typeof(decimal);
            }
            if (declared != "")
            {
                return typeof(string);
            }
            Type type = null;
            foreach (object[] row in rows)
            {
                if (row[i] == DBNull.Value)
                {
                    continue;
                }
                Type kind = row[i].GetType();
                if (type == null || type == kind)
                {
                    type = kind;
                }
                else if ((type == typeof(long) || type == typeof(double)) && (kind == typeof(long) || kind == typeof(double)))
                {
                    type = typeof(double);
                }
                else
                {
                    type = typeof(string);
                }
            }
            return type ?? typeof(string);
        }

        private SqliteCommand Command(string sql, string[] values, SqliteTransaction tx)
        {
            SqliteCommand cmd = new SqliteCommand(sql, Connection, tx);
            foreach (Match m in Regex.Matches(sql, @"@p(\d+)\b"))
            {
                if (!cmd.Parameters.Contains(m.Value))
                {
                    string value = values[int.Parse(m.Groups[1].Value)];
                    cmd.Parameters.AddWithValue(m.Value, (object)value ?? DBNull.Value);
                }
            }
            return cmd;
        }

        public static byte[] Pack(DataTable table)
        {
            DataSet ds = new DataSet();
            table.TableName = "Table";
            ds.Tables.Add(table);
            MemoryStream bytes = new MemoryStream();
            using (GZipStream gzip = new GZipStream(bytes, CompressionMode.Compress))
            {
                ds.WriteXml(gzip, XmlWriteMode.WriteSchema);
            }
            return bytes.ToArray();
        }
    }
}
