// Test helper: runs each test body on one UI thread, answers the dialogs the program opens, reaches
// the forms' private controls, and gives each test a fresh copy of the program's files.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Mono.Data.Sqlite;

namespace PELVORIA.Tests
{
    static class Ui
    {
        /// <summary>
        /// Work items for the single UI thread; each Run call adds one, and they execute one at a
        /// time in the order they were added.
        /// </summary>
        static readonly BlockingCollection<Action> Queue = new BlockingCollection<Action>();

        static Ui()
        {
            // The static constructor starts this thread once, and it then waits on the queue for
            // the life of the test process, so every test body shares the same thread and its
            // Application state.
            Thread t = new Thread(() => { foreach (Action a in Queue.GetConsumingEnumerable()) a(); });
            t.IsBackground = true;
            // Windows Forms controls and modal dialogs need a single-threaded apartment.
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
        }

        public static string App { get { return Application.StartupPath; } }
        public static string ToolDb { get { return Path.Combine(App, "MyTools/MemoryDBTool/resources/MemoryDBTool.mdb"); } }
        public static string Xml { get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PELVORIA Games Editor/Outside ToolsBox.xml"); } }

        /// <summary>Runs body on the UI thread after restoring the built databases and settings.</summary>
        public static void Run(Action body)
        {
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            Queue.Add(() =>
            {
                try
                {
                    // Files are restored before the body so that each test starts from the built
                    // databases, whatever an earlier test changed.
                    Fresh();
                    body();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                finally
                {
                    // OpenForms is copied first because disposing a form removes it from that
                    // collection while it is being enumerated.
                    foreach (Form f in new System.Collections.ArrayList(Application.OpenForms)) ((Form)f).Dispose();
                    done.Set();
                }
            });
            // The calling test thread blocks here until the body has finished and its forms are
            // gone.
            done.WaitOne();
            // The body's exception is rethrown with its original stack trace, so the test fails
            // where the body failed.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        static void Fresh()
        {
            // The pristine databases are read from the bin folder two levels above the startup
            // path.
            string built = Path.Combine(App, "../../bin/");
            // Deleting the saved language file and the tools XML stops settings written by one
            // test from reaching the next.
            File.Delete(Path.Combine(App, "language.txt"));
            File.Delete(Xml);
            // The true argument overwrites the copy a previous test may have modified.
            File.Copy(built + "resources/PELVORIA Games Editor.mdb", Path.Combine(App, "resources/PELVORIA Games Editor.mdb"), true);
            File.Copy(built + "MyTools/MemoryDBTool/resources/MemoryDBTool.mdb", ToolDb, true);
        }

        public static FrmPELVORIA Start()
        {
            FrmPELVORIA f = new FrmPELVORIA();
            f.Show();
            // Pending messages are processed so the form has loaded before the test reads its
            // controls.
            Application.DoEvents();
            return f;
        }

        public static TreeView Tree(FrmPELVORIA f)
        {
            return Get<TreeView>(f, "tvwSystem");
        }

        public static T Get<T>(object o, string name)
        {
            // A wrong name makes GetField return null, so GetValue throws; a field of another type
            // fails the cast.
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public static void Click(object o, string name)
        {
            object item = Get<object>(o, name);
            if (item is ToolStripItem) ((ToolStripItem)item).PerformClick();
            else ((Button)item).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Once a form of the named type shows, runs act on it (inside its modal loop).</summary>
        public static void WhenShown(string typeName, Action<Form> act)
        {
            // Call this before the action that opens the dialog: the timer ticks only while a
            // message loop runs, and the dialog's own modal loop keeps it ticking.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name == typeName && f.Visible)
                    {
                        // The timer is disposed before act runs, so a later tick cannot call act a
                        // second time while act is still inside the form.
                        timer.Dispose();
                        act(f);
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>Closes the next message box and returns its text through the callback.</summary>
        public static void AnswerMessage(Action<string> text)
        {
            WhenShown("MessageBoxForm", f =>
            {
                // The message is read from the box's non-public text field before the box is
                // closed.
                text(Get<string>(f, "msgbox_text"));
                f.Close();
            });
        }

        /// <summary>Opens MemoryDBTool from the main window's tree, as the user does.</summary>
        public static Form OpenTool(FrmPELVORIA f)
        {
            Ui.Tree(f).SelectedNode = Ui.Tree(f).Nodes["MyTools"].Nodes["MemoryDBTool"];
            Click(f, "tsmOpenFile");
            // The tool is taken to be the newest MDI child, the last one in the array.
            return f.MdiChildren[f.MdiChildren.Length - 1];
        }

        public static void Sql(string sql, string db = null)
        {
            // ToolDb is used unless another path is given; each call opens its own connection and
            // closes it after the single statement.
            using (SqliteConnection c = new SqliteConnection("Data Source=" + (db ?? ToolDb)))
            {
                c.Open();
                new SqliteCommand(sql, c).ExecuteNonQuery();
            }
        }
    }
}
