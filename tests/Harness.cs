using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using lvdt.Models;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace lvdt.Tests
{
    /// <summary>Runs a class's tests in the order of their names.</summary>
    public class ByName : ITestCaseOrderer
    {
        public IEnumerable<T> OrderTestCases<T>(IEnumerable<T> testCases) where T : ITestCase
        {
            return testCases.OrderBy(t => t.TestMethod.Method.Name);
        }
    }

    /// <summary>A device stand-in process from a folder under stubs/; its log tells what it received.</summary>
    public class Device
    {
        public readonly string Mac;
        public readonly string Folder;
        private readonly List<string> _log = new List<string>();

        public Device(string name, string mac)
        {
            Mac = mac;
            Folder = Path.Combine(Harness.Root, "stubs", name);
            var process = Process.Start(new ProcessStartInfo("mono", "LvDevice.exe " + Folder)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = Harness.Folder
            });
            process.OutputDataReceived += (s, e) => { lock (_log) _log.Add(e.Data); };
            process.BeginOutputReadLine();
            AppDomain.CurrentDomain.ProcessExit += (s, e) => process.Kill();
        }

        public int Count(string line)
        {
            lock (_log) return _log.Count(l => l == line);
        }

        public Lvs Row => BindingLvs.Lvses.SingleOrDefault(l => l.MAC == Mac);
    }

    public static class Harness
    {
        public static readonly string Folder = Path.GetDirectoryName(typeof(Harness).Assembly.Location);
        public static readonly string Root = Path.GetFullPath(Path.Combine(Folder, "../../../.."));
        public static readonly string Temp = Path.Combine(Path.GetTempPath(), "lvdt-tests");
        public static readonly Device Device1 = new Device("device1", "B8:27:EB:10:00:01");
        public static readonly Device Device2 = new Device("device2", "B8:27:EB:20:00:02");
        private static readonly Lazy<MainForm> App = new Lazy<MainForm>(Start);

        /// <summary>Runs Program.Main on a UI thread of its own.</summary>
        private static MainForm Start()
        {
            if (Directory.Exists(Temp)) Directory.Delete(Temp, true);
            Directory.CreateDirectory(Temp);
            Directory.SetCurrentDirectory(Temp);
            var main = typeof(MainForm).Assembly.GetType("lvdt.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            var ui = new Thread(() => main.Invoke(null, null)) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            var deadline = DateTime.Now.AddSeconds(30);
            // Mono records the UI thread only after the handle is made; until InvokeRequired holds,
            // Invoke would run a body on the calling thread.
            while (Program("MainForm") == null || !((Form)Program("MainForm")).InvokeRequired || !((Form)Program("MainForm")).Visible)
            {
                if (DateTime.Now > deadline) throw new TimeoutException("The main window did not open");
                Thread.Sleep(50);
            }
            return (MainForm)Program("MainForm");
        }

        public static object Program(string field)
        {
            return typeof(MainForm).Assembly.GetType("lvdt.Program").GetField(field).GetValue(null);
        }

        /// <summary>
        /// A browser stand-in that records url when the program opens it. Mono 6.8 on Linux never
        /// hands a URL on to xdg-open (its shell execute gives up once the first try fails), so
        /// the stand-in stands where that first try looks: the URL read as a path below the
        /// working directory.
        /// </summary>
        public static Func<bool> Browser(string url)
        {
            var opened = Path.Combine(Temp, "opened");
            var path = Path.Combine(Temp, url.Replace("//", "/"));
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "#!/bin/sh\necho '" + url + "' >> " + opened + "\n");
            Process.Start("chmod", "+x " + path).WaitForExit();
            return () => File.Exists(opened) && File.ReadAllLines(opened).Contains(url);
        }

        /// <summary>Runs body on the program's UI thread.</summary>
        public static void Ui(Action<MainForm> body)
        {
            var form = App.Value;
            Exception error = null;
            form.Invoke(new Action(() =>
            {
                try { body(form); }
                catch (Exception e) { error = e; }
            }));
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Pumps the message loop until done holds, for 15 seconds at most.</summary>
        public static void WaitFor(Func<bool> done, string what)
        {
            var deadline = DateTime.Now.AddSeconds(15);
            while (!done())
            {
                if (DateTime.Now > deadline) throw new TimeoutException("Timed out waiting for " + what);
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static void Pump(int milliseconds)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            WaitFor(() => DateTime.Now > end, "time");
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static T Field<T>(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>Raises a control's event the way a user's input does, through its On... method.</summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        public static void Mouse(DataGridView grid, string method, int column, int row, MouseButtons button = MouseButtons.Left)
        {
            Raise(grid, method, new DataGridViewCellMouseEventArgs(column, row, 5, 5, new MouseEventArgs(button, 1, 5, 5, 0)));
        }

        /// <summary>
        /// Runs open and, once a new modal form of type T shows, body on it; closes it if body
        /// did not. Waits until that has happened.
        /// </summary>
        public static void Modal<T>(Action open, Action<T> body) where T : Form
        {
            var before = Application.OpenForms.Cast<Form>().ToList();
            Exception error = null;
            var done = false;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => !before.Contains(f) && f.Visible);
                if (form == null) return;
                timer.Stop();
                try { body(form); }
                catch (Exception ex) { error = ex; }
                if (!form.IsDisposed && form.Visible) form.Close();
                done = true;
            };
            timer.Start();
            try
            {
                open();
                WaitFor(() => done, "a " + typeof(T).Name + " to open");
            }
            finally
            {
                timer.Dispose();
            }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Makes the device's row current through the grid's mouse events, as a right click does.</summary>
        public static int Select(MainForm main, Device device)
        {
            var scan = Find<CheckBox>(main, "refreshBtn");
            if (device.Row == null && !scan.Checked) Raise(scan, "OnClick", EventArgs.Empty);
            WaitFor(() => device.Row != null && main.lvGrid.Rows.Count == BindingLvs.Lvses.Count, device.Mac + " in the list");
            var row = BindingLvs.Lvses.IndexOf(device.Row);
            Raise(main.lvGrid, "OnCellMouseEnter", new DataGridViewCellEventArgs(0, row));
            Mouse(main.lvGrid, "OnCellMouseClick", 0, row, MouseButtons.Right);
            return row;
        }

        /// <summary>Opens a window through the main grid's context menu and runs body in it.</summary>
        public static void Menu<T>(Device device, string item, Action<T> body) where T : Form
        {
            Ui(main => Modal(() =>
            {
                Select(main, device);
                var menu = Field<ContextMenuStrip>(main, "contextMenu");
                menu.Close();
                menu.Items[item].PerformClick();
            }, body));
        }

        public static void Press(Form messageBox, string button)
        {
            messageBox.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
        }

        /// <summary>Answers a file dialog with path.</summary>
        public static void Choose(Form fileDialog, string path)
        {
            var dialog = Field<FileDialog>(fileDialog, "owner");
            Field<ComboBox>(dialog, "fileNameComboBox").Text = path;
            Field<Button>(dialog, "openSaveButton").PerformClick();
        }

        public static FileDialog Dialog(Form fileDialog)
        {
            return Field<FileDialog>(fileDialog, "owner");
        }
    }
}
