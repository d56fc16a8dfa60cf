using System.Windows.Forms;
using DevExpress.XtraEditors;
using IOREG;
using Xunit;

namespace IOREG.Tests
{
    public class StartTests
    {
        [Fact]
        public void Login_lets_the_administrator_in_and_refuses_a_wrong_password_or_an_empty_field()
        {
            using (new Database(uid: null))
            using (var dialogs = new Dialogs())
            {
                var login = Ui.Show(new frmlogin());
                Ui.Get<TextEdit>(login, "txt_uid").EditValue = "admin";
                Ui.Click(login, "btn_login");
                Ui.Get<TextEdit>(login, "txt_pwd").EditValue = "wrong";
                Ui.Click(login, "btn_login");
                Assert.Equal(new[] { "Please enter user id and password.", "Invalid user id or password." }, dialogs.Messages);
                Assert.Null(dbop.uid);
                Ui.Get<TextEdit>(login, "txt_pwd").EditValue = "admin";
                Ui.Click(login, "btn_login");
                Assert.Equal("1", dbop.uid);
                Assert.Equal(DialogResult.OK, login.DialogResult);
            }
        }
    }
}
