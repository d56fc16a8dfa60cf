/*
 * Drives the SMS and mail settings form, the template editor and the inward entry form through the
 * UI helpers. It then checks what reached a local message server and what the database holds.
 * Servers starts a MessageServer on two loopback ports and exposes each line written to its
 * StringWriter as Received. Configure saves an SMS link that points at that server's HTTP port and
 * mail settings that point at its SMTP port. Each test nests a Database scope, then Servers, then
 * Dialogs in using blocks, so they are disposed in reverse order; the tests assert on the messages
 * Dialogs collected.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IOREG;
using Xunit;

namespace IOREG.Tests
{
    /// <summary>The SMS gateway and mail server stand-in on two free loopback ports, for one test.</summary>
    public sealed class Servers : IDisposable
    {
        /// <summary>
        /// Started in the constructor and stopped by Dispose; no other member uses it after
        /// construction.
        /// </summary>
        readonly MessageServer server;
        /// <summary>
        /// The server writes one line per received message into this writer. Received reads it
        /// under a lock on this same object, and that lock only keeps out writers that also lock
        /// this object.
        /// </summary>
        readonly StringWriter output = new StringWriter();
        /// <summary>
        /// Field initializers run before the constructor body, so both ports are already chosen
        /// when the server is built.
        /// </summary>
        public readonly int HttpPort = FreePort(), SmtpPort = FreePort();

        public Servers()
        {
            server = new MessageServer(HttpPort, SmtpPort, output);
            server.Start();
        }

        /// <summary>
        /// Binding to port 0 lets the operating system pick an unused port. The listener is stopped
        /// at once so the port is free for whoever binds it next, and the number is returned.
        /// </summary>
        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public string[] Received
        {
            // Splits the text at line breaks and drops empty entries, so a trailing newline adds
            // no blank element. Each read takes a fresh snapshot, which is why WaitFor can poll
            // this property.
            get { lock (output) return output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries); }
        }

        /// <summary>
        /// The two double-angle-bracket markers are left for the application to fill with the
        /// number and the text. The tests expect the server to log each SMS as "SMS to=...
        /// msg=...".
        /// </summary>
        public string SmsLink { get { return "http://127.0.0.1:" + HttpPort + "/send?to=<<Mobile_Number>>&msg=<<Text_Message>>"; } }

        /// <summary>
        /// Stops the server when a test's using block ends.
        /// </summary>
        public void Dispose() { server.Stop(); }
    }

    public class NoticeTests
    {
        static frmsmsemail Configure(Servers servers, int smtpPort, string sms = "1", string email = "1")
        {
            var form = Ui.Show(new frmsmsemail());
            Ui.Get<MemoEdit>(form, "txt_smsapi").EditValue = servers.SmsLink;
            Ui.Get<CheckEdit>(form, "chk_sms").EditValue = sms;
            Ui.Click(form, "btn_savesms");
            Ui.Get<TextEdit>(form, "txt_email").EditValue = "office@example.com";
            Ui.Get<TextEdit>(form, "txt_password").EditValue = "secret";
            Ui.Get<TextEdit>(form, "txt_smtpserver").EditValue = "127.0.0.1";
            Ui.Get<TextEdit>(form, "txt_smtpport").EditValue = smtpPort.ToString();
            Ui.Get<CheckEdit>(form, "chk_email").EditValue = email;
            Ui.Click(form, "btn_saveemail");
            return form;
        }

        [Fact]
        public void Gateway_and_mail_settings_are_saved_loaded_again_and_a_blank_link_is_refused()
        {
            using (new Database())
            using (var servers = new Servers())
            using (var dialogs = new Dialogs())
            {
                // Closing and reopening the form checks that the values come back from storage
                // rather than from the open form.
                Configure(servers, servers.SmtpPort).Close();
                var form = Ui.Show(new frmsmsemail());
                Assert.Equal(servers.SmsLink, Ui.Get<MemoEdit>(form, "txt_smsapi").Text);
                Assert.True(Ui.Get<CheckEdit>(form, "chk_sms").Checked);
                Assert.Equal(servers.SmtpPort.ToString(), Ui.Get<TextEdit>(form, "txt_smtpport").Text);
                // SSL was never ticked, so the stored enable_ssl is the string False.
                Assert.False(Ui.Get<CheckEdit>(form, "chk_ssl").Checked);
                Assert.Equal("False", Database.Query("select enable_ssl from settings").Rows[0][0]);
                // A blank link must leave the stored link unchanged and, per the last assertion,
                // raise no dialog message.
                Ui.Get<MemoEdit>(form, "txt_smsapi").EditValue = "";
                Ui.Click(form, "btn_savesms");
                Assert.Equal(servers.SmsLink, Database.Query("select smsapi from settings").Rows[0][0]);
                Assert.Empty(dialogs.Messages);
            }
        }

        [Fact]
        public void A_test_sms_and_a_test_mail_arrive_and_a_server_not_listening_is_reported()
        {
            using (new Database())
            using (var servers = new Servers())
            using (var dialogs = new Dialogs())
            {
                var form = Configure(servers, servers.SmtpPort);
                // The ampersand would end the msg query parameter unless the link escapes it. The
                // log line asserted below expects the text intact.
                Ui.Get<TextEdit>(form, "txt_mbno").EditValue = "9876543210";
                Ui.Get<MemoEdit>(form, "txt_textmsg").EditValue = "Keys & Locks";
                Ui.Click(form, "btn_testsms");
                Ui.Get<TextEdit>(form, "txt_testemail").EditValue = "boss@example.com";
                Ui.Click(form, "btn_testemail");
                // Received is read right after the clicks with no waiting, so both test sends are
                // expected to finish before their clicks return.
                Assert.Contains("SMS to=9876543210 msg=Keys & Locks", servers.Received);
                Assert.Contains("MAIL from=office@example.com to=boss@example.com subject=Test message from IOREG software body=Hi, This is test message from IOREG software.", servers.Received);
                // Success is reported as an alert, not as a dialog message.
                Assert.Contains("Test E-mail successfully sended.", Ui.Alerts());
                Assert.Empty(dialogs.Messages);

                // A freshly freed port has no listener, so the test mail cannot connect. The
                // failure is expected as the single dialog message, starting with "Error : ".
                Ui.Get<TextEdit>(form, "txt_smtpport").EditValue = Servers.FreePort().ToString();
                Ui.Click(form, "btn_saveemail");
                Ui.Get<TextEdit>(form, "txt_testemail").EditValue = "boss@example.com";
                Ui.Click(form, "btn_testemail");
                Assert.Single(dialogs.Messages);
                Assert.StartsWith("Error : ", dialogs.Messages[0]);
            }
        }

        [Fact]
        public void A_template_is_loaded_edited_with_a_parameter_and_saved_and_refused_without_the_right()
        {
            using (new Database())
            using (var dialogs = new Dialogs())
            {
                // No message server is needed here; only template rows and the form are involved.
                var form = Ui.Show(new frmsmsemail());
                var tabs = Ui.Get<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1");
                tabs.SelectedTabPage = Ui.Get<DevExpress.XtraTab.XtraTabPage>(form, "xtraTabPage3");
                Ui.Pump();
                // The button loads the template whose name is checked in the next assertion.
                Ui.Click(form, "btn_sms4");
                Assert.Equal("Document/Parcel Sent SMS - To Party", Ui.Get<TextEdit>(form, "txt_smstemp").Text);
                MemoEdit body = Ui.Get<MemoEdit>(form, "txt_smsbody");
                body.EditValue = "Sent: ";
                // The body "Sent: " is six characters long, so with the caret at 6 the inserted
                // parameter lands at the end. The body then becomes "Sent: " followed by the first
                // parameter's text.
                body.SelectionStart = 6;
                Ui.Get<ComboBoxEdit>(form, "cmb_smsparam").SelectedIndex = 0;
                object parameter = Ui.Get<ComboBoxEdit>(form, "cmb_smsparam").EditValue;
                Ui.Click(form, "btn_smsparam");
                Assert.Equal("Sent: " + parameter, body.Text);
                Ui.Click(form, "btn_smssave");
                // The save writes the body to the template_mst row whose temp_name is the template
                // loaded above.
                Assert.Equal("Sent: " + parameter, Database.Query("select temp_body from template_mst where temp_name=?", "Document/Parcel Sent SMS - To Party").Rows[0][0]);
                Assert.Contains("SMS template successfully saved.", Ui.Alerts());

                // An e-mail template saved after an SMS template was opened is saved in its own row.
                tabs.SelectedTabPage = Ui.Get<DevExpress.XtraTab.XtraTabPage>(form, "xtraTabPage2");
                Ui.Pump();
                // E-mail template 1 is opened, then SMS template 1, then a save is made on the
                // e-mail page. This checks that the subject lands on the e-mail row and not on the
                // SMS row opened last.
                Ui.Click(form, "btn_email1");
                tabs.SelectedTabPage = Ui.Get<DevExpress.XtraTab.XtraTabPage>(form, "xtraTabPage3");
                Ui.Pump();
                Ui.Click(form, "btn_sms1");
                tabs.SelectedTabPage = Ui.Get<DevExpress.XtraTab.XtraTabPage>(form, "xtraTabPage2");
                Ui.Pump();
                Ui.Get<TextEdit>(form, "txt_subject").EditValue = "Received today";
                Ui.Click(form, "btn_emailsave");
                // Rows are ordered by template_id, so the expected array assumes the e-mail
                // template has the lower id. The SMS template's subject stays empty.
                Assert.Equal(new object[] { "Received today", "" }, Database.Query("select temp_subject from template_mst where temp_name in (?,?) order by template_id", "Document/Parcel Received E-mail - From Party", "Document/Parcel Received SMS - From Party").Rows.Cast<System.Data.DataRow>().Select(r => r[0]));

                // With dbop.uid set to a plain user, loading an e-mail template is refused: its
                // name stays empty and the refusal alert appears.
                dbop.uid = Database.AddPlainUser();
                tabs.SelectedTabPage = Ui.Get<DevExpress.XtraTab.XtraTabPage>(form, "xtraTabPage2");
                Ui.Pump();
                Ui.Click(form, "btn_email1");
                Assert.Equal("", Ui.Get<TextEdit>(form, "txt_emailtemp").Text);
                Assert.Contains("You have not permission to change email template !", Ui.Alerts());
                Assert.Empty(dialogs.Messages);
            }
        }

        /// <summary>
        /// Opens the inward list, clicks New and takes the last open frmIO as the entry form. It
        /// fills division 1, the attention, receiver and content fields, and the given mobile and
        /// e-mail, then saves. Callers insert one division row first, which is expected to get id
        /// 1.
        /// </summary>
        static void SaveInward(string mobile, string email)
        {
            var list = Ui.Show(new frminward());
            Ui.Click(list, "btnnew");
            frmIO io = Application.OpenForms.OfType<frmIO>().Last();
            Ui.Get<LookUpEdit>(io, "cmb_division").EditValue = 1;
            Ui.Get<ComboBoxEdit>(io, "cmb_atten").EditValue = "Ravi";
            Ui.Get<ComboBoxEdit>(io, "cmb_receiver").EditValue = "Mr Shah";
            Ui.Get<ComboBoxEdit>(io, "cmb_content").EditValue = "Invoice";
            Ui.Get<TextEdit>(io, "txt_mbno").EditValue = mobile;
            Ui.Get<TextEdit>(io, "txt_email").EditValue = email;
            Ui.Click(io, "btnsave");
        }

        [Fact]
        public void A_saved_entry_sends_each_notice_to_its_party_with_the_placeholders_filled()
        {
            using (new Database())
            using (var servers = new Servers())
            using (var dialogs = new Dialogs())
            {
                Database.Query("insert into division_mst (division_nm,prefix,start_no) values (?,?,?)", "Head Office", "HO/", 1);
                Configure(servers, servers.SmtpPort).Close();
                dbop.email = "office@example.com";
                dbop.phone = "1111111111";
                SaveInward("9876543210", "shah@example.com");
                // Four notices are expected: an SMS and a mail each to the office (dbop.phone,
                // dbop.email) and to the party. The count is polled because sends may finish after
                // the click returns, and the received lines become the failure message.
                Assert.True(Ui.WaitFor(() => servers.Received.Length == 4), string.Join("\n", servers.Received));
                string[] received = servers.Received;
                Assert.Contains(received, r => r.StartsWith("SMS to=1111111111 msg=Invoice from Mr Shah received by Ravi on "));
                Assert.Contains(received, r => r.StartsWith("SMS to=9876543210 msg=Dear Mr Shah, your Invoice was received on "));
                // "Dear ," means an empty value filled the name marker in the office mail.
                Assert.Contains(received, r => r.StartsWith("MAIL from=office@example.com to=office@example.com subject=Document/Parcel received body=Dear , Invoice from Mr Shah was received by Ravi on "));
                Assert.Contains(received, r => r.StartsWith("MAIL from=office@example.com to=shah@example.com subject=Your document/parcel is received body=Dear Mr Shah, your Invoice was received by Ravi on "));
                // No received line may keep an unreplaced marker.
                Assert.DoesNotContain(received, r => r.Contains("<<"));
            }
        }

        [Fact]
        public void With_sms_and_mail_switched_off_a_saved_entry_sends_nothing()
        {
            using (new Database())
            using (var servers = new Servers())
            using (new Dialogs())
            {
                Database.Query("insert into division_mst (division_nm,prefix,start_no) values (?,?,?)", "Head Office", "HO/", 1);
                Configure(servers, servers.SmtpPort, sms: "0", email: "0").Close();
                dbop.email = "office@example.com";
                dbop.phone = "1111111111";
                SaveInward("9876543210", "shah@example.com");
                // With both switches off, nothing may arrive within three seconds; WaitFor
                // returning false is the passing outcome.
                Assert.False(Ui.WaitFor(() => servers.Received.Length > 0, 3000));
            }
        }
    }
}
