using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace OrderTests
{
    /// <summary>
    /// Works the windows as a user would: answers the windows a call opens (Mono's MessageBox is a
    /// Form), finds controls, reads private fields and pumps events.
    /// </summary>
    internal static class Ui
    {
        // Acts on the next modal windows in turn; disposing the result stops waiting for the rest.
        internal static IDisposable Answer(params Action<Form>[] arg_acts)
        {
            return new Answers(f => f.Modal, arg_acts);
        }

        // The same for windows modal or not.
        internal static IDisposable AnswerAny(params Action<Form>[] arg_acts)
        {
            return new Answers(f => true, arg_acts);
        }

        // The text a message box shows, or another window's name.
        internal static string MessageText(Form arg_form)
        {
            FieldInfo text = arg_form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return text != null ? (string)text.GetValue(arg_form) : arg_form.Name;
        }

        internal static IEnumerable<Control> All(Control arg_parent)
        {
            return arg_parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        internal static T Field<T>(object arg_obj, string arg_name)
        {
            return (T)arg_obj.GetType().GetField(arg_name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(arg_obj);
        }

        internal static void Click(Form arg_form, string arg_text)
        {
            All(arg_form).OfType<Button>().First(b => b.Text.Replace("&", "") == arg_text).PerformClick();
        }

        internal static void Pump(Func<bool> arg_done)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!arg_done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private sealed class Answers : IDisposable
        {
            private readonly Func<Form, bool> Which;
            private readonly Queue<Action<Form>> Acts;
            private readonly HashSet<Form> Seen = new HashSet<Form>();
            private System.Windows.Forms.Timer Waiting;

            public Answers(Func<Form, bool> arg_which, Action<Form>[] arg_acts)
            {
                Which = arg_which;
                Acts = new Queue<Action<Form>>(arg_acts);
                Wait();
            }

            // A timer does not tick again inside its own handler, so each window gets a fresh one.
            private void Wait()
            {
                System.Windows.Forms.Timer timer = Waiting = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => Which(f) && !Seen.Contains(f));
                    if (form != null)
                    {
                        timer.Dispose();
                        Seen.Add(form);
                        Action<Form> act = Acts.Dequeue();
                        if (Acts.Count > 0)
                        {
                            Wait();
                        }
                        act(form);
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                Waiting.Dispose();
            }
        }
    }
}
