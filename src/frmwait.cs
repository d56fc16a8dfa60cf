/*
 * Builds the wait window in code: a bold caption and a loading line on a small fixed-border form
 * with no control box and no title.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IOREG
{
    /// <summary>
    /// The small "please wait" window that SplashScreenManager shows while a form loads or saves.
    /// </summary>
    public class frmwait : XtraForm
    {
        public frmwait()
        {
            LabelControl caption = new LabelControl();
            LabelControl description = new LabelControl();
            caption.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            caption.Location = new System.Drawing.Point(16, 14);
            caption.Text = "Please wait";
            description.Location = new System.Drawing.Point(16, 38);
            description.Text = "Loading ...";
            this.ClientSize = new System.Drawing.Size(220, 66);
            this.Controls.Add(caption);
            this.Controls.Add(description);
            // Without a control box the user cannot close the window; it stays until its owner
            // dismisses it.
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "frmwait";
            this.Text = "";
        }
    }
}
