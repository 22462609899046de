/*
 * Grants a warrant to one customer by building in-memory changes across four tables and saving
 * them as a single SQL batch. Warrant makes sure there is an active CsInfo row, a Setgroup row
 * tagged 'warrant' and a Users row for the customer number, and it copies every row of the warrant
 * table into the customer's BilltypesRule rows. SaveData turns the four tables into SQL through
 * BaseOp.ReturnSaveSql and runs it through the shared OrderService field Op. Only after a positive
 * result does it accept changes, run a follow-up Setgroup update and call OpenSaved.
 */
using System;
using System.Data;
using BaseClient;

namespace OrderLogic {
	public class WarrantCs {
		private OrderService Op = new OrderService();

		public WarrantCs() {}

		/// <summary>
		/// arg_csrow must contain every column copied below, because it supplies both the new
		/// CsInfo row and the new Users row. The return value is SaveData's result.
		/// </summary>
		public int Warrant(string arg_warrant, long arg_csid, string arg_csno, DataRow arg_csrow) {
			long acctid = 0;
			DataTable cstable
				= this.Op.ReturnDataTable("SELECT * FROM CsInfo WHERE CsID=" + arg_csid.ToString() + " AND GetType <> 0");

			// Only rows with GetType <> 0 count as existing. After this block cstable holds at
			// least one row, so Rows[0] below is always valid.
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

			DataTable grouptable = this.Op.ReturnDataTable("SELECT * FROM Setgroup WHERE CsID=" + arg_csid.ToString() + " AND TableName='warrant'");
			DataRow grouprow;

			if (grouptable.Rows.Count == 0) {
				grouprow = grouptable.NewRow();
				// A new key is the negated GetTableId value, so 57 becomes KeyID -57. The same
				// acctid is written into the new Users row, which links the user to this Setgroup
				// row.
				acctid = -this.Op.GetTableId("Setgroup");
				grouprow["KeyID"] = acctid;
				grouprow["CsID"] = arg_csid;
				grouprow["GetType"] = "1";
				grouprow["Quantity"] = DateTime.Now.ToString("yyyy-MM-dd");
				grouprow["Time"] = BaseClient.BaseOp.Username;
				grouprow["TableName"] = "warrant";
				grouprow["TransType"] = "warrant";
				grouptable.Rows.Add(grouprow);
			} else {
				acctid = Convert.ToInt64(grouptable.Rows[0]["KeyID"].ToString());
			}

			DataTable usertable = this.Op.ReturnDataTable("SELECT * FROM Users WHERE CsNo='" + (arg_csno ?? "").Replace("'", "''") + "' AND GetType<>0");
			DataRow userrow;

			// A Users row is created only when no active one exists for the customer number, and
			// an existing user is left unchanged.
			if (usertable.Rows.Count == 0) {
				userrow = usertable.NewRow();
				userrow["UserID"] = -this.Op.GetTableId("Users");
				userrow["KeyID"] = acctid;
				userrow["CsNo"] = arg_csno;
				userrow["Password"] = arg_csrow["Password"];
				userrow["CsName"] = arg_csrow["CsMan"];
				userrow["Tag"] = "warrant";
				userrow["GetType"] = "1";
				userrow["Flag"] = "被授权人";
				usertable.Rows.Add(userrow);
			}

			// The warrant text is written to the first CsInfo row, whether that row was loaded or
			// newly added.
			cstable.Rows[0]["Comments"] = arg_warrant;
			DataTable ruletable = this.Op.ReturnDataTable("SELECT * FROM BilltypesRule WHERE CsID=" + arg_csid.ToString() + " AND GetType <> 0");
			DataTable warranttable = this.Op.ReturnDataTable("SELECT * FROM warrant");

			// Each warrant row is matched by typename against this customer's rules. Unmatched
			// rows are added with State 1 and a key that is not negated. Matched rows have their
			// rule columns overwritten, while State and GetType are left as they are.
			foreach (DataRow warrantrow in warranttable.Rows) {
				string typename = warrantrow["typename"].ToString();
				// Apostrophes are doubled for the Select filter, so O'Neil becomes 'O''Neil'.
				DataRow[] drs = ruletable.Select("typename='" + typename.Replace("'", "''") + "'");

				if (drs.Length == 0) {
					DataRow newrow = ruletable.NewRow();
					newrow["KeyID"] = this.Op.GetTableId("BilltypesRule");
					newrow["CsID"] = arg_csid;
					newrow["typename"] = warrantrow["typename"];
					newrow["rule"] = warrantrow["rule"];
					newrow["State"] = "1";
					newrow["BigRule"] = warrantrow["BigRule"];
					newrow["SmallRule"] = warrantrow["SmallRule"];
					newrow["NameRule"] = warrantrow["NameRule"];
					newrow["ExplanRule"] = warrantrow["ExplanRule"];
					newrow["VouchRule"] = warrantrow["VouchRule"];
					newrow["GetType"] = "1";
					ruletable.Rows.Add(newrow);
				} else {
					drs[0]["typename"] = warrantrow["typename"];
					drs[0]["rule"] = warrantrow["rule"];
					drs[0]["BigRule"] = warrantrow["BigRule"];
					drs[0]["SmallRule"] = warrantrow["SmallRule"];
					drs[0]["NameRule"] = warrantrow["NameRule"];
					drs[0]["ExplanRule"] = warrantrow["ExplanRule"];
					drs[0]["VouchRule"] = warrantrow["VouchRule"];
				}
			}

			return this.SaveData(arg_warrant, arg_csid, cstable, grouptable, usertable, ruletable);
		}

		private int SaveData(string arg_warrant, long arg_csid, DataTable arg_cstable, DataTable arg_setgroup, DataTable arg_user, DataTable arg_Billtype_Rule) {
			string sql = "";
			int ret = 0;

			// The batch order is CsInfo, Setgroup, Users, then BilltypesRule, and each table gets
			// its own key column.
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
						// This update runs separately through BaseOp and its result is not
						// checked. Under standard SQL the right-hand values are read before the
						// update, so grade receives the previous OrderAmount before OrderAmount is
						// set to the warrant text.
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
