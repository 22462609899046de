/*
 * Copies per-bill-type default settings from an XML file beside the application into a caller's
 * DataRow. Each public method first calls IniData, which loads the file chosen by the bill type
 * into the shared Defaulttable field. The method then copies named columns from the first loaded
 * row into the target row. GetMainData copies process flags and GetPdData copies the receive_*
 * handheld settings. The bill types handled are "malein", "invoin", "saleout" and "moveout".
 */
namespace OrderLogic
{
	using System.Data;

	
	public class GetDefaultData
	{
		/// <summary>
		/// Holds whatever the latest IniData call read. Only Rows[0] is ever used, so extra rows in
		/// a file are ignored.
		/// </summary>
		private DataTable Defaulttable;
		/// <summary>
		/// The caller must pass a row whose table already has every column named in the matching
		/// case. Otherwise the DataRow indexer throws ArgumentException. The same holds if the
		/// loaded file lacks one of those columns.
		/// </summary>
		public void GetMainData(string arg_billtype,DataRow arg_row)
		{
			IniData(arg_billtype);
			// IniData starts a fresh table on every call, so Rows[0] is the row of this bill type's
			// file. A missing file or a file with no rows leaves the target row untouched.
			if (Defaulttable==null || Defaulttable.Rows.Count==0)
				return;
			// Any bill type outside these four cases leaves arg_row as it was. Such a type never
			// gets here in practice, because IniData finds no file for it and the row-count check
			// above returns first.
			switch (arg_billtype)
			{
				// "malein" and "invoin" copy the same nine columns, including
				// _5_unshelved_toDefaultarea and _6_abnormal_goodsame_receive.
				case "malein":
					arg_row["_1_more_receiveitem"] = Defaulttable.Rows[0]["_1_more_receiveitem"];
					arg_row["_2_more_transferitem"] = Defaulttable.Rows[0]["_2_more_transferitem"];
					arg_row["_3_less_transferitem"] = Defaulttable.Rows[0]["_3_less_transferitem"];
					arg_row["_4_abnormal_sign"] = Defaulttable.Rows[0]["_4_abnormal_sign"];
					arg_row["_5_unshelved_toDefaultarea"] = Defaulttable.Rows[0]["_5_unshelved_toDefaultarea"];
					arg_row["_6_abnormal_goodsame_receive"] = Defaulttable.Rows[0]["_6_abnormal_goodsame_receive"];                  
					arg_row["_7_sum_overtime_notify"] = Defaulttable.Rows[0]["_7_sum_overtime_notify"];
					arg_row["_8_process_byorder"] = Defaulttable.Rows[0]["_8_process_byorder"];
					arg_row["_9_unload_bycarnumber"] = Defaulttable.Rows[0]["_9_unload_bycarnumber"];
					break;
                case "invoin":
                    arg_row["_1_more_receiveitem"] = Defaulttable.Rows[0]["_1_more_receiveitem"];
                    arg_row["_2_more_transferitem"] = Defaulttable.Rows[0]["_2_more_transferitem"];
                    arg_row["_3_less_transferitem"] = Defaulttable.Rows[0]["_3_less_transferitem"];
                    arg_row["_4_abnormal_sign"] = Defaulttable.Rows[0]["_4_abnormal_sign"];
                    arg_row["_5_unshelved_toDefaultarea"] = Defaulttable.Rows[0]["_5_unshelved_toDefaultarea"];
                    arg_row["_6_abnormal_goodsame_receive"] = Defaulttable.Rows[0]["_6_abnormal_goodsame_receive"];
                    arg_row["_7_sum_overtime_notify"] = Defaulttable.Rows[0]["_7_sum_overtime_notify"];
                    arg_row["_8_process_byorder"] = Defaulttable.Rows[0]["_8_process_byorder"];
                    arg_row["_9_unload_bycarnumber"] = Defaulttable.Rows[0]["_9_unload_bycarnumber"];
                    break;
				// "saleout" and "moveout" copy eight columns. _11_callgood_per_handheld takes the
				// place of the _5 and _6 columns used by the inbound types, and the other six
				// names are shared.
				case "saleout":
					arg_row["_1_more_receiveitem"] = Defaulttable.Rows[0]["_1_more_receiveitem"];
					arg_row["_2_more_transferitem"] = Defaulttable.Rows[0]["_2_more_transferitem"];
					arg_row["_3_less_transferitem"] = Defaulttable.Rows[0]["_3_less_transferitem"];
					arg_row["_4_abnormal_sign"] = Defaulttable.Rows[0]["_4_abnormal_sign"];
					arg_row["_11_callgood_per_handheld"] = Defaulttable.Rows[0]["_11_callgood_per_handheld"];
					arg_row["_7_sum_overtime_notify"] = Defaulttable.Rows[0]["_7_sum_overtime_notify"];
					arg_row["_8_process_byorder"] = Defaulttable.Rows[0]["_8_process_byorder"];
					arg_row["_9_unload_bycarnumber"] = Defaulttable.Rows[0]["_9_unload_bycarnumber"];
					break;
                case "moveout":
                    arg_row["_1_more_receiveitem"] = Defaulttable.Rows[0]["_1_more_receiveitem"];
                    arg_row["_2_more_transferitem"] = Defaulttable.Rows[0]["_2_more_transferitem"];
                    arg_row["_3_less_transferitem"] = Defaulttable.Rows[0]["_3_less_transferitem"];
                    arg_row["_4_abnormal_sign"] = Defaulttable.Rows[0]["_4_abnormal_sign"];
                    arg_row["_11_callgood_per_handheld"] = Defaulttable.Rows[0]["_11_callgood_per_handheld"];
                    arg_row["_7_sum_overtime_notify"] = Defaulttable.Rows[0]["_7_sum_overtime_notify"];
                    arg_row["_8_process_byorder"] = Defaulttable.Rows[0]["_8_process_byorder"];
                    arg_row["_9_unload_bycarnumber"] = Defaulttable.Rows[0]["_9_unload_bycarnumber"];
                    break;
			}
		}
		/// <summary>
		/// Fills the four receive_* columns of arg_row from the bill type's default file. These
		/// four are the same for all four bill types. The column rules of GetMainData apply here
		/// too.
		/// </summary>
		public void GetPdData(string arg_billtype,DataRow arg_row)
		{
			// This reads the file again on every call, into a fresh table.
			IniData(arg_billtype);
			if (Defaulttable==null || Defaulttable.Rows.Count==0)
				return;
			// With an unknown bill type the file path stays empty. File.Exists("") is false, so
			// the method has already returned before this switch.
			switch (arg_billtype)
			{
				case "malein":
					arg_row["receive_scan_ruku"] = Defaulttable.Rows[0]["receive_scan_ruku"];
					arg_row["receive_wancheng_scan_paiqian"] = Defaulttable.Rows[0]["receive_wancheng_scan_paiqian"];
					arg_row["receive_wancheng_scan_lastloop"] = Defaulttable.Rows[0]["receive_wancheng_scan_lastloop"];
					arg_row["receive_nowork_after_over"] = Defaulttable.Rows[0]["receive_nowork_after_over"];
					break;
                case "invoin":
                    arg_row["receive_scan_ruku"] = Defaulttable.Rows[0]["receive_scan_ruku"];
                    arg_row["receive_wancheng_scan_paiqian"] = Defaulttable.Rows[0]["receive_wancheng_scan_paiqian"];
                    arg_row["receive_wancheng_scan_lastloop"] = Defaulttable.Rows[0]["receive_wancheng_scan_lastloop"];
                    arg_row["receive_nowork_after_over"] = Defaulttable.Rows[0]["receive_nowork_after_over"];
                    break;
				case "saleout":
					arg_row["receive_scan_ruku"] = Defaulttable.Rows[0]["receive_scan_ruku"];
					arg_row["receive_wancheng_scan_paiqian"] = Defaulttable.Rows[0]["receive_wancheng_scan_paiqian"];
					arg_row["receive_wancheng_scan_lastloop"] = Defaulttable.Rows[0]["receive_wancheng_scan_lastloop"];
					arg_row["receive_nowork_after_over"] = Defaulttable.Rows[0]["receive_nowork_after_over"];
					break;
                case "moveout":
                    arg_row["receive_scan_ruku"] = Defaulttable.Rows[0]["receive_scan_ruku"];
                    arg_row["receive_wancheng_scan_paiqian"] = Defaulttable.Rows[0]["receive_wancheng_scan_paiqian"];
                    arg_row["receive_wancheng_scan_lastloop"] = Defaulttable.Rows[0]["receive_wancheng_scan_lastloop"];
                    arg_row["receive_nowork_after_over"] = Defaulttable.Rows[0]["receive_nowork_after_over"];
                    break;
			}
		}
		/// <summary>
		/// Maps the bill type to a file under the fxJob\Default folder next to the executable.
		/// Every later lookup reads from the table this builds.
		/// </summary>
		private void IniData(string arg_billtype)
		{
			string strfile ="";
			// There is no default case, so an unrecognised bill type keeps strfile as the empty
			// string.
			switch (arg_billtype)
			{
				case "malein":
					strfile = System.Windows.Forms.Application.StartupPath+@"\fxJob\Default\MaIn.xml";
					break;
                case "invoin":
                    strfile = System.Windows.Forms.Application.StartupPath + @"\fxJob\Default\invoin.xml";
                    break;
				case "saleout":
					strfile = System.Windows.Forms.Application.StartupPath+@"\fxJob\Default\SaleOut.xml";
					break;
                case "moveout":
                    strfile = System.Windows.Forms.Application.StartupPath + @"\fxJob\Default\moveout.xml";
                    break;
			}
			// A missing file is not an error. The table is then empty, and the callers decide from
			// its row count whether to copy.
			Defaulttable = new DataTable();
			// The column layout comes from what ReadXml finds in the file, not from arg_row. For
			// example, if MaIn.xml holds one element with nine child values, that gives one row
			// for GetMainData to copy.
			if (System.IO.File.Exists(strfile))
				Defaulttable.ReadXml(strfile);
		}
		/// <summary>
		/// An instance starts with an empty table and reads nothing until a Get method runs.
		/// </summary>
		public GetDefaultData()
		{
			// IniData replaces the table with each bill type's file.
			Defaulttable = new DataTable();
		}
	}
}
