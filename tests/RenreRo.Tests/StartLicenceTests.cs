using System.Windows.Forms;
using JalviVan.Licensing;
using Microsoft.Win32;
using ValviLio;
using Xunit;

namespace RenreRo.Tests
{
    public class StartLicenceTests
    {
        const string RegistrationKey = @"SOFTWARE\RenreRo\Registration";
        const string SerialKey = "ABCDE-12345-FGHIJ-67890-KLMNO";

        static frmLicenseRegistration Registration()
        {
            var form = new frmLicenseRegistration();
            form.Show();
            Ui.Find<TextBox>(form, "txt_FirstName").Text = "Ann";
            Ui.Find<TextBox>(form, "txt_LastName").Text = "Lee";
            Ui.Find<TextBox>(form, "txt_CompanyName").Text = "Acme";
            Ui.Find<TextBox>(form, "txt_Email").Text = "ann@example.com";
            Ui.Find<SerialBox.SerialBox>(form, "serialBox_SerialKey").Text = SerialKey;
            return form;
        }

        [Fact]
        public void OnlineActivationIsRefusedByTheServerAndNotSentWithAFieldEmpty()
        {
            Registry.LocalMachine.DeleteSubKeyTree(RegistrationKey, false);
            using (var form = Registration())
            {
                Ui.Find<Button>(form, "btn_OK").PerformClick();
                Assert.Equal("Invalid SerialKey", Ui.Find<Label>(form, "lbl_Error").Text);
                Assert.Equal(DialogResult.None, form.DialogResult);

                Ui.Find<TextBox>(form, "txt_Email").Text = "";
                Ui.Find<Button>(form, "btn_OK").PerformClick();
                Assert.Equal("One or more inputs are missing", Ui.Find<Label>(form, "lbl_Error").Text);
                Assert.Equal(DialogResult.None, form.DialogResult);
            }
            Assert.NotEqual("1", new Register().GAct());
            Registry.LocalMachine.DeleteSubKeyTree(RegistrationKey, false);
        }

        [Fact]
        public void OfflineActivationWithAMadeUpCodeIsRefusedAndNothingIsStored()
        {
            Registry.LocalMachine.DeleteSubKeyTree(RegistrationKey, false);
            using (var form = Registration())
            {
                string softCode = form.GetSoftCode(SerialKey);
                string shownSoftCode = null, error = null;
                StartDialogs.WhenShown("frmActivate", activate =>
                {
                    shownSoftCode = Ui.Find<TextBox>(activate, "txt_SoftCode").Text;
                    Ui.Find<TextBox>(activate, "txt_ActivationCode").Text = "MADE-UP-CODE";
                    Ui.Find<Button>(activate, "btn_Activate").PerformClick();
                    error = Ui.Find<Label>(activate, "lbl_Error").Text;
                    Ui.Find<Button>(activate, "btn_Cancel").PerformClick();
                });
                Ui.Find<Button>(form, "btnOfflineActivation").PerformClick();
                Assert.Equal(softCode, shownSoftCode);
                Assert.Equal("Invalid activation code", error);
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
            Assert.Null(Registry.LocalMachine.OpenSubKey(RegistrationKey));
            var register = new Register();
            register.ChFT();
            Assert.False(register.GetForceExitValue());
            Assert.True(register.GISTlV());
            Assert.Equal(0, register.Version);
        }
    }
}
