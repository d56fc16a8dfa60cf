extern alias ioreg;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;
using IOREG;
using Xunit;
using OleDbType = ioreg::System.Data.OleDb.OleDbType;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IOREG.Tests
{
    /// <summary>A fresh copy of the database for one test, opened by dbop as the program opens it.</summary>
    public sealed class Database : IDisposable
    {
        public readonly string Folder;

        public Database(string uid = "1", bool demo = false)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
            try { dbop.CloseConnection(); } catch (NullReferenceException) { }
            Folder = Path.Combine(Path.GetTempPath(), "ioreg-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Folder, "data"));
            string sql = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.sql");
            var start = new ProcessStartInfo("sqlite3", "-init \"" + sql + "\" \"" + Path.Combine(Folder, "data", "data.mdb") + "\" .quit") { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true };
            using (Process process = Process.Start(start))
            {
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (!File.Exists(Path.Combine(Folder, "data", "data.mdb"))) throw new InvalidOperationException("sqlite3: " + error);
            }
            dbop.datapath = Folder;
            dbop.uid = uid;
            dbop.email = dbop.phone = dbop.company = "";
            Program.demo = demo;
        }

        /// <summary>Runs SQL with "?" values through dbop, as the program runs its own.</summary>
        public static DataTable Query(string sql, params object[] values)
        {
            var cmd = dbop.SetCommand(sql);
            foreach (object value in values)
            {
                var type = value is int ? OleDbType.Integer : value is DateTime ? OleDbType.Date
                    : value is byte[] ? OleDbType.Binary : OleDbType.VarChar;
                dbop.AddInParameter(cmd, "@p", type, value);
            }
            if (!sql.TrimStart().StartsWith("select", StringComparison.OrdinalIgnoreCase))
            {
                dbop.dml();
                return null;
            }
            return dbop.GetTable();
        }

        /// <summary>A user without any right (module_mst's starting rights), for refusals.</summary>
        public static string AddPlainUser(string userid = "clerk")
        {
            Query("insert into user_mst (userid,`password`,inward,outward,division,backup,setting,inward_reg,outward_reg,summary_report) values (?,?,'0','0','0','0','0','0','0','0')", userid, "pw");
            string id = Query("select id from user_mst where userid=?", userid).Rows[0][0].ToString();
            Query("insert into user_permission (userid,module_id,per_view,per_add,per_edit,per_delete,per_print) select ?,module_id,per_view,per_add,per_edit,per_delete,per_print from module_mst", int.Parse(id));
            return id;
        }

        public void Dispose()
        {
            // The main window asks "Are you sure?" as it closes.
            using (new Dialogs(DialogResult.Yes, DialogResult.Yes, DialogResult.Yes))
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
            try { dbop.CloseConnection(); } catch (NullReferenceException) { }
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// Answers the modal windows that open while it lives: each message box with the next answer
    /// (OK when none is left), recording its text, and any other modal form through OnForm.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        readonly Timer timer = new Timer { Interval = 50 };
        readonly Queue<DialogResult> answers;
        public readonly List<string> Messages = new List<string>();
        /// <summary>Acts on each other modal form once, after the timer's tick has returned.</summary>
        public Action<Form> OnForm;
        readonly HashSet<Form> handled = new HashSet<Form>();
        /// <summary>A file dialog that opens is answered with this file.</summary>
        public string FileToOpen;
        /// <summary>File dialogs that open are answered with these first, in turn; "" cancels one.</summary>
        public readonly Queue<string> Files = new Queue<string>();

        public Dialogs(params DialogResult[] answers)
        {
            this.answers = new Queue<DialogResult>(answers);
            timer.Tick += Tick;
            timer.Start();
        }

        void Tick(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form.IsDisposed || !form.Visible) continue;
                if (form.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                    form.DialogResult = answers.Count > 0 ? answers.Dequeue() : DialogResult.OK;
                }
                else if (form.GetType().Name == "DialogForm" && (Files.Count > 0 || FileToOpen != null))
                {
                    string file = Files.Count > 0 ? Files.Dequeue() : FileToOpen;
                    form.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    form.Controls.OfType<Button>().First(b => b.Text == (file == "" ? "Cancel" : "Open")).PerformClick();
                }
                else if (form.Modal && OnForm != null && handled.Add(form))
                {
                    Form target = form;
                    form.BeginInvoke(new Action(() => OnForm(target)));
                }
            }
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }

    public static class Ui
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, All | BindingFlags.DeclaredOnly);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Calls a handler of the form, as its control would.</summary>
        public static object Call(object owner, string name, params object[] args)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(name, All | BindingFlags.DeclaredOnly);
                if (method != null)
                {
                    try { return method.Invoke(owner, args); }
                    catch (TargetInvocationException e) { throw e.InnerException; }
                }
            }
            throw new MissingMethodException(owner.GetType().Name, name);
        }

        public static void Click(object owner, string button)
        {
            Control control = Get<Control>(owner, button);
            if (!control.Enabled || !control.Visible) throw new InvalidOperationException(button + " cannot be clicked");
            ((Button)control).PerformClick();
            Pump();
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            Pump();
            return form;
        }

        /// <summary>
        /// The main window as the tests use it: created without its Load, whose licence check
        /// stops the program here, so that they begin behind the check.
        /// </summary>
        public static ribbonHome Home()
        {
            var home = new ribbonHome();
            typeof(Form).GetEvent("Load").RemoveEventHandler(home, Delegate.CreateDelegate(typeof(EventHandler), home, "ribbonHome_Load"));
            return Show(home);
        }

        /// <summary>Clicks a ribbon item.</summary>
        public static void Item(ribbonHome home, string item)
        {
            Get<DevExpress.XtraBars.BarItem>(home, item).PerformClick();
            Pump();
        }

        /// <summary>The texts of the alert windows open now.</summary>
        public static List<string> Alerts()
        {
            return Application.OpenForms.OfType<AlertForm>().Select(a => a.AlertText).ToList();
        }

        /// <summary>Waits up to a few seconds for a condition that a background worker makes true.</summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 10000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds) return false;
                Pump();
            }
            return true;
        }
    }
}
