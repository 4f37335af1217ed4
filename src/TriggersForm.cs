/*
 * Shows the triggers of the row current in the main form's lvGrid and lets the user test them from
 * grid buttons. Each refresh sends a GetTriggers command, and SetUpdateTriggers turns a
 * TriggersToWd into BindingTrigger rows. Pressing a test button sends state 1, releasing sends
 * state 0, and each arms a one-shot refresh.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using lvdt.Models;

namespace lvdt
{
	public partial class TriggersForm : Form
	{
		public Lvs CurrLvs;

		private bool TestButtonsCreated = false;

		public TriggersForm()
		{
			InitializeComponent();
		}

		private void TriggersForm_Load(object sender, EventArgs e)
		{
			// If lvGrid has no current row, CurrLvs keeps its earlier value.
			if(Program.MainForm.lvGrid.CurrentRow != null)
				CurrLvs = (Lvs)Program.MainForm.lvGrid.CurrentRow.DataBoundItem;
			Text = "Triggers on " + CurrLvs.MAC + " (" + CurrLvs.BaseName + ")";

			// Calling the tick handler requests triggers once and leaves the timer disabled. It runs
			// from the message loop, so that the reply's Invoke finds the UI thread (see
			// ControlForm_Load).
			BeginInvoke(new Action(() => UpdateTimer_Tick(null, null)));
		}

		private void refreshBtn_Click(object sender, EventArgs e)
		{
			UpdateTriggers();
		}

		public void UpdateTriggers()
		{
			Work.SendCommand(new Command{Cmd = "GetTriggers", Mac = CurrLvs.MAC});
		}

		public void SetUpdateTriggers(TriggersToWd twd)
		{
			// Clears only when more entries are held than arrived, e.g. 5 held and 3 received.
			if (BindingTrigger.Triggers.Count > twd.triggers.Length) BindingTrigger.Clear();

			// Both button columns are added once, on the first non-empty list.
			if (twd.triggers.Length > 0 && !TestButtonsCreated)
			{
				Program.TriggersForm.trigGrid.Columns.Add(new DataGridViewButtonColumn
				{
					Text = "Input",
					Name = "TestInBtnColumn",
					UseColumnTextForButtonValue = true,
					HeaderText = "Test Input"
				});
				Program.TriggersForm.trigGrid.Columns.Add(new DataGridViewButtonColumn
				{
					Text = "Cancel",
					Name = "TestCnBtnColumn",
					UseColumnTextForButtonValue = true,
					HeaderText = "Test Cancel"
				});
				TestButtonsCreated = true;
			}

			foreach (Trigger t in twd.triggers)
			{
				string outputs = "";
				if (t.TrigOutId.Length > 0)
				{
					// Aggregate throws on an empty array, hence the length check; {"1","2"} gives
					// "1, 2".
					outputs += t.TrigOutId.Aggregate((s, s1) => s + ", " + s1);
				}

				if (!string.IsNullOrEmpty(t.TrigOutGroupId))
				{
					if (outputs.Length > 0) outputs += ", ";
					// Outputs "1, 2" with group "4" give "1, 2, g4".
					outputs += "g" + t.TrigOutGroupId;
				}

				BindingTrigger.Add(
					new LvdtTrigger
					{
						ID = t.TrigId,
						Input = t.TrigInId,
						Output = outputs,
						Cancel = t.TrigCancelId,
						Mode = t.TrigMode,
						Name = t.TrigName,
						Status = twd.activeTriggers.Contains(t.TrigId)?"Active":"Inactive"
					});
			}
		}

		/// <summary>
		/// Sends the input or cancel id, state and trigger id joined by "|"; only columns 0 and 1
		/// act.
		/// </summary>
		private void TestTrig(int col, int row, string downUp)
		{
			// Header clicks report row -1.
			if (row < 0) return;
			var t = BindingTrigger.Triggers[row];
			switch (col)
			{
				case 0:
					Work.SendCommand(new Command {Cmd = "TestTrigger", Mac = CurrLvs.MAC, Data = t.Input + "|" + downUp + "|" + t.ID});
					// The tick 500 ms later refreshes once and turns the timer off again.
					UpdateTimer.Enabled = true;
					break;
				case 1:
					Work.SendCommand(new Command { Cmd = "TestTrigger", Mac = CurrLvs.MAC, Data = t.Cancel + "|" + downUp + "|" + t.ID });
					UpdateTimer.Enabled = true;
					break;
			}
		}

		private void trigGrid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Press sends "1" and release sends "0", so a test lasts while the button is held.
			TestTrig(e.ColumnIndex, e.RowIndex, "1");
		}

		private void trigGrid_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
		{
			TestTrig(e.ColumnIndex, e.RowIndex, "0");
		}

		private void UpdateTimer_Tick(object sender, EventArgs e)
		{
			UpdateTriggers();
			UpdateTimer.Enabled = false;
		}
	}
}
