/*
 * Drives the entry form through its attachment paths: pictures and PDFs chosen through the Dialogs
 * stub, a scanned page read from the folder named by IOREG_SCANNER_DIR, and the preview window.
 * Each test opens a Database and inserts one division so that division id 1 exists. It then opens
 * an entry through NewEntry, attaches a file, saves, and reads attach_file back by attention_to to
 * check the stored bytes. The Pdf, Png and Write helpers build the input files under db.Folder.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using IOREG;
using Xunit;

namespace IOREG.Tests
{
    public class AttachmentTests
    {
        /// <summary>A one-page PDF with correct cross-reference offsets.</summary>
        public static byte[] Pdf()
        {
            string[] objects =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 200 100] /Contents 4 0 R >>",
                "<< /Length 22 >>\nstream\n0 0 1 rg 20 20 80 40 re f\nendstream"
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new int[objects.Length];
            for (int i = 0; i < objects.Length; i++)
            {
                offsets[i] = pdf.Length;
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            // The start of the cross-reference table, written after startxref so a reader can find
            // the table from the end of the file.
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (int offset in offsets) pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }

        static string Write(Database db, string name, byte[] data)
        {
            string file = Path.Combine(db.Folder, name);
            File.WriteAllBytes(file, data);
            return file;
        }

        /// <summary>
        /// The whole 40×30 bitmap is cleared to one colour, so any pixel read back later, such as
        /// (5,5), must be that colour.
        /// </summary>
        static string Png(Database db, string name, Color color)
        {
            using (var bitmap = new Bitmap(40, 30))
            {
                using (Graphics g = Graphics.FromImage(bitmap)) g.Clear(color);
                string file = Path.Combine(db.Folder, name);
                bitmap.Save(file, ImageFormat.Png);
                return file;
            }
        }

        /// <summary>
        /// The last open frmIO is taken as the one btnnew just opened; if no form opened, Last
        /// throws. Division 1 is the row each test inserts first.
        /// </summary>
        static frmIO NewEntry(frminward list, string person)
        {
            Ui.Click(list, "btnnew");
            frmIO io = Application.OpenForms.OfType<frmIO>().Last();
            Ui.Get<LookUpEdit>(io, "cmb_division").EditValue = 1;
            Ui.Get<ComboBoxEdit>(io, "cmb_atten").EditValue = person;
            return io;
        }

        /// <summary>
        /// Row handles follow the grid's display order; the first test relies on handle 0 being the
        /// PDF entry and handle 1 the picture entry.
        /// </summary>
        static frmIO EditEntry(frminward list, int row)
        {
            Ui.Get<GridView>(list, "gridView1").FocusedRowHandle = row;
            Ui.Click(list, "btnedit");
            return Application.OpenForms.OfType<frmIO>().Last();
        }

        [Fact]
        public void A_picture_and_a_pdf_are_stored_shown_again_and_previewed()
        {
            using (var db = new Database())
            using (var dialogs = new Dialogs())
            {
                Database.Query("insert into division_mst (division_nm,prefix,start_no) values (?,?,?)", "Head Office", "HO/", 1);
                var list = Ui.Show(new frminward());
                frmIO io = NewEntry(list, "Ravi");
                dialogs.FileToOpen = Png(db, "letter.png", Color.Red);
                Ui.Call(io, "barButtonImage_ItemClick", null, null);
                Ui.Click(io, "btnsave");
                io = NewEntry(list, "Sita");
                dialogs.FileToOpen = Write(db, "parcel.pdf", Pdf());
                Ui.Call(io, "barButtonPDF_ItemClick", null, null);
                // A cancelled picture keeps the PDF.
                dialogs.Files.Enqueue("");
                Ui.Call(io, "barButtonImage_ItemClick", null, null);
                Ui.Click(io, "btnsave");
                io.Close();
                // Cleared so that the later steps get their files only from the Files queue.
                dialogs.FileToOpen = null;

                byte[] picture = (byte[])Database.Query("select attach_file from inward_outward_mst where attention_to=?", "Ravi").Rows[0][0];
                Assert.True(frmIO.IsValidImage(picture));
                // The PDF is stored byte for byte, so it must equal a freshly built Pdf().
                Assert.Equal(Pdf(), Database.Query("select attach_file from inward_outward_mst where attention_to=?", "Sita").Rows[0][0]);

                io = EditEntry(list, 1);
                // The picture comes back from the database into the picture box with its red fill
                // intact.
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)Ui.Get<PictureEdit>(io, "pictureEdit1").Image).GetPixel(5, 5).ToArgb());
                Ui.Click(io, "btnpreview");
                Assert.NotNull(Ui.Get<PictureBox>(Application.OpenForms.OfType<photoviewer>().Single(), "pictureBox1").Image);
                io.Close();

                io = EditEntry(list, 0);
                // A PDF entry shows a 64×64 image in the picture box rather than its pages; the
                // pages appear only in the preview, which must report the one page Pdf() builds.
                Assert.Equal(new Size(64, 64), Ui.Get<PictureEdit>(io, "pictureEdit1").Image.Size);
                Ui.Click(io, "btnpreview");
                var viewer = Application.OpenForms.OfType<photoviewer>().Last();
                Assert.Equal(1, Ui.Get<DevExpress.XtraPdfViewer.PdfViewer>(viewer, "pdfViewer1").PageCount);

                // Browse, then a cancelled picture: the placeholder is not stored.
                io = NewEntry(list, "Mohan");
                dialogs.Files.Enqueue(Png(db, "photo.png", Color.Green));
                dialogs.Files.Enqueue("");
                Ui.Click(io, "btn_browse");
                Ui.Click(io, "btnsave");
                // DBNull shows that nothing, not even the image shown in the box, reached
                // attach_file.
                Assert.Equal(DBNull.Value, Database.Query("select attach_file from inward_outward_mst where attention_to=?", "Mohan").Rows[0][0]);
                // No message box appeared anywhere in the test, including for the cancelled
                // dialogs.
                Assert.Empty(dialogs.Messages);
            }
        }

        [Fact]
        public void The_pdf_menu_refuses_another_file_and_preview_refuses_no_attachment_or_bad_bytes()
        {
            using (var db = new Database())
            using (var dialogs = new Dialogs())
            {
                Database.Query("insert into division_mst (division_nm,prefix,start_no) values (?,?,?)", "Head Office", "HO/", 1);
                frmIO io = NewEntry(Ui.Show(new frminward()), "Ravi");
                dialogs.FileToOpen = Write(db, "notes.txt", Encoding.ASCII.GetBytes("not a pdf"));
                Ui.Call(io, "barButtonPDF_ItemClick", null, null);
                Ui.Click(io, "btnpreview");
                // arrImage is set through reflection to bytes that are neither an image nor a PDF;
                // renaming that private field breaks this line.
                typeof(frmIO).GetField("arrImage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(io, Encoding.ASCII.GetBytes("garbage"));
                Ui.Click(io, "btnpreview");
                // The messages come in order: the text file refused by the PDF menu, preview with
                // nothing attached, then preview of the garbage bytes.
                Assert.Equal(new[] { "Please attach only PDF file !", "Invalid file format or file is currupt !", "Invalid file format or file is currupt !" }, dialogs.Messages);
                Assert.Empty(Application.OpenForms.OfType<photoviewer>());
            }
        }

        [Fact]
        public void A_scanned_page_shows_in_the_picture_box_is_saved_and_no_scanner_is_said()
        {
            using (var db = new Database())
            using (var dialogs = new Dialogs())
            {
                Database.Query("insert into division_mst (division_nm,prefix,start_no) values (?,?,?)", "Head Office", "HO/", 1);
                frmIO io = NewEntry(Ui.Show(new frminward()), "Ravi");
                // Every form opened while the test runs gets its btnscan clicked.
                dialogs.OnForm = form => Ui.Click(form, "btnscan");
                string folder = Path.Combine(db.Folder, "scanner");
                Directory.CreateDirectory(folder);
                // The environment variable is process-wide, so the finally block clears it even
                // when a step fails.
                Environment.SetEnvironmentVariable("IOREG_SCANNER_DIR", folder);
                try
                {
                    // The scanner folder is still empty here, so the first scan must report that
                    // no scanner is attached.
                    Ui.Click(io, "btnScan");
                    Assert.Equal(new[] { "No scanner is attached." }, dialogs.Messages);
                    Png(db, Path.Combine("scanner", "page1.png"), Color.Blue);
                    Ui.Click(io, "btnScan");
                }
                finally
                {
                    Environment.SetEnvironmentVariable("IOREG_SCANNER_DIR", null);
                }
                Assert.Equal(Color.Blue.ToArgb(), ((Bitmap)Ui.Get<PictureEdit>(io, "pictureEdit1").Image).GetPixel(5, 5).ToArgb());
                // The entry form must be enabled again once scanning ends.
                Assert.True(io.Enabled);
                Ui.Click(io, "btnsave");
                byte[] saved = (byte[])Database.Query("select attach_file from inward_outward_mst where attention_to=?", "Ravi").Rows[0][0];
                // The saved bytes must decode as an image that keeps the scanned blue pixel.
                using (var page = new Bitmap(new MemoryStream(saved))) Assert.Equal(Color.Blue.ToArgb(), page.GetPixel(5, 5).ToArgb());
            }
        }
    }
}
