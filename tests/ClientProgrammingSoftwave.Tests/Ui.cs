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
                            // A dialog that no test answers within seconds (a job that broke)
                            // is cancelled, so the test fails instead of hanging.
                            Dictionary<Form, DateTime> open = new Dictionary<Form, DateTime>();
                            System.Windows.Forms.Timer watchdog = new System.Windows.Forms.Timer();
                            watchdog.Interval = 500;
                            watchdog.Tick += (s, e) =>
                            {
                                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Visible && f.Modal).ToList())
                                {
                                    if (!open.ContainsKey(dialog))
                                    {
                                        open[dialog] = DateTime.Now;
                                    }
                                    else if (DateTime.Now - open[dialog] > TimeSpan.FromSeconds(5))
                                    {
                                        dialog.DialogResult = DialogResult.Cancel;
                                    }
                                }
                            };
                            watchdog.Start();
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
            return Field<T>(Form, name);
        }

        /// <summary>
        /// Reads a private field, declared on the target's own type or on one it derives from.
        /// </summary>
        public static T Field<T>(object target, string name)
        {
            for (Type type = target.GetType(); ; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
                if (field != null)
                {
                    return (T)field.GetValue(target);
                }
            }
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
                        texts.Add(Field<string>(dialog, "msgbox_text"));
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

        /// <summary>
        /// Brings the control's tab page to the front, as a user would, and clicks it.
        /// </summary>
        public static void Click(string name)
        {
            Button button = Get<Button>(name);
            Show(button);
            button.PerformClick();
        }

        public static void Show(Control control)
        {
            for (Control c = control; c != null; c = c.Parent)
            {
                if (c is TabPage)
                {
                    Get<TabControl>("tabControl1").SelectedTab = (TabPage)c;
                }
            }
        }

        /// <summary>
        /// Focuses the control, changes it and moves the focus on, which raises its Leave.
        /// </summary>
        public static void Leave(string name, Action<Control> change)
        {
            Control control = Get<Control>(name);
            Show(control);
            Form.ActiveControl = control;
            change(control);
            Form.ActiveControl = Get<TreeView>("treeView1");
        }

        public static void Type(string name, string text)
        {
            Leave(name, c => c.Text = text);
        }

        /// <summary>
        /// Types into a cell's editor and moves to another cell, which commits the edit.
        /// </summary>
        public static void Edit(string grid, int row, int column, Action<Control> change)
        {
            DataGridView dgv = Get<DataGridView>(grid);
            Show(dgv);
            dgv.CurrentCell = dgv[column, row];
            dgv.BeginEdit(true);
            change(dgv.EditingControl);
            if (dgv.ColumnCount > 1)
            {
                dgv.CurrentCell = dgv[column == 0 ? 1 : 0, row];
            }
            else
            {
                dgv.CurrentCell = dgv[0, row == 0 ? 1 : 0];
            }
        }

        /// <summary>
        /// Sends one key to the control's KeyPress and tells whether it was refused.
        /// </summary>
        public static bool Refused(Control control, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            Call(control, "OnKeyPress", e);
            return e.Handled;
        }

        /// <summary>
        /// File > New through DeviceInfoForm: a fresh default configuration for the model and band.
        /// </summary>
        public static void New(int model = 0, int band = 3)
        {
            Dialogs(() => Get<ToolStripMenuItem>("NewToolStripMenuItem").PerformClick(), f =>
            {
                Find<ComboBox>(f, "comboBox_DeviceType").SelectedIndex = model;
                Find<ComboBox>(f, "comboBox_FreqRange").SelectedIndex = band;
                Find<Button>(f, "button_OK").PerformClick();
            });
        }

        public static void Select(ListView listView, int index)
        {
            listView.FocusedItem = listView.Items[index];
            listView.Items[index].Selected = true;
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
