/*
 * Handles the form's attachment and some keyboard flow: Enter on several fields moves focus
 * forward as Tab would, and Enter on cmb_ext10 runs the save handler. The attachment lives in the
 * shared arrImage byte array, while pictureEdit1 shows either the image itself or a stock PDF or
 * no-image picture. Browse, the PDF and image bar buttons and the scanner each replace arrImage,
 * and preview hands its current bytes to photoviewer. Each picker leaves arrImage unchanged when
 * its dialog is cancelled.
 */
using System;
using System.Data.Sql;
using System.Data.SqlClient;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Management;
using DevExpress.XtraBars;
namespace IOREG
{
    public partial class frmIO : DevExpress.XtraEditors.XtraForm
    {
        #region Enter on the last extra fields
        private void cmb_ext9_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // ProcessTabKey(true) moves focus to the next control in tab order, so Enter acts
                // as Tab here.
                ProcessTabKey(true);
            
            }
        }
        private void cmb_ext10_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Enter on the last field saves instead of moving on; the KeyPressEventArgs is
                // passed as the EventArgs the click handler takes.
                btnsave_Click(sender, e);
            }
        }
        #endregion

        private void cmb_division_EditValueChanged(object sender, EventArgs e)
        {
            // getautonumber runs again on every change of division.
            getautonumber();
        }

        private void frmIO_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        #region IMAGE
        private void btn_browse_Click(object sender, EventArgs e)
        {
            // A cancelled dialog keeps the attachment as it was.
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            String fileName = openFileDialog1.FileName;
            if (fileName == "")
            {
                return;
            }
            FileInfo fii = new FileInfo(fileName);
            // Lower-casing makes ".PDF" a PDF too.
            if (fii.Extension.ToLower() == ".pdf")
            {
                // A PDF cannot be drawn in the picture box, so a stock PDF picture stands in while
                // the raw file bytes become the attachment.
                pictureEdit1.Image = global::IOREG.Properties.Resources.pdf;
                arrImage = File.ReadAllBytes(fileName);
            }
            else {
                // The current image is kept so that a cancelled LoadImage, which leaves the same
                // object in place, can be told apart from a new pick.
                Image shown = pictureEdit1.Image;
                pictureEdit1.LoadImage();
                if (pictureEdit1.Image != null && pictureEdit1.Image != shown)
                {
                    // Replaces any earlier attachment; a cancelled LoadImage leaves Image as it
                    // was and the attachment with it.
                    arrImage = imageToByteArray(pictureEdit1.Image);
                }
            }
           
        }
        public static byte[] imageToByteArray(System.Drawing.Image image)
        {
            using (var ms = new MemoryStream())
            {
                // Saving with RawFormat keeps the encoding the image came in, so a loaded JPEG
                // yields JPEG bytes rather than a re-encoded bitmap.
                image.Save(ms, image.RawFormat);
                return ms.ToArray();
            }
        }

        private void pictureEdit1_EditValueChanged(object sender, EventArgs e)
        {
            if (pictureEdit1.Image == null)
            {
                // An emptied picture box falls back to the stock no-image picture, so Image is not
                // left null after this handler.
                pictureEdit1.Image = global::IOREG.Properties.Resources.noimage;
            }
        }

        private void btnpreview_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from building or showing the viewer ends in the same message and
                // leaves arrImage as it was.
                photoviewer p = new photoviewer(arrImage);
                p.Show();
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid file format or file is currupt !", "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
        }

        private void btnScan_Click(object sender, EventArgs e)
        {
            // The form stays disabled while the scanner dialog is open. Scanner gets this form,
            // and after OK the bytes are taken from pictureEdit1.Image, so the scanned picture
            // must be in pictureEdit1 by then.
            this.Enabled = false;
            Scanner p = new Scanner(this);
            if (p.ShowDialog() == DialogResult.OK)
            {
                arrImage = imageToByteArray(pictureEdit1.Image);
            }
            this.Enabled = true;

        }

        private void barButtonPDF_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            String fileName = openFileDialog1.FileName; 
            if (fileName != "")
            {
                FileInfo fii = new FileInfo(fileName);
                // Lower-casing makes ".PDF" accepted here, as in btn_browse_Click.
                if (fii.Extension.ToLower() == ".pdf")
                {
                    pictureEdit1.Image = global::IOREG.Properties.Resources.pdf;
                    // Only the read is guarded: an unreadable file shows the message and leaves
                    // arrImage as it was, while the PDF picture is already shown.
                    try
                    {
                        arrImage = File.ReadAllBytes(fileName);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Invalid file format or file is currupt !", "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
                else {
                    // Non-PDF files are refused here and the attachment is kept; pictures go
                    // through the image bar button instead.
                    MessageBox.Show("Please attach only PDF file !");
                }
            }
        }

        private void barButtonImage_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same cancel check as in btn_browse_Click: only a new, non-null image replaces
            // arrImage.
            Image shown = pictureEdit1.Image;
            pictureEdit1.LoadImage();
            if (pictureEdit1.Image != null && pictureEdit1.Image != shown)
            {
                arrImage = imageToByteArray(pictureEdit1.Image);
            }
        }
        /// <summary>
        /// Only ArgumentException is treated as invalid; other exceptions from the stream
        /// propagate.
        /// </summary>
        public static bool IsValidImage(byte[] bytes)
        {
            try
            {
                using (var ms = new MemoryStream(bytes))
                {
                    // Decoding is the test, and the decoded image is disposed at once since only
                    // success matters. Null bytes make MemoryStream throw ArgumentNullException, a
                    // subclass of ArgumentException, so null returns false.
                    Image.FromStream(ms).Dispose();
                }
            }
            catch (ArgumentException)
            {
                return false;
            }
            return true;
        }
        #endregion

        private void btn_attach_Click(object sender, EventArgs e)
        {
        }
        #region Textbox key down tab to next
        private void txt_mbno_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }

        private void txt_email_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }
        #endregion

        private void txt_in2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);


            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-made components; it is disposed only on an explicit
            // Dispose, not when disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
