using Brisalin.LANLEVO.PRD.Client.Shell;
using Brisalin.LANLEVO.PRD.Stubs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Brisalin.LANLEVO.PRD.Tests
{
    /// <summary>
    /// Joins the module to the stand-in as the start does, and works a form as a user would.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// The texts of the message boxes answered since Start, and the errors of the steps.
        /// </summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>
        /// Fresh seed data, every proxy handed its service, a seeded user signed in (the first when null).
        /// </summary>
        public static DataStore Start(string userCode = null)
        {
            Messages.Clear();
            Steps.Clear();
            Answer();
            DataStore store = DataStore.Load();
            Program.Connect(store);
            Assert.True(Program.SignIn(store, userCode));
            return store;
        }

        /// <summary>
        /// The main window, shown, with the screen of the given menu title opened from its menu.
        /// </summary>
        public static F_MainWindow OpenFromMenu(string title)
        {
            F_MainWindow main = new F_MainWindow();
            main.Show();
            Get<MenuStrip>(main, "mnuMain").Items.Cast<ToolStripMenuItem>()
                .SelectMany(menu => menu.DropDownItems.Cast<ToolStripItem>())
                .Single(item => item.Text == title).PerformClick();
            return main;
        }

        /// <summary>
        /// A control or field of a form, by its designer name.
        /// </summary>
        public static T Get<T>(object form, string name)
        {
            for (Type type = form.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                {
                    return (T)field.GetValue(form);
                }
            }
            throw new MissingFieldException(form.GetType().Name, name);
        }

        /// <summary>
        /// Clicks a button or a tool strip button of a form by its designer name.
        /// </summary>
        public static void Click(object form, string name)
        {
            object button = Get<object>(form, name);
            if (button is ToolStripItem item)
            {
                item.PerformClick();
            }
            else
            {
                // A button on a tab page is pressed after its tab is chosen, as a user would.
                for (Control parent = ((Button)button).Parent; parent != null; parent = parent.Parent)
                {
                    if (parent is TabPage page)
                    {
                        ((TabControl)page.Parent).SelectedTab = page;
                    }
                }
                ((Button)button).PerformClick();
            }
        }

        /// <summary>
        /// Raises a protected On... event method of a control or menu item, as the user's action would.
        /// </summary>
        public static void Raise(object control, string method, object e)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Types a text into a text box of a form and presses Enter.
        /// </summary>
        public static void Enter(Form form, string box, string text)
        {
            TextBox textBox = Get<TextBox>(form, box);
            textBox.Text = text;
            Raise(textBox, "OnKeyPress", new KeyPressEventArgs('\r'));
        }

        /// <summary>
        /// Types a text into a text box key by key, as the window system sends the characters.
        /// </summary>
        public static void Type(TextBox box, string text)
        {
            MethodInfo wndProc = box.GetType().GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(Message).MakeByRefType() }, null);
            foreach (char key in text)
            {
                wndProc.Invoke(box, new object[] { Message.Create(box.Handle, 0x102, (IntPtr)key, IntPtr.Zero) });
            }
        }

        /// <summary>
        /// Scans a barcode into the form's barcode box (txtBarCode).
        /// </summary>
        public static void Scan(Form form, string barCode)
        {
            Enter(form, "txtBarCode", barCode);
        }

        /// <summary>
        /// Types a text into a text box of a form and leaves it.
        /// </summary>
        public static void Leave(Form form, string box, string text)
        {
            TextBox textBox = Get<TextBox>(form, box);
            textBox.Text = text;
            Raise(textBox, "OnLeave", EventArgs.Empty);
        }

        /// <summary>
        /// Double-clicks a cell of a grid: makes it current, then raises the double-click.
        /// </summary>
        public static void DoubleClick(DataGridView grid, int row, string column)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            Raise(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(grid.Columns[column].Index, row));
        }

        /// <summary>
        /// Makes a cell of a grid current, begins its edit and puts a text into its text box, as the user types it.
        /// </summary>
        public static void EditCell(DataGridView grid, int row, string column, string text)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
        }

        /// <summary>
        /// Clicks a check box cell of a grid, as the user's click on it.
        /// </summary>
        public static void Tick(DataGridView grid, int row, string column)
        {
            Raise(grid, "OnEnter", EventArgs.Empty);
            grid.CurrentCell = grid.Rows[row].Cells[column];
            Raise(grid, "OnCellContentClick", new DataGridViewCellEventArgs(grid.Columns[column].Index, row));
        }

        /// <summary>
        /// Clicks a cell of a grid with the mouse: the grid takes the focus, then the button goes
        /// down and up on the cell.
        /// </summary>
        public static void ClickCell(DataGridView grid, int row, string column)
        {
            System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(grid.Columns[column].Index, row, false);
            ClickAt(grid, cell.X + cell.Width / 2, cell.Y + cell.Height / 2);
        }

        /// <summary>
        /// Clicks the row header (the grey cell at the left) of a grid's row with the mouse.
        /// </summary>
        public static void ClickRowHeader(DataGridView grid, int row)
        {
            System.Drawing.Rectangle bounds = grid.GetRowDisplayRectangle(row, false);
            ClickAt(grid, grid.RowHeadersWidth / 2, bounds.Y + bounds.Height / 2);
        }

        /// <summary>
        /// Holds a modifier key (ShiftKey, ControlKey) down, as the window system records it, while the action runs.
        /// </summary>
        public static void Holding(Keys key, Action action)
        {
            object keyboard = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUIX11").GetField("Keyboard", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            byte[] state = (byte[])keyboard.GetType().GetField("key_state_table", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(keyboard);
            state[(int)key] |= 0x80;
            try
            {
                action();
            }
            finally
            {
                state[(int)key] &= 0x7F;
            }
        }

        private static void ClickAt(DataGridView grid, int x, int y)
        {
            Raise(grid, "OnEnter", EventArgs.Empty);
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
            Raise(grid, "OnMouseDown", e);
            Raise(grid, "OnMouseUp", e);
        }

        /// <summary>
        /// Presses the left mouse button down and up on a control, as the window system sends them
        /// (the control takes the focus first).
        /// </summary>
        public static void Press(Control control)
        {
            MethodInfo wndProc = control.GetType().GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(Message).MakeByRefType() }, null);
            wndProc.Invoke(control, new object[] { Message.Create(control.Handle, 0x201, (IntPtr)1, (IntPtr)0x50005) });
            wndProc.Invoke(control, new object[] { Message.Create(control.Handle, 0x202, IntPtr.Zero, (IntPtr)0x50005) });
        }

        /// <summary>
        /// Picks an item of a list cell of a grid, as the user's choice in the cell's drop-down.
        /// </summary>
        public static void Pick(DataGridView grid, int row, string column, string item)
        {
            Raise(grid, "OnEnter", EventArgs.Empty);
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(false);
            Choose(grid, item);
        }

        /// <summary>
        /// Chooses an item in the drop-down of the grid's list cell that is being edited.
        /// </summary>
        public static void Choose(DataGridView grid, string item)
        {
            ComboBox list = (ComboBox)grid.EditingControl;
            list.SelectedIndex = Enumerable.Range(0, list.Items.Count).Single(i => list.GetItemText(list.Items[i]) == item);
            list.GetType().GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { EventArgs.Empty });
        }

        private static readonly Queue<Action<Form>> Steps = new Queue<Action<Form>>();
        private static readonly HashSet<Form> Seen = new HashSet<Form>();
        private static Timer _watch;

        /// <summary>
        /// Answers the modal windows that open from now on, in order, each by its step, as a user
        /// would (from a timer on the UI thread). A step that fails closes its window, and a window
        /// that no step expects is closed; both leave a line in Messages.
        /// </summary>
        public static void Answer(params Action<Form>[] steps)
        {
            foreach (Action<Form> step in steps)
            {
                Steps.Enqueue(step);
            }
            if (_watch != null)
            {
                return;
            }
            Seen.UnionWith(Application.OpenForms.Cast<Form>());
            _watch = new Timer { Interval = 100 };
            _watch.Tick += (sender, e) =>
            {
                Form modal = Application.OpenForms.Cast<Form>().ToList().LastOrDefault(f => f.Modal && f.Visible && !Seen.Contains(f));
                if (modal == null)
                {
                    return;
                }
                Seen.Add(modal);
                // A dialog that is hidden and shown again (a reused file dialog) counts as new.
                modal.VisibleChanged += (s, a) => { if (!modal.Visible) Seen.Remove(modal); };
                Action<Form> step = Steps.Count > 0 ? Steps.Dequeue() : null;
                modal.BeginInvoke((Action)(() =>
                {
                    try
                    {
                        if (step == null)
                        {
                            Messages.Add("unexpected window: " + modal.GetType().Name + " " + MessageText(modal));
                            modal.Close();
                            return;
                        }
                        step(modal);
                    }
                    catch (Exception ex)
                    {
                        Messages.Add("step failed: " + ex);
                        modal.Close();
                    }
                }));
            };
            _watch.Start();
        }

        private static string MessageText(Form messageBox)
        {
            FieldInfo text = messageBox.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return text == null ? messageBox.Text : (string)text.GetValue(messageBox);
        }

        /// <summary>
        /// The step that chooses a file in an open-file dialog, as a user types its name and presses Open.
        /// </summary>
        public static Action<Form> ChooseFile(string path)
        {
            return dialog =>
            {
                // The dialog fills its file list after it is shown, before it takes a name.
                Pump(600);
                All(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                All(dialog).OfType<Button>().First(b => b.Text == "Open").PerformClick();
            };
        }

        private static void Pump(int milliseconds)
        {
            for (DateTime end = DateTime.Now.AddMilliseconds(milliseconds); DateTime.Now < end; )
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                yield return control;
                foreach (Control child in All(control))
                {
                    yield return child;
                }
            }
        }

        /// <summary>
        /// The step that reads a question box into Messages and answers it with its first button (Yes).
        /// </summary>
        public static void Yes(Form messageBox)
        {
            Messages.Add(MessageText(messageBox));
            messageBox.Controls.OfType<Button>().First().PerformClick();
        }

        /// <summary>
        /// The step that reads a message box into Messages and presses its button.
        /// </summary>
        public static void Ok(Form messageBox)
        {
            Messages.Add(MessageText(messageBox));
            messageBox.Close();
        }
    }
}
