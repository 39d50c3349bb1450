using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace IPInstaller.Tests
{
    /// <summary>
    /// Starts the program through Program.Main on a UI thread of its own, with the device stand-in
    /// of stubs/ beside it, and drives it the way a user does. Every call into the window runs on
    /// its UI thread.
    /// </summary>
    sealed class App : IDisposable
    {
        public readonly IPInstaller_V2.IPInstaller Form;
        readonly Thread ui;
        readonly Process device;
        readonly List<string> deviceLog = new List<string>();

        public App(bool withDevice = true)
        {
            if (withDevice)
            {
                device = new Process();
                device.StartInfo = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Device.exe") + "\"")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                };
                device.OutputDataReceived += (s, e) => { if (e.Data != null) lock (deviceLog) deviceLog.Add(e.Data); };
                device.Start();
                device.BeginOutputReadLine();
                Wait(() => DeviceLog.Length > 0);
            }
            ui = new Thread(() => typeof(IPInstaller_V2.IPInstaller).Assembly.EntryPoint.Invoke(null, null));
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Form = Wait(() => Application.OpenForms.OfType<IPInstaller_V2.IPInstaller>().FirstOrDefault(f => f.IsHandleCreated));
            Wait(() => Do(() => Form.Visible && Grid.Columns.Count == 10));
        }

        public string[] DeviceLog
        {
            get { lock (deviceLog) return deviceLog.ToArray(); }
        }

        public DataGridView Grid
        {
            get { return Field<DataGridView>("DataGridView1"); }
        }

        public T Field<T>(string name)
        {
            return (T)typeof(IPInstaller_V2.IPInstaller).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        /// <summary>
        /// Runs on the UI thread in its own culture (the test thread's does not flow with it) and
        /// waits for the result. Posted, since Mono's Invoke may run in the calling thread while
        /// the window's creating thread is not yet recorded.
        /// </summary>
        public T Do<T>(Func<T> f)
        {
            T result = default(T);
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            using (ExecutionContext.SuppressFlow())
            {
                Form.BeginInvoke((Action)(() =>
                {
                    try
                    {
                        result = f();
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                    done.Set();
                }));
            }
            done.WaitOne();
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
            return result;
        }

        public void Do(Action a)
        {
            Do(() => { a(); return true; });
        }

        /// <summary>
        /// Clicks the search button or a menu item without waiting for the handler, which may open
        /// a modal window; the handle is set once the handler has returned.
        /// </summary>
        public ManualResetEvent Click(string name)
        {
            ManualResetEvent done = new ManualResetEvent(false);
            using (ExecutionContext.SuppressFlow())
            {
                Form.BeginInvoke((Action)(() =>
                {
                    object item = Field<object>(name);
                    if (item is Button)
                    {
                        ((Button)item).PerformClick();
                    }
                    else
                    {
                        ((ToolStripItem)item).PerformClick();
                    }
                    done.Set();
                }));
            }
            return done;
        }

        public void Search(string name)
        {
            Assert.True(Click(name).WaitOne(30000));
        }

        public List<string[]> Rows()
        {
            return Do(() => Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.Value.ToString()).ToArray()).ToList());
        }

        /// <summary>
        /// Selects the rows whose MAC ends in one of the given texts, the last one current.
        /// </summary>
        public void Select(params string[] macEnds)
        {
            Do(() =>
            {
                List<DataGridViewRow> rows = Grid.Rows.Cast<DataGridViewRow>().Where(r => macEnds.Any(m => r.Cells[2].Value.ToString().EndsWith(m))).ToList();
                Grid.CurrentCell = rows.Last().Cells[0];
                Grid.ClearSelection();
                rows.ForEach(r => r.Selected = true);
            });
        }

        /// <summary>
        /// A right click on the grid, which opens the context menu.
        /// </summary>
        public void RightClick()
        {
            Do(() => typeof(IPInstaller_V2.IPInstaller).GetMethod("DataGridView1_MouseUp", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Form, new object[] { Grid, new MouseEventArgs(MouseButtons.Right, 1, 20, 20, 0) }));
        }

        public T Open<T>() where T : Form
        {
            return Wait(() => Do(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible)));
        }

        /// <summary>
        /// Waits for a message box, closes it and gives its text.
        /// </summary>
        public string CloseMessage()
        {
            Form box = Wait(() => Do(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm")));
            return Do(() =>
            {
                string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.Close();
                return text;
            });
        }

        public static T Wait<T>(Func<T> probe)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (true)
            {
                T value = probe();
                if (!EqualityComparer<T>.Default.Equals(value, default(T)))
                {
                    return value;
                }
                if (sw.Elapsed.TotalSeconds > 30)
                {
                    throw new TimeoutException();
                }
                Thread.Sleep(100);
            }
        }

        public void Dispose()
        {
            Do(() => Form.Close());
            ui.Join(10000);
            if (device != null)
            {
                device.Kill();
                device.WaitForExit();
            }
        }
    }
}
