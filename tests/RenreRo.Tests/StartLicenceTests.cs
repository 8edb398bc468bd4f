using System.ServiceModel;
using System.Windows.Forms;
using JalviVan.Licensing;
using Microsoft.Win32;
using SoftwareLocker;
using SoftwareLocker.RenreRoActivation;
using Xunit;

namespace RenreRo.Tests
{
    public class StartLicenceTests
    {
        const string RegistrationKey = @"SOFTWARE\RenreRo\Registration";

        [Fact]
        public void OfflineActivationWithMadeUpCodeIsRefusedAndNothingIsStored()
        {
            Registry.LocalMachine.DeleteSubKeyTree(RegistrationKey, false);
            using (var form = new frmActivate("Ann", "Lee", "ABCDE-12345-FGHIJ", "Acme", "ann@example.com"))
            {
                form.Show();
                Assert.Equal(6, Ui.Find<TextBox>(form, "txt_SoftCode").Text.Length);
                Ui.Find<TextBox>(form, "txt_ActivationCode").Text = "MADE-UP-CODE";
                Ui.Find<Button>(form, "btn_Activate").PerformClick();
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                Assert.Equal("Invalid activation code", Ui.Find<Label>(form, "lbl_Error").Text);
            }
            Assert.Null(Registry.LocalMachine.OpenSubKey(RegistrationKey));
            var register = new Register();
            register.ChFT();
            Assert.False(register.GetForceExitValue());
            Assert.True(register.GISTlV());
            Assert.Equal(0, register.Version);
        }

        [Fact]
        public void OnlineActivationIsRefusedByTheServerAtTheServiceLink()
        {
            var register = new Register();
            Assert.StartsWith("http://127.0.0.1:", register.GetRenreRoServiceLink());
            var client = new PrinterInfoClient(new WSHttpBinding(SecurityMode.None), new EndpointAddress(register.GetRenreRoServiceLink()));
            var info = new ActivationInfo { SerialNo = "ABCDE-12345-FGHIJ", ActivationStatus = "2", FirstName = "Ann", LastName = "Lee",
                Email = "ann@example.com", CompanyName = "Acme", SoftCode = register.GetSoftCode("ABCDE-12345-FGHIJ") };
            string status = client.ActivateLicense(info);
            Assert.Equal("Invalid SerialKey", status);
            Assert.False(register.CheckForValidActivation(status, info.SerialNo, info.SoftCode));
        }
    }
}
