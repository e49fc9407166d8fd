using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BulkSMSSender;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BulkSMSSender.Tests
{
    /// <summary>
    /// Reaches the forms as the program does: a mainFrm with its handle and Load, private members
    /// by reflection, and modal message boxes answered by a timer on the same thread.
    /// </summary>
    static class Ui
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        [DllImport("libc")]
        static extern void _exit(int status);

        /// <summary>
        /// Mono finalizes every form left undisposed (message boxes, dialogs) when the process ends,
        /// after GDI+ has shut down, and an owned form's finalizer then throws and fails the run:
        /// the runner's exit code is kept and the process ends before those finalizers.
        /// </summary>
        static Ui()
        {
            AppDomain.CurrentDomain.ProcessExit += (s, e) => _exit(Environment.ExitCode);
        }

        /// <summary>A main window after InitializeComponent and Form1_Load, not shown (Shown signs in).</summary>
        public static mainFrm Main()
        {
            var frm = new mainFrm();
            CreateHandles(frm);
            Call(frm, "Form1_Load", frm, EventArgs.Empty);
            return frm;
        }

        /// <summary>
        /// Every control gets its handle, as in a shown window: Mono runs a worker's Invoke on the
        /// worker itself when the control has none.
        /// </summary>
        static void CreateHandles(Control control)
        {
            var handle = control.Handle;
            foreach (Control child in control.Controls)
                CreateHandles(child);
        }

        public static object Call(object target, string method, params object[] args)
        {
            var t = target as Type ?? target.GetType();
            var m = t.GetMethods(All).First(x => x.Name == method && x.GetParameters().Length == args.Length);
            try { return m.Invoke(target is Type ? null : target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, All).GetValue(target);
        }

        public static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, All).SetValue(target, value);
        }

        /// <summary>Presses the named handler of a control as a click would.</summary>
        public static void Click(object form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }

        static readonly HashSet<Form> Answered = new HashSet<Form>();

        /// <summary>
        /// Runs act; every message box it opens is answered with the button whose text is next in
        /// answers (the last one repeats). Returns the texts of the boxes seen.
        /// </summary>
        public static List<string> Answer(Action act, params string[] answers)
        {
            var seen = new List<string>();
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // A box stays visible for a moment after its click: answer each one once.
                    if (f.GetType().Name != "MessageBoxForm" || !f.Visible || !Answered.Add(f)) continue;
                    seen.Add(Convert.ToString(f.GetType().GetField("msgbox_text", All).GetValue(f)));
                    string want = answers.Length == 0 ? "OK" : answers[Math.Min(seen.Count, answers.Length) - 1];
                    var button = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == want)
                        ?? f.Controls.OfType<Button>().First();
                    button.PerformClick();
                }
            };
            timer.Start();
            try { act(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        /// <summary>
        /// Runs show; when a form of type T is shown, act runs on it once (act must close it). A
        /// failure in act closes the form and is thrown after show returns.
        /// </summary>
        public static void Dialog<T>(Action show, Action<T> act) where T : Form
        {
            Exception error = null;
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                var f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                timer.Stop();
                try { act(f); }
                catch (Exception x) { error = x; f.Close(); }
            };
            timer.Start();
            try { show(); }
            finally { timer.Stop(); timer.Dispose(); }
            if (error != null) throw error;
        }

        /// <summary>Pumps messages until cond holds or the time runs out, so worker Invokes run.</summary>
        public static bool Pump(Func<bool> cond, int ms = 20000)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!cond() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return cond();
        }
    }
}
