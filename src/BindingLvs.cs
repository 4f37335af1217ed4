/*
 * Keeps the shared list of discovered devices that backs the main grid. Reply handlers call Add
 * from socket threads, and Add marshals onto the UI thread, merges by MAC and rebinds the grid.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using lvdt.Models;

namespace lvdt
{
    public static class BindingLvs
    {
        public static BindingList<Lvs> Lvses = new BindingList<Lvs>();

        public static void Update()
        {
            lock (Program.MainForm.lvGrid)
            {
                Program.MainForm.EmptyLbl.Visible = Lvses.Count == 0;
                // Clearing the source before assigning the same list again makes the grid rebind,
                // so fields edited in place on existing rows show up.
                Program.MainForm.lvGrid.DataSource = null;
                Program.MainForm.lvGrid.DataSource = Lvses;
            }
        }

        public static void Add(Lvs dataToAdd)
        {
            Program.MainForm.Invoke(new System.Action(() =>
            {
                lock (Lvses)
                {
                    // MAC is the key. A device already listed has its other fields overwritten, so
                    // repeated scan replies update one row instead of adding duplicates.
                    // SingleOrDefault throws if two rows share a MAC.
                    var srch = Lvses.SingleOrDefault(e => e.MAC == dataToAdd.MAC);
                    if (srch != null)
                    {
                        srch.IP = dataToAdd.IP;
                        srch.BaseName = dataToAdd.BaseName;
                        srch.LV = dataToAdd.LV;
                        srch.LVSF = dataToAdd.LVSF;
                        Update();
                        return;
                    }
                    Lvses.Add(dataToAdd);
                    Update();
                }
            }));
        }

        public static void Clear()
        {
            lock (Lvses)
            {
                Lvses.Clear();
                Update();
            }
        }
    }
}
