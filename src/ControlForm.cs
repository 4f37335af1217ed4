/*
 * Shows and controls one networked device chosen in the main form's grid. On load it takes the
 * selected row's Lvs object and sends a GetInfo command at once, then every 3000 ms while the form
 * is visible. SetUpdateDevInfo takes a DevInfo, stores it and repaints the form. Buttons become
 * Command messages or LvFile uploads addressed by the device's MAC and sent through Work. The
 * network and admin fields are filled only from the first DevInfo, while service and license
 * status refresh on every update.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using lvdt.Models;
using Newtonsoft.Json;

namespace lvdt
{
	public class ControlForm : Form
	{
		/// <summary>
		/// The Lvs object bound to the selected grid row; UpdateDevInfo writes the service states
		/// back into it, and the Start/Stop handlers read them from it.
		/// </summary>
		public Lvs CurrLvs;
		/// <summary>
		/// The most recent DevInfo passed to SetUpdateDevInfo, which UpdateDevInfo reads from.
		/// </summary>
		public DevInfo CurrDevInfo;
		/// <summary>
		/// Starts true and is cleared after the first UpdateDevInfo, so later polls never overwrite
		/// what the user has typed into the editable boxes.
		/// </summary>
		bool FirstUpdate = true;
		private IContainer components;
		private GroupBox ServiceGroupBox;
		private Label LabelSrvLV;
		private Label LabelSrvLVSF;
		private GroupBox DeviceGroupBox;
		private Label CpuSerialLabel;
		private Label DeviceLabel;
		private ToolTip Tt;
		private Button OpenWebPanelBtn;
		private GroupBox NetworkGroupBox;
		private Button NetworkApplyBtn;
		private Label IpLabel;
		private Label MaskLabel;
		private Label DnsLabel;
		private Label GatewayLabel;
		private Label DhcpLabel;
		private Button RebootBtn;
		private Label LabelSrvStatusLV;
		private Label LabelSrvStatusLVSF;
		private LinkLabel CPUSerialLabelLink;
		private Label DeviceVarLabel;
		private TextBox MaskTextBox;
		private TextBox IpTextBox;
		private TextBox DnsTextBox;
		private TextBox GatewayTextBox;
		private CheckBox DhcpCheckBox;
		private Button RestartSrvButtonLVSF;
		private Button StopSrvButtonLVSF;
		private Button RestartSrvButtonLV;
		private Button StopSrvButtonLV;
		private GroupBox AdminGroupBox;
		private TextBox PassTextBox;
		private Label PasswordLabel;
		private TextBox LoginTextBox;
		private Button AdminLoginPassApplyBtn;
		private Label LoginLabel;
		private GroupBox ConfigsGroupBox;
		private Button UploadSettingsBtn;
		private Button DownloadSettingsBtn;
		private Button UploadExtraBtn;
		private Button UploadRfidBtn;
		private Button DownloadExtraBtn;
		private Button DownloadRfidBtn;
		private Button UploadLvsfSettingsBtn;
		private Button DownloadLvsfSettingsBtn;
		private Label LabelLicLV;
		private Button UploadLicLV;
		private Label LabelLicStatusLV;
		private GroupBox MonitorGoupBox;
		private Button GpioBtn;
		private Button TriggersBtn;
		/// <summary>
		/// Fires every 3000 ms and is disposed with the form's components container.
		/// </summary>
		private Timer UpdateTimer;

		public ControlForm()
		{
			InitializeComponent();
		}

		public void ControlForm_Load(object sender, EventArgs e)
		{
			// If no row is selected, CurrLvs keeps whatever was assigned to this public field
			// beforehand.
			if (Program.MainForm.lvGrid.CurrentRow != null)
			{
				CurrLvs = (Lvs)Program.MainForm.lvGrid.CurrentRow.DataBoundItem;
			}
			this.Text = CurrLvs.MAC + " (" + CurrLvs.IP + ")";
			// Clears the password box on each load; the login box is filled from DevInfo, but no
			// password is ever shown.
			PassTextBox.Text = "";

			// Polls once right away so details appear without waiting for the first 3000 ms tick. The
			// poll waits for the message loop: under Mono, Load runs before the handle's thread is
			// recorded, and the reply's Invoke would then run on the socket thread.
			BeginInvoke(new Action(() => UpdateTimer_Tick(null, null)));
			UpdateTimer.Enabled = true;
		}
		/// <summary>
		/// Sends one GetInfo request per tick while the form is visible; a hidden form switches the
		/// timer off instead of polling.
		/// </summary>
		private void UpdateTimer_Tick(object sender, EventArgs e)
		{
			if (Visible)
			{

				Work.SendCommand(new Command { Cmd = "GetInfo", Mac = CurrLvs.MAC });
			}
			else
			{
				UpdateTimer.Enabled = false;
			}
		}

		/// <summary>
		/// Stops the timer so no further GetInfo requests go out once closing begins.
		/// </summary>
		private void ControlForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			UpdateTimer.Enabled = false;
		}

		/// <summary>
		/// Public entry point that stores the given DevInfo and then repaints from it, so
		/// CurrDevInfo is set before UpdateDevInfo reads it.
		/// </summary>
		public void SetUpdateDevInfo(DevInfo di)
		{
			CurrDevInfo = di;
			UpdateDevInfo();
		}


		public void UpdateDevInfo()
		{
			// Re-enables the form on each update.
			Enabled = true;
			// Each identity, network and admin field below is copied only on the first update.
			if (FirstUpdate)
			{
				IpTextBox.Text = CurrDevInfo.Ip;
			}

			if (FirstUpdate)
			{
				CPUSerialLabelLink.Text = CurrDevInfo.CpuSerial;
			}

			if (FirstUpdate)
			{
				DeviceVarLabel.Text = CurrDevInfo.Device;
			}

			if (FirstUpdate)
			{
				MaskTextBox.Text = CurrDevInfo.Mask;
			}

			if (FirstUpdate)
			{
				DhcpCheckBox.Checked = CurrDevInfo.Dhcp;
			}

			if (FirstUpdate)
			{
				DnsTextBox.Text = CurrDevInfo.Dns;
			}

			if (FirstUpdate)
			{
				GatewayTextBox.Text = CurrDevInfo.Gateway;
			}

			if (FirstUpdate)
			{
				LoginTextBox.Text = CurrDevInfo.Admin;
			}

			LabelLicStatusLV.Text = CurrDevInfo.LvLicStatus;
			LabelSrvStatusLV.Text = CurrDevInfo.LVStatus.ToString();
			LabelSrvStatusLVSF.Text = CurrDevInfo.LvsfStatus.ToString();
			// LV shows green only when Connected, while LVSF (next line) shows green only when
			// Running; every other state shows maroon.
			LabelSrvStatusLV.ForeColor = CurrDevInfo.LVStatus != ServiceStatus.Connected ? Color.Maroon : Color.Green;
			LabelSrvStatusLVSF.ForeColor = CurrDevInfo.LvsfStatus != ServiceStatus.Running ? Color.Maroon : Color.Green;
			// Copies the states into CurrLvs so the Start/Stop handlers choose their command from
			// the last reported status.
			CurrLvs.LV = CurrDevInfo.LVStatus;
			CurrLvs.LVSF = CurrDevInfo.LvsfStatus;

			// Example: LVStatus Stopped sets the button to "Start" and disables Restart, and a
			// click then sends "StartLv". Any other state sets it to "Stop".
			if (CurrDevInfo.LVStatus != ServiceStatus.Stopped)
			{
				StopSrvButtonLV.Text = "Stop";
				RestartSrvButtonLV.Enabled = true;
			}
			else
			{
				StopSrvButtonLV.Text = "Start";
				RestartSrvButtonLV.Enabled = false;
			}

			if (CurrDevInfo.LvsfStatus != ServiceStatus.Stopped)
			{
				StopSrvButtonLVSF.Text = "Stop";
				RestartSrvButtonLVSF.Enabled = true;
			}
			else
			{
				StopSrvButtonLVSF.Text = "Start";
				RestartSrvButtonLVSF.Enabled = false;
			}
			// Green only when the status string equals "OK" exactly, case included.
			LabelLicStatusLV.ForeColor = CurrDevInfo.LvLicStatus != "OK" ? Color.Maroon : Color.Green;
		    FirstUpdate = false;
		}

		private void CPUSerialLabelLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Clipboard.SetText(CPUSerialLabelLink.Text);
		}

		private void OpenWebPanelBtn_Click(object sender, EventArgs e)
		{
			// Hands an http URL with the device IP and port 8585 to the shell, which opens it in
			// the default handler.
			System.Diagnostics.Process.Start("http://" + CurrLvs.IP+":8585");
		}

		private void StopSrvButtonLV_Click(object sender, EventArgs e)
		{
			Command cmd;
			if (CurrLvs.LV == ServiceStatus.Stopped)
			{
				cmd = new Command { Cmd = "StartLv", Mac = CurrLvs.MAC };
			}
			else
			{
				cmd = new Command { Cmd = "StopLv", Mac = CurrLvs.MAC };
			}

			Work.SendCommand(cmd);
		}

		private void RestartSrvButtonLV_Click(object sender, EventArgs e)
		{
			Work.SendCommand(new Command { Cmd = "RestartLv", Mac = CurrLvs.MAC });
		}

		private void StopSrvButtonLVSF_Click(object sender, EventArgs e)
		{
			Command cmd;
			if (CurrLvs.LVSF == ServiceStatus.Stopped)
			{
				cmd = new Command { Cmd = "StartLvsf", Mac = CurrLvs.MAC };
			}
			else
			{
				cmd = new Command { Cmd = "StopLvsf", Mac = CurrLvs.MAC };
			}

			Work.SendCommand(cmd);
		}

		private void RestartSrvButtonLVSF_Click(object sender, EventArgs e)
		{
			Work.SendCommand(new Command { Cmd = "RestartLvsf", Mac = CurrLvs.MAC });
		}

		/// <summary>
		/// Sends the chosen file under the fixed name "lv-license.bin", whatever it is called
		/// locally.
		/// </summary>
		private void UploadLicLV_Click(object sender, EventArgs e)
		{
			string filename = null;
			using (OpenFileDialog ofd = new OpenFileDialog())
			{
				ofd.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
				ofd.Filter = "bin files (*.bin)|*.bin|All files (*.*)|*.*";
				ofd.RestoreDirectory = true;

				if (ofd.ShowDialog() == DialogResult.OK)
				{
					filename = ofd.FileName;
				}
			}

			// A null filename means the dialog was cancelled, so nothing is read or sent.
			if (filename == null)
			{
				return;
			}

			// The whole file is read into memory before the upload is built.
			byte[] filebytes = File.ReadAllBytes(filename);
			Work.SendFile(new LvFile
			{
				Mac = CurrLvs.MAC,
				Filename = "lv-license.bin",
				FileBytes = filebytes
			});
		}
		/// <summary>
		/// Suggests the given name in a save dialog and writes the bytes only on OK; if the user
		/// cancels, the bytes are dropped.
		/// </summary>
		public void GetSaveFile(string filename, byte[] filebytes)
		{
			using (SaveFileDialog sfd = new SaveFileDialog())
			{
				sfd.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
				sfd.Filter = "All files (*.*)|*.*";
				sfd.RestoreDirectory = true;
				sfd.FileName = filename;
				if (sfd.ShowDialog() == DialogResult.OK)
				{
					File.WriteAllBytes(sfd.FileName, filebytes);
				}
			}
		}

		private void RebootBtn_Click(object sender, EventArgs e)
		{
			var dr = MessageBox.Show("Do you really want to reboot this device?", "LV Discovery Tool", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (dr != DialogResult.Yes)
			{
				return;
			}
			Work.SendCommand(new Command { Cmd = "Reboot", Mac = CurrLvs.MAC });
		}
		private void AdminLoginPassApplyBtn_Click(object sender, EventArgs e)
		{
			// Data is the login text, a "|" separator and the hash of the password text, for
			// example "admin|" followed by the hash string.
			Work.SendCommand(new Command { Cmd = "SetLoginPass", Mac = CurrLvs.MAC, Data = LoginTextBox.Text +"|" + Common.GetPassHash(PassTextBox.Text)});
		}
		/// <summary>
		/// These download handlers only send a request; this method receives no bytes.
		/// </summary>
		private void DownloadSettingsBtn_Click(object sender, EventArgs e)
		{
			Work.SendCommand(new Command { Cmd = "GetSettingsJson", Mac = CurrLvs.MAC });
		}

		private void DownloadRfidBtn_Click(object sender, EventArgs e)
		{
			Work.SendCommand(new Command { Cmd = "GetRfidCsv", Mac = CurrLvs.MAC });
		}

		private void DownloadExtraBtn_Click(object sender, EventArgs e)
		{
			Work.SendCommand(new Command { Cmd = "GetExtraCsv", Mac = CurrLvs.MAC });
		}
		private void DownloadLvsfSettingsBtn_Click(object sender, EventArgs e)
		{
			Work.SendCommand(new Command { Cmd = "GetSettingsDb", Mac = CurrLvs.MAC });
		}

		/// <summary>
		/// Shows fn in the dialog title and reads the chosen file into filebytes. It returns false
		/// on cancel and leaves filebytes unchanged.
		/// </summary>
		private bool OFD(string fn, ref byte[] filebytes)
		{
			string filename = null;
			using (OpenFileDialog ofd = new OpenFileDialog())
			{
				ofd.Title = "Select " + fn;
				ofd.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
				ofd.Filter = "All files (*.*)|*.*";
				ofd.RestoreDirectory = true;

				if (ofd.ShowDialog() == DialogResult.OK)
				{
					filename = ofd.FileName;
				}
			}

			if (filename == null)
			{
				return false;
			}

			filebytes = File.ReadAllBytes(filename);
			return true;
		}

		private void UploadSettingsBtn_Click(object sender, EventArgs e)
		{
			// The ref argument must be definitely assigned before the call, hence the empty array.
			byte[] filebytes = new byte[0];
			if (!OFD("settings.json", ref filebytes))
			{
				return;
			}

			Work.SendFile(new LvFile
			{
				Mac = CurrLvs.MAC,
				Filename = "settings.json",
				FileBytes = filebytes
			});
		}

		private void UploadRfidBtn_Click(object sender, EventArgs e)
		{
			byte[] filebytes = new byte[0];
			if (!OFD("rfid.csv", ref filebytes))
			{
				return;
			}

			Work.SendFile(new LvFile
			{
				Mac = CurrLvs.MAC,
				Filename = "rfid.csv",
				FileBytes = filebytes
			});
		}

		private void UploadExtraBtn_Click(object sender, EventArgs e)
		{
			byte[] filebytes = new byte[0];
			if (!OFD("extra.csv", ref filebytes))
			{
				return;
			}

			Work.SendFile(new LvFile
			{
				Mac = CurrLvs.MAC,
				Filename = "extra.csv",
				FileBytes = filebytes
			});
		}

		private void UploadLvsfSettingsBtn_Click(object sender, EventArgs e)
		{
			byte[] filebytes = new byte[0];
			if (!OFD("settings.db", ref filebytes))
			{
				return;
			}

			Work.SendFile(new LvFile
			{
				Mac = CurrLvs.MAC,
				Filename = "settings.db",
				FileBytes = filebytes
			});
		}

		private void TriggersBtn_Click(object sender, EventArgs e)
		{
			// Stores the new window in Program's static field, shows it modally with this form as
			// owner, and disposes it once it closes.
			Program.TriggersForm = new TriggersForm {StartPosition = FormStartPosition.CenterParent};
			Program.TriggersForm.ShowDialog(this);
			Program.TriggersForm.Dispose();
		}

		private void GpioBtn_Click(object sender, EventArgs e)
		{
			Program.GpioForm = new GpioForm { StartPosition = FormStartPosition.CenterParent };
			Program.GpioForm.ShowDialog(this);
			Program.GpioForm.Dispose();
		}

		private void NetworkApplyBtn_Click(object sender, EventArgs e)
		{
			// Takes all five values straight from the controls as entered, including static values
			// when DHCP is checked, and serializes them to JSON with Newtonsoft.
			NetConfig nc = new NetConfig()
			{
				Ip = IpTextBox.Text,
				Gateway = GatewayTextBox.Text,
				Dns = DnsTextBox.Text,
				Mask = MaskTextBox.Text,
				Dhcp = DhcpCheckBox.Checked
			};

			Work.SendCommand(new Command {Cmd = "SetNetParams", Mac = CurrLvs.MAC, Data = JsonConvert.SerializeObject(nc)});
			// The warning appears right after sending, whatever the device does with the request.
			MessageBox.Show("New settings will be applied after Reboot only!", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// The container holds the ToolTip and the UpdateTimer, so disposing it also disposes
			// the timer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ServiceGroupBox = new System.Windows.Forms.GroupBox();
			this.RestartSrvButtonLVSF = new System.Windows.Forms.Button();
			this.StopSrvButtonLVSF = new System.Windows.Forms.Button();
			this.RestartSrvButtonLV = new System.Windows.Forms.Button();
			this.LabelSrvLV = new System.Windows.Forms.Label();
			this.LabelSrvLVSF = new System.Windows.Forms.Label();
			this.StopSrvButtonLV = new System.Windows.Forms.Button();
			this.LabelSrvStatusLV = new System.Windows.Forms.Label();
			this.LabelSrvStatusLVSF = new System.Windows.Forms.Label();
			this.DeviceGroupBox = new System.Windows.Forms.GroupBox();
			this.LabelLicLV = new System.Windows.Forms.Label();
			this.UploadLicLV = new System.Windows.Forms.Button();
			this.LabelLicStatusLV = new System.Windows.Forms.Label();
			this.RebootBtn = new System.Windows.Forms.Button();
			this.OpenWebPanelBtn = new System.Windows.Forms.Button();
			this.DeviceVarLabel = new System.Windows.Forms.Label();
			this.DeviceLabel = new System.Windows.Forms.Label();
			this.CPUSerialLabelLink = new System.Windows.Forms.LinkLabel();
			this.CpuSerialLabel = new System.Windows.Forms.Label();
			this.Tt = new System.Windows.Forms.ToolTip(this.components);
			this.NetworkGroupBox = new System.Windows.Forms.GroupBox();
			this.DhcpLabel = new System.Windows.Forms.Label();
			this.DnsTextBox = new System.Windows.Forms.TextBox();
			this.DhcpCheckBox = new System.Windows.Forms.CheckBox();
			this.DnsLabel = new System.Windows.Forms.Label();
			this.GatewayTextBox = new System.Windows.Forms.TextBox();
			this.GatewayLabel = new System.Windows.Forms.Label();
			this.MaskTextBox = new System.Windows.Forms.TextBox();
			this.IpTextBox = new System.Windows.Forms.TextBox();
			this.NetworkApplyBtn = new System.Windows.Forms.Button();
			this.IpLabel = new System.Windows.Forms.Label();
			this.MaskLabel = new System.Windows.Forms.Label();
			this.AdminGroupBox = new System.Windows.Forms.GroupBox();
			this.PassTextBox = new System.Windows.Forms.TextBox();
			this.PasswordLabel = new System.Windows.Forms.Label();
			this.LoginTextBox = new System.Windows.Forms.TextBox();
			this.AdminLoginPassApplyBtn = new System.Windows.Forms.Button();
			this.LoginLabel = new System.Windows.Forms.Label();
			this.ConfigsGroupBox = new System.Windows.Forms.GroupBox();
			this.UploadLvsfSettingsBtn = new System.Windows.Forms.Button();
			this.DownloadLvsfSettingsBtn = new System.Windows.Forms.Button();
			this.UploadExtraBtn = new System.Windows.Forms.Button();
			this.UploadRfidBtn = new System.Windows.Forms.Button();
			this.DownloadExtraBtn = new System.Windows.Forms.Button();
			this.DownloadRfidBtn = new System.Windows.Forms.Button();
			this.UploadSettingsBtn = new System.Windows.Forms.Button();
			this.DownloadSettingsBtn = new System.Windows.Forms.Button();
			this.MonitorGoupBox = new System.Windows.Forms.GroupBox();
			this.GpioBtn = new System.Windows.Forms.Button();
			this.TriggersBtn = new System.Windows.Forms.Button();
			this.UpdateTimer = new System.Windows.Forms.Timer(this.components);
			this.ServiceGroupBox.SuspendLayout();
			this.DeviceGroupBox.SuspendLayout();
			this.NetworkGroupBox.SuspendLayout();
			this.AdminGroupBox.SuspendLayout();
			this.ConfigsGroupBox.SuspendLayout();
			this.MonitorGoupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// ServiceGroupBox
			// 
			this.ServiceGroupBox.Controls.Add(this.RestartSrvButtonLVSF);
			this.ServiceGroupBox.Controls.Add(this.StopSrvButtonLVSF);
			this.ServiceGroupBox.Controls.Add(this.RestartSrvButtonLV);
			this.ServiceGroupBox.Controls.Add(this.LabelSrvLV);
			this.ServiceGroupBox.Controls.Add(this.LabelSrvLVSF);
			this.ServiceGroupBox.Controls.Add(this.StopSrvButtonLV);
			this.ServiceGroupBox.Controls.Add(this.LabelSrvStatusLV);
			this.ServiceGroupBox.Controls.Add(this.LabelSrvStatusLVSF);
			this.ServiceGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.ServiceGroupBox.Location = new System.Drawing.Point(14, 149);
			this.ServiceGroupBox.Name = "ServiceGroupBox";
			this.ServiceGroupBox.Size = new System.Drawing.Size(457, 104);
			this.ServiceGroupBox.TabIndex = 7;
			this.ServiceGroupBox.TabStop = false;
			this.ServiceGroupBox.Text = "Service control";
			// 
			// RestartSrvButtonLVSF
			// 
			this.RestartSrvButtonLVSF.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.RestartSrvButtonLVSF.Location = new System.Drawing.Point(349, 60);
			this.RestartSrvButtonLVSF.Name = "RestartSrvButtonLVSF";
			this.RestartSrvButtonLVSF.Size = new System.Drawing.Size(87, 31);
			this.RestartSrvButtonLVSF.TabIndex = 8;
			this.RestartSrvButtonLVSF.Text = "Restart";
			this.RestartSrvButtonLVSF.UseVisualStyleBackColor = true;
			this.RestartSrvButtonLVSF.Click += new System.EventHandler(this.RestartSrvButtonLVSF_Click);
			// 
			// StopSrvButtonLVSF
			// 
			this.StopSrvButtonLVSF.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.StopSrvButtonLVSF.Location = new System.Drawing.Point(258, 60);
			this.StopSrvButtonLVSF.Name = "StopSrvButtonLVSF";
			this.StopSrvButtonLVSF.Size = new System.Drawing.Size(87, 31);
			this.StopSrvButtonLVSF.TabIndex = 7;
			this.StopSrvButtonLVSF.Text = "Stop";
			this.StopSrvButtonLVSF.UseVisualStyleBackColor = true;
			this.StopSrvButtonLVSF.Click += new System.EventHandler(this.StopSrvButtonLVSF_Click);
			// 
			// RestartSrvButtonLV
			// 
			this.RestartSrvButtonLV.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.RestartSrvButtonLV.Location = new System.Drawing.Point(349, 25);
			this.RestartSrvButtonLV.Name = "RestartSrvButtonLV";
			this.RestartSrvButtonLV.Size = new System.Drawing.Size(87, 31);
			this.RestartSrvButtonLV.TabIndex = 6;
			this.RestartSrvButtonLV.Text = "Restart";
			this.RestartSrvButtonLV.UseVisualStyleBackColor = true;
			this.RestartSrvButtonLV.Click += new System.EventHandler(this.RestartSrvButtonLV_Click);
			// 
			// LabelSrvLV
			// 
			this.LabelSrvLV.AutoSize = true;
			this.LabelSrvLV.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.LabelSrvLV.Location = new System.Drawing.Point(7, 29);
			this.LabelSrvLV.Name = "LabelSrvLV";
			this.LabelSrvLV.Size = new System.Drawing.Size(89, 20);
			this.LabelSrvLV.TabIndex = 0;
			this.LabelSrvLV.Text = "LV Service:";
			// 
			// LabelSrvLVSF
			// 
			this.LabelSrvLVSF.AutoSize = true;
			this.LabelSrvLVSF.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.LabelSrvLVSF.Location = new System.Drawing.Point(7, 63);
			this.LabelSrvLVSF.Name = "LabelSrvLVSF";
			this.LabelSrvLVSF.Size = new System.Drawing.Size(110, 20);
			this.LabelSrvLVSF.TabIndex = 1;
			this.LabelSrvLVSF.Text = "LVSF Service:";
			// 
			// StopSrvButtonLV
			// 
			this.StopSrvButtonLV.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.StopSrvButtonLV.Location = new System.Drawing.Point(258, 25);
			this.StopSrvButtonLV.Name = "StopSrvButtonLV";
			this.StopSrvButtonLV.Size = new System.Drawing.Size(87, 31);
			this.StopSrvButtonLV.TabIndex = 4;
			this.StopSrvButtonLV.Text = "Stop";
			this.StopSrvButtonLV.UseVisualStyleBackColor = true;
			this.StopSrvButtonLV.Click += new System.EventHandler(this.StopSrvButtonLV_Click);
			// 
			// LabelSrvStatusLV
			// 
			this.LabelSrvStatusLV.AutoSize = true;
			this.LabelSrvStatusLV.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.LabelSrvStatusLV.ForeColor = System.Drawing.Color.Green;
			this.LabelSrvStatusLV.Location = new System.Drawing.Point(141, 29);
			this.LabelSrvStatusLV.Name = "LabelSrvStatusLV";
			this.LabelSrvStatusLV.Size = new System.Drawing.Size(39, 20);
			this.LabelSrvStatusLV.TabIndex = 2;
			this.LabelSrvStatusLV.Text = "???";
			// 
			// LabelSrvStatusLVSF
			// 
			this.LabelSrvStatusLVSF.AutoSize = true;
			this.LabelSrvStatusLVSF.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.LabelSrvStatusLVSF.ForeColor = System.Drawing.Color.Maroon;
			this.LabelSrvStatusLVSF.Location = new System.Drawing.Point(141, 63);
			this.LabelSrvStatusLVSF.Name = "LabelSrvStatusLVSF";
			this.LabelSrvStatusLVSF.Size = new System.Drawing.Size(39, 20);
			this.LabelSrvStatusLVSF.TabIndex = 3;
			this.LabelSrvStatusLVSF.Text = "???";
			// 
			// DeviceGroupBox
			// 
			this.DeviceGroupBox.Controls.Add(this.LabelLicLV);
			this.DeviceGroupBox.Controls.Add(this.UploadLicLV);
			this.DeviceGroupBox.Controls.Add(this.LabelLicStatusLV);
			this.DeviceGroupBox.Controls.Add(this.RebootBtn);
			this.DeviceGroupBox.Controls.Add(this.OpenWebPanelBtn);
			this.DeviceGroupBox.Controls.Add(this.DeviceVarLabel);
			this.DeviceGroupBox.Controls.Add(this.DeviceLabel);
			this.DeviceGroupBox.Controls.Add(this.CPUSerialLabelLink);
			this.DeviceGroupBox.Controls.Add(this.CpuSerialLabel);
			this.DeviceGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.DeviceGroupBox.Location = new System.Drawing.Point(14, 14);
			this.DeviceGroupBox.Name = "DeviceGroupBox";
			this.DeviceGroupBox.Size = new System.Drawing.Size(457, 128);
			this.DeviceGroupBox.TabIndex = 9;
			this.DeviceGroupBox.TabStop = false;
			this.DeviceGroupBox.Text = "Device Information";
			// 
			// LabelLicLV
			// 
			this.LabelLicLV.AutoSize = true;
			this.LabelLicLV.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.LabelLicLV.Location = new System.Drawing.Point(10, 90);
			this.LabelLicLV.Name = "LabelLicLV";
			this.LabelLicLV.Size = new System.Drawing.Size(92, 20);
			this.LabelLicLV.TabIndex = 11;
			this.LabelLicLV.Text = "LV License:";
			// 
			// UploadLicLV
			// 
			this.UploadLicLV.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.UploadLicLV.Location = new System.Drawing.Point(258, 82);
			this.UploadLicLV.Name = "UploadLicLV";
			this.UploadLicLV.Size = new System.Drawing.Size(178, 31);
			this.UploadLicLV.TabIndex = 13;
			this.UploadLicLV.Text = "Upload New License";
			this.UploadLicLV.UseVisualStyleBackColor = true;
			this.UploadLicLV.Click += new System.EventHandler(this.UploadLicLV_Click);
			// 
			// LabelLicStatusLV
			// 
			this.LabelLicStatusLV.AutoSize = true;
			this.LabelLicStatusLV.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.LabelLicStatusLV.ForeColor = System.Drawing.Color.Green;
			this.LabelLicStatusLV.Location = new System.Drawing.Point(121, 90);
			this.LabelLicStatusLV.Name = "LabelLicStatusLV";
			this.LabelLicStatusLV.Size = new System.Drawing.Size(39, 20);
			this.LabelLicStatusLV.TabIndex = 12;
			this.LabelLicStatusLV.Text = "???";
			// 
			// RebootBtn
			// 
			this.RebootBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.RebootBtn.Location = new System.Drawing.Point(258, 46);
			this.RebootBtn.Name = "RebootBtn";
			this.RebootBtn.Size = new System.Drawing.Size(178, 31);
			this.RebootBtn.TabIndex = 10;
			this.RebootBtn.Text = "Reboot device";
			this.RebootBtn.UseVisualStyleBackColor = true;
			this.RebootBtn.Click += new System.EventHandler(this.RebootBtn_Click);
			// 
			// OpenWebPanelBtn
			// 
			this.OpenWebPanelBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.OpenWebPanelBtn.Location = new System.Drawing.Point(258, 12);
			this.OpenWebPanelBtn.Name = "OpenWebPanelBtn";
			this.OpenWebPanelBtn.Size = new System.Drawing.Size(178, 31);
			this.OpenWebPanelBtn.TabIndex = 9;
			this.OpenWebPanelBtn.Text = "Open Web Panel";
			this.OpenWebPanelBtn.UseVisualStyleBackColor = true;
			this.OpenWebPanelBtn.Click += new System.EventHandler(this.OpenWebPanelBtn_Click);
			// 
			// DeviceVarLabel
			// 
			this.DeviceVarLabel.AutoSize = true;
			this.DeviceVarLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.DeviceVarLabel.Location = new System.Drawing.Point(121, 20);
			this.DeviceVarLabel.Name = "DeviceVarLabel";
			this.DeviceVarLabel.Size = new System.Drawing.Size(39, 20);
			this.DeviceVarLabel.TabIndex = 3;
			this.DeviceVarLabel.Text = "???";
			// 
			// DeviceLabel
			// 
			this.DeviceLabel.AutoSize = true;
			this.DeviceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.DeviceLabel.Location = new System.Drawing.Point(10, 20);
			this.DeviceLabel.Name = "DeviceLabel";
			this.DeviceLabel.Size = new System.Drawing.Size(61, 20);
			this.DeviceLabel.TabIndex = 2;
			this.DeviceLabel.Text = "Device:";
			// 
			// CPUSerialLabelLink
			// 
			this.CPUSerialLabelLink.AutoSize = true;
			this.CPUSerialLabelLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.CPUSerialLabelLink.Location = new System.Drawing.Point(122, 60);
			this.CPUSerialLabelLink.Name = "CPUSerialLabelLink";
			this.CPUSerialLabelLink.Size = new System.Drawing.Size(28, 13);
			this.CPUSerialLabelLink.TabIndex = 1;
			this.CPUSerialLabelLink.TabStop = true;
			this.CPUSerialLabelLink.Text = "???";
			this.Tt.SetToolTip(this.CPUSerialLabelLink, "Copy to clipboard");
			this.CPUSerialLabelLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CPUSerialLabelLink_LinkClicked);
			// 
			// CpuSerialLabel
			// 
			this.CpuSerialLabel.AutoSize = true;
			this.CpuSerialLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.CpuSerialLabel.Location = new System.Drawing.Point(10, 54);
			this.CpuSerialLabel.Name = "CpuSerialLabel";
			this.CpuSerialLabel.Size = new System.Drawing.Size(90, 20);
			this.CpuSerialLabel.TabIndex = 0;
			this.CpuSerialLabel.Text = "CPU Serial:";
			// 
			// Tt
			// 
			this.Tt.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			// 
			// NetworkGroupBox
			// 
			this.NetworkGroupBox.Controls.Add(this.DhcpLabel);
			this.NetworkGroupBox.Controls.Add(this.DnsTextBox);
			this.NetworkGroupBox.Controls.Add(this.DhcpCheckBox);
			this.NetworkGroupBox.Controls.Add(this.DnsLabel);
			this.NetworkGroupBox.Controls.Add(this.GatewayTextBox);
			this.NetworkGroupBox.Controls.Add(this.GatewayLabel);
			this.NetworkGroupBox.Controls.Add(this.MaskTextBox);
			this.NetworkGroupBox.Controls.Add(this.IpTextBox);
			this.NetworkGroupBox.Controls.Add(this.NetworkApplyBtn);
			this.NetworkGroupBox.Controls.Add(this.IpLabel);
			this.NetworkGroupBox.Controls.Add(this.MaskLabel);
			this.NetworkGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.NetworkGroupBox.Location = new System.Drawing.Point(14, 260);
			this.NetworkGroupBox.Name = "NetworkGroupBox";
			this.NetworkGroupBox.Size = new System.Drawing.Size(457, 115);
			this.NetworkGroupBox.TabIndex = 10;
			this.NetworkGroupBox.TabStop = false;
			this.NetworkGroupBox.Text = "Network configuration";
			// 
			// DhcpLabel
			// 
			this.DhcpLabel.AutoSize = true;
			this.DhcpLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.DhcpLabel.Location = new System.Drawing.Point(10, 21);
			this.DhcpLabel.Name = "DhcpLabel";
			this.DhcpLabel.Size = new System.Drawing.Size(58, 20);
			this.DhcpLabel.TabIndex = 17;
			this.DhcpLabel.Text = "DHCP:";
			// 
			// DnsTextBox
			// 
			this.DnsTextBox.Location = new System.Drawing.Point(300, 50);
			this.DnsTextBox.Name = "DnsTextBox";
			this.DnsTextBox.Size = new System.Drawing.Size(136, 22);
			this.DnsTextBox.TabIndex = 15;
			this.DnsTextBox.Text = "???";
			// 
			// DhcpCheckBox
			// 
			this.DhcpCheckBox.AutoSize = true;
			this.DhcpCheckBox.Location = new System.Drawing.Point(85, 27);
			this.DhcpCheckBox.Name = "DhcpCheckBox";
			this.DhcpCheckBox.Size = new System.Drawing.Size(17, 16);
			this.DhcpCheckBox.TabIndex = 16;
			this.DhcpCheckBox.UseVisualStyleBackColor = true;
			// 
			// DnsLabel
			// 
			this.DnsLabel.AutoSize = true;
			this.DnsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.DnsLabel.Location = new System.Drawing.Point(204, 50);
			this.DnsLabel.Name = "DnsLabel";
			this.DnsLabel.Size = new System.Drawing.Size(47, 20);
			this.DnsLabel.TabIndex = 14;
			this.DnsLabel.Text = "DNS:";
			// 
			// GatewayTextBox
			// 
			this.GatewayTextBox.Location = new System.Drawing.Point(300, 21);
			this.GatewayTextBox.Name = "GatewayTextBox";
			this.GatewayTextBox.Size = new System.Drawing.Size(136, 22);
			this.GatewayTextBox.TabIndex = 13;
			this.GatewayTextBox.Text = "???";
			// 
			// GatewayLabel
			// 
			this.GatewayLabel.AutoSize = true;
			this.GatewayLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.GatewayLabel.Location = new System.Drawing.Point(204, 21);
			this.GatewayLabel.Name = "GatewayLabel";
			this.GatewayLabel.Size = new System.Drawing.Size(76, 20);
			this.GatewayLabel.TabIndex = 12;
			this.GatewayLabel.Text = "Gateway:";
			// 
			// MaskTextBox
			// 
			this.MaskTextBox.Location = new System.Drawing.Point(72, 78);
			this.MaskTextBox.Name = "MaskTextBox";
			this.MaskTextBox.Size = new System.Drawing.Size(128, 22);
			this.MaskTextBox.TabIndex = 11;
			this.MaskTextBox.Text = "???";
			// 
			// IpTextBox
			// 
			this.IpTextBox.Location = new System.Drawing.Point(72, 50);
			this.IpTextBox.Name = "IpTextBox";
			this.IpTextBox.Size = new System.Drawing.Size(128, 22);
			this.IpTextBox.TabIndex = 10;
			this.IpTextBox.Text = "???";
			// 
			// NetworkApplyBtn
			// 
			this.NetworkApplyBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.NetworkApplyBtn.Location = new System.Drawing.Point(209, 78);
			this.NetworkApplyBtn.Name = "NetworkApplyBtn";
			this.NetworkApplyBtn.Size = new System.Drawing.Size(227, 30);
			this.NetworkApplyBtn.TabIndex = 9;
			this.NetworkApplyBtn.Text = "Apply";
			this.NetworkApplyBtn.UseVisualStyleBackColor = true;
			this.NetworkApplyBtn.Click += new System.EventHandler(this.NetworkApplyBtn_Click);
			// 
			// IpLabel
			// 
			this.IpLabel.AutoSize = true;
			this.IpLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.IpLabel.Location = new System.Drawing.Point(10, 50);
			this.IpLabel.Name = "IpLabel";
			this.IpLabel.Size = new System.Drawing.Size(28, 20);
			this.IpLabel.TabIndex = 2;
			this.IpLabel.Text = "IP:";
			// 
			// MaskLabel
			// 
			this.MaskLabel.AutoSize = true;
			this.MaskLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.MaskLabel.Location = new System.Drawing.Point(10, 78);
			this.MaskLabel.Name = "MaskLabel";
			this.MaskLabel.Size = new System.Drawing.Size(51, 20);
			this.MaskLabel.TabIndex = 0;
			this.MaskLabel.Text = "Mask:";
			// 
			// AdminGroupBox
			// 
			this.AdminGroupBox.Controls.Add(this.PassTextBox);
			this.AdminGroupBox.Controls.Add(this.PasswordLabel);
			this.AdminGroupBox.Controls.Add(this.LoginTextBox);
			this.AdminGroupBox.Controls.Add(this.AdminLoginPassApplyBtn);
			this.AdminGroupBox.Controls.Add(this.LoginLabel);
			this.AdminGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.AdminGroupBox.Location = new System.Drawing.Point(478, 14);
			this.AdminGroupBox.Name = "AdminGroupBox";
			this.AdminGroupBox.Size = new System.Drawing.Size(443, 95);
			this.AdminGroupBox.TabIndex = 18;
			this.AdminGroupBox.TabStop = false;
			this.AdminGroupBox.Text = "Admin account";
			// 
			// PassTextBox
			// 
			this.PassTextBox.Location = new System.Drawing.Point(300, 24);
			this.PassTextBox.Name = "PassTextBox";
			this.PassTextBox.PasswordChar = '*';
			this.PassTextBox.Size = new System.Drawing.Size(128, 22);
			this.PassTextBox.TabIndex = 15;
			// 
			// PasswordLabel
			// 
			this.PasswordLabel.AutoSize = true;
			this.PasswordLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.PasswordLabel.Location = new System.Drawing.Point(204, 24);
			this.PasswordLabel.Name = "PasswordLabel";
			this.PasswordLabel.Size = new System.Drawing.Size(82, 20);
			this.PasswordLabel.TabIndex = 14;
			this.PasswordLabel.Text = "Password:";
			// 
			// LoginTextBox
			// 
			this.LoginTextBox.Location = new System.Drawing.Point(72, 24);
			this.LoginTextBox.Name = "LoginTextBox";
			this.LoginTextBox.Size = new System.Drawing.Size(128, 22);
			this.LoginTextBox.TabIndex = 10;
			this.LoginTextBox.Text = "???";
			// 
			// AdminLoginPassApplyBtn
			// 
			this.AdminLoginPassApplyBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.AdminLoginPassApplyBtn.Location = new System.Drawing.Point(209, 57);
			this.AdminLoginPassApplyBtn.Name = "AdminLoginPassApplyBtn";
			this.AdminLoginPassApplyBtn.Size = new System.Drawing.Size(219, 30);
			this.AdminLoginPassApplyBtn.TabIndex = 9;
			this.AdminLoginPassApplyBtn.Text = "Apply";
			this.AdminLoginPassApplyBtn.UseVisualStyleBackColor = true;
			this.AdminLoginPassApplyBtn.Click += new System.EventHandler(this.AdminLoginPassApplyBtn_Click);
			// 
			// LoginLabel
			// 
			this.LoginLabel.AutoSize = true;
			this.LoginLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.LoginLabel.Location = new System.Drawing.Point(10, 24);
			this.LoginLabel.Name = "LoginLabel";
			this.LoginLabel.Size = new System.Drawing.Size(52, 20);
			this.LoginLabel.TabIndex = 2;
			this.LoginLabel.Text = "Login:";
			// 
			// ConfigsGroupBox
			// 
			this.ConfigsGroupBox.Controls.Add(this.UploadLvsfSettingsBtn);
			this.ConfigsGroupBox.Controls.Add(this.DownloadLvsfSettingsBtn);
			this.ConfigsGroupBox.Controls.Add(this.UploadExtraBtn);
			this.ConfigsGroupBox.Controls.Add(this.UploadRfidBtn);
			this.ConfigsGroupBox.Controls.Add(this.DownloadExtraBtn);
			this.ConfigsGroupBox.Controls.Add(this.DownloadRfidBtn);
			this.ConfigsGroupBox.Controls.Add(this.UploadSettingsBtn);
			this.ConfigsGroupBox.Controls.Add(this.DownloadSettingsBtn);
			this.ConfigsGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.ConfigsGroupBox.Location = new System.Drawing.Point(478, 119);
			this.ConfigsGroupBox.Name = "ConfigsGroupBox";
			this.ConfigsGroupBox.Size = new System.Drawing.Size(443, 183);
			this.ConfigsGroupBox.TabIndex = 19;
			this.ConfigsGroupBox.TabStop = false;
			this.ConfigsGroupBox.Text = "Configs";
			// 
			// UploadLvsfSettingsBtn
			// 
			this.UploadLvsfSettingsBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.UploadLvsfSettingsBtn.Location = new System.Drawing.Point(230, 135);
			this.UploadLvsfSettingsBtn.Name = "UploadLvsfSettingsBtn";
			this.UploadLvsfSettingsBtn.Size = new System.Drawing.Size(198, 30);
			this.UploadLvsfSettingsBtn.TabIndex = 16;
			this.UploadLvsfSettingsBtn.Text = "Upload settings.db";
			this.UploadLvsfSettingsBtn.UseVisualStyleBackColor = true;
			this.UploadLvsfSettingsBtn.Click += new System.EventHandler(this.UploadLvsfSettingsBtn_Click);
			// 
			// DownloadLvsfSettingsBtn
			// 
			this.DownloadLvsfSettingsBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.DownloadLvsfSettingsBtn.Location = new System.Drawing.Point(15, 135);
			this.DownloadLvsfSettingsBtn.Name = "DownloadLvsfSettingsBtn";
			this.DownloadLvsfSettingsBtn.Size = new System.Drawing.Size(198, 30);
			this.DownloadLvsfSettingsBtn.TabIndex = 15;
			this.DownloadLvsfSettingsBtn.Text = "Download settings.db";
			this.DownloadLvsfSettingsBtn.UseVisualStyleBackColor = true;
			this.DownloadLvsfSettingsBtn.Click += new System.EventHandler(this.DownloadLvsfSettingsBtn_Click);
			// 
			// UploadExtraBtn
			// 
			this.UploadExtraBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.UploadExtraBtn.Location = new System.Drawing.Point(230, 98);
			this.UploadExtraBtn.Name = "UploadExtraBtn";
			this.UploadExtraBtn.Size = new System.Drawing.Size(198, 30);
			this.UploadExtraBtn.TabIndex = 14;
			this.UploadExtraBtn.Text = "Upload extra.csv";
			this.UploadExtraBtn.UseVisualStyleBackColor = true;
			this.UploadExtraBtn.Click += new System.EventHandler(this.UploadExtraBtn_Click);
			// 
			// UploadRfidBtn
			// 
			this.UploadRfidBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.UploadRfidBtn.Location = new System.Drawing.Point(230, 61);
			this.UploadRfidBtn.Name = "UploadRfidBtn";
			this.UploadRfidBtn.Size = new System.Drawing.Size(198, 30);
			this.UploadRfidBtn.TabIndex = 13;
			this.UploadRfidBtn.Text = "Upload rfid.csv";
			this.UploadRfidBtn.UseVisualStyleBackColor = true;
			this.UploadRfidBtn.Click += new System.EventHandler(this.UploadRfidBtn_Click);
			// 
			// DownloadExtraBtn
			// 
			this.DownloadExtraBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.DownloadExtraBtn.Location = new System.Drawing.Point(15, 98);
			this.DownloadExtraBtn.Name = "DownloadExtraBtn";
			this.DownloadExtraBtn.Size = new System.Drawing.Size(198, 30);
			this.DownloadExtraBtn.TabIndex = 12;
			this.DownloadExtraBtn.Text = "Download extra.csv";
			this.DownloadExtraBtn.UseVisualStyleBackColor = true;
			this.DownloadExtraBtn.Click += new System.EventHandler(this.DownloadExtraBtn_Click);
			// 
			// DownloadRfidBtn
			// 
			this.DownloadRfidBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.DownloadRfidBtn.Location = new System.Drawing.Point(15, 61);
			this.DownloadRfidBtn.Name = "DownloadRfidBtn";
			this.DownloadRfidBtn.Size = new System.Drawing.Size(198, 30);
			this.DownloadRfidBtn.TabIndex = 11;
			this.DownloadRfidBtn.Text = "Download rfid.csv";
			this.DownloadRfidBtn.UseVisualStyleBackColor = true;
			this.DownloadRfidBtn.Click += new System.EventHandler(this.DownloadRfidBtn_Click);
			// 
			// UploadSettingsBtn
			// 
			this.UploadSettingsBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.UploadSettingsBtn.Location = new System.Drawing.Point(230, 24);
			this.UploadSettingsBtn.Name = "UploadSettingsBtn";
			this.UploadSettingsBtn.Size = new System.Drawing.Size(198, 30);
			this.UploadSettingsBtn.TabIndex = 10;
			this.UploadSettingsBtn.Text = "Upload settings.json";
			this.UploadSettingsBtn.UseVisualStyleBackColor = true;
			this.UploadSettingsBtn.Click += new System.EventHandler(this.UploadSettingsBtn_Click);
			// 
			// DownloadSettingsBtn
			// 
			this.DownloadSettingsBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.DownloadSettingsBtn.Location = new System.Drawing.Point(15, 24);
			this.DownloadSettingsBtn.Name = "DownloadSettingsBtn";
			this.DownloadSettingsBtn.Size = new System.Drawing.Size(198, 30);
			this.DownloadSettingsBtn.TabIndex = 9;
			this.DownloadSettingsBtn.Text = "Download settings.json";
			this.DownloadSettingsBtn.UseVisualStyleBackColor = true;
			this.DownloadSettingsBtn.Click += new System.EventHandler(this.DownloadSettingsBtn_Click);
			// 
			// MonitorGoupBox
			// 
			this.MonitorGoupBox.Controls.Add(this.GpioBtn);
			this.MonitorGoupBox.Controls.Add(this.TriggersBtn);
			this.MonitorGoupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.MonitorGoupBox.Location = new System.Drawing.Point(478, 309);
			this.MonitorGoupBox.Name = "MonitorGoupBox";
			this.MonitorGoupBox.Size = new System.Drawing.Size(443, 66);
			this.MonitorGoupBox.TabIndex = 20;
			this.MonitorGoupBox.TabStop = false;
			this.MonitorGoupBox.Text = "Monitor";
			// 
			// GpioBtn
			// 
			this.GpioBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.GpioBtn.Location = new System.Drawing.Point(230, 29);
			this.GpioBtn.Name = "GpioBtn";
			this.GpioBtn.Size = new System.Drawing.Size(198, 30);
			this.GpioBtn.TabIndex = 10;
			this.GpioBtn.Text = "GPIO";
			this.GpioBtn.UseVisualStyleBackColor = true;
			this.GpioBtn.Click += new System.EventHandler(this.GpioBtn_Click);
			// 
			// TriggersBtn
			// 
			this.TriggersBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.TriggersBtn.Location = new System.Drawing.Point(15, 29);
			this.TriggersBtn.Name = "TriggersBtn";
			this.TriggersBtn.Size = new System.Drawing.Size(198, 30);
			this.TriggersBtn.TabIndex = 9;
			this.TriggersBtn.Text = "Triggers";
			this.TriggersBtn.UseVisualStyleBackColor = true;
			this.TriggersBtn.Click += new System.EventHandler(this.TriggersBtn_Click);
			// 
			// UpdateTimer
			// 
			this.UpdateTimer.Interval = 3000;
			this.UpdateTimer.Tick += new System.EventHandler(this.UpdateTimer_Tick);
			// 
			// ControlForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(937, 387);
			this.Controls.Add(this.MonitorGoupBox);
			this.Controls.Add(this.ConfigsGroupBox);
			this.Controls.Add(this.AdminGroupBox);
			this.Controls.Add(this.NetworkGroupBox);
			this.Controls.Add(this.DeviceGroupBox);
			this.Controls.Add(this.ServiceGroupBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ControlForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "7777777777777777777";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ControlForm_FormClosing);
			this.Load += new System.EventHandler(this.ControlForm_Load);
			this.ServiceGroupBox.ResumeLayout(false);
			this.ServiceGroupBox.PerformLayout();
			this.DeviceGroupBox.ResumeLayout(false);
			this.DeviceGroupBox.PerformLayout();
			this.NetworkGroupBox.ResumeLayout(false);
			this.NetworkGroupBox.PerformLayout();
			this.AdminGroupBox.ResumeLayout(false);
			this.AdminGroupBox.PerformLayout();
			this.ConfigsGroupBox.ResumeLayout(false);
			this.MonitorGoupBox.ResumeLayout(false);
			this.ResumeLayout(false);

		}


	}
}
