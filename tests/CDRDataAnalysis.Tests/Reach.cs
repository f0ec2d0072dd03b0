using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CDRDataAnalysis.Tests
{
    // How the tests reach the program: its members (private ones too), its databases, its message loop and its modal boxes.
    static class Reach
    {
        /// <summary>
        /// NonPublic reaches private handlers and fields. Static reaches DecodeString.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// GetMethod by name alone throws on overloads and gives null when the name is missing.
        /// Invoke wraps the handler's exceptions in TargetInvocationException.
        /// </summary>
        public static object Call(object target, string method, params object[] args) { return target.GetType().GetMethod(method, Any).Invoke(target, args); }

        // A click on a control whose handler is named.
        public static void Click(object target, string handler) { Call(target, handler, null, EventArgs.Empty); }

        /// <summary>
        /// GetField on the runtime type does not return private fields declared on a base class.
        /// </summary>
        public static T Field<T>(object target, string name) { return (T)target.GetType().GetField(name, Any).GetValue(target); }

        // A text of the program's string table.
        public static string Text(int id) { return (string)typeof(Form1).GetMethod("DecodeString", Any).Invoke(null, new object[] { id }); }

        public static void Exec(SQLiteConnection conn, string sql)
        {
            using (SQLiteCommand command = conn.CreateCommand())
            {
                command.CommandText = sql;
                // ExecuteNonQuery runs every statement in the text, which Open relies on for the
                // copy table.
                command.ExecuteNonQuery();
            }
        }

        public static void Exec(string db, string sql)
        {
            // Opens and closes a connection for each statement.
            using (SQLiteConnection conn = Databases.Open(db))
                Exec(conn, sql);
        }

        public static void Pump(Func<bool> done)
        {
            // Polls every 10 ms for up to 60 s. The assert below turns a timeout into a failure
            // instead of a hang.
            for (Stopwatch sw = Stopwatch.StartNew(); !done() && sw.ElapsedMilliseconds < 60000; Thread.Sleep(10))
                Application.DoEvents();
            Assert.True(done());
        }

        // Runs a user action; a timer answers each modal box it shows: a save dialog saves as saveAs, any other box is closed.
        // Returns the boxes' captions.
        public static List<string> Act(Action action, string saveAs = null)
        {
            // Mono's save dialog opens on the desktop folder and, where there is none, stops inside this timer's tick at a box.
            if (saveAs != null)
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            var captions = new List<string>();
            // A Forms timer ticks on the UI thread, so it runs inside the modal box's own message
            // loop while action() waits.
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList copies first, because closing a box changes OpenForms during the
                    // loop.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        captions.Add(box.Text);
                        Button save = Controls(box).OfType<Button>().FirstOrDefault(b => b.Text == "Save");
                        if (save == null)
                        {
                            box.Close();
                            continue;
                        }
                        // The exact type check skips ComboBox subclasses, leaving the editable
                        // file-name box.
                        Controls(box).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = saveAs;
                        save.PerformClick();
                    }
                };
                timer.Start();
                action();
                // Lets a last pending tick or close run before the timer is disposed.
                Application.DoEvents();
            }
            return captions;
        }

        static IEnumerable<Control> Controls(Control parent)
        {
            // Depth-first, so controls nested in panels are found too.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
        }
    }
}
