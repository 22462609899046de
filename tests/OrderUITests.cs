/*
 * Drives the order list windows, their query dialogs and the program's entry point as the
 * signed-in admin, with button rights for each form set in ButtonRole. WithRoles inserts a refused
 * and a granted button for the current user and logs in again before the action; its finally
 * deletes those rows and logs in again, even when the action throws. Ui.Answer and Ui.AnswerAny
 * deal with windows that open during the action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseClient;
using OrderUI;
using Xunit;

namespace OrderTests
{
    [Collection("Server")]
    public class OrderUITests
    {
        // Runs arg_act with the signed-in user's roles plus arg_deny refused and arg_allow granted on arg_form.
        internal static void WithRoles(string arg_form, string arg_deny, string arg_allow, Action arg_act)
        {
            SqlBatch batch = new SqlBatch();
            // The last column is 0 for the refused button and 1 for the granted one.
            batch.Add("insert into ButtonRole values ({0},{1},{2},0)", BaseOp.Userid, arg_form, arg_deny);
            batch.Add("insert into ButtonRole values ({0},{1},{2},1)", BaseOp.Userid, arg_form, arg_allow);
            batch.Execute();
            try
            {
                Assert.True(BaseOp.Login("admin", "admin"));
                arg_act();
            }
            finally
            {
                batch = new SqlBatch();
                // This deletes every row of this user for the form, not just the two inserted.
                batch.Add("delete from ButtonRole where Userid={0} and FormName={1}", BaseOp.Userid, arg_form);
                batch.Execute();
                // The second login leaves later tests with rights that no longer include the test
                // rows.
                BaseOp.Login("admin", "admin");
            }
        }

        internal static ToolStripItem Item(Control arg_parent, string arg_name)
        {
            // Looks through the ToolStrips directly on the control first, including drop-down
            // items, then each child control in turn, and gives null when nothing has the name.
            return arg_parent.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.Find(arg_name, true))
                .Concat(arg_parent.Controls.Cast<Control>().Select(c => Item(c, arg_name))).FirstOrDefault(i => i != null);
        }

        [Fact]
        public void StartRefusesAWrongPasswordAndOpensNoList()
        {
            List<string> shown = new List<string>();
            // The wrong password makes the entry point's login fail; finally writes admin back so
            // later logins still succeed.
            BaseOp.WriteIniData("Login", "Password", "wrong");
            // Any window is answered: a list opened by mistake is closed and named.
            try
            {
                using (Ui.AnswerAny(f =>
                {
                    shown.Add(Ui.MessageText(f));
                    f.Close();
                }))
                {
                    // Main runs with no arguments inside the AnswerAny scope, so every window it
                    // opens is recorded and closed.
                    typeof(FrmImOrderList).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
                }
            }
            finally
            {
                BaseOp.WriteIniData("Login", "Password", "admin");
            }
            // Only the login error was shown, no list stayed open, and the earlier admin sign-in
            // is still the current user.
            Assert.Equal(new[] { "用户名或密码错误" }, shown);
            Assert.Empty(Application.OpenForms.OfType<FrmBaseList>());
            Assert.Equal(1, BaseOp.Userid);
            Assert.Equal("管理员", BaseOp.Username);
        }

        [Theory]
        [InlineData(typeof(FrmImOrderList), "Btn_Modify", "1", "进口订单", "ImOrder")]
        [InlineData(typeof(FrmInOrderList), "Btn_Back", "2", "进口委托单", "InOrder")]
        [InlineData(typeof(FrmOutOrderList), "Btn_Approve", "3", "指令单", "OutOrder")]
        [InlineData(typeof(FrmOmOrderList), "Btn_Files", "4", "出口预报单", "OmOrder")]
        public void ListShowsRoleButtonsAndItsReportsAndTheFailedLoad(Type arg_type, string arg_deny, string arg_id, string arg_report, string arg_tag)
        {
            // The form's Name is the form name that WithRoles writes into ButtonRole.
            using (Form list = (Form)Activator.CreateInstance(arg_type))
            {
                string ls_said = null;
                WithRoles(list.Name, arg_deny, "Btn_Out", () =>
                {
                    // The rows come through the common service, whose address is hidden: the load fails and says so
                    using (Ui.Answer(f =>
                    {
                        ls_said = Ui.MessageText(f);
                        f.Close();
                    }))
                    {
                        list.Show();
                        Application.DoEvents();
                        // Pumps messages until the failure message has been captured and closed.
                        Ui.Pump(() => ls_said != null);
                    }
                });
                Assert.NotEmpty(ls_said);
                Assert.False(Item(list, arg_deny).Available);
                Assert.True(Item(list, "Btn_Out").Available);
                // The Print drop-down holds exactly one report item, with the id as Name, the
                // report title as Text and the tag as Tag.
                Assert.Equal(new[] { arg_id + "|" + arg_report + "|" + arg_tag },
                    ((ToolStripDropDownItem)Item(list, "Btn_Print")).DropDownItems.Cast<ToolStripItem>().Select(i => i.Name + "|" + i.Text + "|" + i.Tag));
                Assert.Empty(Application.OpenForms.OfType<FrmMessage>());
                // After the failed load no message window is left, the grid is empty and the list
                // stays open.
                Assert.Equal(0, ((DataGridView)list.Controls.Find("MainList", true).Single()).Rows.Count);
                Assert.True(list.Visible);
            }
        }

        [Theory]
        [InlineData(false, "270", "1=1 and States=110")]
        [InlineData(true, "IN", "( deleted=0 and  advice=0 ) and billtype='IN'")]
        public void QueryDialogBuildsTheListCondition(bool arg_in, string arg_jobtype, string arg_base)
        {
            // FrmInOrderQry can be held as FrmImOrderQry, so one variable covers both dialogs.
            using (FrmImOrderQry qry = arg_in ? new FrmInOrderQry(arg_jobtype) : new FrmImOrderQry(arg_jobtype))
            {
                qry.Show();
                Func<string, Control> find = n => qry.Controls.Find(n, true).Single();
                ((Button)find("Btn_Ok")).PerformClick();
                Assert.Equal(arg_base, qry.StrWhere);
                Assert.Equal(DialogResult.OK, qry.DialogResult);

                // Text fields are trimmed and each quote is doubled, so " O'B " becomes O''B
                // inside the like pattern.
                find("jobno").Text = " O'B ";
                find("csname").Text = "华'美";
                foreach (string ls_name in new[] { "bgdate", "eddate" })
                {
                    DateTimePicker date = (DateTimePicker)find(ls_name);
                    // The end date becomes a strict bound on the following day, so the whole last
                    // day is included.
                    date.Value = ls_name == "bgdate" ? new DateTime(2026, 12, 1) : new DateTime(2026, 12, 31);
                    date.Checked = true;
                }
                ((Button)find("Btn_Ok")).PerformClick();
                Assert.Equal(arg_base + " and jobno like '%O''B%' and csname like '%华''美%' and jobdate>='2026-12-01' and jobdate<'2027-01-01'", qry.StrWhere);

                ((Button)find("Btn_Cancel")).PerformClick();
                Assert.Equal(DialogResult.Cancel, qry.DialogResult);
            }
        }
    }
}
