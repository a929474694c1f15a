using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySqlConnector;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LAMP.Tests
{
    /// <summary>
    /// Rows for a test, written and read straight through MySqlConnector; values go in as @p0, @p1, ...
    /// </summary>
    static class Db
    {
        const string Conn = "Server=127.0.0.1;Port=3306;Database=lamp;Uid=lamp;Pwd=lamp;CharSet=utf8mb4;SSL Mode=None;Allow User Variables=true";

        static MySqlCommand Command(MySqlConnection con, string sql, object[] args)
        {
            MySqlCommand cmd = new MySqlCommand(sql, con);
            for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
            return cmd;
        }

        public static int Exec(string sql, params object[] args)
        {
            using (MySqlConnection con = new MySqlConnection(Conn))
            {
                con.Open();
                return Command(con, sql, args).ExecuteNonQuery();
            }
        }

        public static DataTable Table(string sql, params object[] args)
        {
            using (MySqlConnection con = new MySqlConnection(Conn))
            {
                con.Open();
                DataTable dt = new DataTable();
                dt.Load(Command(con, sql, args).ExecuteReader());
                return dt;
            }
        }

        public static object Scalar(string sql, params object[] args)
        {
            using (MySqlConnection con = new MySqlConnection(Conn))
            {
                con.Open();
                return Command(con, sql, args).ExecuteScalar();
            }
        }
    }

    /// <summary>
    /// Private members of the forms, and the program as the user starts it.
    /// </summary>
    static class Ui
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object o, string name)
        {
            Type t = o as Type ?? o.GetType();
            object target = o is Type ? null : o;
            for (; t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(target);
                PropertyInfo p = t.GetProperty(name, All | BindingFlags.DeclaredOnly);
                if (p != null) return (T)p.GetValue(target);
            }
            throw new MissingMemberException(name);
        }

        public static object Call(object o, string name, params object[] args)
        {
            Type t = o as Type ?? o.GetType();
            object target = o is Type ? null : o;
            for (; t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethods(All | BindingFlags.DeclaredOnly).FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length);
                if (m == null) continue;
                try { return m.Invoke(target, args); }
                catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
            }
            throw new MissingMethodException(name);
        }

        /// <summary>Raises Click of the named control as a user's click does, shown or not.</summary>
        public static void Click(object form, string control)
        {
            Call(Get<Control>(form, control), "OnClick", EventArgs.Empty);
            Application.DoEvents();
        }

        /// <summary>Each shown column of the grid is wide enough for the text of each of its cells.</summary>
        public static void Readable(DataGridView grid)
        {
            foreach (DataGridViewRow r in grid.Rows)
                foreach (DataGridViewCell c in r.Cells)
                    if (c.OwningColumn.Visible)
                        Assert.True(c.OwningColumn.Width >= TextRenderer.MeasureText(c.FormattedValue.ToString(), c.InheritedStyle.Font).Width, grid.Name + " " + c.OwningColumn.Name + ": " + c.FormattedValue);
        }

        /// <summary>The region/sector picker opened last, which its opener shows over itself.</summary>
        public static INVENTORY_SETTING_POP ShownPopup()
        {
            return Application.OpenForms.OfType<INVENTORY_SETTING_POP>().Last();
        }

        /// <summary>Closes what an earlier test left open, as a fresh start of the program has nothing open.</summary>
        public static void CloseAll()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            MainForm.EPISODE_CD = MainForm.SCENARIO_CD = null;
        }

        /// <summary>Starts the program at SplashScreen, signs in with this ID and returns MainForm.</summary>
        public static MainForm SignIn(string id)
        {
            CloseAll();
            SplashScreen splash = new SplashScreen();
            splash.Show();
            Get<TextBox>(splash, "txtID").Text = id;
            Click(splash, "btnLogin");
            return Application.OpenForms.OfType<MainForm>().Single();
        }

        /// <summary>
        /// Answers an open or save file dialog with this path as a user does: it goes to the path's
        /// folder (the folder the dialog remembers from an earlier run may be gone), types the name
        /// and presses the open/save button.
        /// </summary>
        public static Action<Form> FileAnswer(string path)
        {
            return f =>
            {
                FileDialog dialog = Get<FileDialog>(f, "owner");
                Call(Get<object>(dialog, "mwfFileView"), "ChangeDirectory", null, System.IO.Path.GetDirectoryName(path));
                Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
                Get<Button>(dialog, "openSaveButton").PerformClick();
            };
        }

        /// <summary>The page of MainForm that its menu button of this name shows.</summary>
        public static T Page<T>(MainForm main, string menu) where T : Form
        {
            Click(main, menu);
            T page = Get<Panel>(main, "contents").Controls.OfType<T>().Single();
            Assert.True(page.Visible);
            return page;
        }
    }

    /// <summary>
    /// Answers the modal dialogs and message boxes opened while it lives: each message box is
    /// answered Yes or OK and its text goes to Messages; each other dialog goes to the next handler,
    /// in order. A handler that opens a dialog itself answers it with a Dialogs of its own.
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        readonly Queue<Action<Form>> handlers;
        readonly HashSet<Form> seen = new HashSet<Form>();
        readonly Timer timer = new Timer { Interval = 30 };

        public Dialogs(params Action<Form>[] handlers)
        {
            this.handlers = new Queue<Action<Form>>(handlers);
            foreach (Form f in Application.OpenForms) seen.Add(f);
            timer.Tick += Tick;
            timer.Start();
        }

        void Tick(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Modal || !f.Visible || !seen.Add(f)) continue;
                if (f.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add(Ui.Get<string>(f, "msgbox_text"));
                    MessageBoxButtons buttons = Ui.Get<MessageBoxButtons>(f, "msgbox_buttons");
                    f.DialogResult = buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;
                }
                else if (handlers.Count > 0)
                {
                    handlers.Dequeue()(f);
                }
                else
                {
                    f.Close();
                }
            }
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
            Assert.Empty(handlers);
        }
    }
}
