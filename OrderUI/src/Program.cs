/*
 * Starts the order client by setting up WinForms, signing in through BaseOp, and running one list
 * form as the main window, so closing that form ends the process.
 */
using System;
using System.Windows.Forms;
using BaseClient;

namespace OrderUI
{
    static class Program
    {
        /// <summary>
        /// 登录 Config.ini [Login] 的用户（密码错误时提示并退出），然后打开参数指定的列表，默认 FrmInOrderList
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            // Both settings must come before any form exists, because
            // SetCompatibleTextRenderingDefault throws once a window has been created.
            Application.SetCompatibleTextRenderingDefault(false);
            if (!BaseOp.Login(BaseOp.ReadIniData("Login", "Userno", ""), BaseOp.ReadIniData("Login", "Password", "")))
            {
                BaseOp.Msg("用户名或密码错误");
                return;
            }
            Form list;
            // Names match exactly, so any other or differently cased argument opens
            // FrmInOrderList.
            switch (args.Length > 0 ? args[0] : "")
            {
                case "FrmImOrderList":
                    list = new FrmImOrderList();
                    break;
                case "FrmOutOrderList":
                    list = new FrmOutOrderList();
                    break;
                case "FrmOmOrderList":
                    list = new FrmOmOrderList();
                    break;
                default:
                    list = new FrmInOrderList();
                    break;
            }
            Application.Run(list);
        }
    }
}
