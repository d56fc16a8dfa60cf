/*
 * Decides from the attachment bytes which viewer to create and docks it to fill the form. Only a
 * null, picture or PDF check decides; there is no fallback viewer.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPdfViewer;

namespace IOREG
{
    /// <summary>
    /// Shows an entry's attachment: a picture as the picture, a PDF as its pages. Bytes that are
    /// neither, or none, throw, so that the caller reports an invalid file.
    /// </summary>
    public class photoviewer : XtraForm
    {
        private PictureBox pictureBox1;
        private PdfViewer pdfViewer1;

        public photoviewer(byte[] data)
        {
            // Checked before InitializeComponent, so no form is built for a missing attachment.
            if (data == null)
            {
                throw new ArgumentNullException("data", "There is no attachment.");
            }
            InitializeComponent();
            if (frmIO.IsValidImage(data))
            {
                pictureBox1 = new PictureBox();
                pictureBox1.Dock = DockStyle.Fill;
                pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
                // GDI+ needs the source stream for the life of an Image, so the picture is copied
                // into a new Bitmap.
                pictureBox1.Image = new Bitmap(Image.FromStream(new MemoryStream(data)));
                this.Controls.Add(pictureBox1);
            }
            else if (data.Length > 4 && Encoding.ASCII.GetString(data, 0, 5) == "%PDF-")
            {
                pdfViewer1 = new PdfViewer();
                pdfViewer1.Dock = DockStyle.Fill;
                pdfViewer1.LoadDocument(new MemoryStream(data));
                this.Controls.Add(pdfViewer1);
            }
            else
            {
                throw new ArgumentException("The attachment is neither a picture nor a PDF.");
            }
        }

        private void InitializeComponent()
        {
            this.ClientSize = new Size(700, 600);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Attachment";
        }
    }
}
