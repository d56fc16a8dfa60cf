/*
 * Lets the user pick a WIA scanner, transfers one page and puts the picture into the owning entry
 * form's pictureEdit1. The form writes straight into that control, so it needs the frmIO it was
 * built with, and Cancel closes without touching it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WIA;

namespace IOREG
{
    /// <summary>
    /// Scans a page through WIA and puts the picture into the entry's picture box, closing with
    /// DialogResult.OK; with no scanner it says so and closes.
    /// </summary>
    public class Scanner : XtraForm
    {
        private readonly frmIO owner;
        private LabelControl lblstatus;
        private SimpleButton btnscan;
        private SimpleButton btncancel;

        public Scanner(frmIO owner)
        {
            this.owner = owner;
            InitializeComponent();
        }

        private void btnscan_Click(object sender, EventArgs e)
        {
            ICommonDialog dialog = new CommonDialogClass();
            Device device;
            try
            {
                // A COMException from device selection is taken to mean no scanner, so the form
                // closes instead of scanning.
                device = dialog.ShowSelectDevice(WiaDeviceType.ScannerDeviceType, false, true);
            }
            catch (COMException)
            {
                MessageBox.Show("No scanner is attached.", "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Close();
                return;
            }
            lblstatus.Text = "Scanning ...";
            // Refresh repaints the label now, because the transfer below holds the UI thread.
            lblstatus.Refresh();
            // WIA item collections are 1-based, so Items[1] is the device's first item.
            ImageFile image = (ImageFile)dialog.ShowTransfer(device.Items[1], "{B96B3CAF-0728-11D3-9D7B-0000F81EF32E}", true);
            owner.pictureEdit1.Image = Image.FromStream(new MemoryStream((byte[])image.FileData.BinaryData));
            // Setting DialogResult closes a form shown with ShowDialog and reports OK to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }

        private void btncancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblstatus = new LabelControl();
            this.btnscan = new SimpleButton();
            this.btncancel = new SimpleButton();
            this.lblstatus.Location = new Point(14, 16);
            this.lblstatus.Text = "Put the page in the scanner and press Scan.";
            this.btnscan.Location = new Point(120, 50);
            this.btnscan.Size = new Size(90, 28);
            this.btnscan.Text = "Scan";
            this.btnscan.Click += new EventHandler(this.btnscan_Click);
            this.btncancel.Location = new Point(220, 50);
            this.btncancel.Size = new Size(90, 28);
            this.btncancel.Text = "Cancel";
            this.btncancel.Click += new EventHandler(this.btncancel_Click);
            this.ClientSize = new Size(330, 92);
            this.Controls.AddRange(new Control[] { this.lblstatus, this.btnscan, this.btncancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Scan";
        }
    }
}
