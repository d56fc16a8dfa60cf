/*
 * Event handlers for a trial-style form that switches between online and offline tab pages, opens
 * web pages and mail links, shows and hides hover popups, and closes or exits the application.
 * Closing and exiting depend on the two counters ic and jc. checkusecount fills those counters by
 * reading, incrementing and rewriting a number in each of two files, one in the startup folder and
 * one in the system folder. Those values must be set by checkusecount before btndemo_Click
 * compares them.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Win32;
using DevExpress.XtraEditors;

namespace IOREG
{
    public partial class frmspc : XtraForm
    {
        /// <summary>
        /// Closes only this form when both counters match and neither exceeds 25; otherwise the
        /// whole application exits. For example, ic = jc = 25 closes the form, while ic = 26 or ic
        /// = 3 with jc = 4 exits.
        /// </summary>
        private void btndemo_Click(object sender, EventArgs e)
        {
            if (jc != ic||jc>25||ic>25)
            {
                Application.Exit();
            }
            else if (jc == ic && jc <= 25 && ic <= 25)
            {
                this.Close();
            }
        }

        private void online_acceptlbl_Click(object sender, EventArgs e)
        {          
            string targetURL = "http://www.telderel.example/terms-condition";
            Process.Start(targetURL);
        }

        private void hyperlinkLabelControl1_Click(object sender, EventArgs e)
        {
                string targetURL = "http://www.telderel.example/terms-condition";
                Process.Start(targetURL);            
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is disabled first so it fires only once before the form closes.
            timer1.Enabled = false;
            this.Close();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {      
            // The application exits only on Yes; No leaves the form open.
            if (MessageBox.Show("Are you sure?", "Telderel", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Application.Exit();      
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Keeps one count per file: ic from the startup-folder file and jc from the system-folder
        /// file. Any exception, such as denied write access, is shown as a message box and ends the
        /// update early.
        /// </summary>
        private void checkusecount()
        {
            try
            {
                String clickfile1 = Application.StartupPath + @"\IOsyscon .dll";
                String clickfile2 = Environment.GetFolderPath(Environment.SpecialFolder.System) + @"\IOsyscon.dll";


                // OpenOrCreate makes each file exist before it is read, and the streams are closed
                // at once so the later WriteAllText calls can open the files again.
                System.IO.FileStream click1 = new FileStream(clickfile1, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite);
                click1.Close();
                System.IO.FileStream click2 = new FileStream(clickfile2, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite);
                click2.Close();


                if (System.IO.File.Exists(clickfile1))
                {
                    // When the isfirst setting is true, the file is reset to "1" and ic is left
                    // unchanged by this method.
                    if (IOREG.Properties.Settings.Default.isfirst == true)
                    {
                        System.IO.File.WriteAllText(clickfile1, "1");

                    }
                    else
                    {
                        string clickcount = System.IO.File.ReadAllText(clickfile1).ToString();
                        clickcount = clickcount.Trim();
                        // TryParse sets ic to 0 on failure, so unreadable text is rewritten as
                        // "0". A file holding "4" becomes "5" and ic becomes 5.
                        bool isint = int.TryParse(clickcount, out ic);
                        if (isint)
                        {
                            ic = ic + 1;
                        }

                        System.IO.File.WriteAllText(clickfile1, ic.ToString());
                    }

                }
                else
                {
                    MessageBox.Show("file not found", "Telderel", MessageBoxButtons.OK);
                }

                if (System.IO.File.Exists(clickfile2))
                {
                    // Same steps as the first file, but the count goes into jc.
                    if (IOREG.Properties.Settings.Default.isfirst == true)
                    {
                        System.IO.File.WriteAllText(clickfile2, "1");
                    }
                    else
                    {
                        string clickcount = System.IO.File.ReadAllText(clickfile2).ToString();
                        clickcount = clickcount.Trim();
                        bool isint = int.TryParse(clickcount, out jc);
                        if (isint)
                        {
                            jc = jc + 1;
                        }

                        System.IO.File.WriteAllText(clickfile2, jc.ToString());
                    }
                }
                else
                {
                    MessageBox.Show("file not found", "Telderel", MessageBoxButtons.OK);
                }
                
                
             }
                catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            
        }

        private void btnonline_Click(object sender, EventArgs e)
        {
            // Selecting the online page also swaps both button images and shows btn7 in place of
            // btn10; btnoffline_Click does the reverse, so the two handlers stay in step.
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageOnline;
            btnonline.Image = global::IOREG.Properties.Resources.ONW;
            btnoffline.Image = global::IOREG.Properties.Resources.OFFO;
            btn7.Visible = true;
            btn10.Visible = false;
        }

        private void btnoffline_Click(object sender, EventArgs e)
        {
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageOffline;
            btnonline.Image = global::IOREG.Properties.Resources.ONO;
            btnoffline.Image = global::IOREG.Properties.Resources.OFFW;
            btn7.Visible = false;
            btn10.Visible = true;
        }

        private void btnonline_MouseHover(object sender, EventArgs e)
        {
            // Applies to whichever SimpleButton raised the hover, so the handler can be shared by
            // several buttons.
            SimpleButton btn = sender as SimpleButton;
            btn.BackColor = System.Drawing.Color.Transparent;
        }

        private void label11_Click(object sender, EventArgs e)
        {

        }

        private void lblmiweb_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.telderel.example");
        }

        private void lblregister_MouseHover(object sender, EventArgs e)
        {
            // The popup is placed at a fixed offset from the form's top-left corner; a form at
            // (100, 200) shows it at (150, 273).
            System.Drawing.Point popuploc = new System.Drawing.Point(this.Location.X+50, this.Location.Y+73);
            popupregister.ShowPopup(popuploc);
        }

        private void lblbuy_MouseHover(object sender, EventArgs e)
        {
            // Uses the same offset as the register popup, so both popups open at the same spot.
            System.Drawing.Point popuploc = new System.Drawing.Point(this.Location.X+50, this.Location.Y+73);
            popupbuy.ShowPopup(popuploc);
        }

        private void labelControl1_Click(object sender, EventArgs e)
        {
            string targetURL = "http://www.telderel.example/terms-condition";
            Process.Start(targetURL);
        }

        private void labelControl2_Click(object sender, EventArgs e)
        {
            string targetURL = "http://www.telderel.example/terms-condition";
            Process.Start(targetURL);
        }

        private void lblmail_Click(object sender, EventArgs e)
        {
            Process.Start("mailto:sales@telderel.example");
        }

        private void lblproducts_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.telderel.example");
        }

        private void lblbuynow_Click(object sender, EventArgs e)
        {
            // The Buy_btn setting is opened only when it is not empty, so an unset value does
            // nothing.
            if (IOREG.Properties.Settings.Default.Buy_btn != "")
            {
                Process.Start(IOREG.Properties.Settings.Default.Buy_btn.ToString());
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void btn_close1_Click(object sender, EventArgs e)
        {
            // Hides the popup shown by lblregister_MouseHover; btn_close2_Click does the same for
            // the buy popup.
            popupregister.HidePopup();
        }    

        private void btn_close2_Click(object sender, EventArgs e)
        {
            popupbuy.HidePopup();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only on an explicit Dispose call; the base
            // class is always called afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
