/*
 * Dialog that lists the GPIOs of the device selected in the main grid and lets the user pulse
 * them. It sends a GetGpios command, and MessageParser hands the reply back through SetUpdateGpios
 * on the UI thread. Pressing the mouse on a row's first column sends TestGpio with "on", and
 * releasing it sends "off".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using lvdt.Models;

namespace lvdt
{
    public partial class GpioForm : Form
    {
        public GpioForm()
        {
            InitializeComponent();
        }

        public Lvs CurrLvs;

        private void GpioForm_Load(object sender, EventArgs e)
        {
            if (Program.MainForm.lvGrid.CurrentRow != null)
            {
                // The device is read from the main grid's current row, which that grid's click
                // handlers set before a dialog can open.
                CurrLvs = (Lvs)Program.MainForm.lvGrid.CurrentRow.DataBoundItem;
            }
            Text = "GPIOs on " + CurrLvs.MAC + " (" + CurrLvs.IP + ")";
            // Sent from the message loop, so that the reply's Invoke finds the UI thread (see
            // ControlForm_Load).
            BeginInvoke(new Action(UpdateGpios));
        }

        private void refreshBtn_Click(object sender, EventArgs e)
        {
            UpdateGpios();
        }

        public void UpdateGpios()
        {
            Work.SendCommand(new Command { Cmd = "GetGpios", Mac =  CurrLvs.MAC });
        }

        private bool TestButtonsCreated;

        public void SetUpdateGpios(List<LvdtGpio> gpl)
        {
            // A reply with fewer entries than the rows now bound, say 3 against 5, empties the
            // list first, so stale rows do not linger.
            if (BindingGpio.Gpios.Count > gpl.Count)
            {
                BindingGpio.Clear();
            }
            if (gpl.Count > 0)
            {
                // The flag keeps the button column from being added again on later refreshes of
                // the same dialog.
                if (!TestButtonsCreated)
                {
                    Program.GpioForm.gpioGrid.Columns.Add(new DataGridViewButtonColumn
                    {
                        Text = "Test",
                        Name = "TestBtnColumn",
                        UseColumnTextForButtonValue = true,
                        HeaderText = "Test"
                    });
                    TestButtonsCreated = true;
                }
            }
            foreach (LvdtGpio lvg in gpl)
            {
                BindingGpio.Add(lvg);
            }
        }

        private void TestGpio(int col, int row, string downUp)
        {
            // Mouse events on the column header come with a row index of -1 and are ignored.
            if (row < 0) return;
            var lvgg = BindingGpio.Gpios[row];
            if (col == 0)
            {
                // Data has the form id|on or id|off, for example 4|on, so one press and release
                // makes a pair of commands.
                Work.SendCommand(new Command { Cmd = "TestGpio", Mac = CurrLvs.MAC, Data = lvgg.GpioId + "|" + downUp });
            }
        }

        private void gpioGrid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            TestGpio(e.ColumnIndex, e.RowIndex, "on");
        }

        private void gpioGrid_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            TestGpio(e.ColumnIndex, e.RowIndex, "off");
        }
    }
}
