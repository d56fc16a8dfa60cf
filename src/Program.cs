using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace IOREG
{
    static class Program
    {
        /// <summary>
        /// Demo mode, read by frmIO. It stays true until ribbonHome_Load's licence check decides.
        /// </summary>
        public static bool demo = true;

        /// <summary>
        /// Shows the splash while the database opens, asks for the user, applies the saved skin
        /// and runs the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            dbop.datapath = Application.StartupPath;
            Form1 splash = new Form1();
            splash.StartPosition = FormStartPosition.CenterScreen;
            splash.Show();
            splash.Refresh();
            bool opened = dbop.ConnectionOpen();
            splash.Close();
            if (!opened)
            {
                return;
            }
            frmlogin login = new frmlogin();
            if (login.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            UserLookAndFeel.Default.SkinName = Properties.Settings.Default.devskin;
            Application.Run(new ribbonHome());
        }
    }
}
