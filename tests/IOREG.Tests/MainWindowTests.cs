/*
 * Covers the demo dialog frmspc, the monthly entries chart and the main window's ribbon. frmspc
 * reads and rewrites the two counter files, so each test that can open it deletes both in finally.
 * The ribbon test also restores the skin it changes. Dialog answers and the forms that open are
 * captured through Dialogs.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using IOREG;
using IOREG.Properties;
using Xunit;

namespace IOREG.Tests
{
    public class MainWindowTests
    {
        /// <summary>The two use counters frmspc keeps: beside the program and in the system folder.</summary>
        static readonly string[] Counters =
        {
            (Application.StartupPath + @"\IOsyscon .dll").Replace('\\', '/'),
            (Environment.GetFolderPath(Environment.SpecialFolder.System) + @"\IOsyscon.dll").Replace('\\', '/')
        };

        /// <summary>
        /// Both counters are written before the dialog is created, so it reads these values when it
        /// opens.
        /// </summary>
        static frmspc Demo(string first, string second)
        {
            File.WriteAllText(Counters[0], first);
            File.WriteAllText(Counters[1], second);
            return Ui.Show(new frmspc());
        }

        [Fact]
        public void The_demo_dialog_counts_each_opening_and_continues_only_while_the_counters_agree_within_25()
        {
            Settings.Default.isfirst = false;
            using (new Database(demo: true))
            using (var dialogs = new Dialogs(DialogResult.No))
            {
                try
                {
                    var demo = Demo("3", "3");
                    // Opening the dialog raises both counters by one: 3 becomes 4.
                    Assert.Equal(new[] { "4", "4" }, Counters.Select(File.ReadAllText).ToArray());
                    Ui.Click(demo, "btnoffline");
                    Assert.Same(Ui.Get<DevExpress.XtraTab.XtraTabPage>(demo, "xtraTabPageOffline"), Ui.Get<DevExpress.XtraTab.XtraTabControl>(demo, "xtraTabControl1").SelectedTabPage);
                    // On the offline tab btn10 is shown and btn7 is hidden.
                    Assert.True(Ui.Get<DevExpress.XtraEditors.SimpleButton>(demo, "btn10").Visible);
                    Assert.False(Ui.Get<DevExpress.XtraEditors.SimpleButton>(demo, "btn7").Visible);
                    // Hovering the buy label opens the popup, and btn_close2 closes it.
                    Ui.Call(demo, "lblbuy_MouseHover", null, EventArgs.Empty);
                    var popup = Ui.Get<DevExpress.XtraBars.PopupControlContainer>(demo, "popupbuy");
                    Assert.True(popup.IsPopupOpen);
                    Ui.Click(demo, "btn_close2");
                    Assert.False(popup.IsPopupOpen);
                    Ui.Click(demo, "simpleButton1");
                    // simpleButton1 asks for confirmation, and the queued No keeps the dialog
                    // open.
                    Assert.Equal(new[] { "Are you sure?" }, dialogs.Messages);
                    Assert.False(demo.IsDisposed);
                    Ui.Click(demo, "btndemo");
                    Assert.True(demo.IsDisposed);

                    var other = Ui.Show(new aboutus());
                    // Counters 7 and 30 are 23 apart, within 25; btndemo then disposes this dialog
                    // and also the other open form.
                    demo = Demo("7", "30");
                    Ui.Click(demo, "btndemo");
                    Assert.True(demo.IsDisposed);
                    Assert.True(other.IsDisposed);
                }
                finally
                {
                    foreach (string counter in Counters) File.Delete(counter);
                }
            }
        }

        [Fact]
        public void The_chart_counts_this_years_entries_of_each_type_by_month()
        {
            using (new Database())
            {
                int year = DateTime.Today.Year;
                // The Jan 31 entry at 23:00 still counts in January, and last year's March entry
                // is left out.
                object[][] rows = { new object[] { "Inward", new DateTime(year, 1, 31, 23, 0, 0) }, new object[] { "Inward", new DateTime(year, 1, 2) },
                    new object[] { "Outward", new DateTime(year, 3, 1) }, new object[] { "Inward", new DateTime(year - 1, 3, 1) } };
                foreach (object[] row in rows) Database.Query("insert into inward_outward_mst (en_type,inout_date) values (?,?)", row[0], row[1]);
                var chart = Ui.Show(new IOREG.ReportUI.frmchart());
                // counts[0] holds inward and counts[1] outward, indexed by month from January.
                Assert.Equal(new[] { 2, 0, 0 }, chart.counts[0].Take(3).ToArray());
                Assert.Equal(new[] { 0, 0, 1 }, chart.counts[1].Take(3).ToArray());
            }
        }

        [Fact]
        public void The_ribbon_shows_every_item_opens_about_quick_help_and_register_refuses_update_in_demo_and_applies_a_skin()
        {
            string skin = Settings.Default.devskin;
            Settings.Default.isfirst = false;
            using (new Database(demo: true))
            using (var dialogs = new Dialogs())
            {
                try
                {
                    var home = Ui.Home();
                    var ribbon = Ui.Get<DevExpress.XtraBars.Ribbon.RibbonControl>(home, "ribbonControl1");
                    // Each visible ribbon item's control must lie wholly inside the on-screen
                    // client area of every ancestor.
                    foreach (var item in ribbon.Items.Where(i => i.Visibility != DevExpress.XtraBars.BarItemVisibility.Never))
                    {
                        Control shown = home.Controls.Find(item.Name, true).Single();
                        for (Control parent = shown.Parent; parent != null; parent = parent.Parent)
                            Assert.True(parent.RectangleToScreen(parent.ClientRectangle).Contains(shown.RectangleToScreen(shown.ClientRectangle)), item.Name + " in " + parent);
                    }
                    var opened = new System.Collections.Generic.List<string>();
                    var cut = new System.Collections.Generic.List<string>();
                    // Each form a ribbon item opens is recorded by type name and control texts,
                    // then closed. For the about box, any control not fully inside its client area
                    // is collected in cut.
                    dialogs.OnForm = form =>
                    {
                        opened.Add(form.GetType().Name + ":" + string.Join("|", form.Controls.Cast<Control>().Select(c => c.Text)));
                        if (form is aboutus) cut.AddRange(form.Controls.Cast<Control>().Where(c => !form.ClientRectangle.Contains(c.Bounds)).Select(c => c.Text));
                        form.Close();
                    };
                    Ui.Item(home, "barbtn_about");
                    Ui.Item(home, "barbtn_qhelp");
                    Ui.Item(home, "barButtonRegister");
                    // The forms must open in click order: about, quick help, then frmspc for
                    // register.
                    Assert.StartsWith("aboutus:IOREG - Inward Outward Register|Version 10.0|Telderel|", opened[0]);
                    Assert.Empty(cut);
                    Assert.StartsWith("XtraFormHelp:", opened[1]);
                    Assert.StartsWith("frmspc:", opened[2]);

                    Ui.Item(home, "barbtn_update");
                    Assert.Equal(new[] { "In demo version you can not update software." }, dialogs.Messages);
                    Settings.Default.Help_btn = "";
                    // With Help_btn blank, the video help item must run without failing; nothing
                    // else is checked.
                    Ui.Item(home, "barbtn_v_help");

                    ComboBox gallery = home.Controls.Find("skinRibbonGalleryBarItem2", true).OfType<ComboBox>().Single();
                    gallery.SelectedItem = "Summer";
                    // OnSelectionChangeCommitted is called directly because setting SelectedItem
                    // in code does not raise SelectionChangeCommitted.
                    Ui.Call(gallery, "OnSelectionChangeCommitted", EventArgs.Empty);
                    // Choosing "Summer" stores and applies "Summer 2008", and the window's back
                    // colour follows the skin.
                    Assert.Equal("Summer 2008", Settings.Default.devskin);
                    Assert.Equal("Summer 2008", UserLookAndFeel.Default.SkinName);
                    Assert.Equal(UserLookAndFeel.SkinColor("Summer 2008"), home.BackColor);
                }
                finally
                {
                    // Register opened frmspc, which writes the counters, so they are removed, and
                    // the saved skin is put back.
                    foreach (string counter in Counters) File.Delete(counter);
                    Settings.Default.devskin = skin;
                    Settings.Default.Save();
                    UserLookAndFeel.Default.SkinName = skin;
                }
            }
        }
    }
}
