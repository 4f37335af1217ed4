/*
 * Starts the application and runs the main window, which scans for devices over multicast and
 * opens per-device dialogs. Program holds the live instance of each form so that reply handlers
 * can reach the dialog that is open. A checkable SCAN button drives a one-second timer that sends
 * a scan request on each tick until the countdown runs out or the button is released. Replies fill
 * the grid through BindingLvs.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using lvdt.Models;

namespace lvdt
{
    static class Program
    {
        public static MainForm MainForm;
        public static ControlForm ControlForm;
        public static GpioForm GpioForm;
        public static TriggersForm TriggersForm;
        [STAThread]
        static void Main()
        {
            //Load Embedded Libraries
            AppDomain.CurrentDomain.AssemblyResolve += (sender, args) =>
            {
                // Newtonsoft.Json is carried as an embedded resource and loaded from its bytes
                // when the runtime fails to find it. Returning null leaves any other failed lookup
                // to default handling.
                if (!args.Name.Contains("Newtonsoft.Json")) return null;
                return Assembly.Load(Properties.Resources.Newtonsoft_Json);
            };


            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MainForm = new MainForm();
            Application.Run(MainForm);
        }
    }

    public partial class MainForm : Form
    {
        

        private static Point pnt;
        public MainForm()
        {
            Icon = Icon.ExtractAssociatedIcon(Assembly.GetExecutingAssembly().Location);
            Multicast.StartUdpClients();
            InitializeComponent();
        }


        private static int _elapsedTicks;

        public void StartRefresh(bool clear)
        {
            if (clear)
            {
                BindingLvs.Clear();
                BindingLvs.Update();
            }
            _elapsedTicks = Work.DefaultDuration;
            scanTimer.Start();
            // The tick is called once directly, so the first scan request goes out at once instead
            // of a second later.
            scanTimer_Tick(null, null);
        }

        private void scanTimer_Tick(object sender, EventArgs e)
        {
            refreshBtn.Text = "SCANNING... (" + _elapsedTicks + " sec)      Press to Stop";
            _elapsedTicks -= 1;
            // With a duration of 3, the ticks show 3, 2 and 1 and send a request each, and the
            // fourth tick, at -1, stops. Releasing the button stops the scan on the next tick.
            if (_elapsedTicks < 0 || !refreshBtn.Checked)
            {
                scanTimer.Stop();
                refreshBtn.Text = "SCAN";
                // Unchecking here raises CheckedChanged if the button was still checked, which
                // calls this method once more. The count is already below zero, so that call just
                // stops again.
                refreshBtn.Checked = false;
                return;
            }
            Work.SendScanReq();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            BindingLvs.Clear();
            // Checking the button raises CheckedChanged, which starts the first scan with a
            // cleared list. It waits for the message loop, so that the replies' Invoke finds the UI
            // thread (see ControlForm_Load).
            BeginInvoke(new Action(() => refreshBtn.Checked = true));
        }

        private void lvGrid_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The cell under the pointer is remembered, and the click handlers below select the
            // row from this point rather than from the event.
            pnt.X = e.ColumnIndex;
            pnt.Y = e.RowIndex;
        }

        private void lvGrid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right || e.RowIndex < 0) return;
            // Making the row current lets the dialogs opened from the menu read their device from
            // CurrentRow.
            lvGrid.CurrentCell = lvGrid.Rows[pnt.Y].Cells[0];
            if (lvGrid.CurrentRow != null)
            {
                lvGrid.CurrentRow.Selected = true;
            }
            contextMenu.Show(MousePosition.X, MousePosition.Y);
        }

        private void lvGrid_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || e.RowIndex < 0) return;
            lvGrid.CurrentCell = lvGrid.Rows[pnt.Y].Cells[0];
            if (lvGrid.CurrentRow != null)
            {
                lvGrid.CurrentRow.Selected = true;
            }

            var lvs = (Lvs)lvGrid.CurrentRow.DataBoundItem;
            IPAddress address;
            if (lvs == null || !IPAddress.TryParse(lvs.IP, out address)) return;
            var host = address.AddressFamily == AddressFamily.InterNetworkV6
                ? "[" + address + "]"
                : address.ToString();
            Process.Start("http://" + host + ":8585");
        }

        private void ControlMenuItem_Click(object sender, EventArgs e)
        {
            // The form is stored in Program so that replies handled on socket threads reach this
            // dialog. ShowDialog blocks until it closes, and then the form is disposed.
            Program.ControlForm = new ControlForm { StartPosition = FormStartPosition.CenterParent };
            Program.ControlForm.ShowDialog();
            Program.ControlForm.Dispose();
        }

        private void gpioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Program.GpioForm = new GpioForm { StartPosition = FormStartPosition.CenterParent };
            Program.GpioForm.ShowDialog();
            Program.GpioForm.Dispose();
            
        }

        private void triggersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Program.TriggersForm = new TriggersForm { StartPosition = FormStartPosition.CenterParent };
            Program.TriggersForm.ShowDialog();
            Program.TriggersForm.Dispose();
        }

        private void refreshBtn_CheckedChanged(object sender, EventArgs e)
        {
            if (refreshBtn.Checked)
            {
                StartRefresh(true);
            }
            else
            {
                // When the button is released, the tick sees it unchecked and stops the scan.
                scanTimer_Tick(null, null);
            }
        }
    }
}
