/*
 * Loads and saves SMS gateway and SMTP settings in the settings table, and edits eight message
 * templates in template_mst. On load, filldetail copies the first settings row into the editors,
 * and both template editing panels are disabled. Each template button checks the user's edit
 * permission, then calls fill_template, which looks up the row by name and type, stores its
 * template_id in editid or smseditid, and swaps which panel is enabled. The matching save button
 * updates that row by id and swaps the panels back, while cancel clears the editor without saving.
 * Every database call follows the same sequence: dbop.SetCommand with ? placeholders,
 * AddInParameter in placeholder order, then GetTable for reads or dml for writes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
namespace IOREG
{
	/// <summary>
	/// The form has three tabs: basic SMS and e-mail configuration, e-mail templates and SMS
	/// templates. On each template tab, the button list and the editor panel take turns being
	/// enabled, so only one template is edited at a time.
	/// </summary>
	public class frmsmsemail : XtraForm
	{
		/// <summary>
		/// Holds the command most recently returned by dbop.SetCommand. Each handler overwrites it
		/// before adding parameters, so it only means something between one SetCommand call and the
		/// GetTable or dml that follows.
		/// </summary>
		private OleDbCommand cmd;
		/// <summary>
		/// Container that owns alertControl1 and the six validation providers. Dispose releases it.
		/// </summary>
		private IContainer components = null;
		/// <summary>
		/// Holds the template_id of the template open in the e-mail panel, and 0 means none.
		/// </summary>
		public int editid = 0;
		/// <summary>
		/// Holds the template_id of the template open in the SMS panel, and 0 means none.
		/// </summary>
		public int smseditid = 0;
		private GroupControl gp_main;
		private XtraTabControl xtraTabControl1;
		private XtraTabPage xtraTabPage1;
		private GroupControl groupControl2;
		private GroupControl groupControl4;
		private LabelControl labelControl9;
		private TextEdit txt_testemail;
		/// <summary>
		/// chk_email, chk_sms and both template Active boxes map checked to "1" and unchecked to
		/// "0". The saves write these EditValue strings to the database, and filldetail and
		/// fill_template feed the stored strings back.
		/// </summary>
		private CheckEdit chk_email;
		private CheckEdit chk_ssl;
		private LabelControl labelControl7;
		private LabelControl labelControl6;
		private LabelControl labelControl5;
		private LabelControl labelControl2;
		private TextEdit txt_smtpport;
		private TextEdit txt_smtpserver;
		private TextEdit txt_password;
		private TextEdit txt_email;
		private GroupControl groupControl1;
		private SimpleButton btn_savesms;
		private SimpleButton btn_param;
		private CheckEdit chk_sms;
		private GroupControl groupControl3;
		private SimpleButton btn_testsms;
		private MemoEdit txt_textmsg;
		private LabelControl labelControl4;
		private LabelControl labelControl3;
		private TextEdit txt_mbno;
		private LabelControl labelControl1;
		private MemoEdit txt_smsapi;
		private XtraTabPage xtraTabPage2;
		private XtraTabPage xtraTabPage3;
		private SimpleButton btn_testemail;
		private SimpleButton btn_saveemail;
		/// <summary>
		/// groupControl5 holds the four e-mail template buttons and groupControl6 holds the editor
		/// for the chosen template. Load, fill_template, save and cancel always set them to
		/// opposite Enabled states. groupControl7 and groupControl8 work the same way for SMS.
		/// </summary>
		private GroupControl groupControl5;
		private SimpleButton btn_email4;
		private SimpleButton btn_email3;
		private SimpleButton btn_email2;
		private SimpleButton btn_email1;
		private GroupControl groupControl6;
		private SimpleButton btn_emailsave;
		private CheckEdit chk_emailtemp;
		private SimpleButton btn_emailparam;
		private LabelControl labelControl10;
		private LabelControl labelControl11;
		private LabelControl labelControl8;
		private TextEdit txt_emailtemp;
		/// <summary>
		/// Offers a fixed list of &lt;&lt;...&gt;&gt; placeholder tokens. The text editor is
		/// disabled, so EditValue is either null or one of these strings.
		/// </summary>
		private ComboBoxEdit cmb_emailparam;
		private MemoEdit txt_emailbody;
		private GroupControl groupControl7;
		private SimpleButton btn_sms4;
		private SimpleButton btn_sms3;
		private SimpleButton btn_sms2;
		private SimpleButton btn_sms1;
		private GroupControl groupControl8;
		private SimpleButton btn_smssave;
		private CheckEdit chk_smstemp;
		private SimpleButton btn_smsparam;
		private LabelControl labelControl12;
		private LabelControl labelControl13;
		private LabelControl labelControl14;
		private TextEdit txt_smstemp;
		private ComboBoxEdit cmb_smsparam;
		private MemoEdit txt_smsbody;
		private DevExpress.XtraBars.Alerter.AlertControl alertControl1;
		/// <summary>
		/// Each provider checks its own group of editors with IsNotBlank rules. Provider 1 covers
		/// the SMS API text, 2 the test SMS number and text, 3 the four SMTP fields, 4 the test
		/// e-mail address, 5 the e-mail template name and body, and 6 the SMS template name and
		/// body.
		/// </summary>
		private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
		private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider2;
		private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider3;
		private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider4;
		private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider5;
		private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider6;
		/// <summary>
		/// btncancel has DialogResult.Cancel and an empty Click handler. Any closing it causes
		/// comes from that DialogResult when the form is shown modally.
		/// </summary>
		private SimpleButton btncancel;
		private LabelControl labelControl15;
		private TextEdit txt_subject;
		private SimpleButton btn_emailcancel;
		private SimpleButton btn_smscancel;
		/// <summary>
		/// Only builds the controls and wires the handlers. Nothing is read from the database until
		/// the Load event.
		/// </summary>
		public frmsmsemail()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// Shows the wait splash, fills the settings editors, and disables both template editors so
		/// a template can only be edited after its button is clicked. The splash calls sit in empty
		/// catches, so a splash failure does not stop the form from loading.
		/// </summary>
		private void frmsmsemail_Load(object sender, EventArgs e)
		{
			try
			{
				DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(frmwait));
			}
			catch (Exception)
			{
			}
			this.filldetail();
			this.groupControl6.Enabled = false;
			this.groupControl8.Enabled = false;
			try
			{
				DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
			}
			catch (Exception)
			{
			}
		}
		private void frmsmsemail_FormClosing(object sender, FormClosingEventArgs e)
		{
		}
		/// <summary>
		/// Reads the whole settings table but uses only row 0. With no rows, the editors keep their
		/// designer values, which are empty text and unchecked boxes. DBNull.ToString gives an
		/// empty string, so a null column shows as blank.
		/// </summary>
		private void filldetail()
		{
			DataTable dataTable = new DataTable();
			this.cmd = dbop.SetCommand("select * from settings");
			dataTable = dbop.GetTable();
			if (dataTable.Rows.Count > 0)
			{
				this.txt_smsapi.EditValue = dataTable.Rows[0]["smsapi"].ToString();
				this.chk_sms.EditValue = dataTable.Rows[0]["sms_onoff"].ToString();
				this.txt_email.EditValue = dataTable.Rows[0]["email_id"].ToString();
				this.txt_password.EditValue = dataTable.Rows[0]["password"].ToString();
				this.txt_smtpserver.EditValue = dataTable.Rows[0]["smtp_server"].ToString();
				this.txt_smtpport.EditValue = dataTable.Rows[0]["smtp_port"].ToString();
				this.chk_ssl.EditValue = dataTable.Rows[0]["enable_ssl"].ToString();
				this.chk_email.EditValue = dataTable.Rows[0]["email_onoff"].ToString();
			}
		}
		/// <summary>
		/// Appends the two gateway tokens to whatever text is already there, with no separator. For
		/// example, "abc" becomes "abc&lt;&lt;Mobile_Number&gt;&gt;,&lt;&lt;Text_Message&gt;&gt;",
		/// and a second click appends the tokens again.
		/// </summary>
		private void btn_param_Click(object sender, EventArgs e)
		{
			this.txt_smsapi.EditValue = (Convert.ToString(this.txt_smsapi.EditValue) + "<<Mobile_Number>>,<<Text_Message>>");
		}
		/// <summary>
		/// Steps run in a fixed order: permission check, validation of the SMS API text, splash,
		/// then a read of settings to choose between update and insert. A denied or invalid request
		/// returns before the splash is shown, so nothing needs closing.
		/// </summary>
		private void btn_savesms_Click(object sender, EventArgs e)
		{
			if (!dbop.checkpermission("SMS Settings", "edit"))
			{
				this.alertControl1.Show(this, "Telderel", "You have not permission to change sms settings !", IOREG.Properties.Resources.Error32x32);
				return;
			}
			if (!this.dxValidationProvider1.Validate())
			{
				return;
			}
			try
			{
				DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(frmwait));
			}
			catch (Exception)
			{
			}
			DataTable dataTable = new DataTable();
			this.cmd = dbop.SetCommand("select * from settings");
			dataTable = dbop.GetTable();
			try
			{
				// With at least one row, the update has no WHERE clause, so it sets both columns
				// on every settings row; filldetail reads back row 0. With an empty table, the
				// insert creates the row and leaves the e-mail columns at their defaults.
				if (dataTable.Rows.Count > 0)
				{
					this.cmd = dbop.SetCommand("update settings set smsapi=?,sms_onoff=?");
				}
				else
				{
					this.cmd = dbop.SetCommand("insert into settings (smsapi,sms_onoff) values (?,?)");
				}
				// OleDb binds ? parameters by position, not by name. Both statements list smsapi
				// and then sms_onoff, so this one parameter sequence fits either statement.
				dbop.AddInParameter(this.cmd, "@smsapi", OleDbType.LongVarChar, this.txt_smsapi.EditValue.ToString());
				dbop.AddInParameter(this.cmd, "@sms_onoff", OleDbType.VarChar, this.chk_sms.EditValue.ToString());
				// dml reports failure in two ways: false shows a generic error, and an exception
				// shows its message. The splash close below sits outside this try, so it runs on
				// either path.
				bool flag = dbop.dml();
				if (flag)
				{
					this.alertControl1.Show(this, "Telderel", "SMS API successfully configured.", IOREG.Properties.Resources.info_32x32);
				}
				else
				{
					MessageBox.Show("Error !", "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("System Error : " + ex.Message, "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			try
			{
				DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Validates the mobile number and text, then passes them to dbop.send_sms, message first.
		/// Only the exact string "Success" counts as sent, and then both fields are cleared. Any
		/// other result is shown as the error text.
		/// </summary>
		private void btn_testsms_Click(object sender, EventArgs e)
		{
			if (!this.dxValidationProvider2.Validate())
			{
				return;
			}
			try
			{
				DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(frmwait));
			}
			catch (Exception)
			{
			}
			string text = "";
			text = dbop.send_sms(this.txt_textmsg.EditValue.ToString(), this.txt_mbno.EditValue.ToString());
			if (text == "Success")
			{
				this.txt_textmsg.EditValue = "";
				this.txt_mbno.EditValue = "";
				this.alertControl1.Show(this, "Telderel", "Test SMS successfully sended.", IOREG.Properties.Resources.info_32x32);
			}
			else
			{
				MessageBox.Show("Error : " + text, "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			try
			{
				DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Sends a fixed subject and body to the address in txt_testemail through dbop.send_mail.
		/// As with the test SMS, only the exact result "Success" clears the field and shows the
		/// alert.
		/// </summary>
		private void btn_testemail_Click(object sender, EventArgs e)
		{
			if (!this.dxValidationProvider4.Validate())
			{
				return;
			}
			try
			{
				DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(frmwait));
			}
			catch (Exception)
			{
			}
			string text = "";
			text = dbop.send_mail(this.txt_testemail.EditValue.ToString(), "Test message from IOREG software", "Hi, This is test message from IOREG software.", new string[]
			{
				"-"
			});
			if (text == "Success")
			{
				this.txt_testemail.EditValue = "";
				this.txt_testemail.Focus();
				this.alertControl1.Show(this, "Telderel", "Test E-mail successfully sended.", IOREG.Properties.Resources.info_32x32);
			}
			else
			{
				MessageBox.Show("Error : " + text, "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			try
			{
				DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Follows the same order as btn_savesms_Click: permission, validation of the four SMTP
		/// fields, splash, then an update-or-insert on settings. No rule is attached to the two
		/// check boxes, so an unchecked box still saves.
		/// </summary>
		private void btn_saveemail_Click(object sender, EventArgs e)
		{
			if (!dbop.checkpermission("E-mail Settings", "edit"))
			{
				this.alertControl1.Show(this, "Telderel", "You have not permission to change email settings !", IOREG.Properties.Resources.Error32x32);
				return;
			}
			if (!this.dxValidationProvider3.Validate())
			{
				return;
			}
			try
			{
				DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(frmwait));
			}
			catch (Exception)
			{
			}
			DataTable dataTable = new DataTable();
			this.cmd = dbop.SetCommand("select * from settings");
			dataTable = dbop.GetTable();
			try
			{
				// Both statements list the six columns in the same order. That lets the six
				// AddInParameter calls below serve either statement, so keep them in this order if
				// a column is added.
				if (dataTable.Rows.Count > 0)
				{
					this.cmd = dbop.SetCommand("update `settings` set email_id=?,`password`=?,smtp_server=?,smtp_port=?,enable_ssl=?,email_onoff=?");
				}
				else
				{
					this.cmd = dbop.SetCommand("insert into `settings` (email_id,`password`,smtp_server,smtp_port,enable_ssl,email_onoff) values (?,?,?,?,?,?)");
				}
				dbop.AddInParameter(this.cmd, "@email_id", OleDbType.LongVarChar, this.txt_email.EditValue.ToString());
				dbop.AddInParameter(this.cmd, "@password", OleDbType.VarChar, this.txt_password.EditValue.ToString());
				dbop.AddInParameter(this.cmd, "@smtp_server", OleDbType.VarChar, this.txt_smtpserver.EditValue.ToString());
				dbop.AddInParameter(this.cmd, "@smtp_port", OleDbType.VarChar, this.txt_smtpport.EditValue.ToString());
				dbop.AddInParameter(this.cmd, "@enable_ssl", OleDbType.VarChar, this.chk_ssl.EditValue.ToString());
				dbop.AddInParameter(this.cmd, "@email_onoff", OleDbType.VarChar, this.chk_email.EditValue.ToString());
				bool flag = dbop.dml();
				if (flag)
				{
					this.alertControl1.Show(this, "Telderel", "E-mail detail successfully configured.", IOREG.Properties.Resources.info_32x32);
				}
				else
				{
					MessageBox.Show("Error !", "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("System Error : " + ex.Message, "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			try
			{
				DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Looks up a template by its type and display name, binding type before name to match the
		/// ? order. Only the first matching row is used.
		/// </summary>
		private void fill_template(string temp_name, string temp_type)
		{
			DataTable dataTable = new DataTable();
			this.cmd = dbop.SetCommand("select * from template_mst where temp_type=? and temp_name=?");
			dbop.AddInParameter(this.cmd, "@temp_type", OleDbType.VarChar, temp_type);
			dbop.AddInParameter(this.cmd, "@temp_name", OleDbType.VarChar, temp_name);
			dataTable = dbop.GetTable();
			if (dataTable.Rows.Count > 0)
			{
				// Only the exact string "E-mail" selects the e-mail editor. Any other type, such
				// as "SMS", falls through to the SMS editor below.
				if (temp_type == "E-mail")
				{
					// editid (smseditid for SMS) is the template_id that the matching save button
					// later updates. If no row matches the name and type, it keeps its previous
					// value and neither panel changes.
					this.editid = int.Parse(dataTable.Rows[0]["template_id"].ToString());
					this.txt_emailtemp.EditValue = dataTable.Rows[0]["temp_name"].ToString();
					this.txt_subject.EditValue = dataTable.Rows[0]["temp_subject"].ToString();
					this.txt_emailbody.EditValue = dataTable.Rows[0]["temp_body"].ToString();
					this.chk_emailtemp.EditValue = dataTable.Rows[0]["temp_onoff"].ToString();
					this.groupControl5.Enabled = false;
					this.groupControl6.Enabled = true;
					return;
				}
				this.smseditid = int.Parse(dataTable.Rows[0]["template_id"].ToString());
				this.txt_smstemp.EditValue = dataTable.Rows[0]["temp_name"].ToString();
				this.txt_smsbody.EditValue = dataTable.Rows[0]["temp_body"].ToString();
				this.chk_smstemp.EditValue = dataTable.Rows[0]["temp_onoff"].ToString();
				this.groupControl7.Enabled = false;
				this.groupControl8.Enabled = true;
			}
		}
		/// <summary>
		/// The four e-mail template buttons differ only in the name they pass, which equals the
		/// button's caption. The cancel button is made visible before the lookup, so it shows even
		/// when no matching row is found.
		/// </summary>
		private void btn_email1_Click(object sender, EventArgs e)
		{
			if (!dbop.checkpermission("E-mail Settings", "edit"))
			{
				this.alertControl1.Show(this, "Telderel", "You have not permission to change email template !", IOREG.Properties.Resources.Error32x32);
				return;
			}
			try
			{
				DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(frmwait));
			}
			catch (Exception)
			{
			}
			this.btn_emailcancel.Visible = true;
			this.fill_template("Document/Parcel Received E-mail - From Party", "E-mail");
			try
			{
				DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Same flow as btn_email1_Click, for the received, to-party template.
		/// </summary>
		private void btn_email2_Click(object sender, EventArgs e)
		{
			if (!dbop.checkpermission("E-mail Settings", "edit"))
			{
				this.alertControl1.Show(this, "Telderel", "You have not permission to change email template !", IOREG.Properties.Resources.Error32x32);
				return;
			}
			try
			{
				DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(frmwait));
			}
			catch (Exception)
			{
			}
			this.btn_emailcancel.Visible = true;
			this.fill_template("Document/Parcel Received E-mail - To Party", "E-mail");
			try
			{
				DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Same flow as btn_email1_Click, for the sent, from-party template.
		/// </summary>
		private void btn_email3_Click(object sender, EventArgs e)
		{
			if (!dbop.checkpermission("E-mail Settings", "edit"))
			{
				this.alertControl1.Show(this, "Telderel", "You have not permission to change email template !", IOREG.Properties.Resources.Error32x32);
				return;
			}
			try
			{
				DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(frmwait));
			}
			catch (Exception)
			{
			}
			this.btn_emailcancel.Visible = true;
			this.fill_template("Document/Parcel Sent E-mail - From Party", "E-mail");
			try
			{
				DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Same flow as btn_email1_Click, for the sent, to-party template.
		/// </summary>
		private void btn_email4_Click(object sender, EventArgs e)
		{
			if (!dbop.checkpermission("E-mail Settings", "edit"))
			{
				this.alertControl1.Show(this, "Telderel", "You have not permission to change email template !", IOREG.Properties.Resources.Error32x32);
				return;
			}
			try
			{
				DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(frmwait));
			}
			catch (Exception)
			{
			}
			this.btn_emailcancel.Visible = true;
			this.fill_template("Document/Parcel Sent E-mail - To Party", "E-mail");
			try
			{
				DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Inserts the chosen token at the caret without removing any selected text. For example,
		/// body "Dear ," with the caret at 5 and token "&lt;&lt;Receiver_Person_Name&gt;&gt;"
		/// becomes "Dear &lt;&lt;Receiver_Person_Name&gt;&gt;,". Resetting the combo to null means
		/// the next Add needs a fresh pick.
		/// </summary>
		private void btn_emailparam_Click(object sender, EventArgs e)
		{
			if (this.cmb_emailparam.EditValue == null)
			{
				this.alertControl1.Show(this, "Telderel", "Please select E-mail parameter in list !", IOREG.Properties.Resources.Error32x32);
				return;
			}
			this.txt_emailbody.EditValue = this.txt_emailbody.Text.Insert(this.txt_emailbody.SelectionStart, this.cmb_emailparam.EditValue.ToString());
			this.cmb_emailparam.EditValue = null;
		}
		/// <summary>
		/// Has no permission check of its own. groupControl6 holding this button is enabled only
		/// through fill_template, which the e-mail buttons call after their check. Validation
		/// covers the name and body, but not the subject.
		/// </summary>
		private void btn_emailsave_Click(object sender, EventArgs e)
		{
			if (!this.dxValidationProvider5.Validate())
			{
				return;
			}
			try
			{
				DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(frmwait));
			}
			catch (Exception)
			{
			}
			try
			{
				DataTable dataTable = new DataTable();
				// Parameters follow the placeholder order: subject, body, onoff, then the
				// template_id from editid.
				this.cmd = dbop.SetCommand("update template_mst set temp_subject=?,temp_body=?,temp_onoff=? where template_id=?");
				dbop.AddInParameter(this.cmd, "@temp_subject", OleDbType.LongVarChar, this.txt_subject.EditValue.ToString());
				dbop.AddInParameter(this.cmd, "@temp_body", OleDbType.LongVarChar, this.txt_emailbody.EditValue.ToString());
				dbop.AddInParameter(this.cmd, "@temp_onoff", OleDbType.VarChar, this.chk_emailtemp.EditValue.ToString());
				dbop.AddInParameter(this.cmd, "@template_id", OleDbType.Integer, this.editid);
				bool flag = dbop.dml();
				// A successful save clears the editor and restores the button list. editid keeps
				// its value until the next fill_template or cancel.
				if (flag)
				{
					this.btn_emailcancel.Visible = false;
					this.txt_emailtemp.EditValue = "";
					this.txt_emailbody.EditValue = "";
					this.txt_subject.EditValue = "";
					this.chk_emailtemp.Checked = false;
					this.groupControl5.Enabled = true;
					this.groupControl6.Enabled = false;
					this.alertControl1.Show(this, "Telderel", "E-mail template successfully saved.", IOREG.Properties.Resources.info_32x32);
				}
				else
				{
					MessageBox.Show("Error !", "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("System Error : " + ex.Message, "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			try
			{
				DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Mirrors the e-mail template buttons, using the "SMS Settings" permission and SMS
		/// template names.
		/// </summary>
		private void btn_sms1_Click(object sender, EventArgs e)
		{
			if (!dbop.checkpermission("SMS Settings", "edit"))
			{
				this.alertControl1.Show(this, "Telderel", "You have not permission to change sms template !", IOREG.Properties.Resources.Error32x32);
				return;
			}
			try
			{
				DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(frmwait));
			}
			catch (Exception)
			{
			}
			this.btn_smscancel.Visible = true;
			this.fill_template("Document/Parcel Received SMS - From Party", "SMS");
			try
			{
				DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Same flow as btn_sms1_Click, for the received, to-party template.
		/// </summary>
		private void btn_sms2_Click(object sender, EventArgs e)
		{
			if (!dbop.checkpermission("SMS Settings", "edit"))
			{
				this.alertControl1.Show(this, "Telderel", "You have not permission to change sms template !", IOREG.Properties.Resources.Error32x32);
				return;
			}
			try
			{
				DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(frmwait));
			}
			catch (Exception)
			{
			}
			this.btn_smscancel.Visible = true;
			this.fill_template("Document/Parcel Received SMS - To Party", "SMS");
			try
			{
				DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Same flow as btn_sms1_Click, for the sent, from-party template.
		/// </summary>
		private void btn_sms3_Click(object sender, EventArgs e)
		{
			if (!dbop.checkpermission("SMS Settings", "edit"))
			{
				this.alertControl1.Show(this, "Telderel", "You have not permission to change sms template !", IOREG.Properties.Resources.Error32x32);
				return;
			}
			try
			{
				DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(frmwait));
			}
			catch (Exception)
			{
			}
			this.btn_smscancel.Visible = true;
			this.fill_template("Document/Parcel Sent SMS - From Party", "SMS");
			try
			{
				DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Same flow as btn_sms1_Click, for the sent, to-party template.
		/// </summary>
		private void btn_sms4_Click(object sender, EventArgs e)
		{
			if (!dbop.checkpermission("SMS Settings", "edit"))
			{
				this.alertControl1.Show(this, "Telderel", "You have not permission to change sms template !", IOREG.Properties.Resources.Error32x32);
				return;
			}
			try
			{
				DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(frmwait));
			}
			catch (Exception)
			{
			}
			this.btn_smscancel.Visible = true;
			this.fill_template("Document/Parcel Sent SMS - To Party", "SMS");
			try
			{
				DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Same caret insertion as btn_emailparam_Click, applied to the SMS body.
		/// </summary>
		private void btn_smsparam_Click(object sender, EventArgs e)
		{
			if (this.cmb_smsparam.EditValue == null)
			{
				this.alertControl1.Show(this, "Telderel", "Please select SMS parameter in list !", IOREG.Properties.Resources.Error32x32);
				return;
			}
			this.txt_smsbody.EditValue = this.txt_smsbody.Text.Insert(this.txt_smsbody.SelectionStart, this.cmb_smsparam.EditValue.ToString());
			this.cmb_smsparam.EditValue = null;
		}
		/// <summary>
		/// Mirrors btn_emailsave_Click, but SMS templates have no subject. The update binds body,
		/// onoff and smseditid in placeholder order.
		/// </summary>
		private void btn_smssave_Click(object sender, EventArgs e)
		{
			if (!this.dxValidationProvider6.Validate())
			{
				return;
			}
			try
			{
				DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(frmwait));
			}
			catch (Exception)
			{
			}
			try
			{
				DataTable dataTable = new DataTable();
				this.cmd = dbop.SetCommand("update template_mst set temp_body=?,temp_onoff=? where template_id=?");
				dbop.AddInParameter(this.cmd, "@temp_body", OleDbType.LongVarChar, this.txt_smsbody.EditValue.ToString());
				dbop.AddInParameter(this.cmd, "@temp_onoff", OleDbType.VarChar, this.chk_smstemp.EditValue.ToString());
				dbop.AddInParameter(this.cmd, "@template_id", OleDbType.Integer, this.smseditid);
				bool flag = dbop.dml();
				if (flag)
				{
					this.btn_smscancel.Visible = false;
					this.txt_smstemp.EditValue = "";
					this.txt_smsbody.EditValue = "";
					this.chk_smstemp.Checked = false;
					this.groupControl7.Enabled = true;
					this.groupControl8.Enabled = false;
					this.alertControl1.Show(this, "Telderel", "SMS template successfully saved.", IOREG.Properties.Resources.info_32x32);
				}
				else
				{
					MessageBox.Show("Error !", "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("System Error : " + ex.Message, "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			try
			{
				DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
			}
			catch (Exception)
			{
			}
		}
		private void btncancel_Click(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Discards edits without touching the database: it resets editid to 0, clears the fields
		/// and re-enables the template buttons.
		/// </summary>
		private void btn_emailcancel_Click(object sender, EventArgs e)
		{
			this.editid = 0;
			this.txt_emailtemp.EditValue = "";
			this.txt_emailbody.EditValue = "";
			this.txt_subject.EditValue = "";
			this.chk_emailtemp.Checked = false;
			this.groupControl5.Enabled = true;
			this.groupControl6.Enabled = false;
		}
		/// <summary>
		/// SMS counterpart of btn_emailcancel_Click. It resets smseditid to 0 and swaps
		/// groupControl7 and groupControl8 back.
		/// </summary>
		private void btn_smscancel_Click(object sender, EventArgs e)
		{
			this.smseditid = 0;
			this.txt_smstemp.EditValue = "";
			this.txt_smsbody.EditValue = "";
			this.chk_smstemp.Checked = false;
			this.groupControl7.Enabled = true;
			this.groupControl8.Enabled = false;
		}
		/// <summary>
		/// Enter moves focus to the next control in tab order instead of acting on the field. The
		/// other Enter handlers below behave identically for their controls.
		/// </summary>
		private void txt_mbno_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Enter)
			{
				base.ProcessTabKey(true);
			}
		}
		private void txt_email_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Enter)
			{
				base.ProcessTabKey(true);
			}
		}
		private void txt_password_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Enter)
			{
				base.ProcessTabKey(true);
			}
		}
		private void txt_smtpserver_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Enter)
			{
				base.ProcessTabKey(true);
			}
		}
		private void txt_smtpport_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Enter)
			{
				base.ProcessTabKey(true);
			}
		}
		private void chk_ssl_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Enter)
			{
				base.ProcessTabKey(true);
			}
		}
		private void chk_email_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Enter)
			{
				base.ProcessTabKey(true);
			}
		}
		/// <summary>
		/// In the test address box, Enter moves focus rather than sending, so sending still needs
		/// the button.
		/// </summary>
		private void txt_testemail_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Enter)
			{
				base.ProcessTabKey(true);
			}
		}
		/// <summary>
		/// Disposes the components container, which holds the alert control and validation
		/// providers, before the base form releases its child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds the three tabs and wires every handler. Each IsNotBlank rule is attached to
		/// exactly one provider, which sets the validation groups. Icon alignment is set on every
		/// provider for most editors, but only editors with a rule are checked. The
		/// BeginInit/EndInit and SuspendLayout/ResumeLayout pairs delay initialization and layout
		/// until all properties are set.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule4 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule5 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule6 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule7 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule8 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule9 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule10 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule11 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule12 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			this.gp_main = new DevExpress.XtraEditors.GroupControl();
			this.btncancel = new DevExpress.XtraEditors.SimpleButton();
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
			this.btn_saveemail = new DevExpress.XtraEditors.SimpleButton();
			this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
			this.btn_testemail = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.txt_testemail = new DevExpress.XtraEditors.TextEdit();
			this.chk_email = new DevExpress.XtraEditors.CheckEdit();
			this.chk_ssl = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.txt_smtpport = new DevExpress.XtraEditors.TextEdit();
			this.txt_smtpserver = new DevExpress.XtraEditors.TextEdit();
			this.txt_password = new DevExpress.XtraEditors.TextEdit();
			this.txt_email = new DevExpress.XtraEditors.TextEdit();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.btn_savesms = new DevExpress.XtraEditors.SimpleButton();
			this.btn_param = new DevExpress.XtraEditors.SimpleButton();
			this.chk_sms = new DevExpress.XtraEditors.CheckEdit();
			this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
			this.btn_testsms = new DevExpress.XtraEditors.SimpleButton();
			this.txt_textmsg = new DevExpress.XtraEditors.MemoEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.txt_mbno = new DevExpress.XtraEditors.TextEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.txt_smsapi = new DevExpress.XtraEditors.MemoEdit();
			this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
			this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
			this.btn_email4 = new DevExpress.XtraEditors.SimpleButton();
			this.btn_email3 = new DevExpress.XtraEditors.SimpleButton();
			this.btn_email2 = new DevExpress.XtraEditors.SimpleButton();
			this.btn_email1 = new DevExpress.XtraEditors.SimpleButton();
			this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
			this.btn_emailcancel = new DevExpress.XtraEditors.SimpleButton();
			this.btn_emailsave = new DevExpress.XtraEditors.SimpleButton();
			this.chk_emailtemp = new DevExpress.XtraEditors.CheckEdit();
			this.btn_emailparam = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.txt_subject = new DevExpress.XtraEditors.TextEdit();
			this.txt_emailtemp = new DevExpress.XtraEditors.TextEdit();
			this.cmb_emailparam = new DevExpress.XtraEditors.ComboBoxEdit();
			this.txt_emailbody = new DevExpress.XtraEditors.MemoEdit();
			this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
			this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
			this.btn_sms4 = new DevExpress.XtraEditors.SimpleButton();
			this.btn_sms3 = new DevExpress.XtraEditors.SimpleButton();
			this.btn_sms2 = new DevExpress.XtraEditors.SimpleButton();
			this.btn_sms1 = new DevExpress.XtraEditors.SimpleButton();
			this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
			this.btn_smscancel = new DevExpress.XtraEditors.SimpleButton();
			this.btn_smssave = new DevExpress.XtraEditors.SimpleButton();
			this.chk_smstemp = new DevExpress.XtraEditors.CheckEdit();
			this.btn_smsparam = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
			this.txt_smstemp = new DevExpress.XtraEditors.TextEdit();
			this.cmb_smsparam = new DevExpress.XtraEditors.ComboBoxEdit();
			this.txt_smsbody = new DevExpress.XtraEditors.MemoEdit();
			this.alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
			this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
			this.dxValidationProvider2 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
			this.dxValidationProvider3 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
			this.dxValidationProvider4 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
			this.dxValidationProvider5 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
			this.dxValidationProvider6 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
			((System.ComponentModel.ISupportInitialize)this.gp_main).BeginInit();
			this.gp_main.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.xtraTabControl1).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.groupControl2).BeginInit();
			this.groupControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.groupControl4).BeginInit();
			this.groupControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.txt_testemail.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.chk_email.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.chk_ssl.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_smtpport.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_smtpserver.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_password.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_email.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.groupControl1).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.chk_sms.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.groupControl3).BeginInit();
			this.groupControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.txt_textmsg.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_mbno.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_smsapi.Properties).BeginInit();
			this.xtraTabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.groupControl5).BeginInit();
			this.groupControl5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.groupControl6).BeginInit();
			this.groupControl6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.chk_emailtemp.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_subject.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_emailtemp.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cmb_emailparam.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_emailbody.Properties).BeginInit();
			this.xtraTabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.groupControl7).BeginInit();
			this.groupControl7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.groupControl8).BeginInit();
			this.groupControl8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.chk_smstemp.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_smstemp.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cmb_smsparam.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_smsbody.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dxValidationProvider1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dxValidationProvider2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dxValidationProvider3).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dxValidationProvider4).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dxValidationProvider5).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dxValidationProvider6).BeginInit();
			base.SuspendLayout();
			this.gp_main.AppearanceCaption.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.gp_main.AppearanceCaption.Options.UseFont = true;
			this.gp_main.CaptionImage = IOREG.Properties.Resources.emailtemplate_32x32;
			this.gp_main.Controls.Add(this.btncancel);
			this.gp_main.Controls.Add(this.xtraTabControl1);
			this.gp_main.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.gp_main.Location = new global::System.Drawing.Point(0, 0);
			this.gp_main.Margin = new global::System.Windows.Forms.Padding(4);
			this.gp_main.Name = "gp_main";
			this.gp_main.Size = new global::System.Drawing.Size(740, 429);
			this.gp_main.TabIndex = 0;
			this.gp_main.Text = "SMS/E-mail Settings";
			this.btncancel.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.btncancel.Appearance.Options.UseFont = true;
			this.btncancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
			this.btncancel.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
			this.btncancel.Image = IOREG.Properties.Resources.cancel_16x16;
			this.btncancel.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
			this.btncancel.Location = new global::System.Drawing.Point(700, 7);
			this.btncancel.Name = "btncancel";
			this.btncancel.Size = new global::System.Drawing.Size(33, 26);
			this.btncancel.TabIndex = 2;
			this.btncancel.Click += new global::System.EventHandler(this.btncancel_Click);
			this.xtraTabControl1.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.xtraTabControl1.Appearance.Options.UseFont = true;
			this.xtraTabControl1.AppearancePage.Header.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
			this.xtraTabControl1.AppearancePage.HeaderActive.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
			this.xtraTabControl1.AppearancePage.HeaderDisabled.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.xtraTabControl1.AppearancePage.HeaderDisabled.Options.UseFont = true;
			this.xtraTabControl1.AppearancePage.HeaderHotTracked.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.xtraTabControl1.AppearancePage.HeaderHotTracked.Options.UseFont = true;
			this.xtraTabControl1.AppearancePage.PageClient.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.xtraTabControl1.AppearancePage.PageClient.Options.UseFont = true;
			this.xtraTabControl1.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl1.Location = new global::System.Drawing.Point(2, 40);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			this.xtraTabControl1.Size = new global::System.Drawing.Size(736, 387);
			this.xtraTabControl1.TabIndex = 0;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[]
			{
				this.xtraTabPage1,
				this.xtraTabPage2,
				this.xtraTabPage3
			});
			this.xtraTabPage1.Controls.Add(this.groupControl2);
			this.xtraTabPage1.Controls.Add(this.groupControl1);
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new global::System.Drawing.Size(730, 354);
			this.xtraTabPage1.Text = "Basic Configuration";
			this.groupControl2.AppearanceCaption.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.groupControl2.AppearanceCaption.Options.UseFont = true;
			this.groupControl2.Controls.Add(this.btn_saveemail);
			this.groupControl2.Controls.Add(this.groupControl4);
			this.groupControl2.Controls.Add(this.chk_email);
			this.groupControl2.Controls.Add(this.chk_ssl);
			this.groupControl2.Controls.Add(this.labelControl7);
			this.groupControl2.Controls.Add(this.labelControl6);
			this.groupControl2.Controls.Add(this.labelControl5);
			this.groupControl2.Controls.Add(this.labelControl2);
			this.groupControl2.Controls.Add(this.txt_smtpport);
			this.groupControl2.Controls.Add(this.txt_smtpserver);
			this.groupControl2.Controls.Add(this.txt_password);
			this.groupControl2.Controls.Add(this.txt_email);
			this.groupControl2.Location = new global::System.Drawing.Point(364, 3);
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.Size = new global::System.Drawing.Size(361, 347);
			this.groupControl2.TabIndex = 0;
			this.groupControl2.Text = "E-mail Configuration Settings";
			this.btn_saveemail.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.btn_saveemail.Appearance.Options.UseFont = true;
			this.btn_saveemail.Location = new global::System.Drawing.Point(207, 313);
			this.btn_saveemail.Name = "btn_saveemail";
			this.btn_saveemail.Size = new global::System.Drawing.Size(149, 29);
			this.btn_saveemail.TabIndex = 7;
			this.btn_saveemail.Text = "Save E-mail Settings";
			this.btn_saveemail.Click += new global::System.EventHandler(this.btn_saveemail_Click);
			this.groupControl4.AppearanceCaption.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.groupControl4.AppearanceCaption.Options.UseFont = true;
			this.groupControl4.Controls.Add(this.btn_testemail);
			this.groupControl4.Controls.Add(this.labelControl9);
			this.groupControl4.Controls.Add(this.txt_testemail);
			this.groupControl4.Location = new global::System.Drawing.Point(6, 208);
			this.groupControl4.LookAndFeel.SkinName = "Visual Studio 2013 Light";
			this.groupControl4.LookAndFeel.UseDefaultLookAndFeel = false;
			this.groupControl4.Name = "groupControl4";
			this.groupControl4.Size = new global::System.Drawing.Size(350, 80);
			this.groupControl4.TabIndex = 6;
			this.groupControl4.Text = "Send Test E-mail";
			this.btn_testemail.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.btn_testemail.Appearance.Options.UseFont = true;
			this.btn_testemail.Location = new global::System.Drawing.Point(249, 43);
			this.btn_testemail.Name = "btn_testemail";
			this.btn_testemail.Size = new global::System.Drawing.Size(93, 29);
			this.btn_testemail.TabIndex = 1;
			this.btn_testemail.Text = "Send E-mail";
			this.btn_testemail.Click += new global::System.EventHandler(this.btn_testemail_Click);
			this.labelControl9.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl9.Location = new global::System.Drawing.Point(9, 24);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new global::System.Drawing.Size(90, 18);
			this.labelControl9.TabIndex = 3;
			this.labelControl9.Text = "E-mail *";
			this.dxValidationProvider4.SetIconAlignment(this.txt_testemail, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider2.SetIconAlignment(this.txt_testemail, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider3.SetIconAlignment(this.txt_testemail, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider1.SetIconAlignment(this.txt_testemail, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider6.SetIconAlignment(this.txt_testemail, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider5.SetIconAlignment(this.txt_testemail, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.txt_testemail.Location = new global::System.Drawing.Point(9, 48);
			this.txt_testemail.Name = "txt_testemail";
			this.txt_testemail.Properties.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.txt_testemail.Properties.Appearance.Options.UseFont = true;
			this.txt_testemail.Size = new global::System.Drawing.Size(234, 24);
			this.txt_testemail.TabIndex = 0;
			conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			conditionValidationRule1.ErrorText = "Require !";
			conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
			this.dxValidationProvider4.SetValidationRule(this.txt_testemail, conditionValidationRule1);
			this.txt_testemail.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.txt_testemail_KeyPress);
			this.chk_email.Location = new global::System.Drawing.Point(104, 180);
			this.chk_email.Name = "chk_email";
			this.chk_email.Properties.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.chk_email.Properties.Appearance.Options.UseFont = true;
			this.chk_email.Properties.Caption = "Enable Send E-mail";
			this.chk_email.Properties.ValueChecked = "1";
			this.chk_email.Properties.ValueUnchecked = "0";
			this.chk_email.Size = new global::System.Drawing.Size(146, 22);
			this.chk_email.TabIndex = 5;
			this.chk_email.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.chk_email_KeyPress);
			this.chk_ssl.Location = new global::System.Drawing.Point(104, 152);
			this.chk_ssl.Name = "chk_ssl";
			this.chk_ssl.Properties.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.chk_ssl.Properties.Appearance.Options.UseFont = true;
			this.chk_ssl.Properties.Caption = "Enable SSL/TLS";
			this.chk_ssl.Size = new global::System.Drawing.Size(146, 22);
			this.chk_ssl.TabIndex = 4;
			this.chk_ssl.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.chk_ssl_KeyPress);
			this.labelControl7.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.labelControl7.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl7.Location = new global::System.Drawing.Point(6, 125);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new global::System.Drawing.Size(92, 18);
			this.labelControl7.TabIndex = 3;
			this.labelControl7.Text = "SMTP Port *";
			this.labelControl6.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.labelControl6.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl6.Location = new global::System.Drawing.Point(6, 95);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new global::System.Drawing.Size(92, 18);
			this.labelControl6.TabIndex = 3;
			this.labelControl6.Text = "SMTP Server *";
			this.labelControl5.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.labelControl5.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl5.Location = new global::System.Drawing.Point(6, 65);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new global::System.Drawing.Size(92, 18);
			this.labelControl5.TabIndex = 3;
			this.labelControl5.Text = "Password *";
			this.labelControl2.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.labelControl2.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl2.Location = new global::System.Drawing.Point(19, 35);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new global::System.Drawing.Size(79, 18);
			this.labelControl2.TabIndex = 3;
			this.labelControl2.Text = "E-mail *";
			this.dxValidationProvider4.SetIconAlignment(this.txt_smtpport, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider2.SetIconAlignment(this.txt_smtpport, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider3.SetIconAlignment(this.txt_smtpport, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider1.SetIconAlignment(this.txt_smtpport, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider6.SetIconAlignment(this.txt_smtpport, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider5.SetIconAlignment(this.txt_smtpport, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.txt_smtpport.Location = new global::System.Drawing.Point(104, 122);
			this.txt_smtpport.Name = "txt_smtpport";
			this.txt_smtpport.Properties.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.txt_smtpport.Properties.Appearance.Options.UseFont = true;
			this.txt_smtpport.Size = new global::System.Drawing.Size(235, 24);
			this.txt_smtpport.TabIndex = 3;
			conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			conditionValidationRule2.ErrorText = "Require !";
			conditionValidationRule2.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
			this.dxValidationProvider3.SetValidationRule(this.txt_smtpport, conditionValidationRule2);
			this.txt_smtpport.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.txt_smtpport_KeyPress);
			this.dxValidationProvider4.SetIconAlignment(this.txt_smtpserver, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider2.SetIconAlignment(this.txt_smtpserver, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider3.SetIconAlignment(this.txt_smtpserver, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider1.SetIconAlignment(this.txt_smtpserver, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider6.SetIconAlignment(this.txt_smtpserver, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider5.SetIconAlignment(this.txt_smtpserver, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.txt_smtpserver.Location = new global::System.Drawing.Point(104, 92);
			this.txt_smtpserver.Name = "txt_smtpserver";
			this.txt_smtpserver.Properties.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.txt_smtpserver.Properties.Appearance.Options.UseFont = true;
			this.txt_smtpserver.Size = new global::System.Drawing.Size(235, 24);
			this.txt_smtpserver.TabIndex = 2;
			conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			conditionValidationRule3.ErrorText = "Require !";
			conditionValidationRule3.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
			this.dxValidationProvider3.SetValidationRule(this.txt_smtpserver, conditionValidationRule3);
			this.txt_smtpserver.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.txt_smtpserver_KeyPress);
			this.dxValidationProvider4.SetIconAlignment(this.txt_password, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider2.SetIconAlignment(this.txt_password, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider3.SetIconAlignment(this.txt_password, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider1.SetIconAlignment(this.txt_password, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider6.SetIconAlignment(this.txt_password, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider5.SetIconAlignment(this.txt_password, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.txt_password.Location = new global::System.Drawing.Point(104, 62);
			this.txt_password.Name = "txt_password";
			this.txt_password.Properties.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.txt_password.Properties.Appearance.Options.UseFont = true;
			this.txt_password.Size = new global::System.Drawing.Size(235, 24);
			this.txt_password.TabIndex = 1;
			conditionValidationRule4.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			conditionValidationRule4.ErrorText = "Require !";
			conditionValidationRule4.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
			this.dxValidationProvider3.SetValidationRule(this.txt_password, conditionValidationRule4);
			this.txt_password.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.txt_password_KeyPress);
			this.dxValidationProvider4.SetIconAlignment(this.txt_email, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider2.SetIconAlignment(this.txt_email, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider3.SetIconAlignment(this.txt_email, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider1.SetIconAlignment(this.txt_email, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider6.SetIconAlignment(this.txt_email, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider5.SetIconAlignment(this.txt_email, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.txt_email.Location = new global::System.Drawing.Point(104, 32);
			this.txt_email.Name = "txt_email";
			this.txt_email.Properties.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.txt_email.Properties.Appearance.Options.UseFont = true;
			this.txt_email.Size = new global::System.Drawing.Size(235, 24);
			this.txt_email.TabIndex = 0;
			conditionValidationRule5.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			conditionValidationRule5.ErrorText = "Require !";
			conditionValidationRule5.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
			this.dxValidationProvider3.SetValidationRule(this.txt_email, conditionValidationRule5);
			this.txt_email.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.txt_email_KeyPress);
			this.groupControl1.AppearanceCaption.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.groupControl1.AppearanceCaption.Options.UseFont = true;
			this.groupControl1.Controls.Add(this.btn_savesms);
			this.groupControl1.Controls.Add(this.btn_param);
			this.groupControl1.Controls.Add(this.chk_sms);
			this.groupControl1.Controls.Add(this.groupControl3);
			this.groupControl1.Controls.Add(this.labelControl1);
			this.groupControl1.Controls.Add(this.txt_smsapi);
			this.groupControl1.Location = new global::System.Drawing.Point(3, 3);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new global::System.Drawing.Size(356, 347);
			this.groupControl1.TabIndex = 0;
			this.groupControl1.Text = "Set SMS API";
			this.btn_savesms.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.btn_savesms.Appearance.Options.UseFont = true;
			this.btn_savesms.Location = new global::System.Drawing.Point(187, 158);
			this.btn_savesms.Name = "btn_savesms";
			this.btn_savesms.Size = new global::System.Drawing.Size(164, 29);
			this.btn_savesms.TabIndex = 3;
			this.btn_savesms.Text = "Save SMS Settings";
			this.btn_savesms.Click += new global::System.EventHandler(this.btn_savesms_Click);
			this.btn_param.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.btn_param.Appearance.Options.UseFont = true;
			this.btn_param.Location = new global::System.Drawing.Point(187, 30);
			this.btn_param.Name = "btn_param";
			this.btn_param.Size = new global::System.Drawing.Size(164, 29);
			this.btn_param.TabIndex = 0;
			this.btn_param.Text = "Set Default Parameter";
			this.btn_param.Click += new global::System.EventHandler(this.btn_param_Click);
			this.chk_sms.Location = new global::System.Drawing.Point(5, 158);
			this.chk_sms.Name = "chk_sms";
			this.chk_sms.Properties.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.chk_sms.Properties.Appearance.Options.UseFont = true;
			this.chk_sms.Properties.Caption = "Enable Send SMS";
			this.chk_sms.Properties.ValueChecked = "1";
			this.chk_sms.Properties.ValueUnchecked = "0";
			this.chk_sms.Size = new global::System.Drawing.Size(149, 22);
			this.chk_sms.TabIndex = 2;
			this.groupControl3.AppearanceCaption.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.groupControl3.AppearanceCaption.Options.UseFont = true;
			this.groupControl3.Controls.Add(this.btn_testsms);
			this.groupControl3.Controls.Add(this.txt_textmsg);
			this.groupControl3.Controls.Add(this.labelControl4);
			this.groupControl3.Controls.Add(this.labelControl3);
			this.groupControl3.Controls.Add(this.txt_mbno);
			this.groupControl3.Location = new global::System.Drawing.Point(6, 195);
			this.groupControl3.LookAndFeel.SkinName = "Visual Studio 2013 Light";
			this.groupControl3.LookAndFeel.UseDefaultLookAndFeel = false;
			this.groupControl3.Name = "groupControl3";
			this.groupControl3.Size = new global::System.Drawing.Size(345, 147);
			this.groupControl3.TabIndex = 5;
			this.groupControl3.Text = "Send Test SMS";
			this.btn_testsms.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.btn_testsms.Appearance.Options.UseFont = true;
			this.btn_testsms.Location = new global::System.Drawing.Point(247, 114);
			this.btn_testsms.Name = "btn_testsms";
			this.btn_testsms.Size = new global::System.Drawing.Size(93, 29);
			this.btn_testsms.TabIndex = 6;
			this.btn_testsms.Text = "Send SMS";
			this.btn_testsms.Click += new global::System.EventHandler(this.btn_testsms_Click);
			this.dxValidationProvider6.SetIconAlignment(this.txt_textmsg, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider2.SetIconAlignment(this.txt_textmsg, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider1.SetIconAlignment(this.txt_textmsg, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider4.SetIconAlignment(this.txt_textmsg, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider3.SetIconAlignment(this.txt_textmsg, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider5.SetIconAlignment(this.txt_textmsg, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.txt_textmsg.Location = new global::System.Drawing.Point(101, 59);
			this.txt_textmsg.Name = "txt_textmsg";
			this.txt_textmsg.Properties.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.txt_textmsg.Properties.Appearance.Options.UseFont = true;
			this.txt_textmsg.Size = new global::System.Drawing.Size(239, 52);
			this.txt_textmsg.TabIndex = 5;
			conditionValidationRule6.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			conditionValidationRule6.ErrorText = "Require !";
			conditionValidationRule6.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
			this.dxValidationProvider2.SetValidationRule(this.txt_textmsg, conditionValidationRule6);
			this.labelControl4.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.labelControl4.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl4.Location = new global::System.Drawing.Point(5, 64);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new global::System.Drawing.Size(90, 18);
			this.labelControl4.TabIndex = 3;
			this.labelControl4.Text = "SMS Text *";
			this.labelControl3.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.labelControl3.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl3.Location = new global::System.Drawing.Point(5, 32);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new global::System.Drawing.Size(90, 18);
			this.labelControl3.TabIndex = 3;
			this.labelControl3.Text = "Mobile No. *";
			this.dxValidationProvider4.SetIconAlignment(this.txt_mbno, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider2.SetIconAlignment(this.txt_mbno, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider3.SetIconAlignment(this.txt_mbno, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider1.SetIconAlignment(this.txt_mbno, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider6.SetIconAlignment(this.txt_mbno, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider5.SetIconAlignment(this.txt_mbno, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.txt_mbno.Location = new global::System.Drawing.Point(101, 29);
			this.txt_mbno.Name = "txt_mbno";
			this.txt_mbno.Properties.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.txt_mbno.Properties.Appearance.Options.UseFont = true;
			this.txt_mbno.Size = new global::System.Drawing.Size(239, 24);
			this.txt_mbno.TabIndex = 4;
			conditionValidationRule7.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			conditionValidationRule7.ErrorText = "Require !";
			conditionValidationRule7.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
			this.dxValidationProvider2.SetValidationRule(this.txt_mbno, conditionValidationRule7);
			this.txt_mbno.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.txt_mbno_KeyPress);
			this.labelControl1.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl1.Location = new global::System.Drawing.Point(6, 41);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new global::System.Drawing.Size(60, 18);
			this.labelControl1.TabIndex = 3;
			this.labelControl1.Text = "SMS API *";
			this.dxValidationProvider6.SetIconAlignment(this.txt_smsapi, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider2.SetIconAlignment(this.txt_smsapi, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider1.SetIconAlignment(this.txt_smsapi, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider4.SetIconAlignment(this.txt_smsapi, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider3.SetIconAlignment(this.txt_smsapi, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider5.SetIconAlignment(this.txt_smsapi, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.txt_smsapi.Location = new global::System.Drawing.Point(6, 65);
			this.txt_smsapi.Name = "txt_smsapi";
			this.txt_smsapi.Properties.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.txt_smsapi.Properties.Appearance.Options.UseFont = true;
			this.txt_smsapi.Size = new global::System.Drawing.Size(345, 87);
			this.txt_smsapi.TabIndex = 1;
			conditionValidationRule8.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			conditionValidationRule8.ErrorText = "Require !";
			conditionValidationRule8.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
			this.dxValidationProvider1.SetValidationRule(this.txt_smsapi, conditionValidationRule8);
			this.xtraTabPage2.Controls.Add(this.groupControl5);
			this.xtraTabPage2.Controls.Add(this.groupControl6);
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Size = new global::System.Drawing.Size(730, 354);
			this.xtraTabPage2.Text = "E-mail Template";
			this.groupControl5.AppearanceCaption.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.groupControl5.AppearanceCaption.Options.UseFont = true;
			this.groupControl5.Controls.Add(this.btn_email4);
			this.groupControl5.Controls.Add(this.btn_email3);
			this.groupControl5.Controls.Add(this.btn_email2);
			this.groupControl5.Controls.Add(this.btn_email1);
			this.groupControl5.Location = new global::System.Drawing.Point(3, 3);
			this.groupControl5.Name = "groupControl5";
			this.groupControl5.Size = new global::System.Drawing.Size(237, 347);
			this.groupControl5.TabIndex = 0;
			this.groupControl5.Text = "E-mail Template";
			this.btn_email4.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.btn_email4.Appearance.Options.UseFont = true;
			this.btn_email4.Appearance.Options.UseTextOptions = true;
			this.btn_email4.Appearance.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
			this.btn_email4.Location = new global::System.Drawing.Point(6, 253);
			this.btn_email4.Name = "btn_email4";
			this.btn_email4.Size = new global::System.Drawing.Size(225, 53);
			this.btn_email4.TabIndex = 3;
			this.btn_email4.Text = "Document/Parcel Sent E-mail - To Party";
			this.btn_email4.Click += new global::System.EventHandler(this.btn_email4_Click);
			this.btn_email3.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.btn_email3.Appearance.Options.UseFont = true;
			this.btn_email3.Appearance.Options.UseTextOptions = true;
			this.btn_email3.Appearance.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
			this.btn_email3.Location = new global::System.Drawing.Point(6, 186);
			this.btn_email3.Name = "btn_email3";
			this.btn_email3.Size = new global::System.Drawing.Size(225, 53);
			this.btn_email3.TabIndex = 2;
			this.btn_email3.Text = "Document/Parcel Sent E-mail - From Party";
			this.btn_email3.Click += new global::System.EventHandler(this.btn_email3_Click);
			this.btn_email2.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.btn_email2.Appearance.Options.UseFont = true;
			this.btn_email2.Appearance.Options.UseTextOptions = true;
			this.btn_email2.Appearance.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
			this.btn_email2.Location = new global::System.Drawing.Point(6, 119);
			this.btn_email2.Name = "btn_email2";
			this.btn_email2.Size = new global::System.Drawing.Size(225, 53);
			this.btn_email2.TabIndex = 1;
			this.btn_email2.Text = "Document/Parcel Received E-mail - To Party";
			this.btn_email2.Click += new global::System.EventHandler(this.btn_email2_Click);
			this.btn_email1.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.btn_email1.Appearance.Options.UseFont = true;
			this.btn_email1.Appearance.Options.UseTextOptions = true;
			this.btn_email1.Appearance.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
			this.btn_email1.Location = new global::System.Drawing.Point(6, 52);
			this.btn_email1.Name = "btn_email1";
			this.btn_email1.Size = new global::System.Drawing.Size(225, 53);
			this.btn_email1.TabIndex = 0;
			this.btn_email1.Text = "Document/Parcel Received E-mail - From Party";
			this.btn_email1.Click += new global::System.EventHandler(this.btn_email1_Click);
			this.groupControl6.AppearanceCaption.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.groupControl6.AppearanceCaption.Options.UseFont = true;
			this.groupControl6.Controls.Add(this.btn_emailcancel);
			this.groupControl6.Controls.Add(this.btn_emailsave);
			this.groupControl6.Controls.Add(this.chk_emailtemp);
			this.groupControl6.Controls.Add(this.btn_emailparam);
			this.groupControl6.Controls.Add(this.labelControl10);
			this.groupControl6.Controls.Add(this.labelControl11);
			this.groupControl6.Controls.Add(this.labelControl15);
			this.groupControl6.Controls.Add(this.labelControl8);
			this.groupControl6.Controls.Add(this.txt_subject);
			this.groupControl6.Controls.Add(this.txt_emailtemp);
			this.groupControl6.Controls.Add(this.cmb_emailparam);
			this.groupControl6.Controls.Add(this.txt_emailbody);
			this.groupControl6.Location = new global::System.Drawing.Point(246, 3);
			this.groupControl6.Name = "groupControl6";
			this.groupControl6.Size = new global::System.Drawing.Size(479, 346);
			this.groupControl6.TabIndex = 1;
			this.groupControl6.Text = "Update E-mail Template";
			this.btn_emailcancel.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.btn_emailcancel.Appearance.Options.UseFont = true;
			this.btn_emailcancel.Location = new global::System.Drawing.Point(232, 310);
			this.btn_emailcancel.Name = "btn_emailcancel";
			this.btn_emailcancel.Size = new global::System.Drawing.Size(75, 29);
			this.btn_emailcancel.TabIndex = 7;
			this.btn_emailcancel.Text = "Cancel";
			this.btn_emailcancel.Click += new global::System.EventHandler(this.btn_emailcancel_Click);
			this.btn_emailsave.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.btn_emailsave.Appearance.Options.UseFont = true;
			this.btn_emailsave.Location = new global::System.Drawing.Point(313, 310);
			this.btn_emailsave.Name = "btn_emailsave";
			this.btn_emailsave.Size = new global::System.Drawing.Size(149, 29);
			this.btn_emailsave.TabIndex = 6;
			this.btn_emailsave.Text = "Save E-mail Template";
			this.btn_emailsave.Click += new global::System.EventHandler(this.btn_emailsave_Click);
			this.chk_emailtemp.Location = new global::System.Drawing.Point(133, 314);
			this.chk_emailtemp.Name = "chk_emailtemp";
			this.chk_emailtemp.Properties.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.chk_emailtemp.Properties.Appearance.Options.UseFont = true;
			this.chk_emailtemp.Properties.Caption = "Active";
			this.chk_emailtemp.Properties.ValueChecked = "1";
			this.chk_emailtemp.Properties.ValueUnchecked = "0";
			this.chk_emailtemp.Size = new global::System.Drawing.Size(66, 22);
			this.chk_emailtemp.TabIndex = 5;
			this.btn_emailparam.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.btn_emailparam.Appearance.Options.UseFont = true;
			this.btn_emailparam.Location = new global::System.Drawing.Point(385, 92);
			this.btn_emailparam.Name = "btn_emailparam";
			this.btn_emailparam.Size = new global::System.Drawing.Size(77, 23);
			this.btn_emailparam.TabIndex = 3;
			this.btn_emailparam.Text = "Add";
			this.btn_emailparam.Click += new global::System.EventHandler(this.btn_emailparam_Click);
			this.labelControl10.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.labelControl10.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl10.Location = new global::System.Drawing.Point(5, 94);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new global::System.Drawing.Size(122, 18);
			this.labelControl10.TabIndex = 5;
			this.labelControl10.Text = "Parameter *";
			this.labelControl11.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.labelControl11.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl11.Location = new global::System.Drawing.Point(5, 123);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new global::System.Drawing.Size(122, 18);
			this.labelControl11.TabIndex = 5;
			this.labelControl11.Text = "Template body *";
			this.labelControl15.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.labelControl15.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl15.Location = new global::System.Drawing.Point(5, 64);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Size = new global::System.Drawing.Size(122, 18);
			this.labelControl15.TabIndex = 5;
			this.labelControl15.Text = "E-mail Subject *";
			this.labelControl8.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.labelControl8.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl8.Location = new global::System.Drawing.Point(5, 34);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new global::System.Drawing.Size(122, 18);
			this.labelControl8.TabIndex = 5;
			this.labelControl8.Text = "Template Name *";
			this.dxValidationProvider4.SetIconAlignment(this.txt_subject, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider2.SetIconAlignment(this.txt_subject, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider3.SetIconAlignment(this.txt_subject, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider1.SetIconAlignment(this.txt_subject, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider6.SetIconAlignment(this.txt_subject, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider5.SetIconAlignment(this.txt_subject, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.txt_subject.Location = new global::System.Drawing.Point(133, 61);
			this.txt_subject.Name = "txt_subject";
			this.txt_subject.Properties.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.txt_subject.Properties.Appearance.Options.UseFont = true;
			this.txt_subject.Size = new global::System.Drawing.Size(329, 24);
			this.txt_subject.TabIndex = 1;
			this.txt_emailtemp.Enabled = false;
			this.dxValidationProvider4.SetIconAlignment(this.txt_emailtemp, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider2.SetIconAlignment(this.txt_emailtemp, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider3.SetIconAlignment(this.txt_emailtemp, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider1.SetIconAlignment(this.txt_emailtemp, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider6.SetIconAlignment(this.txt_emailtemp, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider5.SetIconAlignment(this.txt_emailtemp, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.txt_emailtemp.Location = new global::System.Drawing.Point(133, 31);
			this.txt_emailtemp.Name = "txt_emailtemp";
			this.txt_emailtemp.Properties.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.txt_emailtemp.Properties.Appearance.Options.UseFont = true;
			this.txt_emailtemp.Size = new global::System.Drawing.Size(329, 24);
			this.txt_emailtemp.TabIndex = 0;
			conditionValidationRule9.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			conditionValidationRule9.ErrorText = "Require !";
			conditionValidationRule9.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
			this.dxValidationProvider5.SetValidationRule(this.txt_emailtemp, conditionValidationRule9);
			this.dxValidationProvider5.SetIconAlignment(this.cmb_emailparam, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider3.SetIconAlignment(this.cmb_emailparam, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider4.SetIconAlignment(this.cmb_emailparam, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider1.SetIconAlignment(this.cmb_emailparam, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider2.SetIconAlignment(this.cmb_emailparam, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider6.SetIconAlignment(this.cmb_emailparam, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.cmb_emailparam.Location = new global::System.Drawing.Point(133, 91);
			this.cmb_emailparam.Name = "cmb_emailparam";
			this.cmb_emailparam.Properties.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.cmb_emailparam.Properties.Appearance.Options.UseFont = true;
			this.cmb_emailparam.Properties.AppearanceDisabled.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.cmb_emailparam.Properties.AppearanceDisabled.Options.UseFont = true;
			this.cmb_emailparam.Properties.AppearanceDropDown.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.cmb_emailparam.Properties.AppearanceDropDown.Options.UseFont = true;
			this.cmb_emailparam.Properties.AppearanceFocused.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.cmb_emailparam.Properties.AppearanceFocused.Options.UseFont = true;
			this.cmb_emailparam.Properties.AppearanceReadOnly.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.cmb_emailparam.Properties.AppearanceReadOnly.Options.UseFont = true;
			this.cmb_emailparam.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.cmb_emailparam.Properties.Items.AddRange(new object[]
			{
				"<<Company_Name>>",
				"<<Sender_Person_Name>>",
				"<<Receiver_Person_Name>>",
				"<<Document_Parcel>>",
				"<<Delivery_Type>>",
				"<<Date_Time>>",
				"<<Extra_Field_1>>",
				"<<Extra_Field_2>>",
				"<<Extra_Field_3>>",
				"<<Extra_Field_4>>",
				"<<Extra_Field_5>>",
				"<<Extra_Field_6>>",
				"<<Extra_Field_7>>",
				"<<Extra_Field_8>>",
				"<<Extra_Field_9>>",
				"<<Extra_Field_10>>",
				"<<Inout_Note>>"
			});
			this.cmb_emailparam.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmb_emailparam.Size = new global::System.Drawing.Size(246, 24);
			this.cmb_emailparam.TabIndex = 2;
			this.dxValidationProvider6.SetIconAlignment(this.txt_emailbody, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider2.SetIconAlignment(this.txt_emailbody, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider1.SetIconAlignment(this.txt_emailbody, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider4.SetIconAlignment(this.txt_emailbody, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider3.SetIconAlignment(this.txt_emailbody, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider5.SetIconAlignment(this.txt_emailbody, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.txt_emailbody.Location = new global::System.Drawing.Point(133, 121);
			this.txt_emailbody.Name = "txt_emailbody";
			this.txt_emailbody.Properties.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.txt_emailbody.Properties.Appearance.Options.UseFont = true;
			this.txt_emailbody.Size = new global::System.Drawing.Size(329, 183);
			this.txt_emailbody.TabIndex = 4;
			conditionValidationRule10.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			conditionValidationRule10.ErrorText = "Require !";
			conditionValidationRule10.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
			this.dxValidationProvider5.SetValidationRule(this.txt_emailbody, conditionValidationRule10);
			this.xtraTabPage3.Controls.Add(this.groupControl7);
			this.xtraTabPage3.Controls.Add(this.groupControl8);
			this.xtraTabPage3.Name = "xtraTabPage3";
			this.xtraTabPage3.Size = new global::System.Drawing.Size(730, 354);
			this.xtraTabPage3.Text = "SMS Template";
			this.groupControl7.AppearanceCaption.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.groupControl7.AppearanceCaption.Options.UseFont = true;
			this.groupControl7.Controls.Add(this.btn_sms4);
			this.groupControl7.Controls.Add(this.btn_sms3);
			this.groupControl7.Controls.Add(this.btn_sms2);
			this.groupControl7.Controls.Add(this.btn_sms1);
			this.groupControl7.Location = new global::System.Drawing.Point(4, 4);
			this.groupControl7.Name = "groupControl7";
			this.groupControl7.Size = new global::System.Drawing.Size(237, 347);
			this.groupControl7.TabIndex = 0;
			this.groupControl7.Text = "SMS Template";
			this.btn_sms4.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.btn_sms4.Appearance.Options.UseFont = true;
			this.btn_sms4.Appearance.Options.UseTextOptions = true;
			this.btn_sms4.Appearance.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
			this.btn_sms4.Location = new global::System.Drawing.Point(6, 253);
			this.btn_sms4.Name = "btn_sms4";
			this.btn_sms4.Size = new global::System.Drawing.Size(225, 53);
			this.btn_sms4.TabIndex = 3;
			this.btn_sms4.Text = "Document/Parcel Sent SMS - To Party";
			this.btn_sms4.Click += new global::System.EventHandler(this.btn_sms4_Click);
			this.btn_sms3.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.btn_sms3.Appearance.Options.UseFont = true;
			this.btn_sms3.Appearance.Options.UseTextOptions = true;
			this.btn_sms3.Appearance.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
			this.btn_sms3.Location = new global::System.Drawing.Point(6, 186);
			this.btn_sms3.Name = "btn_sms3";
			this.btn_sms3.Size = new global::System.Drawing.Size(225, 53);
			this.btn_sms3.TabIndex = 2;
			this.btn_sms3.Text = "Document/Parcel Sent SMS - From Party";
			this.btn_sms3.Click += new global::System.EventHandler(this.btn_sms3_Click);
			this.btn_sms2.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.btn_sms2.Appearance.Options.UseFont = true;
			this.btn_sms2.Appearance.Options.UseTextOptions = true;
			this.btn_sms2.Appearance.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
			this.btn_sms2.Location = new global::System.Drawing.Point(6, 119);
			this.btn_sms2.Name = "btn_sms2";
			this.btn_sms2.Size = new global::System.Drawing.Size(225, 53);
			this.btn_sms2.TabIndex = 1;
			this.btn_sms2.Text = "Document/Parcel Received SMS - To Party";
			this.btn_sms2.Click += new global::System.EventHandler(this.btn_sms2_Click);
			this.btn_sms1.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.btn_sms1.Appearance.Options.UseFont = true;
			this.btn_sms1.Appearance.Options.UseTextOptions = true;
			this.btn_sms1.Appearance.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
			this.btn_sms1.Location = new global::System.Drawing.Point(6, 52);
			this.btn_sms1.Name = "btn_sms1";
			this.btn_sms1.Size = new global::System.Drawing.Size(225, 53);
			this.btn_sms1.TabIndex = 0;
			this.btn_sms1.Text = "Document/Parcel Received SMS - From Party";
			this.btn_sms1.Click += new global::System.EventHandler(this.btn_sms1_Click);
			this.groupControl8.AppearanceCaption.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.groupControl8.AppearanceCaption.Options.UseFont = true;
			this.groupControl8.Controls.Add(this.btn_smscancel);
			this.groupControl8.Controls.Add(this.btn_smssave);
			this.groupControl8.Controls.Add(this.chk_smstemp);
			this.groupControl8.Controls.Add(this.btn_smsparam);
			this.groupControl8.Controls.Add(this.labelControl12);
			this.groupControl8.Controls.Add(this.labelControl13);
			this.groupControl8.Controls.Add(this.labelControl14);
			this.groupControl8.Controls.Add(this.txt_smstemp);
			this.groupControl8.Controls.Add(this.cmb_smsparam);
			this.groupControl8.Controls.Add(this.txt_smsbody);
			this.groupControl8.Location = new global::System.Drawing.Point(247, 4);
			this.groupControl8.Name = "groupControl8";
			this.groupControl8.Size = new global::System.Drawing.Size(479, 346);
			this.groupControl8.TabIndex = 1;
			this.groupControl8.Text = "Update SMS Template";
			this.btn_smscancel.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.btn_smscancel.Appearance.Options.UseFont = true;
			this.btn_smscancel.Location = new global::System.Drawing.Point(232, 297);
			this.btn_smscancel.Name = "btn_smscancel";
			this.btn_smscancel.Size = new global::System.Drawing.Size(75, 29);
			this.btn_smscancel.TabIndex = 6;
			this.btn_smscancel.Text = "Cancel";
			this.btn_smscancel.Click += new global::System.EventHandler(this.btn_smscancel_Click);
			this.btn_smssave.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.btn_smssave.Appearance.Options.UseFont = true;
			this.btn_smssave.Location = new global::System.Drawing.Point(313, 297);
			this.btn_smssave.Name = "btn_smssave";
			this.btn_smssave.Size = new global::System.Drawing.Size(149, 29);
			this.btn_smssave.TabIndex = 5;
			this.btn_smssave.Text = "Save SMS Template";
			this.btn_smssave.Click += new global::System.EventHandler(this.btn_smssave_Click);
			this.chk_smstemp.Location = new global::System.Drawing.Point(133, 301);
			this.chk_smstemp.Name = "chk_smstemp";
			this.chk_smstemp.Properties.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.chk_smstemp.Properties.Appearance.Options.UseFont = true;
			this.chk_smstemp.Properties.Caption = "Active";
			this.chk_smstemp.Properties.ValueChecked = "1";
			this.chk_smstemp.Properties.ValueUnchecked = "0";
			this.chk_smstemp.Size = new global::System.Drawing.Size(70, 22);
			this.chk_smstemp.TabIndex = 4;
			this.btn_smsparam.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.btn_smsparam.Appearance.Options.UseFont = true;
			this.btn_smsparam.Location = new global::System.Drawing.Point(385, 71);
			this.btn_smsparam.Name = "btn_smsparam";
			this.btn_smsparam.Size = new global::System.Drawing.Size(77, 23);
			this.btn_smsparam.TabIndex = 2;
			this.btn_smsparam.Text = "Add";
			this.btn_smsparam.Click += new global::System.EventHandler(this.btn_smsparam_Click);
			this.labelControl12.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.labelControl12.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl12.Location = new global::System.Drawing.Point(5, 73);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new global::System.Drawing.Size(122, 18);
			this.labelControl12.TabIndex = 5;
			this.labelControl12.Text = "Parameter *";
			this.labelControl13.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.labelControl13.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl13.Location = new global::System.Drawing.Point(5, 103);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Size = new global::System.Drawing.Size(122, 18);
			this.labelControl13.TabIndex = 5;
			this.labelControl13.Text = "Template body *";
			this.labelControl14.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.labelControl14.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl14.Location = new global::System.Drawing.Point(5, 44);
			this.labelControl14.Name = "labelControl14";
			this.labelControl14.Size = new global::System.Drawing.Size(122, 18);
			this.labelControl14.TabIndex = 5;
			this.labelControl14.Text = "Template Name *";
			this.txt_smstemp.Enabled = false;
			this.dxValidationProvider4.SetIconAlignment(this.txt_smstemp, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider2.SetIconAlignment(this.txt_smstemp, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider3.SetIconAlignment(this.txt_smstemp, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider1.SetIconAlignment(this.txt_smstemp, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider6.SetIconAlignment(this.txt_smstemp, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider5.SetIconAlignment(this.txt_smstemp, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.txt_smstemp.Location = new global::System.Drawing.Point(133, 41);
			this.txt_smstemp.Name = "txt_smstemp";
			this.txt_smstemp.Properties.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.txt_smstemp.Properties.Appearance.Options.UseFont = true;
			this.txt_smstemp.Size = new global::System.Drawing.Size(329, 24);
			this.txt_smstemp.TabIndex = 0;
			conditionValidationRule11.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			conditionValidationRule11.ErrorText = "Require !";
			conditionValidationRule11.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
			this.dxValidationProvider6.SetValidationRule(this.txt_smstemp, conditionValidationRule11);
			this.dxValidationProvider5.SetIconAlignment(this.cmb_smsparam, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider3.SetIconAlignment(this.cmb_smsparam, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider4.SetIconAlignment(this.cmb_smsparam, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider1.SetIconAlignment(this.cmb_smsparam, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider2.SetIconAlignment(this.cmb_smsparam, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider6.SetIconAlignment(this.cmb_smsparam, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.cmb_smsparam.Location = new global::System.Drawing.Point(133, 70);
			this.cmb_smsparam.Name = "cmb_smsparam";
			this.cmb_smsparam.Properties.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.cmb_smsparam.Properties.Appearance.Options.UseFont = true;
			this.cmb_smsparam.Properties.AppearanceDisabled.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.cmb_smsparam.Properties.AppearanceDisabled.Options.UseFont = true;
			this.cmb_smsparam.Properties.AppearanceDropDown.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.cmb_smsparam.Properties.AppearanceDropDown.Options.UseFont = true;
			this.cmb_smsparam.Properties.AppearanceFocused.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.cmb_smsparam.Properties.AppearanceFocused.Options.UseFont = true;
			this.cmb_smsparam.Properties.AppearanceReadOnly.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.cmb_smsparam.Properties.AppearanceReadOnly.Options.UseFont = true;
			this.cmb_smsparam.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.cmb_smsparam.Properties.Items.AddRange(new object[]
			{
				"<<Company_Name>>",
				"<<Sender_Person_Name>>",
				"<<Receiver_Person_Name>>",
				"<<Document_Parcel>>",
				"<<Delivery_Type>>",
				"<<Date_Time>>",
				"<<Extra_Field_1>>",
				"<<Extra_Field_2>>",
				"<<Extra_Field_3>>",
				"<<Extra_Field_4>>",
				"<<Extra_Field_5>>",
				"<<Extra_Field_6>>",
				"<<Extra_Field_7>>",
				"<<Extra_Field_8>>",
				"<<Extra_Field_9>>",
				"<<Extra_Field_10>>",
				"<<Inout_Note>>"
			});
			this.cmb_smsparam.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmb_smsparam.Size = new global::System.Drawing.Size(246, 24);
			this.cmb_smsparam.TabIndex = 1;
			this.dxValidationProvider6.SetIconAlignment(this.txt_smsbody, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider2.SetIconAlignment(this.txt_smsbody, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider1.SetIconAlignment(this.txt_smsbody, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider4.SetIconAlignment(this.txt_smsbody, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider3.SetIconAlignment(this.txt_smsbody, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.dxValidationProvider5.SetIconAlignment(this.txt_smsbody, global::System.Windows.Forms.ErrorIconAlignment.MiddleRight);
			this.txt_smsbody.Location = new global::System.Drawing.Point(133, 100);
			this.txt_smsbody.Name = "txt_smsbody";
			this.txt_smsbody.Properties.Appearance.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.txt_smsbody.Properties.Appearance.Options.UseFont = true;
			this.txt_smsbody.Size = new global::System.Drawing.Size(329, 191);
			this.txt_smsbody.TabIndex = 3;
			conditionValidationRule12.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			conditionValidationRule12.ErrorText = "Require !";
			conditionValidationRule12.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
			this.dxValidationProvider6.SetValidationRule(this.txt_smsbody, conditionValidationRule12);
			this.alertControl1.AllowHotTrack = false;
			this.alertControl1.AppearanceCaption.Font = new global::System.Drawing.Font("Calibri", 14.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
			this.alertControl1.AppearanceCaption.Options.UseFont = true;
			this.alertControl1.AppearanceHotTrackedText.Font = new global::System.Drawing.Font("Calibri", 14.25f, global::System.Drawing.FontStyle.Bold | global::System.Drawing.FontStyle.Underline, global::System.Drawing.GraphicsUnit.Point, 0);
			this.alertControl1.AppearanceHotTrackedText.Options.UseFont = true;
			this.alertControl1.AppearanceText.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
			this.alertControl1.AppearanceText.Options.UseFont = true;
			this.alertControl1.AutoHeight = true;
			this.alertControl1.FormShowingEffect = DevExpress.XtraBars.Alerter.AlertFormShowingEffect.SlideHorizontal;
			this.alertControl1.ShowPinButton = false;
			base.Appearance.Options.UseFont = true;
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(8f, 18f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new global::System.Drawing.Size(740, 429);
			base.Controls.Add(this.gp_main);
			base.Font = new global::System.Drawing.Font("Calibri", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			base.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.None;
			base.LookAndFeel.SkinName = "Office 2010 Silver";
			base.LookAndFeel.UseDefaultLookAndFeel = false;
			base.Margin = new global::System.Windows.Forms.Padding(4);
			base.Name = "frmsmsemail";
			base.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "SMS/E-mail Settings";
			base.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.frmsmsemail_FormClosing);
			base.Load += new global::System.EventHandler(this.frmsmsemail_Load);
			((System.ComponentModel.ISupportInitialize)this.gp_main).EndInit();
			this.gp_main.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.xtraTabControl1).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.groupControl2).EndInit();
			this.groupControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.groupControl4).EndInit();
			this.groupControl4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.txt_testemail.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.chk_email.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.chk_ssl.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_smtpport.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_smtpserver.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_password.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_email.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.groupControl1).EndInit();
			this.groupControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.chk_sms.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.groupControl3).EndInit();
			this.groupControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.txt_textmsg.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_mbno.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_smsapi.Properties).EndInit();
			this.xtraTabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.groupControl5).EndInit();
			this.groupControl5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.groupControl6).EndInit();
			this.groupControl6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.chk_emailtemp.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_subject.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_emailtemp.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cmb_emailparam.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_emailbody.Properties).EndInit();
			this.xtraTabPage3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.groupControl7).EndInit();
			this.groupControl7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.groupControl8).EndInit();
			this.groupControl8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.chk_smstemp.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_smstemp.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cmb_smsparam.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_smsbody.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dxValidationProvider1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dxValidationProvider2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dxValidationProvider3).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dxValidationProvider4).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dxValidationProvider5).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dxValidationProvider6).EndInit();
			base.ResumeLayout(false);
		}
	}
}
