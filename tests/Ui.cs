using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Zalsatix.ZJGL.Client.PublicCom;

namespace Zalsatix.Controls.ProjectManagement.Tests
{
    /// <summary>
    /// Drives the program like a user: the forms run on one UI thread for the whole test run; a test acts on them
    /// through Run / Post and answers the dialogs they open.
    /// </summary>
    internal static class Ui
    {
        private static readonly Control invoker;
        public static readonly Form Main;

        static Ui()
        {
            Form main = null;
            Control control = null;
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                OperatorInfo.Current = OperatorInfo.FromConfig();
                control = new Control();
                control.CreateControl();
                main = Program.CreateMainWindow();
                main.WindowState = FormWindowState.Normal;
                main.Size = new System.Drawing.Size(1200, 900);
                main.Show();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            invoker = control;
            Main = main;
        }

        /// <summary>Runs on the UI thread and waits for the result; fails when a dialog blocks it.</summary>
        public static T Run<T>(Func<T> action)
        {
            IAsyncResult result = invoker.BeginInvoke(action);
            if (!result.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(20)))
                throw new TimeoutException("the UI is blocked by: " + (string)invoker.Invoke((Func<string>)(() =>
                    string.Join(" | ", Application.OpenForms.Cast<Form>().Where(f => f.Modal)
                        .Select(f => f.Text + ": " + string.Join(" ", f.Controls.Find("Message", true).Select(c => c.Text)))))));
            return (T)invoker.EndInvoke(result);
        }

        public static void Run(Action action)
        {
            Run<object>(() => { action(); return null; });
        }

        /// <summary>Starts an action on the UI thread that may open a modal dialog, without waiting for it.</summary>
        public static void Post(Action action)
        {
            invoker.BeginInvoke(action);
        }

        /// <summary>Opens a menu entry of the main window and returns its form.</summary>
        public static T Open<T>(string entry) where T : Form
        {
            return Run(() =>
            {
                ToolStripMenuItem module = (ToolStripMenuItem)Main.MainMenuStrip.Items[0];
                module.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == entry).PerformClick();
                return (T)Main.ActiveMdiChild;
            });
        }

        /// <summary>
        /// Opens a menu entry whose form asks for a contract when it is shown: picks the contracts whose number
        /// contains htbh in the search dialog (the first one is chosen) and returns the form.
        /// </summary>
        public static T OpenAndSearch<T>(string entry, string htbh) where T : Form
        {
            Post(() =>
            {
                ToolStripMenuItem module = (ToolStripMenuItem)Main.MainMenuStrip.Items[0];
                module.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == entry).PerformClick();
            });
            Search(htbh);
            return Run(() => (T)Main.ActiveMdiChild);
        }

        /// <summary>In the open contract search dialog: finds the contracts whose number contains htbh, takes the first.</summary>
        public static void Search(string htbh)
        {
            Form search = WaitForm(f => f is ContractSearchForm);
            Run(() =>
            {
                search.Controls.Find("htbhText", true)[0].Text = htbh;
                ((Button)search.Controls.Find("find", true)[0]).PerformClick();
                ((Button)search.Controls.Find("ok", true)[0]).PerformClick();
            });
            WaitClosed(search);
        }

        /// <summary>Waits for an open form that matches.</summary>
        public static Form WaitForm(Func<Form, bool> match)
        {
            for (int i = 0; i < 300; i++)
            {
                Form form = Run(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f)));
                if (form != null)
                    return form;
                Thread.Sleep(100);
            }
            throw new TimeoutException("no such form is open");
        }

        /// <summary>Waits until the dialog is closed and its caller has gone on.</summary>
        public static void WaitClosed(Form dialog)
        {
            while (Run(() => !dialog.IsDisposed && dialog.Visible))
                Thread.Sleep(20);
            Idle();
        }

        /// <summary>Waits for a MessageBoxEx dialog, presses the button (OK, Yes, No, Cancel) and returns its message.</summary>
        public static string Answer(string button)
        {
            Form box = WaitForm(f => f.Name == "MessageBoxEx");
            string text = Run(() =>
            {
                ((Button)box.Controls.Find(button, true)[0]).PerformClick();
                return box.Controls.Find("Message", true)[0].Text;
            });
            WaitClosed(box);
            return text;
        }

        /// <summary>Closes the dialogs a failed test left open, so that the next test can run.</summary>
        public static void CloseDialogs()
        {
            for (int i = 0; i < 10; i++)
            {
                Form dialog = (Form)invoker.Invoke((Func<Form>)(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal)));
                if (dialog == null)
                    return;
                invoker.Invoke((Action)(() => dialog.DialogResult = DialogResult.Cancel));
                Thread.Sleep(100);
            }
        }

        /// <summary>Waits until the UI thread has handled what was posted before.</summary>
        public static void Idle()
        {
            Run(() => Application.DoEvents());
        }

        /// <summary>Clicks the toolbar button with that caption, as a user does (nothing happens when it is disabled).</summary>
        public static void Click(Form form, string caption)
        {
            ToolStripItem item = Run(() => All(form).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>())
                .First(i => i.Text == caption && i.Visible));
            Post(() => item.PerformClick());
        }

        /// <summary>Focuses an editor and types the text; the next focus change hands it to the form.</summary>
        public static void Type(Form form, string editor, string text)
        {
            Control control = Run(() => Get<Control>(form, editor));
            Run(() => control.Focus());
            Idle();
            Run(() => control.Text = text);
        }

        /// <summary>Focuses a lookup and chooses the value, as a pick from its list does.</summary>
        public static void Choose(Form form, string editor, object value)
        {
            DevExpress.XtraEditors.BaseEdit control = Run(() => Get<DevExpress.XtraEditors.BaseEdit>(form, editor));
            Run(() => control.Focus());
            Idle();
            Run(() => control.EditValue = value);
        }

        /// <summary>Moves the focus to another editor, so that the one typed in last is left.</summary>
        public static void Leave(Form form, string next)
        {
            Run(() => Get<Control>(form, next).Focus());
            Idle();
        }

        /// <summary>Presses a key in an editor.</summary>
        public static void Key(Form form, string editor, Keys key)
        {
            Control inner = Run(() =>
            {
                Control control = Get<Control>(form, editor);
                control.Focus();
                return control.Controls[0];
            });
            Post(() => typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(inner, new object[] { new KeyEventArgs(key) }));
        }

        /// <summary>
        /// Clicks at a point of a control with the real mouse: the click passes the X server and the message loop as a
        /// user's does. The main window is activated first, as a window manager does with the window clicked in.
        /// </summary>
        public static void RealClick(Control control, int x, int y)
        {
            System.Drawing.Point at = Run(() =>
            {
                Main.Activate();
                return control.PointToScreen(new System.Drawing.Point(x, y));
            });
            Xdotool("mousemove " + at.X + " " + at.Y + " click 1");
        }

        /// <summary>Presses keys (X key names) on the real keyboard, in the focused control.</summary>
        public static void RealKeys(params string[] keys)
        {
            Xdotool("key " + string.Join(" ", keys));
        }

        /// <summary>Clicks a cell of a grid (row, the column of field) with the real mouse, types the text on the real keyboard, then Enter.</summary>
        public static void TypeInCell(DataGridView grid, int row, string field, string text)
        {
            System.Drawing.Rectangle cell = Run(() => grid.GetCellDisplayRectangle(
                grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == field).Index, row, false));
            RealClick(grid, cell.X + cell.Width / 2, cell.Y + cell.Height / 2);
            RealKeys(text.Select(c => c == '.' ? "period" : c == '-' ? "minus" : c == ' ' ? "space" : c.ToString()).Concat(new[] { "Return" }).ToArray());
        }

        private static void Xdotool(string args)
        {
            using (System.Diagnostics.Process xdotool = System.Diagnostics.Process.Start("xdotool", args))
                xdotool.WaitForExit();
            Thread.Sleep(300);
            Idle();
        }

        /// <summary>Clicks a control with the mouse (e.g. the button of a ButtonEdit).</summary>
        public static void Mouse(Control control)
        {
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0);
            Post(() =>
            {
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
                typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
            });
        }

        /// <summary>Clicks a control (e.g. the box of a CheckEdit): it takes the focus, then the click.</summary>
        public static void Tap(Control control)
        {
            Run(() => control.Focus());
            Post(() => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty }));
            Idle();
        }

        public static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child))
                    yield return grandChild;
            }
        }

        /// <summary>A private field of a form (its controls and data).</summary>
        public static T Get<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Runs the print, waits for the PDF printer (~/PDF) to write a file, and returns how many new PDFs there are.</summary>
        public static int PdfsPrintedBy(Action print)
        {
            string folder = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            Func<int> count = () => System.IO.Directory.Exists(folder) ? System.IO.Directory.GetFiles(folder, "*.pdf").Length : 0;
            int before = count();
            print();
            for (int i = 0; i < 100 && count() == before; i++)
                Thread.Sleep(200);
            return count() - before;
        }

        /// <summary>A value of the database, read through the program's own data access.</summary>
        public static string Db(string field, string from, string where)
        {
            return FunctionClient.GetOneValue(field, from, where, null);
        }
    }
}
