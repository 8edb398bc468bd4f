using System.Collections;
using System.Data.Odbc;
using System.Windows.Forms;
using Jalvivan;
using Jalvivan.UserManagement;
using JalviVan.Data;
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
        public void AddedUserLogsInWithTheLowerLevelAndAnEditedPassword()
        {
            using (var add = new frmAddEdit())
            {
                add.Show();
                Ui.Find<TextBox>(add, "txt_UserName").Text = "clerk";
                Ui.Find<TextBox>(add, "txt_Password").Text = "pw1";
                Ui.Find<CheckBox>(add, "chk_Print").Checked = true;
                Ui.Find<Button>(add, "btn_Save").PerformClick();
                Assert.Equal(DialogResult.OK, add.DialogResult);
            }
            var odbc = new clsODBC();
            try
            {
                using (var form = LogIn("clerk", "pw1"))
                {
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                    Assert.Equal(1, form.UserLevel);
                    Assert.Equal(new[] { "4" }, form.Permissions);
                }
                var list = new ListView();
                odbc.list_DataView("select * from user_ where u_id='clerk'", list);
                using (var edit = new frmAddEdit((ArrayList)list.Items[0].Tag))
                {
                    edit.Show();
                    Assert.True(Ui.Find<CheckBox>(edit, "chk_Print").Checked);
                    Ui.Find<TextBox>(edit, "txt_Password").Text = "pw2";
                    Ui.Find<Button>(edit, "btn_Save").PerformClick();
                    Assert.Equal(DialogResult.OK, edit.DialogResult);
                }
                using (var form = LogIn("clerk", "pw1"))
                    Assert.NotEqual(DialogResult.OK, form.DialogResult);
                using (var form = LogIn("clerk", "pw2"))
                    Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            finally
            {
                var cmd = new OdbcCommand("delete from user_ where u_id='clerk'");
                odbc.cmdOpen(cmd);
                cmd.ExecuteNonQuery();
                odbc.cn.Close();
            }
        }
    }
}
