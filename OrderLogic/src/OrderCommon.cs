/*
 * Static helpers that create a fresh OrderService for every call and forward queries, SQL batches,
 * server date lookups and single-value reads to it. ExcStr, ReturnValu and GetServerDateTime catch
 * failures and return fallback values instead of throwing. PublicSaveData turns a table's pending
 * row changes into one SQL batch through BaseOp and runs it through ExcStr.
 */
using System;
using System.Data;
using BaseClient;

namespace OrderLogic {
	public static class OrderCommon {
    
		public static string UrlPath = "";

		public static long GetTableId(string arg_tablename) {
			OrderService service = new OrderService();

			return service.GetTableId(arg_tablename);
		}

		public static DataTable ReturnDataTable(string arg_select) {
			OrderService service = new OrderService();

			return service.ReturnDataTable(arg_select);
		}

		public static DataSet ReturnDataSet(string arg_select) {
			OrderService service = new OrderService();

			return service.ReturnDataSet(arg_select);
		}

		public static int ExcStr(string arg_sql) {
			int ret = 1;

			// Empty SQL returns 0 without calling the service, and any exception returns -1, so 0
			// means nothing ran and -1 means failure.
			if (arg_sql == "") {
				return 0;
			}

			try {
				OrderService service = new OrderService();

				ret = service.ExcStr(arg_sql);
			} catch (Exception) {
				ret = -1;
			}

			return ret;
		}

		public static string GetServerDate() {
			OrderService service = new OrderService();

			return service.GetServerDate();
		}

		public static DateTime GetServerDateTime() {
			DateTime ret = DateTime.Now;

			try {
				OrderService service = new OrderService();

				// If the service throws or its string will not parse, the local clock is used
				// instead.
				ret = DateTime.Parse(service.GetServerDate());
			} catch (Exception) {
				ret = DateTime.Now;
			}

			return ret;
		}

		public static int PublicSaveData(DataTable arg_table, string tablename, string keyname) {
			int ret = 0;
			string sql = "";

			// Insert, update and delete statements are joined in that order and sent as one ExcStr
			// call.
			sql = BaseClient.BaseOp.ReturnInsertSql(arg_table, tablename, keyname);
			sql += BaseClient.BaseOp.ReturnUpdateSql(arg_table, tablename, keyname);
			sql += BaseClient.BaseOp.ReturnDeleteSql(arg_table, tablename, keyname);

			if (sql.Length > 0) {
				try {
					ret = OrderCommon.ExcStr(sql);
            
					// Changes are accepted only on a positive result, so on 0 or -1 the rows keep
					// their RowState and can be saved again.
					if (ret > 0) {
						arg_table.AcceptChanges();
					}
				} catch (Exception ) {
					ret = -1;
				}
			}

			return ret;
		}

		public static string ReturnValu(string Arg_Select) {
			string ret = "";

			try {
				OrderService service = new OrderService();

				ret = service.ReturnValu(Arg_Select);
			} catch (Exception) {
				ret = "";
			}

			return ret;
		}
	}
}
