using System;
using System.Data;
using BaseClient;

namespace OrderLogic {
	public class WarrantCs {
		private OrderService Op = new OrderService();

		public WarrantCs() {}

		public int Warrant(string arg_warrant, long arg_csid, string arg_csno, DataRow arg_csrow) {
			long acctid = 0;
			DataTable cstable
				= this.Op.ReturnDataTable("SELECT * FROM CsInfo WHERE CsID=" + arg_csid.ToString() + " AND GetType <> 0");

			if (cstable.Rows.Count == 0) {
				DataRow newrow = cstable.NewRow();

				newrow["CsID"] = arg_csid;
				newrow["GetType"] = "1";
				newrow["CompName"] = arg_csrow["CompName"];
				newrow["CsMan"] = arg_csrow["CsMan"];
				newrow["Telephone"] = arg_csrow["Telephone"];
				newrow["Sex"] = arg_csrow["Sex"];
				newrow["Birthday"] = arg_csrow["Birthday"];
				newrow["PostalAddress"] = arg_csrow["PostalAddress"];
				newrow["PostalCode"] = arg_csrow["PostalCode"];
				newrow["Education"] = arg_csrow["Education"];
				newrow["Job"] = arg_csrow["Job"];
				newrow["Password"] = arg_csrow["Password"];
				newrow["Nation"] = arg_csrow["Nation"];
				newrow["Vocation"] = arg_csrow["Vocation"];

				cstable.Rows.Add(newrow);
			}

			DataTable dt1 = this.Op.ReturnDataTable("SELECT * FROM Setgroup WHERE CsID=" + arg_csid.ToString() + " AND TableName='warrant'");
			DataRow dr;

			if (dt1.Rows.Count == 0) {
				dr = dt1.NewRow();
				acctid = ( -this.Op.GetTableId("Setgroup"));
				dr["KeyID"] = acctid;
				dr["CsID"] = arg_csid;
				dr["GetType"] = "1";
				dr["Quantity"] = DateTime.Now.ToString("yyyy-MM-dd");
				dr["Time"] = BaseClient.BaseOp.Username;
				dr["TableName"] = "warrant";
				dr["TransType"] = "warrant";
				dt1.Rows.Add(dr);
			} else {
				acctid = Convert.ToInt64(dt1.Rows[0]["KeyID"].ToString());
			}

			DataTable dt2 = this.Op.ReturnDataTable("SELECT * FROM Users WHERE CsNo='" + (arg_csno ?? "").Replace("'", "''") + "' AND GetType<>0");
			DataRow dr2;

			if (dt2.Rows.Count == 0) {
				dr2 = dt2.NewRow();
				dr2["UserID"] = -this.Op.GetTableId("Users");
				dr2["KeyID"] = acctid;
				dr2["CsNo"] = arg_csno;
				dr2["Password"] = arg_csrow["Password"];
				dr2["CsName"] = arg_csrow["CsMan"];
				dr2["Tag"] = "warrant";
				dr2["GetType"] = "1";
				dr2["Flag"] = "被授权人";
				dt2.Rows.Add(dr2);
			}

			cstable.Rows[0]["Comments"] = arg_warrant;
			DataTable dt3 = this.Op.ReturnDataTable("SELECT * FROM BilltypesRule WHERE CsID=" + arg_csid.ToString() + " AND GetType <> 0");
			DataTable dt4 = this.Op.ReturnDataTable("SELECT * FROM warrant");

			foreach (DataRow dr4 in dt4.Rows) {
				string typename = dr4["typename"].ToString();
				DataRow[] drs = dt3.Select("typename='" + typename.Replace("'", "''") + "'");

				if (drs.Length == 0) {
					DataRow newrow = dt3.NewRow();
					newrow["KeyID"] = this.Op.GetTableId("BilltypesRule");
					newrow["CsID"] = arg_csid;
					newrow["typename"] = dr4["typename"];
					newrow["rule"] = dr4["rule"];
					newrow["State"] = "1";
					newrow["BigRule"] = dr4["BigRule"];
					newrow["SmallRule"] = dr4["SmallRule"];
					newrow["NameRule"] = dr4["NameRule"];
					newrow["ExplanRule"] = dr4["ExplanRule"];
					newrow["VouchRule"] = dr4["VouchRule"];
					newrow["GetType"] = "1";
					dt3.Rows.Add(newrow);
				} else {
					drs[0]["typename"] = dr4["typename"];
					drs[0]["rule"] = dr4["rule"];
					drs[0]["BigRule"] = dr4["BigRule"];
					drs[0]["SmallRule"] = dr4["SmallRule"];
					drs[0]["NameRule"] = dr4["NameRule"];
					drs[0]["ExplanRule"] = dr4["ExplanRule"];
					drs[0]["VouchRule"] = dr4["VouchRule"];
				}
			}

			return this.SaveDate(arg_warrant, arg_csid, cstable, dt1, dt2, dt3);
		}

		private int SaveDate(string arg_warrant, long arg_csid, DataTable arg_cstable, DataTable arg_setgroup, DataTable arg_user, DataTable arg_Billtype_Rule) {
			string sql = "";
			int ret = 0;

			sql = BaseClient.BaseOp.ReturnSaveSql(arg_cstable, "CsInfo", "CsID");
			sql += BaseClient.BaseOp.ReturnSaveSql(arg_setgroup, "Setgroup", "KeyID");
			sql += BaseClient.BaseOp.ReturnSaveSql(arg_user, "Users", "UserID");
			sql += BaseClient.BaseOp.ReturnSaveSql(arg_Billtype_Rule, "BilltypesRule", "KeyID");

			if (sql.Length > 0) {
				try {
					ret = this.Op.ExcStr(sql);

					if (ret > 0) {
						arg_cstable.AcceptChanges();
						arg_setgroup.AcceptChanges();
						arg_user.AcceptChanges();
						BaseClient.BaseOp.ExcStr("UPDATE Setgroup SET grade=OrderAmount,quantity=eachtime,OrderAmount = '" + (arg_warrant ?? "").Replace("'", "''") + "' WHERE GetType=1 AND CsID=" + arg_csid.ToString());

						BaseClient.BaseOp.OpenSaved();
					}
				} catch (Exception) {
					ret = -1;
				}
			}

			return ret;
		}
	}
}
