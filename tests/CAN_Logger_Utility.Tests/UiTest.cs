using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CAN_DL_Net;
using Xunit;

namespace CAN_Logger_Utility.Tests
{
    /// <summary>
    /// Starts the real MainForm on the test thread and drives it as a user would: controls are found
    /// by Name, messages are pumped while waiting, and dialogs and message boxes are answered from
    /// timers that tick inside their modal loops.
    /// </summary>
    public abstract class UiTest : IDisposable
    {
        const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        static readonly Type MessageBoxForm = typeof(Form).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm");

        protected readonly MainForm Main;
        readonly List<string> messages = new List<string>();
        readonly HashSet<Form> answered = new HashSet<Form>();
        readonly System.Windows.Forms.Timer messageCloser = new System.Windows.Forms.Timer { Interval = 50 };

        protected UiTest()
        {
            ResetDevices();
            messageCloser.Tick += (s, e) => CloseMessageBoxes();
            messageCloser.Start();
            Main = new MainForm();
            Main.Show();
            Pump(200);
        }

        public void Dispose()
        {
            if (!Main.IsDisposed)
                Main.Dispose();
            Pump(100);
            messageCloser.Dispose();
        }

        /// <summary>Each test starts from the stand-in devices' defaults.</summary>
        static void ResetDevices()
        {
            ushort[] pid = new ushort[8];
            uint[] bid = new uint[8];
            int count = CAN_DL.CANDL_ListDevice(pid, bid);
            for (int i = 0; i < count; i++)
            {
                ushort handle;
                CAN_DL.CANDL_OpenDevice(out handle, pid[i], bid[i]);
                CAN_DL.CANDL_ResetModule(handle);
                CAN_DL.CANDL_CloseDevice(handle);
            }
        }

        /// <summary>A field of the object, declared by its class or a base class.</summary>
        protected static object Field(object owner, string name)
        {
            for (Type type = owner.GetType(); ; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, AnyInstance);
                if (field != null)
                    return field.GetValue(owner);
            }
        }

        /// <summary>A control or a tool strip item (menus included) by its Name.</summary>
        protected T Find<T>(string name, Control root = null) where T : class
        {
            root = root ?? Main;
            T found = root.Controls.Find(name, true).OfType<T>().FirstOrDefault()
                      ?? ToolStripItems(root).FirstOrDefault(i => i.Name == name) as T;
            Assert.True(found != null, name + " not found");
            return found;
        }

        static IEnumerable<ToolStripItem> ToolStripItems(Control root)
        {
            var strips = root.Controls.Cast<Control>().ToArray().SelectMany(ToolStrips).ToArray();
            return strips.SelectMany(s => Items(s.Items.Cast<ToolStripItem>().ToArray()));
        }

        static IEnumerable<ToolStrip> ToolStrips(Control c)
        {
            var own = c is ToolStrip ? new[] { (ToolStrip)c } : new ToolStrip[0];
            return own.Concat(c.Controls.Cast<Control>().ToArray().SelectMany(ToolStrips));
        }

        static IEnumerable<ToolStripItem> Items(IEnumerable<ToolStripItem> items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                var dropDown = item as ToolStripDropDownItem;
                if (dropDown != null)
                    foreach (ToolStripItem sub in Items(dropDown.DropDownItems.Cast<ToolStripItem>().ToArray()))
                        yield return sub;
            }
        }

        /// <summary>Clicks a button or tool strip item, bringing its tab page to the front first.</summary>
        protected void Click(string name, Control root = null)
        {
            object target = Find<object>(name, root);
            var item = target as ToolStripItem;
            for (Control c = item != null ? item.Owner : (Control)target; c != null; c = c.Parent)
                if (c is TabPage && c.Parent != null)
                    ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            if (item != null)
                item.PerformClick();
            else
                ((Button)target).PerformClick();
        }

        protected static void Pump(int milliseconds)
        {
            var watch = Stopwatch.StartNew();
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
            } while (watch.ElapsedMilliseconds < milliseconds);
        }

        protected static void WaitFor(Func<bool> condition, string what, int timeoutMilliseconds = 15000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < timeoutMilliseconds, "timed out waiting for " + what);
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>The texts of the message boxes closed so far, on any thread.</summary>
        protected List<string> Messages
        {
            get { lock (messages) return messages.ToList(); }
        }

        protected void WaitForMessage(string text, int timeoutMilliseconds = 15000)
        {
            WaitFor(() => Messages.Any(m => m.Contains(text)), "message \"" + text + "\"", timeoutMilliseconds);
        }

        void CloseMessageBoxes()
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType() == MessageBoxForm).ToList())
            {
                if (!box.Visible || !answered.Add(box))
                    continue;
                lock (messages)
                    messages.Add((string)Field(box, "msgbox_text"));
                if (box.InvokeRequired)
                    box.BeginInvoke(new Action(box.Close));
                else
                    box.Close();
            }
        }

        /// <summary>
        /// Calls open, which shows a modal dialog, and runs drive on that dialog once it is shown;
        /// drive must end by closing it.
        /// </summary>
        protected void Modal(Action open, Func<Form, bool> which, Action<Form> drive)
        {
            bool shown = false;
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && which(f));
                if (dialog == null)
                    return;
                timer.Stop();
                shown = true;
                drive(dialog);
            };
            timer.Start();
            open();
            timer.Dispose();
            Assert.True(shown, "the dialog did not open");
        }

        protected void Dialog<T>(Action open, Action<T> drive) where T : Form
        {
            Modal(open, f => f is T, f => drive((T)f));
        }

        /// <summary>Answers the file dialog that open shows with path, as typed into its name box.</summary>
        protected void ChooseFile(Action open, string path)
        {
            Modal(open, f => f.GetType().Name == "DialogForm", f =>
            {
                object fileDialog = Field(f, "owner");
                ((ComboBox)Field(fileDialog, "fileNameComboBox")).Text = path;
                ((Button)Field(fileDialog, "openSaveButton")).PerformClick();
            });
        }

        protected static string[] Row(DataGridView grid, int index)
        {
            return grid.Rows[index].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray();
        }

        /// <summary>A left click in the middle of a grid cell, through the grid's own mouse handling.</summary>
        protected static void ClickCell(DataGridView grid, int row, int column)
        {
            System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(column, row, false);
            var args = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
            Raise(grid, "OnMouseDown", args);
            Raise(grid, "OnMouseUp", args);
            Raise(grid, "OnMouseClick", args);
            Pump(50);
        }

        /// <summary>Raises a control's event (KeyPress, Leave, ...) as its On... method does.</summary>
        protected static void Raise(Control control, string onEvent, EventArgs args)
        {
            MethodInfo method = control.GetType().GetMethod(onEvent, AnyInstance, null, new[] { args.GetType() }, null);
            method.Invoke(control, new object[] { args });
        }

        /// <summary>Selects a row of the device list as a click on it would.</summary>
        protected void SelectDevice(int row)
        {
            var list = Find<DataGridView>("dgvListDevice");
            list.CurrentCell = list.Rows[row].Cells[0];
            Pump(50);
        }
    }
}
