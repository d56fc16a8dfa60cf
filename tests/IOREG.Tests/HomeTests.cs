/*
 * Checks the main window's start-up under the licence check, the right lookup in
 * dbop.checkpermission, and what closing the main window does about the scheduled backup. The
 * backup test answers four confirmations in order through Dialogs. It reads the settings row to
 * see whether last_backup moved and checks the file system to see whether the copy was made.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using IOREG;
using IOREG.Properties;
using Xunit;

namespace IOREG.Tests
{
    public class HomeTests
    {
        [Fact]
        public void The_main_window_stops_at_the_licence_check_while_it_loads()
        {
            using (new Database(demo: true))
            using (new Dialogs(DialogResult.Yes))
            {
                var home = new ribbonHome();
                Exception stopped = null;
                // Errors in the load handler surface through Application.ThreadException while
                // Ui.Pump runs, so the handler records the exception; it is removed in finally
                // because the event is static.
                System.Threading.ThreadExceptionEventHandler record = (s, e) => stopped = e.Exception;
                Application.ThreadException += record;
                try
                {
                    home.Show();
                    Ui.Pump();
                }
                finally
                {
                    Application.ThreadException -= record;
                }
                // Loading stops with ArgumentOutOfRangeException inside ribbonHome_Load, leaves
                // demo mode on and opens no MDI child.
                Assert.IsType<ArgumentOutOfRangeException>(stopped);
                Assert.Contains("ribbonHome_Load", stopped.StackTrace);
                Assert.True(Program.demo);
                Assert.Empty(home.MdiChildren);
            }
        }

        [Fact]
        public void Rights_are_granted_to_the_administrator_and_refused_to_a_user_without_them()
        {
            using (new Database())
            {
                Assert.True(dbop.checkpermission("Inward Master", "add"));
                dbop.uid = Database.AddPlainUser();
                Assert.False(dbop.checkpermission("Inward Master", "add"));
                Database.Query("update user_permission set per_add='1' where userid=?", int.Parse(dbop.uid));
                Assert.True(dbop.checkpermission("Inward Master", "add"));
                // A right name that matches no column, such as "add;", is refused even with
                // per_add set.
                Assert.False(dbop.checkpermission("Inward Master", "add;"));
            }
        }

        [Fact]
        public void Closing_asks_and_makes_the_scheduled_copy_only_when_it_is_due_or_overdue()
        {
            string data = Path.Combine(Application.StartupPath, "data");
            string backup = Path.Combine(Application.StartupPath, "Backup");
            // hadData keeps an existing data folder from being deleted in finally.
            bool hadData = Directory.Exists(data);
            Directory.CreateDirectory(data);
            File.WriteAllText(Path.Combine(data, "marker.txt"), "data");
            try
            {
                using (new Database())
                using (var dialogs = new Dialogs(DialogResult.No, DialogResult.Yes, DialogResult.Yes, DialogResult.Yes))
                {
                    string copy = Path.Combine(backup, "Backup - " + DateTime.Now.ToString("ddMMyyyy"), "data", "marker.txt");
                    // Weekly, with last_backup yesterday: 1 day since the last copy is less than
                    // 7, so no copy is due.
                    Database.Query("insert into settings (auto_backup,backup_type,no_of_day,last_backup) values (?,?,?,?)", "1", "Weekly", 7, DateTime.Today.AddDays(-1));
                    var home = Ui.Home();
                    home.Close();
                    Ui.Pump();
                    Assert.False(home.IsDisposed);
                    home.Close();
                    Ui.Pump();
                    Assert.False(File.Exists(copy));

                    // A copy that fails (a file stands where its folder goes) is tried again at the next close.
                    Database.Query("update settings set backup_type=?,last_backup=?", "Daily", DateTime.Today.AddDays(-3));
                    // Daily, with last_backup three days ago, makes the copy overdue, but a file
                    // stands at the folder's path.
                    string blocked = Path.Combine(backup, "Backup - " + DateTime.Now.ToString("ddMMyyyy"));
                    Directory.CreateDirectory(backup);
                    File.WriteAllText(blocked, "");
                    home = Ui.Home();
                    home.Close();
                    Ui.Pump();
                    // The failed copy leaves last_backup at three days ago, so it is still due at
                    // the next close.
                    Assert.Equal(DateTime.Today.AddDays(-3), Database.Query("select last_backup from settings").Rows[0][0]);
                    File.Delete(blocked);

                    home = Ui.Home();
                    home.Close();
                    Ui.Pump();
                    Assert.True(File.Exists(copy));
                    // Once the copy succeeds, last_backup moves to today.
                    Assert.Equal(DateTime.Today, Database.Query("select last_backup from settings").Rows[0][0]);
                    Assert.Equal(new[] { "Are you sure?", "Are you sure?", "Are you sure?", "Are you sure?" }, dialogs.Messages);
                }
            }
            finally
            {
                if (Directory.Exists(backup)) Directory.Delete(backup, true);
                if (!hadData) Directory.Delete(data, true);
            }
        }
    }
}
