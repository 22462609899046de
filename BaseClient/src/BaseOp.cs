/*
 * Keeps the logged-in user's details in static fields, reads and writes the Config.ini next to the
 * executable, and sends SQL to the common web service. Login fills the user fields and loads the
 * permission, code and report tables. ButtonRole and CodeView then filter those tables, so they
 * depend on Login having run. Every service call builds a fresh proxy whose address comes from the
 * [Syspara] BaseService entry, so an edit to Config.ini takes effect on the next call. Each INI
 * read or write loads the whole file again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Forms;
using SharpZipLib;

namespace BaseClient
{
    /// <summary>
    /// 公共操作：登录用户、配置文件、公共服务的数据调用和提示框
    /// </summary>
    public static partial class BaseOp
    {
        #region 登录用户
        /// <summary>
        /// These user fields keep their zero or empty starting values until Login succeeds.
        /// </summary>
        public static long Userid;
        public static string Userno = "";
        public static string Username = "";
        public static long Orgid;
        public static string UserTel = "";
        public static string ComputerName = "";
        public static string NetCarID = "";
        public static string ModuleName = "";
        /// <summary>
        /// 单据报表模版，登录时读入
        /// </summary>
        public static DataTable BillReport;
        /// <summary>
        /// 用户的按钮权限和代码表，登录时读入
        /// </summary>
        private static DataTable Roles = new DataTable();
        /// <summary>
        /// These start as tables with no columns. The row filters in ButtonRole and CodeView name
        /// columns that only the tables Login loads have.
        /// </summary>
        private static DataTable Codes = new DataTable();
        #endregion

        #region 配置文件 Config.ini
        private static string IniFile
        {
            // BaseDirectory ties the file to the program's folder, whatever the current directory
            // is.
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.ini"); }
        }

        private static List<string> IniLines()
        {
            // A missing file counts as having no lines, so reads fall back to their defaults and
            // the first write creates the file.
            return File.Exists(IniFile) ? File.ReadAllLines(IniFile, Encoding.UTF8).ToList() : new List<string>();
        }

        /// <summary>
        /// [arg_section] 节中 arg_key 所在的行，没有时为 -1；arg_end 为该节最后一个非空行，没有该节时为 -1
        /// </summary>
        private static int IniFind(List<string> arg_lines, string arg_section, string arg_key, out int arg_end)
        {
            // Lines before the first header belong to the section named "".
            string ls_section = "";
            arg_end = -1;
            for (int i = 0; i < arg_lines.Count; i++)
            {
                string ls_text = arg_lines[i].Trim();
                if (ls_text.StartsWith("[") && ls_text.EndsWith("]"))
                {
                    // After a matching header, the header line itself falls through to the
                    // non-empty check below. That is how a section with no keys gets arg_end set
                    // to its header line.
                    ls_section = ls_text.Substring(1, ls_text.Length - 2).Trim();
                }
                if (!string.Equals(ls_section, arg_section, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                // Only the text before the first '=' is the key. The first match wins, so a
                // duplicate key further down is never seen.
                if (ls_text.Contains("=") && string.Equals(ls_text.Substring(0, ls_text.IndexOf('=')).Trim(), arg_key, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
                // Blank lines don't move arg_end. For "[Login]", "ModuleName=A", "", "[Syspara]",
                // end stays 1, so a new Login key is inserted at 2, before the blank line.
                if (ls_text != "")
                {
                    arg_end = i;
                }
            }
            return -1;
        }

        /// <summary>
        /// 返回 [arg_section] 节中 arg_key 的值；节或键不存在时返回 arg_default
        /// </summary>
        public static string ReadIniData(string arg_section, string arg_key, string arg_default)
        {
            List<string> lines = IniLines();
            int li_end;
            int li_line = IniFind(lines, arg_section, arg_key, out li_end);
            // Everything after the first '=' is the value, so "a=b=c" gives "b=c" for key a.
            return li_line < 0 ? arg_default : lines[li_line].Substring(lines[li_line].IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// 写入 [arg_section] 节的 arg_key：已有的键改值，没有的键加在节末，没有的节加在文件末
        /// </summary>
        public static bool WriteIniData(string arg_section, string arg_key, string arg_value)
        {
            List<string> lines = IniLines();
            int li_end;
            int li_line = IniFind(lines, arg_section, arg_key, out li_end);
            if (li_line >= 0)
            {
                // The line is rewritten as arg_key=arg_value. The key's original spelling and any
                // spacing around '=' are lost.
                lines[li_line] = arg_key + "=" + arg_value;
            }
            else
            {
                if (li_end < 0)
                {
                    // A new section header goes at the end of the file, and the key then goes
                    // right after it.
                    lines.Add("[" + arg_section + "]");
                    li_end = lines.Count - 1;
                }
                lines.Insert(li_end + 1, arg_key + "=" + arg_value);
            }
            File.WriteAllLines(IniFile, lines, Encoding.UTF8);
            // No code path returns false; a failed write surfaces as an exception.
            return true;
        }

        /// <summary>
        /// 系统参数，取 Config.ini 的 [Syspara] 节
        /// </summary>
        public static string GetSysparaValue(string arg_code)
        {
            return ReadIniData("Syspara", arg_code, "");
        }
        #endregion

        #region 公共服务
        /// <summary>
        /// 服务地址：[Syspara] BaseService 给出的主机和端口加上服务页面
        /// </summary>
        internal static string ServiceUrl(string arg_page)
        {
            return "http://" + GetSysparaValue("BaseService") + "/" + arg_page;
        }

        internal static CommonService.CommonWebService Service()
        {
            CommonService.CommonWebService service = new CommonService.CommonWebService();
            service.Url = ServiceUrl("CommonService.asmx");
            // The timeout is in milliseconds: 1,200,000 ms is 20 minutes.
            service.Timeout = 1200000;
            return service;
        }

        public static int ExcStr(string arg_sql)
        {
            return Service().ExcStr(arg_sql);
        }

        /// <summary>
        /// 第一行第一列的值，没有行时为 "0"
        /// </summary>
        public static string ReturnValu(string arg_sql)
        {
            return Service().ReturnString(arg_sql);
        }

        public static long GetTableId(string arg_tablename)
        {
            return Service().GetTableId(arg_tablename);
        }

        public static DateTime GetServerDateTime()
        {
            // The server's date text is parsed with the client's current culture. A format that
            // culture doesn't accept throws.
            return DateTime.Parse(Service().GetServerDate());
        }

        /// <summary>
        /// 带参数的查询：语句中的 {0}、{1}… 代表 arg_values，由服务绑定
        /// </summary>
        public static DataTable ReturnDataTable(string arg_sql, params object[] arg_values)
        {
            // The SQL with its {n} markers and the values travel separately to ReturnDataSetPara.
            // The reply bytes are unpacked and only the first table is returned.
            return ByteToDataSet.ByteToDs(Service().ReturnDataSetPara(SqlBatch.Bind(arg_sql, arg_values, 0), SqlBatch.Values(arg_values))).Tables[0];
        }
        #endregion

        #region 登录
        /// <summary>
        /// 用户登录：密码不对时返回 false；成功时读入用户信息、权限范围、按钮权限、代码表和报表模版
        /// </summary>
        public static bool Login(string arg_userno, string arg_password)
        {
            DataTable user = ByteToDataSet.ByteToDs(Service().Login(arg_userno, arg_password)).Tables[0];
            // If no user row comes back, the static fields and tables are left as they were.
            if (user.Rows.Count == 0)
            {
                return false;
            }
            DataRow row = user.Rows[0];
            // Convert.ToInt64 throws on a DB null, which would leave the login half applied.
            Userid = Convert.ToInt64(row["Userid"]);
            Userno = row["Userno"].ToString();
            Username = row["Username"].ToString();
            Orgid = Convert.ToInt64(row["Orgid"]);
            UserTel = row["UserTel"].ToString();
            ComputerName = Environment.MachineName;
            // This takes the first non-loopback interface in the order the system lists them.
            // PhysicalAddress.ToString gives hex digits without separators; with no such interface
            // the value is "".
            NetCarID = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .Select(n => n.GetPhysicalAddress().ToString()).FirstOrDefault() ?? "";
            ModuleName = ReadIniData("Login", "ModuleName", "");

            // These queries bind Userid, so they must run after it is set above.
            GetBaseData.UserCs = ReturnDataTable("select Userid from UserCs where LoginUserid={0}", Userid);
            GetBaseData.UserWhs = ReturnDataTable("select Storeid from UserWhs where LoginUserid={0}", Userid);
            GetBaseData.UserPort = ReturnDataTable("select Portid, CompanyID from UserPort where LoginUserid={0}", Userid);
            GetBaseData.UserStoretype = ReturnDataTable("select Storetypeid from UserStoretype where LoginUserid={0}", Userid);
            Roles = ReturnDataTable("select FormName, ButtonName, Allow from ButtonRole where Userid={0}", Userid);
            // Sorting by CodeType then SortNo fixes the order CodeView shows, because that view
            // adds no sort of its own.
            Codes = ReturnDataTable("select Code, CodeName, CodeType from CodeList order by CodeType, SortNo");
            BillReport = ReturnDataTable("select * from BillReport");
            return true;
        }
        #endregion

        #region 按钮权限和代码表
        /// <summary>
        /// 按登录用户的按钮权限显示窗口的按钮：权限表中不允许的按钮隐藏并禁用，允许的显示并启用，没有记录的不变
        /// </summary>
        public static void ButtonRole(Form arg_form)
        {
            // Quotes in the form name are doubled so the filter expression parses.
            foreach (DataRow role in Roles.Select("FormName='" + arg_form.Name.Replace("'", "''") + "'"))
            {
                // Any non-zero Allow means allowed. When several rows name the same button, the
                // last one applied wins.
                bool lb_allow = Convert.ToInt32(role["Allow"]) != 0;
                string ls_name = role["ButtonName"].ToString();
                foreach (Control control in AllControls(arg_form))
                {
                    // Controls match by exact, case-sensitive Name anywhere in the form's tree.
                    if (control.Name == ls_name)
                    {
                        control.Visible = lb_allow;
                        control.Enabled = lb_allow;
                    }
                    if (control is ToolStrip)
                    {
                        // Find with true also searches drop-down items nested under tool strip
                        // buttons.
                        foreach (ToolStripItem item in ((ToolStrip)control).Items.Find(ls_name, true))
                        {
                            item.Visible = lb_allow;
                            item.Enabled = lb_allow;
                        }
                    }
                }
            }
        }

        private static IEnumerable<Control> AllControls(Control arg_parent)
        {
            // Depth-first and lazy: each control is yielded before its children.
            foreach (Control control in arg_parent.Controls)
            {
                yield return control;
                foreach (Control child in AllControls(control))
                {
                    yield return child;
                }
            }
        }

        /// <summary>
        /// 代码表 arg_codetype 的代码（Code, CodeName）
        /// </summary>
        public static DataView CodeView(string arg_codetype)
        {
            // Only current rows are shown, and deleted code rows drop out.
            return new DataView(Codes, "CodeType='" + arg_codetype.Replace("'", "''") + "'", "", DataViewRowState.CurrentRows);
        }
        #endregion

        #region 提示
        public static DialogResult Msg(string arg_msg)
        {
            return Msg(arg_msg, MessageBoxButtons.OK);
        }

        /// <summary>
        /// arg_type 为 2 时是“是/否”提问
        /// </summary>
        public static DialogResult Msg(string arg_msg, int arg_type)
        {
            // Any arg_type other than 2 gives a plain OK box.
            return Msg(arg_msg, arg_type == 2 ? MessageBoxButtons.YesNo : MessageBoxButtons.OK);
        }

        public static DialogResult Msg(string arg_msg, MessageBoxButtons arg_buttons)
        {
            // The caption is fixed. An OK-only box gets the information icon, and every other
            // button set gets the question icon.
            return MessageBox.Show(arg_msg, "提示", arg_buttons, arg_buttons == MessageBoxButtons.OK ? MessageBoxIcon.Information : MessageBoxIcon.Question);
        }

        /// <summary>
        /// 保存成功后的提示
        /// </summary>
        public static void OpenSaved()
        {
            Msg("保存成功");
        }
        #endregion
    }
}
