using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using lvdt.Models;
using Newtonsoft.Json;
using Xunit;
using static lvdt.Tests.Harness;

namespace lvdt.Tests
{
    /// <summary>One test a job of the program, against the two device stand-ins.</summary>
    [TestCaseOrderer("lvdt.Tests.ByName", "lvdt.Tests")]
    public class JobTests
    {
        /// <summary>
        /// Reads the countdown from the scan button's text, so "SCANNING... (27 sec)" gives 27. Any
        /// other text, such as "SCAN" while stopped, leaves the group empty, and int.Parse then
        /// throws FormatException.
        /// </summary>
        private static int Seconds(CheckBox scan)
        {
            return int.Parse(Regex.Match(scan.Text, @"^SCANNING\.\.\. \((\d+) sec\)").Groups[1].Value);
        }

        /// <summary>
        /// The first Ui call starts the program through Harness's lazy App, so this test also
        /// covers the start: the scan must already be running without a click.
        /// </summary>
        [Fact]
        public void Job01_StartOpensTheWindowAndScans()
        {
            Ui(main =>
            {
                Assert.Equal("LV Discovery Tool", main.Text);
                var scan = Find<CheckBox>(main, "refreshBtn");
                WaitFor(() => scan.Checked, "the scan");
                var seconds = Seconds(scan);
                Assert.InRange(seconds, 1, 30);
                // A smaller value later proves that the countdown ticks rather than showing a
                // fixed text.
                WaitFor(() => Seconds(scan) < seconds, "the countdown");
                WaitFor(() => Device1.Count("Scan") > 0 && Device2.Count("Scan") > 0, "scan requests");
            });
        }

        [Fact]
        public void Job02_DeviceListShowsEachDeviceOnce()
        {
            Ui(main =>
            {
                WaitFor(() => Device1.Row != null && Device2.Row != null, "both devices");
                // Each row's formatted cells are joined by single spaces, so the expected strings
                // below pin the column order as well as the values: MAC, IP, base name, then the
                // two service states.
                var cells = main.lvGrid.Rows.Cast<DataGridViewRow>()
                    .Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue))).ToList();
                Assert.Contains("B8:27:EB:10:00:01 127.0.0.11 Entrance Connected Running", cells);
                Assert.Contains("B8:27:EB:20:00:02 127.0.0.12 Parking Stopped Stopped", cells);
                // Waiting for at least two more scan requests, then 300 ms for their replies,
                // shows that repeated replies from the same device do not add rows.
                var scans = Device1.Count("Scan");
                WaitFor(() => Device1.Count("Scan") > scans + 1, "repeated scans");
                Pump(300);
                var macs = main.lvGrid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["MAC"].Value).ToList();
                Assert.Single(macs, Device1.Mac);
                Assert.Single(macs, Device2.Mac);
                Assert.False(main.EmptyLbl.Visible);
            });
        }

        /// <summary>
        /// Clicking the checked scan button stops the scan, and clicking it again restarts the scan
        /// from an empty list.
        /// </summary>
        [Fact]
        public void Job03_ScanButtonStopsAndRestartsTheScan()
        {
            Ui(main =>
            {
                var scan = Find<CheckBox>(main, "refreshBtn");
                if (!scan.Checked) Raise(scan, "OnClick", EventArgs.Empty);
                WaitFor(() => Device1.Row != null, "a device");
                Raise(scan, "OnClick", EventArgs.Empty);
                Assert.Equal("SCAN", scan.Text);
                // The 500 ms let a request already on its way be logged; no new Scan in the next
                // 2.5 s then shows that sending has stopped.
                Pump(500);
                var scans = Device1.Count("Scan");
                Pump(2500);
                Assert.Equal(scans, Device1.Count("Scan"));
                // The checks run right after the click, with no pumping, so the list must be
                // cleared, the empty label shown and the countdown reset to 30 before any reply
                // comes in.
                Raise(scan, "OnClick", EventArgs.Empty);
                Assert.Empty(BindingLvs.Lvses);
                Assert.True(main.EmptyLbl.Visible);
                Assert.Equal(30, Seconds(scan));
                WaitFor(() => Device1.Row != null && Device2.Row != null, "both devices again");
                Assert.False(main.EmptyLbl.Visible);
            });
        }

        [Fact]
        public void Job04_WebPanelOpensForTheDevice()
        {
            Ui(main =>
            {
                // Browser puts a script where Mono first looks for the URL, so opened holds once
                // the program asks to open that address. The double click opens device 1's panel,
                // and ControlForm's button opens device 2's.
                var opened = Browser("http://127.0.0.11:8585");
                var row = Select(main, Device1);
                Mouse(main.lvGrid, "OnCellMouseDoubleClick", 0, row);
                WaitFor(opened, "the web panel of device 1");
            });
            Menu<ControlForm>(Device2, "ControlMenuItem", control =>
            {
                var opened = Browser("http://127.0.0.12:8585");
                Find<Button>(control, "OpenWebPanelBtn").PerformClick();
                WaitFor(opened, "the web panel of device 2");
            });
        }

        [Fact]
        public void Job05_WindowsOpenForTheSelectedDevice()
        {
            Menu<ControlForm>(Device1, "ControlMenuItem", control =>
            {
                // The program keeps each open window in a public static field of its Program
                // class, read here by reflection; Same checks that the field holds the window that
                // showed.
                Assert.Same(control, Program("ControlForm"));
                Assert.Equal("B8:27:EB:10:00:01 (127.0.0.11)", control.Text);
                // The control and GPIO windows name the device by MAC and IP, the triggers window
                // by MAC and base name.
                Modal<TriggersForm>(() => Find<Button>(control, "TriggersBtn").PerformClick(),
                    triggers => Assert.Equal("Triggers on B8:27:EB:10:00:01 (Entrance)", triggers.Text));
                Modal<GpioForm>(() => Find<Button>(control, "GpioBtn").PerformClick(),
                    gpio => Assert.Equal("GPIOs on B8:27:EB:10:00:01 (127.0.0.11)", gpio.Text));
            });
            Menu<TriggersForm>(Device2, "triggersToolStripMenuItem", triggers =>
            {
                Assert.Same(triggers, Program("TriggersForm"));
                Assert.Equal("Triggers on B8:27:EB:20:00:02 (Parking)", triggers.Text);
            });
            Menu<GpioForm>(Device2, "gpioToolStripMenuItem", gpio =>
            {
                Assert.Same(gpio, Program("GpioForm"));
                Assert.Equal("GPIOs on B8:27:EB:20:00:02 (127.0.0.12)", gpio.Text);
            });
        }

        [Fact]
        public void Job06_DeviceInformationFillsAndRefreshes()
        {
            Menu<ControlForm>(Device1, "ControlMenuItem", control =>
            {
                var device = Find<Label>(control, "DeviceVarLabel");
                WaitFor(() => device.Text == "LV-4 Gate", "device information");
                Assert.Equal("00000000a1b2c3d4", Find<LinkLabel>(control, "CPUSerialLabelLink").Text);
                var licence = Find<Label>(control, "LabelLicStatusLV");
                Assert.Equal("Missing", licence.Text);
                Assert.Equal(Color.Maroon, licence.ForeColor);
                var lv = Find<Label>(control, "LabelSrvStatusLV");
                Assert.Equal("Connected", lv.Text);
                Assert.Equal(Color.Green, lv.ForeColor);
                Assert.Equal("Running", Find<Label>(control, "LabelSrvStatusLVSF").Text);
                Assert.Equal(Color.Green, Find<Label>(control, "LabelSrvStatusLVSF").ForeColor);
                Assert.Equal("Stop", Find<Button>(control, "StopSrvButtonLV").Text);
                Assert.Equal("127.0.0.11", Find<TextBox>(control, "IpTextBox").Text);
                Assert.Equal("255.0.0.0", Find<TextBox>(control, "MaskTextBox").Text);
                Assert.Equal("127.0.0.1", Find<TextBox>(control, "GatewayTextBox").Text);
                Assert.Equal("127.0.0.1", Find<TextBox>(control, "DnsTextBox").Text);
                Assert.False(Find<CheckBox>(control, "DhcpCheckBox").Checked);
                Assert.Equal("admin", Find<TextBox>(control, "LoginTextBox").Text);

                // The IP box is edited first, so the refresh below can be seen to leave an unsaved
                // edit in place.
                Find<TextBox>(control, "IpTextBox").Text = "127.0.0.99";
                Work.SendCommand(new Command { Cmd = "StopLv", Mac = Device1.Mac });
                WaitFor(() => lv.Text == "Stopped", "the new state");
                Assert.Equal(Color.Maroon, lv.ForeColor);
                Assert.Equal("Start", Find<Button>(control, "StopSrvButtonLV").Text);
                Assert.False(Find<Button>(control, "RestartSrvButtonLV").Enabled);
                Assert.Equal("127.0.0.99", Find<TextBox>(control, "IpTextBox").Text);
                // Starting LV again leaves Device1 with LV Connected, as it was at the start of
                // the run.
                Work.SendCommand(new Command { Cmd = "StartLv", Mac = Device1.Mac });
                WaitFor(() => lv.Text == "Connected", "the state restored");
            });
        }

        [Fact]
        public void Job07_CpuSerialLinkCopiesTheSerial()
        {
            Menu<ControlForm>(Device1, "ControlMenuItem", control =>
            {
                var link = Find<LinkLabel>(control, "CPUSerialLabelLink");
                WaitFor(() => link.Text == "00000000a1b2c3d4", "the serial");
                Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
                Assert.Equal("00000000a1b2c3d4", Clipboard.GetText());
            });
        }

        /// <summary>
        /// Device2 starts with both services stopped, as Job02 saw, and no earlier test sends it a
        /// service command. Each count below is therefore exactly one.
        /// </summary>
        [Fact]
        public void Job08_ServicesStartStopAndRestart()
        {
            Menu<ControlForm>(Device2, "ControlMenuItem", control =>
            {
                foreach (var service in new[] { new[] { "LV", "Connected", "Lv" }, new[] { "LVSF", "Running", "Lvsf" } })
                {
                    var status = Find<Label>(control, "LabelSrvStatus" + service[0]);
                    var stop = Find<Button>(control, "StopSrvButton" + service[0]);
                    var restart = Find<Button>(control, "RestartSrvButton" + service[0]);
                    WaitFor(() => status.Text == "Stopped", service[0] + " stopped");
                    Assert.Equal("Start", stop.Text);
                    // While the service is stopped, the Stop button reads Start and sends the
                    // start command.
                    stop.PerformClick();
                    WaitFor(() => status.Text == service[1], service[0] + " started");
                    Assert.Equal("Stop", stop.Text);
                    Assert.True(restart.Enabled);
                    restart.PerformClick();
                    WaitFor(() => Device2.Count("Restart" + service[2] + " ") == 1, service[0] + " restarted");
                    stop.PerformClick();
                    WaitFor(() => status.Text == "Stopped", service[0] + " stopped again");
                    // This stop is the only one sent as a command; the stopped state at the start
                    // came from Device2's folder.
                    Assert.Equal(1, Device2.Count("Stop" + service[2] + " "));
                }
            });
        }

        [Fact]
        public void Job09_RebootAsksAndAppliesPendingSettings()
        {
            Menu<ControlForm>(Device2, "ControlMenuItem", control =>
            {
                WaitFor(() => control.CurrDevInfo != null, "device information");
                Work.SendCommand(new Command
                {
                    Cmd = "SetNetParams",
                    Mac = Device2.Mac,
                    Data = JsonConvert.SerializeObject(new NetConfig { Ip = "127.0.0.12", Mask = "255.0.0.0", Gateway = "127.0.0.2", Dns = "127.0.0.1", Dhcp = true })
                });
                var reboot = Find<Button>(control, "RebootBtn");
                // Modal answers the confirmation box. No must send nothing, which is checked after
                // a second of pumping.
                Modal<Form>(() => reboot.PerformClick(), box => Press(box, "No"));
                Pump(1000);
                Assert.Equal(0, Device2.Count("Reboot "));
                Modal<Form>(() => reboot.PerformClick(), box => Press(box, "Yes"));
                WaitFor(() => Device2.Count("Reboot ") == 1, "the reboot");
                WaitFor(() => control.CurrDevInfo.Gateway == "127.0.0.2", "the pending settings applied");
            });
        }

        [Fact]
        public void Job10_NetworkSettingsApplyAfterReboot()
        {
            Menu<ControlForm>(Device2, "ControlMenuItem", control =>
            {
                WaitFor(() => control.CurrDevInfo != null, "device information");
                Find<TextBox>(control, "IpTextBox").Text = "127.0.0.22";
                Find<TextBox>(control, "MaskTextBox").Text = "255.255.0.0";
                Find<TextBox>(control, "GatewayTextBox").Text = "127.0.0.3";
                Find<TextBox>(control, "DnsTextBox").Text = "127.0.0.4";
                // Job09 left Dhcp on, so unchecking it here makes the false in the sent data show
                // that the box is read.
                Find<CheckBox>(control, "DhcpCheckBox").Checked = false;
                Modal<Form>(() => Find<Button>(control, "NetworkApplyBtn").PerformClick(), box =>
                {
                    Assert.Equal("Warning!", box.Text);
                    Press(box, "OK");
                });
                // The data must match character for character, with the fields in NetConfig's
                // property order.
                WaitFor(() => Device2.Count("SetNetParams {\"Ip\":\"127.0.0.22\",\"Gateway\":\"127.0.0.3\",\"Dns\":\"127.0.0.4\",\"Mask\":\"255.255.0.0\",\"Dhcp\":false}") == 1, "the settings sent");
                Modal<Form>(() => Find<Button>(control, "RebootBtn").PerformClick(), box => Press(box, "Yes"));
                WaitFor(() => control.CurrDevInfo.Ip == "127.0.0.22", "the reboot");
            });
            // A new window reads the state again, so these fields come from the device and not
            // from the edits above.
            Menu<ControlForm>(Device2, "ControlMenuItem", control =>
            {
                var ip = Find<TextBox>(control, "IpTextBox");
                WaitFor(() => ip.Text == "127.0.0.22", "the new settings");
                Assert.Equal("255.255.0.0", Find<TextBox>(control, "MaskTextBox").Text);
                Assert.Equal("127.0.0.3", Find<TextBox>(control, "GatewayTextBox").Text);
                Assert.Equal("127.0.0.4", Find<TextBox>(control, "DnsTextBox").Text);
                Assert.False(Find<CheckBox>(control, "DhcpCheckBox").Checked);
            });
        }

        [Fact]
        public void Job11_AdminAccountSendsLoginAndHash()
        {
            Menu<ControlForm>(Device1, "ControlMenuItem", control =>
            {
                var login = Find<TextBox>(control, "LoginTextBox");
                WaitFor(() => control.CurrDevInfo != null, "device information");
                login.Text = "keeper";
                Find<TextBox>(control, "PassTextBox").Text = "s3cret";
                Find<Button>(control, "AdminLoginPassApplyBtn").PerformClick();
                WaitFor(() => Device1.Count("SetLoginPass keeper|" + Common.GetPassHash("s3cret")) == 1, "login and hash");
                WaitFor(() => control.CurrDevInfo.Admin == "keeper", "the new login reported");
            });
        }

        [Fact]
        public void Job12_DownloadSavesTheDeviceFile()
        {
            var path = Path.Combine(Temp, "downloaded-settings.json");
            Menu<ControlForm>(Device1, "ControlMenuItem", control =>
                Modal<Form>(() => Find<Button>(control, "DownloadSettingsBtn").PerformClick(), save =>
                {
                    // The save dialog proposes the device file's own name.
                    Assert.Equal("settings.json", Dialog(save).FileName);
                    Choose(save, path);
                }));
            Assert.Equal(File.ReadAllBytes(Path.Combine(Device1.Folder, "settings.json")), File.ReadAllBytes(path));
        }

        [Fact]
        public void Job13_UploadsSendTheChosenFile()
        {
            var upload = Path.Combine(Temp, "upload.csv");
            File.WriteAllText(upload, "card;name\n0042;Tester\n");
            var saved = Path.Combine(Temp, "downloaded-rfid.csv");
            Menu<ControlForm>(Device2, "ControlMenuItem", control =>
            {
                WaitFor(() => control.CurrDevInfo != null, "device information");
                Modal<Form>(() => Find<Button>(control, "UploadRfidBtn").PerformClick(), open =>
                {
                    Assert.Equal("Select rfid.csv", open.Text);
                    Choose(open, upload);
                });
                WaitFor(() => Device2.Count("File rfid.csv") == 1, "the upload");
                Modal<Form>(() => Find<Button>(control, "DownloadRfidBtn").PerformClick(), save => Choose(save, saved));

                Modal<Form>(() => Find<Button>(control, "UploadLicLV").PerformClick(), open => Choose(open, upload));
                WaitFor(() => Device2.Count("File lv-license.bin") == 1, "the licence upload");
                var licence = Find<Label>(control, "LabelLicStatusLV");
                WaitFor(() => licence.Text == "Invalid", "the licence status");
                Assert.Equal(Color.Maroon, licence.ForeColor);

                // The empty body leaves the open dialog unanswered, and Modal closes it as a
                // cancel would. A second later, no extra.csv must have arrived.
                Modal<Form>(() => Find<Button>(control, "UploadExtraBtn").PerformClick(), open => { });
                Pump(1000);
                Assert.Equal(0, Device2.Count("File extra.csv"));
            });
            Assert.Equal(File.ReadAllBytes(upload), File.ReadAllBytes(saved));
        }

        [Fact]
        public void Job14_GpioListShowsThePins()
        {
            Menu<GpioForm>(Device1, "gpioToolStripMenuItem", gpio =>
            {
                // The pins arrive with the device's reply; Device1 has 3, 5 and 7, and pin 7
                // carries a description.
                WaitFor(() => BindingGpio.Gpios.Count(g => new[] { "3", "5", "7" }.Contains(g.GpioId)) == 3, "the pins of device 1");
                Assert.Equal("Test", gpio.gpioGrid.Columns["TestBtnColumn"].HeaderText);
                Assert.Equal("Loop sensor", BindingGpio.Gpios.Single(g => g.GpioId == "7").GpioDesc);
                // Refresh must send exactly one more GetGpios.
                var asked = Device1.Count("GetGpios ");
                Find<Button>(gpio, "refreshBtn").PerformClick();
                WaitFor(() => Device1.Count("GetGpios ") == asked + 1, "GPIOs asked again");
            });
            // Opening the window for Device2 must replace the shared pin list rather than add to
            // it, so only 4 and 6 remain, both in the list and in the grid.
            Menu<GpioForm>(Device2, "gpioToolStripMenuItem", gpio =>
                WaitFor(() => BindingGpio.Gpios.Select(g => g.GpioId).SequenceEqual(new[] { "4", "6" }) && gpio.gpioGrid.Rows.Count == 2, "only the pins of device 2"));
        }

        [Fact]
        public void Job15_GpioTestSwitchesAnOutput()
        {
            // The pin is looked up afresh on each call, since a reply may replace the pin objects;
            // for the same reason the row index is found again before each mouse event.
            Func<LvdtGpio> pin = () => BindingGpio.Gpios.SingleOrDefault(g => g.GpioId == "3");
            Menu<GpioForm>(Device1, "gpioToolStripMenuItem", gpio =>
            {
                WaitFor(() => pin() != null, "the pins");
                var column = gpio.gpioGrid.Columns["TestBtnColumn"].Index;
                Mouse(gpio.gpioGrid, "OnCellMouseDown", column, BindingGpio.Gpios.IndexOf(pin()));
                WaitFor(() => Device1.Count("TestGpio 3|on") == 1 && pin().GpioMode == GpioModes.Out1, "the pin on");
                Mouse(gpio.gpioGrid, "OnCellMouseUp", column, BindingGpio.Gpios.IndexOf(pin()));
                WaitFor(() => Device1.Count("TestGpio 3|off") == 1 && pin().GpioMode == GpioModes.Out0, "the pin off");
            });
        }

        [Fact]
        public void Job16_TriggerListShowsTheTriggers()
        {
            Menu<TriggersForm>(Device1, "triggersToolStripMenuItem", triggers =>
            {
                // Triggers 12 and 13 come from Device1's folder in one reply.
                WaitFor(() => BindingTrigger.Triggers.Any(t => t.ID == "13"), "the triggers");
                var first = BindingTrigger.Triggers.Single(t => t.ID == "12");
                // The output column joins the trigger's outputs with a comma and a space.
                Assert.Equal("3, 5, g2", first.Output);
                Assert.Equal("Inactive", first.Status);
                Assert.Equal("Test Input", triggers.trigGrid.Columns["TestInBtnColumn"].HeaderText);
                Assert.Equal("Test Cancel", triggers.trigGrid.Columns["TestCnBtnColumn"].HeaderText);
                var asked = Device1.Count("GetTriggers ");
                Find<Button>(triggers, "refreshBtn").PerformClick();
                WaitFor(() => Device1.Count("GetTriggers ") == asked + 1, "triggers asked again");
            });
        }

        [Fact]
        public void Job17_TriggerTestSetsAndCancels()
        {
            Func<LvdtTrigger> trigger = () => BindingTrigger.Triggers.SingleOrDefault(t => t.ID == "12");
            Menu<TriggersForm>(Device1, "triggersToolStripMenuItem", triggers =>
            {
                WaitFor(() => trigger() != null, "the triggers");
                var input = triggers.trigGrid.Columns["TestInBtnColumn"].Index;
                var cancel = triggers.trigGrid.Columns["TestCnBtnColumn"].Index;
                Mouse(triggers.trigGrid, "OnCellMouseDown", input, BindingTrigger.Triggers.IndexOf(trigger()));
                WaitFor(() => Device1.Count("TestTrigger 7|1|12") == 1 && trigger().Status == "Active", "the trigger active");
                Mouse(triggers.trigGrid, "OnCellMouseUp", input, BindingTrigger.Triggers.IndexOf(trigger()));
                WaitFor(() => Device1.Count("TestTrigger 7|0|12") == 1, "the input released");
                Mouse(triggers.trigGrid, "OnCellMouseDown", cancel, BindingTrigger.Triggers.IndexOf(trigger()));
                WaitFor(() => Device1.Count("TestTrigger 8|1|12") == 1 && trigger().Status == "Inactive", "the trigger cancelled");
                Mouse(triggers.trigGrid, "OnCellMouseUp", cancel, BindingTrigger.Triggers.IndexOf(trigger()));
                WaitFor(() => Device1.Count("TestTrigger 8|0|12") == 1, "the cancel released");
            });
        }
    }
}
