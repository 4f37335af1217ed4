/*
 * Keeps a shared list of GPIO entries shown in the GPIO form's grid, merged by GpioId. Add runs on
 * the form's UI thread through Invoke, updates a matching entry in place or appends a new one,
 * then calls Update to rebind the grid.
 */
using System.ComponentModel;
using lvdt.Models;

namespace lvdt {
    public static class BindingGpio {
        public static BindingList<LvdtGpio> Gpios = new BindingList<LvdtGpio>();

        public static void Update() {
            lock (Program.GpioForm.gpioGrid) {
                // Nulling DataSource before reassigning the same list makes the grid rebind and
                // show the items' current values.
                Program.GpioForm.gpioGrid.DataSource = null;
                Program.GpioForm.gpioGrid.DataSource = Gpios;
            }
        }

        public static void Add(LvdtGpio dataToAdd) {
            Program.GpioForm.Invoke(new System.Action(() => {
                lock (Gpios) {
                    // SingleOrDefault throws if two entries share an id; Add never appends a
                    // duplicate, since a match is updated instead.
                    var srch = System.Linq.Enumerable.SingleOrDefault(Gpios, e => e.GpioId == dataToAdd.GpioId);
                    if (srch != null) {
                        srch.GpioDesc = dataToAdd.GpioDesc;
                        srch.GpioMode = dataToAdd.GpioMode;
                        srch.GpioName = dataToAdd.GpioName;
                        Update();
                        return;
                    }

                    Gpios.Add(dataToAdd);
                    Update();
                }
            }));
        }

        public static void Clear() {
            lock (Gpios) {
                Gpios.Clear();
                Update();
            }
        }
    }
}
