/*
 * Hosts a single background STA thread with a message loop, and a hidden Control on it that every
 * test call is marshalled to. A 100 ms WinForms timer on that thread sweeps open forms. Message
 * boxes have their text recorded in Messages and are closed; other visible forms are matched by
 * type name against one-shot handlers in Dialogs. The thread starts lazily on first use, guarded
 * by the Messages lock.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// One WinForms thread for all tests. Message boxes (on any thread) are closed and their text
    /// kept; a test may register what to do when a dialog of a given type opens.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Created on the UI thread, so Invoke on it runs delegates there.
        /// </summary>
        static Control invoker;
        public static readonly List<string> Messages = new List<string>();
        public static readonly Dictionary<string, Action<Form>> Dialogs = new Dictionary<string, Action<Form>>();

        static Control Invoker()
        {
            lock (Messages)
            {
                // The lock makes concurrent first callers start only one thread.
                if (invoker == null) Start();
            }
            return invoker;
        }

        static void Start()
        {
            Control made = null;
            var ready = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                made = new Control();
                // Reading Handle creates the window handle on this thread, which Invoke needs to
                // marshal here.
                IntPtr handle = made.Handle;
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                // Tick runs on this thread and also fires inside modal dialog loops, so boxes
                // opened during an Invoke are still swept.
                timer.Tick += delegate { Sweep(); };
                timer.Start();
                ready.Set();
                // With no main form the loop runs until the process ends; a background thread does
                // not hold the process open.
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Waits so invoker is set before any caller uses it.
            ready.WaitOne();
            invoker = made;
        }

        /// <summary>
        /// Invoke blocks until the delegate finishes and rethrows its exception on the caller.
        /// </summary>
        public static T Run<T>(Func<T> f) { return (T)Invoker().Invoke(f); }
        public static void Run(Action a) { Invoker().Invoke(a); }

        static void Sweep()
        {
            // ToList snapshots the forms, since closing them changes OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                string type = f.GetType().Name;
                if (type == "MessageBoxForm" && f.Visible)
                {
                    // The box text comes from a private field read by reflection.
                    lock (Messages) Messages.Add((string)Get(f, "msgbox_text"));
                    f.BeginInvoke(new Action(f.Close));
                }
                else if (f.Visible)
                {
                    Action<Form> act;
                    lock (Dialogs)
                    {
                        if (!Dialogs.TryGetValue(type, out act)) continue;
                        // Removed so each registration fires once.
                        Dialogs.Remove(type);
                    }
                    f.BeginInvoke(new Action(() => act(f)));
                }
            }
        }

        /// <summary>Runs act on the next dialog of that type that opens.</summary>
        public static void OnDialog(string type, Action<Form> act)
        {
            lock (Dialogs) Dialogs[type] = act;
        }

        /// <summary>Waits until the condition holds; false on timeout.</summary>
        public static bool Until(Func<bool> cond, int ms = 15000)
        {
            var sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms)
            {
                if (cond()) return true;
                Thread.Sleep(100);
            }
            // A final check so a condition met right at the deadline still counts.
            return cond();
        }

        public static bool Said(string text, int ms = 15000)
        {
            return Until(() => { lock (Messages) return Messages.Any(m => m.Contains(text)); }, ms);
        }

        public static object Get(object o, string name)
        {
            // A missing field makes GetField return null, so GetValue throws
            // NullReferenceException.
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>Calls a private handler, as its control's event would.</summary>
        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }
    }
}
