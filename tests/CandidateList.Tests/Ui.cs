using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvneLio.CandidateList;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CandidateList.Tests
{
    /// <summary>
    /// Test helpers: a fresh copy of the shipped config folder as the program's folder, access to
    /// the forms' controls and handlers, and answers to the dialogs the program opens.
    /// </summary>
    public static class Ui
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static string Dir;

        /// <summary>Points the program at a new folder with the shipped config files and a new list.</summary>
        public static void Reset()
        {
            Dir = Path.Combine(Path.GetTempPath(), "cl-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Dir, "config"));
            foreach (var f in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config")))
                File.Copy(f, Path.Combine(Dir, "config", Path.GetFileName(f)));
            typeof(Program).GetField("appPath", All).SetValue(null, Dir);
            Program.CandidateList = new EvneLio.CandidateList.Classes.CandidateList();
        }

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, All).GetValue(o);
        }

        public static object Call(object o, string name, params object[] args)
        {
            Type t = o as Type ?? o.GetType();
            return t.GetMethod(name, All).Invoke(o is Type ? null : o, args);
        }

        /// <summary>Runs an event handler as a click would.</summary>
        public static void Click(object form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }

        public static List<string> Messages = new List<string>();

        /// <summary>
        /// Runs each step, in order, on the next form that opens (a dialog or a message box) while
        /// the test waits in the program's modal loop. A form that opens when no step is left is
        /// closed after a few seconds and counted in Unexpected, so no test hangs.
        /// </summary>
        public static void OnDialogs(params Action<Form>[] steps)
        {
            var queue = new Queue<Action<Form>>(steps);
            var known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var timer = new Timer { Interval = 100 };
            DateTime since = DateTime.MaxValue;
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && !known.Contains(x));
                if (f == null) { since = DateTime.MaxValue; return; }
                if (since == DateTime.MaxValue) since = DateTime.Now;
                // A dialog gets a moment to finish loading before it is answered.
                if ((DateTime.Now - since).TotalSeconds < 0.3) return;
                if (queue.Count > 0)
                {
                    since = DateTime.MaxValue;
                    known.Add(f);
                    Messages.Add(Text(f));
                    // Run from the message queue, so that the timer ticks again for a dialog
                    // that the step opens.
                    Action<Form> step = queue.Dequeue();
                    f.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            step(f);
                        }
                        catch (Exception ex)
                        {
                            Unexpected.Add(ex.ToString());
                            f.Close();
                        }
                    }));
                    return;
                }
                if ((DateTime.Now - since).TotalSeconds > 3)
                {
                    known.Add(f);
                    Unexpected.Add(Text(f));
                    f.Close();
                    since = DateTime.MaxValue;
                }
            };
            timer.Start();
            Timers.Add(timer);
        }

        public static List<string> Unexpected = new List<string>();
        static readonly List<Timer> Timers = new List<Timer>();

        public static void StopDialogs()
        {
            Timers.ForEach(t => t.Dispose());
            Timers.Clear();
            Messages.Clear();
            Unexpected.Clear();
        }

        /// <summary>The title and every string the form holds, a message box's text among them.</summary>
        public static string Text(Form f)
        {
            return f.Text + "|" + string.Join("|", f.GetType().GetFields(All).Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f)));
        }

        /// <summary>Clicks the button with this text (ignoring accelerators) on the form.</summary>
        public static void Press(Form f, string text)
        {
            Button b = Find<Button>(f).First(x => x.Text.Replace("&", "") == text);
            b.PerformClick();
        }

        public static IEnumerable<T> Find<T>(Control c) where T : Control
        {
            foreach (Control child in c.Controls)
            {
                if (child is T t) yield return t;
                foreach (var x in Find<T>(child)) yield return x;
            }
        }
    }

    /// <summary>Each test starts on a fresh copy of the config folder and closes every form it opened.</summary>
    public abstract class FormTests : IDisposable
    {
        protected FormTests()
        {
            Ui.Reset();
        }

        public void Dispose()
        {
            var unexpected = Ui.Unexpected.ToList();
            Ui.StopDialogs();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            Assert.Empty(unexpected);
        }
    }
}
