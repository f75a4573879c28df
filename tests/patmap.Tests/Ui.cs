using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace patmap.Tests
{
    /// <summary>
    /// Runs a test on a thread of its own with a Windows Forms message context, starts the main
    /// window as Program does, and reaches the forms' private members and modal windows.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Runs body on the one UI thread of the tests (Mono's Windows Forms context answers the
        /// first thread that used it only), and throws what it threw.
        /// </summary>
        public static void Run(Action body)
        {
            Exception error = null;
            var done = new ManualResetEvent(false);
            Bodies.Add(() =>
            {
                try { body(); }
                catch (Exception e) { error = e is TargetInvocationException ? e.InnerException : e; }
                finally
                {
                    // The 更新中 worker ends before the windows go: it hides its window from its own thread.
                    if (last != null) Until(() => !Get<System.ComponentModel.BackgroundWorker>(last, "backgroundWorker1").IsBusy);
                    foreach (Form f in new FormCollectionCopy()) f.Dispose();
                    done.Set();
                }
            });
            done.WaitOne();
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        static readonly BlockingCollection<Action> Bodies = StartUiThread();

        static BlockingCollection<Action> StartUiThread()
        {
            var bodies = new BlockingCollection<Action>();
            var thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                foreach (Action body in bodies.GetConsumingEnumerable()) body();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return bodies;
        }

        /// <summary>A first start: nothing saved, then the main window shown.</summary>
        public static Form1 StartFresh()
        {
            Detach();
            Properties.Settings.Default.Reset();
            Properties.Settings.Default.SettingStInfoMapTable = null;   // Mono's Reset keeps it
            Properties.Settings.Default.Save();
            return Start();
        }

        /// <summary>A start as Program makes it; the settings saved by an earlier window are restored.</summary>
        public static Form1 Start()
        {
            Detach();
            last = new Form1();
            last.Show();
            Pump();
            return last;
        }

        // The program has one main window a process; the tests make one a test, so the settings
        // forget the window of the test before.
        static Form1 last;

        static void Detach()
        {
            if (last != null) Properties.Settings.Default.SettingsLoaded -= last.UpdatedSettingsLoaded;
            last = null;
        }

        public static void Pump(int ms = 100)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            do { Application.DoEvents(); Thread.Sleep(5); } while (DateTime.Now < end);
        }

        /// <summary>Pumps messages until done holds; fails after a minute.</summary>
        public static void Until(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddMinutes(1);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Pump(20);
            }
        }

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, Any).GetValue(o);
        }

        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, Any).Invoke(o, args);
        }

        /// <summary>Clicks a button's handler the way the designer joins it.</summary>
        public static void Click(Form form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }

        /// <summary>Picks an item of a combo box as a user does, then runs its commit handler where it has one.</summary>
        public static void Choose(Form form, string combo, object item)
        {
            var box = Get<ComboBox>(form, combo);
            if (item is int index) box.SelectedIndex = index; else box.SelectedItem = item;
            if (form.GetType().GetMethod(combo + "_SelectionChangeCommitted", Any) != null)
                Call(form, combo + "_SelectionChangeCommitted", box, EventArgs.Empty);
        }

        /// <summary>
        /// Runs action; the first window that isDialog accepts while it runs (a modal loop) is
        /// handed to handle, which closes it. Fails when no such window came.
        /// </summary>
        public static void WithDialog(Func<Form, bool> isDialog, Action<Form> handle, Action action)
        {
            bool seen = false;
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in new FormCollectionCopy())
                {
                    if (!seen && f.Visible && isDialog(f))
                    {
                        seen = true;
                        timer.Stop();
                        handle(f);
                        return;
                    }
                }
            };
            timer.Start();
            action();
            timer.Stop();
            timer.Dispose();
            Assert.True(seen, "no window came");
        }

        /// <summary>The caption and text of the message box that action shows (closed here).</summary>
        public static string Message(Action action)
        {
            string text = null;
            WithDialog(f => f.GetType().Name == "MessageBoxForm",
                       f => { text = f.Text + ":" + Get<string>(f, "msgbox_text"); f.Close(); }, action);
            return text;
        }

        public static T Open<T>() where T : Form
        {
            foreach (Form f in new FormCollectionCopy()) if (f is T t && !t.IsDisposed && t.Visible) return t;
            return null;
        }

        class FormCollectionCopy : System.Collections.Generic.List<Form>
        {
            public FormCollectionCopy() { foreach (Form f in Application.OpenForms) Add(f); }
        }
    }
}
