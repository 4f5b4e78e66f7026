using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using UltraResControl;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Renveza.Tests
{
    /// <summary>UltraRes Control's MainForm running on its own UI thread, driven as a user drives it.</summary>
    public sealed class ProgramUnderTest : IDisposable
    {
        /// <summary>
        /// Set on the UI thread in the constructor; every later touch goes through Invoke.
        /// </summary>
        public MainForm Form;

        /// <summary>
        /// One UI thread for all the tests: Mono's Windows Forms keeps its synchronization context
        /// on the first UI thread, so BackgroundWorker events would not arrive on a later one.
        /// </summary>
        private static readonly Control uiThread = StartUiThread();

        private static Control StartUiThread()
        {
            Control marshal = null;
            // The caller waits until the marshalling control has a handle, because Invoke needs
            // one.
            var ready = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                // Created on the new thread, so its handle and every Invoke through it belong to
                // that thread.
                marshal = new Control();
                marshal.CreateControl();
                ready.Set();
                // An empty ApplicationContext keeps the message loop running with no main form, so
                // it outlives every test's form.
                Application.Run(new ApplicationContext());
            });
            // Background, so the loop never keeps the test process alive.
            thread.IsBackground = true;
            // Windows Forms needs a single-threaded apartment for its dialogs.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            return marshal;
        }

        public ProgramUnderTest()
        {
            // The form is built and shown on the UI thread so its handle belongs there;
            // Form.Invoke is used from then on.
            uiThread.Invoke((Action)(() =>
            {
                Form = new MainForm();
                Form.Show();
            }));
        }

        /// <summary>A control or member of the form, by its name in the form's code.</summary>
        public T Field<T>(string name)
        {
            // GetField returns null for a name that is not a private instance field of MainForm,
            // and GetValue then throws.
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        /// <summary>Shows the tab page that holds the control, as a user does before using it.</summary>
        public void ShowTabOf(string control)
        {
            Do(() =>
            {
                // Every enclosing tab page is selected, so controls on nested tabs become visible
                // too.
                for (Control c = Field<Control>(control); c != null; c = c.Parent)
                    if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            });
        }

        /// <summary>
        /// Invoke blocks until the UI thread has run the call, so a read that opens a modal window
        /// must go through Begin instead.
        /// </summary>
        public T Get<T>(Func<T> read) { return (T)Form.Invoke(read); }

        public void Do(Action action) { Form.Invoke(action); }

        /// <summary>Starts an action that opens a modal window; it goes on while the test answers the window.</summary>
        public void Begin(Action action) { Form.BeginInvoke(action); }

        public string Text(string control) { return Get(() => Field<Control>(control).Text); }

        /// <summary>Waits for an open window other than the main one that satisfies the condition, and returns it.</summary>
        public Form WaitForWindow(Func<Form, bool> condition, int timeoutMs = 30000)
        {
            // Polls every 100 ms; the wait is about timeoutMs plus the time the reads take.
            for (int waited = 0; waited < timeoutMs; waited += 100)
            {
                // The main form and hidden forms are skipped; the condition runs on the UI thread.
                Form found = Get(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != Form && f.Visible && condition(f)));
                if (found != null) return found;
                Thread.Sleep(100);
            }
            throw new TimeoutException("no such window; open: " + Get(() => string.Join(", ",
                Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + " '" + f.Text + "' " + f.Visible))));
        }

        /// <summary>Clicks the button with that text in the window (the click may open a modal window, so it is not waited for).</summary>
        public void Click(Form window, string buttonText)
        {
            // Ampersands are removed because mnemonic markers are part of a button's text.
            Begin(() => All(window).OfType<Button>().First(b => b.Text.Replace("&", "") == buttonText).PerformClick());
        }

        /// <summary>Types into the first text box of the window.</summary>
        public void Type(Form window, string text)
        {
            // Read-only boxes, such as output panes, are never typed into.
            Do(() => All(window).OfType<TextBox>().First(t => !t.ReadOnly).Text = text);
        }

        /// <summary>
        /// Depth first, each control before its children.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child)) yield return grandChild;
            }
        }

        /// <summary>Waits until the condition, read on the UI thread, holds.</summary>
        public void WaitUntil(Func<bool> condition, int timeoutMs = 20000, [System.Runtime.CompilerServices.CallerLineNumber] int line = 0)
        {
            for (int waited = 0; waited < timeoutMs; waited += 100)
            {
                if (Get(condition)) return;
                Thread.Sleep(100);
            }
            // One last check after the loop, so a condition met at the very end still passes; the
            // caller's line number names it on failure.
            Assert.True(Get(condition), "condition of line " + line + " not met in time");
        }

        /// <summary>Connect, as a user: the New Connection dialog auto-detects the display and OK connects.</summary>
        public Form Connect()
        {
            Begin(() => Field<Button>("ConnectButton").PerformClick());
            Form setup = WaitForWindow(f => f is Renveza.Streams.StreamSetup);
            Click(setup, "OK");
            WaitUntil(() => Field<Button>("ConnectButton").Text == "Disconnect");
            return setup;
        }

        public void Dispose()
        {
            // A failed close is ignored, as happens when Exit has already disposed the form.
            try { Do(() => Form.Close()); } catch { }
        }
    }
}
