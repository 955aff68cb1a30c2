using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ClientProgrammingSoftwave;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ClientProgrammingSoftwave.Tests
{
    /// <summary>
    /// The one MainForm of the test run, shown on its own UI thread; MainForm_Load runs once.
    /// Tests reach it through Run, which executes on that thread.
    /// </summary>
    public static class Ui
    {
        private static MainForm form;
        private static readonly object gate = new object();

        public static MainForm Form
        {
            get
            {
                lock (gate)
                {
                    if (form == null)
                    {
                        ManualResetEvent shown = new ManualResetEvent(false);
                        Thread thread = new Thread(() =>
                        {
                            form = new MainForm();
                            form.Shown += (s, e) => shown.Set();
                            Application.Run(form);
                        });
                        thread.SetApartmentState(ApartmentState.STA);
                        thread.IsBackground = true;
                        thread.Start();
                        shown.WaitOne();
                        // The UI thread must end before the test host unloads, or the host hangs.
                        AppDomain.CurrentDomain.DomainUnload += (s, e) =>
                        {
                            form.BeginInvoke(new Action(() => Application.ExitThread()));
                            thread.Join(5000);
                        };
                    }
                    return form;
                }
            }
        }

        public static void Run(Action action)
        {
            Form.Invoke(action);
        }

        public static T Run<T>(Func<T> func)
        {
            return (T)Form.Invoke(func);
        }

        public static T Get<T>(string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        /// <summary>
        /// Runs action on the UI thread while a timer answers each modal window it opens, in
        /// order, with the next of answers. Returns the text of each message box answered.
        /// </summary>
        public static List<string> Dialogs(Action action, params Action<Form>[] answers)
        {
            List<string> texts = new List<string>();
            Run(() =>
            {
                Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
                HashSet<Form> seen = new HashSet<Form>();
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 50;
                timer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != form && f.Visible && f.Modal && !seen.Contains(f));
                    if (dialog == null || queue.Count == 0)
                    {
                        return;
                    }
                    seen.Add(dialog);
                    if (dialog.GetType().Name == "MessageBoxForm")
                    {
                        texts.Add((string)dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog));
                    }
                    queue.Dequeue()(dialog);
                };
                timer.Start();
                try
                {
                    action();
                }
                finally
                {
                    timer.Dispose();
                }
            });
            return texts;
        }

        public static Action<Form> Answer(DialogResult result)
        {
            return f => f.DialogResult = result;
        }

        public static T Find<T>(Form owner, string name) where T : Control
        {
            return (T)owner.Controls.Find(name, true)[0];
        }
    }
}
