/*
 * Mirrors the GPIO binding for triggers: a shared list bound to the triggers form's grid, where
 * Add, run on the UI thread through Invoke, merges by ID and Update rebinds the grid.
 */
using System.ComponentModel;
using lvdt.Models;

namespace lvdt {
    public static class BindingTrigger {
        public static BindingList<LvdtTrigger> Triggers = new BindingList<LvdtTrigger>();

        public static void Update() {
            // Resetting to null first forces a rebind, so fields changed on existing objects reach
            // the grid.
            Program.TriggersForm.trigGrid.DataSource = null;
            Program.TriggersForm.trigGrid.DataSource = Triggers;
        }

        public static void Add(LvdtTrigger dataToAdd) {
            Program.TriggersForm.Invoke(new System.Action(() => {
                lock (Triggers) {
                    // A trigger whose ID is already listed is updated instead of added, keeping
                    // one row per ID.
                    var srch = System.Linq.Enumerable.SingleOrDefault(Triggers, e => e.ID == dataToAdd.ID);
                    if (srch != null) {
                        // Field values are copied onto the listed object, so its position in the
                        // list and grid stays the same.
                        srch.Input = dataToAdd.Input;
                        srch.Cancel = dataToAdd.Cancel;
                        srch.Mode = dataToAdd.Mode;
                        srch.Name = dataToAdd.Name;
                        srch.Output = dataToAdd.Output;
                        srch.Status = dataToAdd.Status;
                        Update();
                        return;
                    }

                    Triggers.Add(dataToAdd);
                    Update();
                }
            }));
        }

        public static void Clear() {
            lock (Triggers) {
                Triggers.Clear();
                Update();
            }
        }
    }
}
