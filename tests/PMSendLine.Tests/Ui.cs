/*
 * Test harness for the WinForms program; each test makes one Ui in a using block. The constructor
 * gives the test thread a WinForms synchronization context and starts a 20 ms timer that catches
 * boxes and windows. It also points Program's static settings at the test database and an unused
 * port, deletes the step guide files and empties the tables. Static helpers seed SQL, build a
 * Premium Time file, mark steps done, run Main, and reach private fields and grid events by
 * reflection; Until pumps messages so the timer and any awaited work run. Tests run one at a time
 * because they share Program's statics, the database and these files.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Npgsql;
using PMSendLine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PMSendLine.Tests
{
    // Drives the program's windows on the test's thread: closes every message box it meets
    // (keeping "caption: text"), answers yes/no boxes with Answer, and closes the other
    // top-level windows Program opens when CloseWindows is set (keeping their names).
    internal sealed class Ui : IDisposable
    {
        public const string Db = "Host=127.0.0.1;Username=postgres;Password=postgres;Database=pmsendline_test";
        /// <summary>
        /// Each closed box as "caption: text", in the order the timer met them; tests index into
        /// this list.
        /// </summary>
        public readonly List<string> Boxes = new List<string>();
        public readonly List<string> Windows = new List<string>();
        /// <summary>
        /// Yes by default, so confirm boxes go ahead unless a test sets No.
        /// </summary>
        public DialogResult Answer = DialogResult.Yes;
        public bool CloseWindows;
        /// <summary>
        /// A WinForms timer ticks on this thread only while messages are pumped. That happens in
        /// Until, or inside a modal box's own loop, which is how a box shown during a click is
        /// closed before PerformClick returns.
        /// </summary>
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 };
        private System.Net.HttpListener api;

        public Ui()
        {
            // Makes awaits in the forms resume on this thread, where Until and the modal loops run
            // them.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Message boxes are found by the type name of the runtime's box form, and
                    // their text is read from its private msgbox_text field.
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        Boxes.Add(form.Text + ": " + form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                        // Setting DialogResult on the modal box closes it and makes Show return
                        // this value.
                        form.DialogResult = Answer;
                    }
                    else if (CloseWindows && form.Visible && form.TopLevel)
                    {
                        Windows.Add(form.Name);
                        form.Close();
                    }
                }
            };
            timer.Start();
            // Program's statics outlive a test, so each is reset here: affiliate T1, the test
            // database, prefix 'pm', and a port nobody listens on. Cloud calls therefore fail
            // until StartApi.
            Program.affiliate_id = "T1";
            Program.dbSQL = Db;
            Program.userweb = "admin";
            Program.prefix = "pm";
            Program.chkLogin = false;
            Program.api = "http://127.0.0.1:" + FreePort();
            // Without the guide files no step counts as done until Done writes them. File.Delete
            // does not throw for a missing file.
            System.IO.File.Delete(Guide(1));
            System.IO.File.Delete(Guide(2));
            // One command with several statements empties every table the tests seed.
            Sql("delete from machine; delete from alert_setting; delete from \"Branch\"; delete from \"Department\"; " +
                "delete from \"Employee\"; delete from device_token; delete from \"Affiliate_Master\"");
        }

        public static object Sql(string sql)
        {
            using (NpgsqlConnection db = new NpgsqlConnection(Db))
            {
                db.Open();
                // ExecuteScalar gives the first column of the first row, or null. count(*) comes
                // back as long and integer columns as int, which is why tests compare with 1L or
                // 1.
                return new NpgsqlCommand(sql, db).ExecuteScalar();
            }
        }

        // A Premium Time database made from premium.sql; the path goes to Program.dbAccess.
        public static string Premium()
        {
            // GetTempFileName makes an empty file, which SQLite opens as a new database.
            // premium.sql must be copied next to the test assembly.
            string path = System.IO.Path.GetTempFileName();
            using (SqliteConnection db = new SqliteConnection("Data Source=" + path))
            {
                db.Open();
                new SqliteCommand(System.IO.File.ReadAllText(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "premium.sql")), db).ExecuteNonQuery();
            }
            return Program.dbAccess = path;
        }

        // Where Program and the screens keep step n done (Frm_Main restores the steps from them).
        public static string Guide(int step)
        {
            return Application.StartupPath + "\\Guide" + step + ".xml";
        }

        public static void Done(params int[] steps)
        {
            foreach (int step in steps)
            {
                new ClassPM().WriteGuide(Guide(step));
            }
        }

        // Starts the API stand-in on a free port and points Program.api at it.
        public void StartApi()
        {
            // Takes a new free port. The prefix ends in '/', as HttpListener requires, and the
            // listener is kept so Dispose can close it.
            Program.api = "http://127.0.0.1:" + FreePort();
            api = ApiServer.Program.Start(Program.api + "/", Db);
        }

        public static int FreePort()
        {
            System.Net.Sockets.TcpListener probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            // Port 0 makes the system pick a free port; the probe is stopped so the API can bind
            // that port next.
            int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        // Program.Main as the user starts it; CloseWindows closes what it opens.
        public static void Start()
        {
            // Main is private, static and takes no arguments. An exception inside it reaches the
            // test wrapped in TargetInvocationException.
            typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }

        public Frm_Main ShowMain()
        {
            Frm_Main main = new Frm_Main();
            main.Show();
            // Frm_Main loads its first screen after Show, so this waits until the panel holds a
            // control.
            Until(() => main.splitContainer1.Panel1.Controls.Count > 0);
            return main;
        }

        public static T Screen<T>(Frm_Main main) where T : Control
        {
            // Null when no screen of that type is in the panel, which tests use to see that a
            // screen was replaced. It throws if there are two.
            return main.splitContainer1.Panel1.Controls.OfType<T>().SingleOrDefault();
        }

        public static T Get<T>(object owner, string field)
        {
            // Finds fields of the owner's own type by name, designer controls included. A wrong
            // name gives a null FieldInfo and so a NullReferenceException.
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        public static void Click(object owner, string button)
        {
            Get<Button>(owner, button).PerformClick();
        }

        public static void CellClick(DataGridView grid, int column, int row)
        {
            // Calls the protected OnCellClick, raising CellClick without a mouse or a shown grid.
            // The arguments are column, then row.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, row) });
        }

        public void Until(Func<bool> done, int seconds = 30)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            // done is checked before each wait, so a condition already true returns at once;
            // otherwise the test fails after the given seconds.
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                // DoEvents lets the timer close boxes and lets posted continuations run.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
            // api is null unless StartApi ran.
            api?.Close();
            // The list is copied first because disposing a form removes it from OpenForms.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
        }
    }
}
