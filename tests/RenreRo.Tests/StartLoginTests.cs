using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Jalvivan;
using Jalvivan.UserManagement;
using Xunit;

namespace RenreRo.Tests
{
    public class StartLoginTests
    {
        static frm_login LogIn(string user, string password)
        {
            var form = new frm_login();
            form.Show();
            Ui.Find<TextBox>(form, "txt_UserName").Text = user;
            Ui.Find<TextBox>(form, "txt_Password").Text = password;
            Ui.Find<Button>(form, "btn_OK").PerformClick();
            return form;
        }

        [Fact]
        public void AdminLogsInAndAWrongPasswordIsRefused()
        {
            using (var form = LogIn("admin", "wrong"))
            {
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                Assert.Equal("Invalid user name or password", Ui.Find<Label>(form, "lbl_Error").Text);
                Assert.Null(form.Permissions);
            }
            using (var form = LogIn("admin", "admin"))
            {
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("admin", form.UserName);
                Assert.Equal(0, form.UserLevel);
                Assert.NotNull(form.Permissions);
            }
        }

        [Fact]
        public void UserManagementAddsEditsAndRemovesAUserButNotAdmin()
        {
            using (var users = new frmUserManagement())
            {
                users.Show();
                var list = Ui.Find<ListView>(users, "listView_Users");
                Assert.Contains(list.Items.Cast<ListViewItem>(), i => i.Text == "admin");

                StartDialogs.WhenShown("frmAddEdit", add =>
                {
                    Ui.Find<TextBox>(add, "txt_UserName").Text = "clerk";
                    Ui.Find<TextBox>(add, "txt_Password").Text = "pw1";
                    Ui.Find<CheckBox>(add, "chk_Print").Checked = true;
                    Ui.Find<Button>(add, "btn_Save").PerformClick();
                });
                Ui.Find<Button>(users, "btn_Add").PerformClick();
                using (var login = LogIn("clerk", "pw1"))
                {
                    Assert.Equal(DialogResult.OK, login.DialogResult);
                    Assert.Equal(1, login.UserLevel);
                    Assert.Equal(new[] { "4" }, login.Permissions);
                }

                Select(list, "clerk");
                bool printKept = false;
                StartDialogs.WhenShown("frmAddEdit", edit =>
                {
                    printKept = Ui.Find<CheckBox>(edit, "chk_Print").Checked;
                    Ui.Find<TextBox>(edit, "txt_Password").Text = "pw2";
                    Ui.Find<Button>(edit, "btn_Save").PerformClick();
                });
                Ui.Find<Button>(users, "btn_Edit").PerformClick();
                Assert.True(printKept);
                using (var login = LogIn("clerk", "pw2"))
                    Assert.Equal(DialogResult.OK, login.DialogResult);

                Select(list, "admin");
                StartDialogs.Answer("OK");
                Ui.Find<Button>(users, "btn_Delete").PerformClick();
                Assert.Contains(list.Items.Cast<ListViewItem>(), i => i.Text == "admin");

                Select(list, "clerk");
                StartDialogs.Answer("Yes");
                Ui.Find<Button>(users, "btn_Delete").PerformClick();
                Assert.DoesNotContain(list.Items.Cast<ListViewItem>(), i => i.Text == "clerk");
                using (var login = LogIn("clerk", "pw2"))
                    Assert.NotEqual(DialogResult.OK, login.DialogResult);
            }
        }

        static void Select(ListView list, string user)
        {
            list.SelectedItems.Clear();
            list.Items.Cast<ListViewItem>().First(i => i.Text == user).Selected = true;
        }

        [Fact]
        public void LoginControlIsTurnedOffAndOnInDBConfig()
        {
            var ini = new Ini.IniFile(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "DBConfig.ini"));
            using (var users = new frmUserManagement())
            {
                users.Show();
                var box = Ui.Find<CheckBox>(users, "checkBox_UseLogin");
                box.Checked = false;
                Assert.Equal("0", ini.IniReadValue("Info", "Login"));
                Assert.False(users.logoutEnable);
                box.Checked = true;
                Assert.Equal("1", ini.IniReadValue("Info", "Login"));
                Assert.True(users.logoutEnable);
            }
        }
    }
}
