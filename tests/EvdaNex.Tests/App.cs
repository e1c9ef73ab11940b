using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EvdaNex;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace EvdaNex.Tests
{
    /// <summary>
    /// Drives one Form1 as a user would: finds controls by name, clicks them, waits for what the
    /// window shows, and answers the message boxes and file dialogs that a click opens.
    /// </summary>
    public sealed class App : IDisposable
    {
        public readonly Form1 Form = new Form1();

        static App()
        {
            // The windows' background loops never end. A normal shutdown under Mono aborts them and
            // their catch blocks open message boxes that keep the process alive, so exit at once.
            AppDomain.CurrentDomain.ProcessExit += (s, e) => Environment.Exit(Environment.ExitCode);
        }

        public App()
        {
            Form.Show();
            Pump(300);
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true)[0];
        }

        public string Text(string name)
        {
            return Get<Control>(name).Text;
        }

        public string Status(string name)
        {
            return Get<StatusStrip>("statusStrip1").Items[name].Text;
        }

        /// <summary>Clicks a button, first showing the tab pages it sits on, as a user would.</summary>
        public void Click(string name)
        {
            Button button = Get<Button>(name);
            for (Control c = button; c != null; c = c.Parent)
            {
                if (c is TabPage)
                    ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            }
            button.PerformClick();
        }

        /// <summary>
        /// The lines of a list box that the program's sending thread fills: copied again when a
        /// line is added while they are read.
        /// </summary>
        public List<string> Lines(string name)
        {
            while (true)
            {
                try
                {
                    return Get<ListBox>(name).Items.Cast<object>().Select(i => i.ToString()).ToList();
                }
                catch (InvalidOperationException)
                {
                }
            }
        }

        /// <summary>A private field of the window, for what the program keeps but does not show.</summary>
        public object Field(string name)
        {
            return typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Pumps messages until the condition holds or the time is up, without sleeping between
        /// them: the UI thread takes each event as it comes, as the program's own message loop does.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int ms = 20000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!condition())
            {
                if (DateTime.Now > end)
                    return false;
                Application.DoEvents();
            }
            return true;
        }

        /// <summary>Opens the port and chooses the board address with its D button (D(n) is n-1).</summary>
        public void Connect(string port = "/dev/ttyUSB0", int address = 1)
        {
            Get<ComboBox>("comboBoxCom").Text = port;
            Click("buttonConn");
            Click("buttonD" + (address + 1));
        }

        /// <summary>Waits until the monitor shows a whole cycle of values read from the board (the clock is read last).</summary>
        public void WaitForLiveValues()
        {
            Xunit.Assert.True(WaitFor(() => Text("labelDateTime").StartsWith("20") && !Text("labelDateTime").StartsWith("2000-00")),
                "no values from the board");
        }

        /// <summary>
        /// Runs the action while a timer answers every other window that opens (message boxes,
        /// file dialogs): answer gets the window and the texts in it, and closes it if it returns
        /// false. Returns the texts of every window answered.
        /// </summary>
        public List<string> WithDialogs(Action action, Func<Form, bool> answer = null)
        {
            var seen = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f == Form || !f.Visible)
                        continue;
                    // a message box draws its text itself; Mono keeps it in a private field
                    FieldInfo message = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    seen.Add(AllText(f) + (message == null ? "" : "\n" + message.GetValue(f)));
                    if (answer == null || !answer(f))
                        f.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
            }
            return seen;
        }

        /// <summary>
        /// An answer for WithDialogs: types the path into the first file dialog and presses its
        /// Save or Open button (null: presses Cancel); other windows are closed.
        /// </summary>
        public static Func<Form, bool> FileDialogAnswer(string path)
        {
            bool answered = false;
            return f =>
            {
                var buttons = f.Controls.OfType<Button>().ToList();
                Button ok = buttons.FirstOrDefault(b => b.Text == "Save" || b.Text == "Open");
                if (ok == null)
                    return false;
                if (!answered)
                {
                    answered = true;
                    if (path == null)
                    {
                        buttons.First(b => b.Text == "Cancel").PerformClick();
                        return true;
                    }
                    f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox)).Text = path;
                    ok.PerformClick();
                }
                return true;
            };
        }

        private static string AllText(Control c)
        {
            string text = c.Text;
            foreach (Control child in c.Controls)
                text += "\n" + AllText(child);
            return text;
        }

        public void Dispose()
        {
            // Disconnect as a user would: under Mono disposing the window leaves its port open.
            if ((int)Field("conn_flag") != 0)
                Click("buttonConn");
            Form.Close();
            Form.Dispose();
            Pump(100);
        }
    }
}
