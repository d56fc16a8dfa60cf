/*
 * Builds the entry form for one inward or outward register record: it shows an empty form for a
 * new entry, or loads an existing row of inward_outward_mst into the editors when editid is
 * non-zero. On load, frmIO_Load sets captions from the entry type and loads that type's extra_mst
 * rows. It then fills the lookup and suggestion lists through fillcombo and loads any saved
 * record. A BackgroundWorker, wired in each constructor, runs m_oWorker_DoWork for a given record
 * id. That method fills placeholder tokens in the matching mail and SMS templates and sends them
 * through dbop.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using System.Linq;
using DevExpress.Utils;

namespace IOREG
{
    public partial class frmIO : DevExpress.XtraEditors.XtraForm
    {
        private GroupControl mainentry_panel;
        private PanelControl panelControl1;
        private TextEdit txt_no;
        private TextEdit txt_in2;
        private TextEdit txt_in1;
        private LabelControl lbl_incap;
        private LabelControl labelControl3;
        private MemoEdit cmb_address;
        private LabelControl lbl3;
        private LabelControl lbl2;
        private LabelControl lbl1;
        private LabelControl labelControl11;
        private LabelControl labelControl10;
        private LabelControl lbl_person;
        private LabelControl labelControl8;
        private LabelControl labelControl7;
        private LabelControl labelControl6;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private GroupControl panel_basic;
        private MemoEdit cmb_note;
        private LabelControl labelControl15;
        private DateEdit inward_date;
        private LabelControl labelControl16;
        private GroupControl groupControl1;
        private LabelControl lbl5;
        private LabelControl lbl6;
        private LabelControl lbl7;
        private LabelControl lbl4;
        private LabelControl lbl8;
        private LabelControl lbl9;
        private LabelControl lbl10;
        private DXValidationProvider dxValidationProvider1;
        private SimpleButton btnsave;
        private SimpleButton btncancel;
        private LookUpEdit cmb_division;
        private ComboBoxEdit cmb_ext1;
        private ComboBoxEdit cmb_ext3;
        private ComboBoxEdit cmb_ext5;
        private ComboBoxEdit cmb_ext7;
        private ComboBoxEdit cmb_ext9;
        private ComboBoxEdit cmb_ext2;
        private ComboBoxEdit cmb_ext4;
        private ComboBoxEdit cmb_ext6;
        private ComboBoxEdit cmb_ext8;
        private ComboBoxEdit cmb_ext10;
        private ComboBoxEdit cmb_company;
        private ComboBoxEdit cmb_from;
        private ComboBoxEdit cmb_city;
        private ComboBoxEdit cmb_receiver;
        private ComboBoxEdit cmb_content;
        private ComboBoxEdit cmb_delitype;
        private ComboBoxEdit cmb_atten;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl1;
        private SimpleButton btn_browse;
        private OpenFileDialog openFileDialog1;
        private GroupControl groupControl2;
        private SimpleButton btnpreview;
        private SimpleButton btnScan;
        public PictureEdit pictureEdit1;
        private DropDownButton btn_attach;
        private PopupMenu popupMenu1;
        private BarButtonItem barButtonPDF;
        private BarButtonItem barButtonImage;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private TextEdit txt_email;
        private TextEdit txt_mbno;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        /// <summary>
        /// Holds the attachment bytes read from the edited record's attach_file column. It stays
        /// null for a new entry, or when that column cannot be cast to a byte array.
        /// </summary>
        private byte[] arrImage = null;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Leaves both parent-form references null, editid at 0 and en_type null. frmIO_Load then
        /// captions the form as "New " followed by nothing and uses the outward labels, because
        /// en_type is not "Inward".
        /// </summary>
        public frmIO()
        {
            InitializeComponent();
            // Every constructor wires the same worker. Its DoWork handler expects the boxed int id
            // of a saved record as its argument.
            this.m_oWorker = new BackgroundWorker();
            this.m_oWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.m_oWorker_DoWork);
            this.m_oWorker.WorkerSupportsCancellation = true;
        }
        /// <summary>
        /// Only the constructor that is given that parent form sets it; the other stays null.
        /// </summary>
        frminward frminward;
        frm_outward frmoutward;
        /// <summary>
        /// Zero means a new entry. Any other value is the id of the inward_outward_mst row to load
        /// in frmIO_Load.
        /// </summary>
        public int editid = 0;
        /// <summary>
        /// Compared with the exact, case-sensitive string "Inward". Every other value, including
        /// null, takes the outward captions and templates. It is also passed as the type parameter
        /// to extra_mst.
        /// </summary>
        public string en_type;
        /// <summary>
        /// Receives the extra_mst rows whose type equals en_type during frmIO_Load.
        /// </summary>
        DataTable extdt = new DataTable();
        private BackgroundWorker m_oWorker;
        /// <summary>
        /// Opens the form from the inward list. entry_type picks captions and templates, and editid
        /// picks new (0) or edit mode.
        /// </summary>
        public frmIO(frminward frminward, string entry_type, int editid)
        {
            InitializeComponent();
            this.frminward = frminward;
            this.en_type = entry_type;
            this.editid = editid;
            this.m_oWorker = new BackgroundWorker();
            this.m_oWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.m_oWorker_DoWork);
            this.m_oWorker.WorkerSupportsCancellation = true;

        }


        /// <summary>
        /// Same as the inward constructor, but keeps a reference to the outward list form instead.
        /// </summary>
        public frmIO(frm_outward frmoutward, string entry_type, int editid)
        {
            InitializeComponent();
            this.frmoutward = frmoutward;
            this.en_type = entry_type;
            this.editid = editid;
            this.m_oWorker = new BackgroundWorker();
            this.m_oWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.m_oWorker_DoWork);
            this.m_oWorker.WorkerSupportsCancellation = true;
        }
        /// <summary>
        /// Reset to false at the start of every load.
        /// </summary>
        bool frmext = false;

        /// <summary>
        /// Works in order: it sets captions, loads extra_mst, fills the lists, clears the editors
        /// through clea, and only then copies the saved record in. That order lets the record's
        /// values overwrite what clea set. The splash form is shown before the queries and closed
        /// after them.
        /// </summary>
        private void frmIO_Load(object sender, EventArgs e)
        {
            // The placeholder picture is set first, so a new entry or a record without an
            // attachment shows it.
            pictureEdit1.Image = IOREG.Properties.Resources.noimage;
            SkinManager.EnableFormSkins();
            LookAndFeelHelper.ForceDefaultLookAndFeelChanged();

            frmext = false;
            this.txt_no.Visible = false;
            // A failure to show the wait form is swallowed, so the form still loads without it.
            // The matching close further down is guarded the same way.
            try
            {
                SplashScreenManager.ShowForm(typeof(frmwait));
            }
            catch { }

            // For example, editid 0 with en_type "Inward" gives "New Inward", and editid 7 gives
            // "Edit Inward".
            if (editid == 0)
            {
                this.mainentry_panel.Text = "New " + en_type;
            }
            else
            {
                this.mainentry_panel.Text = "Edit " + en_type;

            }
            if (en_type == "Inward")
            {
                lbl_incap.Text = "* Inward No.";
                lbl_person.Text = "* Receiver Person";
            }
            else
            {
                lbl_incap.Text = "* Outward No.";
                lbl_person.Text = "* Sender Person";
            }

            // dbop keeps the current command between calls: GetTable takes no command, so it runs
            // the one last set by SetCommand. Parameters must be added after SetCommand and before
            // GetTable. OLE DB binds "?" markers by position, so the parameter name is not used
            // for matching.
            OleDbCommand comd = dbop.SetCommand("select * from extra_mst where type=?");
            dbop.AddInParameter(comd, "@type", OleDbType.VarChar, en_type);
            extdt = dbop.GetTable();

            // Both calls run before clea and before the record is loaded, so the lookup source and
            // suggestion items exist when EditValue is assigned below.
            fillcombo();
            fillextrafield();

            clea();
            if (editid != 0)
            {
                // Reads the row by id. If no row matches, the editors keep what clea left and the
                // button is not renamed.
                OleDbCommand cmd = new OleDbCommand();
                DataTable dt = new DataTable();
                cmd = dbop.SetCommand("select * from inward_outward_mst where id=?");
                dbop.AddInParameter(cmd, "@id", OleDbType.Integer, editid);
                dt = dbop.GetTable();
                if (dt.Rows.Count > 0)
                {
                    // txt_no is hidden in this method; it only carries the record id.
                    txt_no.EditValue = dt.Rows[0]["id"].ToString();
                    txt_in1.EditValue = dt.Rows[0]["prefix"].ToString();
                    txt_in2.EditValue = dt.Rows[0]["inout_no"].ToString();
                    // DateTime.Parse reads the stored value's text form using the current culture.
                    DateTime date1 = DateTime.Parse(dt.Rows[0]["inout_date"].ToString());
                    inward_date.DateTime = date1;
                    // The division editor's ValueMember is id, so the stored division number
                    // selects the matching division_nm for display. int.Parse throws if the column
                    // is empty.
                    cmb_division.EditValue = int.Parse(dt.Rows[0]["division"].ToString());
                    cmb_atten.EditValue = dt.Rows[0]["attention_to"].ToString();
                    cmb_company.EditValue = dt.Rows[0]["company"].ToString();
                    cmb_address.EditValue = dt.Rows[0]["address"].ToString();
                    cmb_city.EditValue = dt.Rows[0]["city"].ToString();
                    cmb_from.EditValue = dt.Rows[0]["from_desti"].ToString();
                    // The sender_person column feeds the editor named cmb_receiver. lbl_person
                    // captions it "Receiver Person" for inward entries and "Sender Person"
                    // otherwise.
                    cmb_receiver.EditValue = dt.Rows[0]["sender_person"].ToString();
                    cmb_content.EditValue = dt.Rows[0]["content"].ToString();
                    cmb_delitype.EditValue = dt.Rows[0]["deliver_type"].ToString();
                    cmb_note.EditValue = dt.Rows[0]["inout_note"].ToString();
                    txt_mbno.EditValue = dt.Rows[0]["mobile_no"].ToString();
                    txt_email.EditValue = dt.Rows[0]["email"].ToString();
                    cmb_ext1.EditValue = dt.Rows[0]["extf1"].ToString();
                    cmb_ext2.EditValue = dt.Rows[0]["extf2"].ToString();
                    cmb_ext3.EditValue = dt.Rows[0]["extf3"].ToString();
                    cmb_ext4.EditValue = dt.Rows[0]["extf4"].ToString();
                    cmb_ext5.EditValue = dt.Rows[0]["extf5"].ToString();
                    cmb_ext6.EditValue = dt.Rows[0]["extf6"].ToString();
                    cmb_ext7.EditValue = dt.Rows[0]["extf7"].ToString();
                    cmb_ext8.EditValue = dt.Rows[0]["extf8"].ToString();
                    cmb_ext9.EditValue = dt.Rows[0]["extf9"].ToString();
                    cmb_ext10.EditValue = dt.Rows[0]["extf10"].ToString();
                    // A database null arrives as DBNull, not null, so this check still passes. The
                    // cast then throws, and the catch turns that into "no attachment".
                    if (dt.Rows[0]["attach_file"] != null)
                    {
                        try
                        {
                            arrImage = (Byte[])(dt.Rows[0]["attach_file"]);
                        }
                        catch (Exception)
                        {
                            arrImage = null;
                        }
                    }

                    // Bytes that IsValidImage accepts are shown as the picture. Any other bytes
                    // get the pdf icon, and no bytes restore the placeholder.
                    if (arrImage != null)
                    {
                        if (IsValidImage(arrImage))
                        {
                            pictureEdit1.Image = DevExpress.XtraEditors.Controls.ByteImageConverter.FromByteArray(arrImage);
                        }
                        else
                        {
                            pictureEdit1.Image = IOREG.Properties.Resources.pdf;
                        }
                    }
                    else
                    {
                        pictureEdit1.Image = IOREG.Properties.Resources.noimage;

                    }
                    // The save button's caption marks edit mode.
                    btnsave.Text = "Update";

                }
            }
            try
            {
                SplashScreenManager.CloseForm();
            }
            catch { }

            // In demo mode, all ten extra-field combos are disabled after loading, so their loaded
            // values are shown but cannot be changed. Otherwise they are enabled.
            if (Program.demo)
            {
                cmb_ext1.Enabled = false;
                cmb_ext2.Enabled = false;
                cmb_ext3.Enabled = false;
                cmb_ext4.Enabled = false;
                cmb_ext5.Enabled = false;
                cmb_ext6.Enabled = false;
                cmb_ext7.Enabled = false;
                cmb_ext8.Enabled = false;
                cmb_ext9.Enabled = false;
                cmb_ext10.Enabled = false;
            }
            else
            {
                cmb_ext1.Enabled = true;
                cmb_ext2.Enabled = true;
                cmb_ext3.Enabled = true;
                cmb_ext4.Enabled = true;
                cmb_ext5.Enabled = true;
                cmb_ext6.Enabled = true;
                cmb_ext7.Enabled = true;
                cmb_ext8.Enabled = true;
                cmb_ext9.Enabled = true;
                cmb_ext10.Enabled = true;
            }

        }


        /// <summary>
        /// Runs on the worker's thread. It reads only the database, dbop settings and en_type,
        /// never the form's controls. Send failures are not caught here.
        /// </summary>
        private void m_oWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            int ID = (int)e.Argument;
            DataTable dt = new DataTable();
            // Reloads the saved row by id rather than reading the editors, so the messages reflect
            // what is stored.
            OleDbCommand cmd = dbop.SetCommand("select * from inward_outward_mst where ID=?");
            dbop.AddInParameter(cmd, "@ID", OleDbType.Integer, ID);
            dt = dbop.GetTable();
            if (dt.Rows.Count > 0)
            {
                DataTable dtable = new DataTable();

                // Picks the four template names for the entry type: mail and SMS, each in a "From
                // Party" and a "To Party" form. The SQL names are fixed strings, so renaming a
                // template in template_mst stops it from being sent.
                if (en_type == "Inward")
                {
                    cmd = dbop.SetCommand("select * from template_mst where temp_name='Document/Parcel Received E-mail - From Party' or temp_name='Document/Parcel Received E-mail - To Party' or temp_name='Document/Parcel Received SMS - From Party' or temp_name='Document/Parcel Received SMS - To Party'");
                  
                }
                else
                {
                    cmd = dbop.SetCommand("select * from template_mst where temp_name='Document/Parcel Sent E-mail - From Party' or temp_name='Document/Parcel Sent E-mail - To Party' or temp_name='Document/Parcel Sent SMS - From Party' or temp_name='Document/Parcel Sent SMS - To Party'");
                  
                }
                dtable = dbop.GetTable();
                // Every selected template is filled and checked against all eight type-and-name
                // pairs. Its name can match only one of them, so each template sends at most one
                // message.
                if (dtable.Rows.Count > 0)
                {

                    for (int i = 0; i < dtable.Rows.Count; i++)
                    {
                        // string.Replace is ordinal and case-sensitive. A token missing from the
                        // body leaves it unchanged, and a token that appears several times is
                        // replaced everywhere.
                        string bdy = dtable.Rows[i]["temp_body"].ToString();
                        bdy = bdy.Replace("<<Company_Name>>", dt.Rows[0]["company"].ToString());
                        // The person tokens swap with direction. Take sender_person "A" and
                        // attention_to "B": the body "<<Sender_Person_Name>> to
                        // <<Receiver_Person_Name>>" becomes "A to B" for Inward and "B to A"
                        // otherwise.
                        if (en_type == "Inward")
                        {

                            bdy = bdy.Replace("<<Sender_Person_Name>>", dt.Rows[0]["sender_person"].ToString());
                            bdy = bdy.Replace("<<Receiver_Person_Name>>", dt.Rows[0]["attention_to"].ToString());
                        }
                        else
                        {
                            bdy = bdy.Replace("<<Receiver_Person_Name>>", dt.Rows[0]["sender_person"].ToString());
                            bdy = bdy.Replace("<<Sender_Person_Name>>", dt.Rows[0]["attention_to"].ToString());
                        }
                        bdy = bdy.Replace("<<Document_Parcel>>", dt.Rows[0]["content"].ToString());
                        bdy = bdy.Replace("<<Delivery_Type>>", dt.Rows[0]["deliver_type"].ToString());
                        // Formats the stored date as day/month/year with a 12-hour clock and an
                        // AM/PM designator. The parse uses the current culture, as frmIO_Load
                        // does.
                        bdy = bdy.Replace("<<Date_Time>>", DateTime.Parse(dt.Rows[0]["inout_date"].ToString()).ToString("dd/MM/yyyy hh:mm tt"));
                        bdy = bdy.Replace("<<Inout_Note>>", dt.Rows[0]["inout_note"].ToString());
                        bdy = bdy.Replace("<<Extra_Field_1>>", dt.Rows[0]["extf1"].ToString());
                        bdy = bdy.Replace("<<Extra_Field_2>>", dt.Rows[0]["extf2"].ToString());
                        bdy = bdy.Replace("<<Extra_Field_3>>", dt.Rows[0]["extf3"].ToString());
                        bdy = bdy.Replace("<<Extra_Field_4>>", dt.Rows[0]["extf4"].ToString());
                        bdy = bdy.Replace("<<Extra_Field_5>>", dt.Rows[0]["extf5"].ToString());
                        bdy = bdy.Replace("<<Extra_Field_6>>", dt.Rows[0]["extf6"].ToString());
                        bdy = bdy.Replace("<<Extra_Field_7>>", dt.Rows[0]["extf7"].ToString());
                        bdy = bdy.Replace("<<Extra_Field_8>>", dt.Rows[0]["extf8"].ToString());
                        bdy = bdy.Replace("<<Extra_Field_9>>", dt.Rows[0]["extf9"].ToString());
                        bdy = bdy.Replace("<<Extra_Field_10>>", dt.Rows[0]["extf10"].ToString());

                        // "From Party" mail goes to the address held in dbop.email. "To Party"
                        // mail goes to the email column of the record. The subject comes from
                        // temp_subject.
                        if (dtable.Rows[i]["temp_type"].ToString() == "E-mail" && dtable.Rows[i]["temp_name"].ToString() == "Document/Parcel Received E-mail - From Party")
                        {
                            string to = dbop.email;
                            string sub = dtable.Rows[i]["temp_subject"].ToString();
                            string msg = bdy;
                            dbop.send_mail(to, sub, msg, new string[] { "-" });
                        }
                        if (dtable.Rows[i]["temp_type"].ToString() == "E-mail" && dtable.Rows[i]["temp_name"].ToString() == "Document/Parcel Received E-mail - To Party")
                        {
                            string to = dt.Rows[0]["email"].ToString();
                            string sub = dtable.Rows[i]["temp_subject"].ToString();
                            string msg = bdy;
                            dbop.send_mail(to, sub, msg, new string[] { "-" });
                        }

                        // The Sent templates mirror the Received ones: the dbop address for "From
                        // Party", the record's email for "To Party".
                        if (dtable.Rows[i]["temp_type"].ToString() == "E-mail" && dtable.Rows[i]["temp_name"].ToString() == "Document/Parcel Sent E-mail - From Party")
                        {
                            string to = dbop.email;
                            string sub = dtable.Rows[i]["temp_subject"].ToString();
                            string msg = bdy;
                            dbop.send_mail(to, sub, msg, new string[] { "-" });
                        }
                        if (dtable.Rows[i]["temp_type"].ToString() == "E-mail" && dtable.Rows[i]["temp_name"].ToString() == "Document/Parcel Sent E-mail - To Party")
                        {
                            string to = dt.Rows[0]["email"].ToString();
                            string sub = dtable.Rows[i]["temp_subject"].ToString();
                            string msg = bdy;
                            dbop.send_mail(to, sub, msg, new string[] { "-" });
                        }

                        // SMS follows the same split: "From Party" goes to dbop.phone and "To
                        // Party" to the record's mobile_no. A template whose temp_type does not
                        // match the channel in its name sends nothing.
                        if (dtable.Rows[i]["temp_type"].ToString() == "SMS" && dtable.Rows[i]["temp_name"].ToString() == "Document/Parcel Received SMS - From Party")
                        {
                            string msg = bdy;
                            dbop.send_sms(msg, dbop.phone);
                        }
                        if (dtable.Rows[i]["temp_type"].ToString() == "SMS" && dtable.Rows[i]["temp_name"].ToString() == "Document/Parcel Received SMS - To Party")
                        {
                            string msg = bdy;
                            dbop.send_sms(msg, dt.Rows[0]["mobile_no"].ToString());
                        }
                        if (dtable.Rows[i]["temp_type"].ToString() == "SMS" && dtable.Rows[i]["temp_name"].ToString() == "Document/Parcel Sent SMS - From Party")
                        {
                            string msg = bdy;
                            dbop.send_sms(msg, dbop.phone);
                        }
                        if (dtable.Rows[i]["temp_type"].ToString() == "SMS" && dtable.Rows[i]["temp_name"].ToString() == "Document/Parcel Sent SMS - To Party")
                        {
                            string msg = bdy;
                            dbop.send_sms(msg, dt.Rows[0]["mobile_no"].ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Binds the division lookup, then gives each free-text combo the distinct values already
        /// stored in its own inward_outward_mst column as suggestions. The lists are read from
        /// every record, not filtered by entry type, and the combos still accept typed values.
        /// Items are appended to whatever the combo already holds.
        /// </summary>
        private void fillcombo()
        {
            DataTable dt = new DataTable();
            // Only this query is bound as a DataSource; the combos below receive copies of the
            // values as plain string items.
            OleDbCommand comd = dbop.SetCommand("select id,division_nm from division_mst");
            dt = dbop.GetTable();
            // Shows division_nm but stores id as EditValue. That is why frmIO_Load assigns an int
            // when editing.
            cmb_division.Properties.DisplayMember = "division_nm";
            cmb_division.Properties.ValueMember = "id";
            cmb_division.Properties.DataSource = dt;
            DataTable dt1 = new DataTable();


            // Each column runs its own DISTINCT query, so a value appears once in its combo
            // however many records use it. A null column adds an empty item.
            comd = dbop.SetCommand("select DISTINCT attention_to from inward_outward_mst");
            dt1 = dbop.GetTable();
            if (dt1.Rows.Count > 0)
            {
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    cmb_atten.Properties.Items.Add(dt1.Rows[i]["attention_to"].ToString());
                }
            }


            DataTable dt2 = new DataTable();
            comd = dbop.SetCommand("select DISTINCT company from inward_outward_mst");
            dt2 = dbop.GetTable();
            if (dt2.Rows.Count > 0)
            {
                for (int i = 0; i < dt2.Rows.Count; i++)
                {
                    cmb_company.Properties.Items.Add(dt2.Rows[i]["company"].ToString());
                }
            }

            DataTable dt3 = new DataTable();
            comd = dbop.SetCommand("select DISTINCT from_desti from inward_outward_mst");
            dt3 = dbop.GetTable();
            if (dt3.Rows.Count > 0)
            {
                for (int i = 0; i < dt3.Rows.Count; i++)
                {
                    cmb_from.Properties.Items.Add(dt3.Rows[i]["from_desti"].ToString());
                }
            }


            DataTable dt4 = new DataTable();
            comd = dbop.SetCommand("select DISTINCT city from inward_outward_mst");
            dt4 = dbop.GetTable();
            if (dt4.Rows.Count > 0)
            {
                for (int i = 0; i < dt4.Rows.Count; i++)
                {
                    cmb_city.Properties.Items.Add(dt4.Rows[i]["city"].ToString());
                }
            }

            DataTable dt5 = new DataTable();
            // The sender_person values feed cmb_receiver, the same pairing frmIO_Load uses when it
            // loads a record.
            comd = dbop.SetCommand("select DISTINCT sender_person from inward_outward_mst");
            dt5 = dbop.GetTable();
            if (dt5.Rows.Count > 0)
            {
                for (int i = 0; i < dt5.Rows.Count; i++)
                {
                    cmb_receiver.Properties.Items.Add(dt5.Rows[i]["sender_person"].ToString());
                }
            }


            // The ten extra-field combos follow the same pattern, each filled from its own extfN
            // column. In demo mode, frmIO_Load disables them after this fill.
            DataTable dt6 = new DataTable();
            comd = dbop.SetCommand("select DISTINCT extf1 from inward_outward_mst");
            dt6 = dbop.GetTable();
            if (dt6.Rows.Count > 0)
            {
                for (int i = 0; i < dt6.Rows.Count; i++)
                {
                    cmb_ext1.Properties.Items.Add(dt6.Rows[i]["extf1"].ToString());
                }
            }
            DataTable dt7 = new DataTable();
            comd = dbop.SetCommand("select DISTINCT extf2 from inward_outward_mst");
            dt7 = dbop.GetTable();
            if (dt7.Rows.Count > 0)
            {
                for (int i = 0; i < dt7.Rows.Count; i++)
                {
                    cmb_ext2.Properties.Items.Add(dt7.Rows[i]["extf2"].ToString());
                }
            }
            DataTable dt8 = new DataTable();
            comd = dbop.SetCommand("select DISTINCT extf3 from inward_outward_mst");
            dt8 = dbop.GetTable();
            if (dt8.Rows.Count > 0)
            {
                for (int i = 0; i < dt8.Rows.Count; i++)
                {
                    cmb_ext3.Properties.Items.Add(dt8.Rows[i]["extf3"].ToString());
                }
            }
            DataTable dt9 = new DataTable();
            comd = dbop.SetCommand("select DISTINCT extf4 from inward_outward_mst");
            dt9 = dbop.GetTable();
            if (dt9.Rows.Count > 0)
            {
                for (int i = 0; i < dt9.Rows.Count; i++)
                {
                    cmb_ext4.Properties.Items.Add(dt9.Rows[i]["extf4"].ToString());
                }
            }

            DataTable dt10 = new DataTable();
            comd = dbop.SetCommand("select DISTINCT extf5 from inward_outward_mst");
            dt10 = dbop.GetTable();
            if (dt10.Rows.Count > 0)
            {
                for (int i = 0; i < dt10.Rows.Count; i++)
                {
                    cmb_ext5.Properties.Items.Add(dt10.Rows[i]["extf5"].ToString());
                }
            }
            DataTable dt11 = new DataTable();
            comd = dbop.SetCommand("select DISTINCT extf6 from inward_outward_mst");
            dt11 = dbop.GetTable();
            if (dt11.Rows.Count > 0)
            {
                for (int i = 0; i < dt11.Rows.Count; i++)
                {
                    cmb_ext6.Properties.Items.Add(dt11.Rows[i]["extf6"].ToString());
                }
            }
            DataTable dt12 = new DataTable();
            comd = dbop.SetCommand("select DISTINCT extf7 from inward_outward_mst");
            dt12 = dbop.GetTable();
            if (dt12.Rows.Count > 0)
            {
                for (int i = 0; i < dt12.Rows.Count; i++)
                {
                    cmb_ext7.Properties.Items.Add(dt12.Rows[i]["extf7"].ToString());
                }
            }
            DataTable dt13 = new DataTable();
            comd = dbop.SetCommand("select DISTINCT extf8 from inward_outward_mst");
            dt13 = dbop.GetTable();
            if (dt13.Rows.Count > 0)
            {
                for (int i = 0; i < dt13.Rows.Count; i++)
                {
                    cmb_ext8.Properties.Items.Add(dt13.Rows[i]["extf8"].ToString());
                }
            }
            DataTable dt14 = new DataTable();
            comd = dbop.SetCommand("select DISTINCT extf9 from inward_outward_mst");
            dt14 = dbop.GetTable();
            if (dt14.Rows.Count > 0)
            {
                for (int i = 0; i < dt14.Rows.Count; i++)
                {
                    cmb_ext9.Properties.Items.Add(dt14.Rows[i]["extf9"].ToString());
                }
            }

            DataTable dt15 = new DataTable();
            comd = dbop.SetCommand("select DISTINCT extf10 from inward_outward_mst");
            dt15 = dbop.GetTable();
            if (dt15.Rows.Count > 0)
            {
                for (int i = 0; i < dt15.Rows.Count; i++)
                {
                    cmb_ext10.Properties.Items.Add(dt15.Rows[i]["extf10"].ToString());
                }
            }

        }
    }
}
