/*
 * Starts the main form as the program does, on a copy with no registration key. Through it the
 * tests cover the registration dialog (demo, a refused online and offline activation), licence
 * details, upgrade, login, user management and the login switch. Start removes the registry key,
 * writes the Login setting to DBConfig.ini and arms the dialog handlers before the form is built
 * and shown, because the dialogs come up while that runs. The tests share the registry key, the
 * Login setting and the user_ table. Each test sets Login back to "1" when done, and the user it
 * adds is deleted in a finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JalviVan.Licensing;
using Microsoft.Win32;
using ValviLio;
using Xunit;

namespace RenreRo.Tests
{
    /// <summary>The jobs that run from the program's start (FrmMain(retry), as Program.Main starts it) on an unregistered copy.</summary>
    public class StartProgramTests
    {
        /// <summary>
        /// Removing this key makes the copy unregistered; the offline test checks that it stays
        /// absent and the licence test deletes it afterwards.
        /// </summary>
        const string RegistrationKey = @"SOFTWARE\RenreRo\Registration";
        /// <summary>
        /// The same serial is typed into the registration form and stored through Register, so the
        /// soft codes derived from it can be compared.
        /// </summary>
        const string SerialKey = "ABCDE-12345-FGHIJ-67890-KLMNO";

        /// <summary>
        /// Its Info/Login value decides whether the start shows a login dialog after registration:
        /// "1" does, "0" skips it, as Start and the last test rely on.
        /// </summary>
        static readonly Ini.IniFile DBConfig = new Ini.IniFile(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "DBConfig.ini"));

        static void SetLogin(string value)
        {
            DBConfig.IniWriteValue("Info", "Login", value);
        }

        /// <summary>
        /// Starts the program with login off (onLogin null) or on; the two actions answer the
        /// registration and login dialogs the start shows, and must close them.
        /// </summary>
        static FrmMain Start(Action<Form> onRegistration, Action<Form> onLogin = null)
        {
            // With false, a missing key throws nothing, so Start works whether or not a key is
            // there.
            Registry.LocalMachine.DeleteSubKeyTree(RegistrationKey, false);
            SetLogin(onLogin == null ? "0" : "1");
            // The login handler is armed while registration is still up, so registration is in its
            // snapshot of open forms and the login dialog that follows is the next new modal one.
            Ui.OnNextDialog(registration =>
            {
                if (onLogin != null)
                    Ui.OnNextDialog(onLogin);
                onRegistration(registration);
            });
            var main = new FrmMain(true);
            main.Show();
            return main;
        }

        static void ContinueAsDemo(Form registration)
        {
            // Closes registration and goes on as demo; AssertDemo checks the marks that leaves.
            Ui.Find<Button>(registration, "btnTrail").PerformClick();
        }

        /// <summary>
        /// Fills every field activation asks for; one test then empties the email to get the
        /// missing-input message.
        /// </summary>
        static void FillRegistration(Form registration)
        {
            Ui.Find<TextBox>(registration, "txt_FirstName").Text = "Ann";
            Ui.Find<TextBox>(registration, "txt_LastName").Text = "Lee";
            Ui.Find<TextBox>(registration, "txt_CompanyName").Text = "Acme";
            Ui.Find<TextBox>(registration, "txt_Email").Text = "ann@example.com";
            Ui.Find<SerialBox.SerialBox>(registration, "serialBox_SerialKey").Text = SerialKey;
        }

        static void LogIn(Form login, string user, string password)
        {
            Ui.Find<TextBox>(login, "txt_UserName").Text = user;
            Ui.Find<TextBox>(login, "txt_Password").Text = password;
            Ui.Find<Button>(login, "btn_OK").PerformClick();
        }

        static ToolStripMenuItem Menu(FrmMain main, string name)
        {
            return Menu(Ui.Find<MenuStrip>(main, "mainMenu").Items, name);
        }

        /// <summary>
        /// Depth-first search through drop-downs, returning the first menu item of this name or
        /// null; items that are not menu items, such as separators, are skipped.
        /// </summary>
        static ToolStripMenuItem Menu(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem item in items)
                if (item is ToolStripMenuItem menu)
                {
                    if (menu.Name == name)
                        return menu;
                    var found = Menu(menu.DropDownItems, name);
                    if (found != null)
                        return found;
                }
            return null;
        }

        /// <summary>Opens User Management from the menu; act works in it and must close it.</summary>
        static void UserManagement(FrmMain main, Action<Form, ListView> act)
        {
            // Armed before the click because User Management opens modally and the click returns
            // only once act has closed it.
            Ui.OnNextDialog(users => act(users, Ui.Find<ListView>(users, "listView_Users")));
            Menu(main, "userManagementToolStripMenuItem").PerformClick();
        }

        /// <summary>
        /// Clears first so that only this row is selected; First throws if no row has this text.
        /// </summary>
        static void Select(ListView list, string user)
        {
            list.SelectedItems.Clear();
            list.Items.Cast<ListViewItem>().First(i => i.Text == user).Selected = true;
        }

        static string[] Users(ListView list)
        {
            return list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        /// <summary>
        /// A start that was not cancelled, with the demo title and Version 0, is what continuing as
        /// demo must leave.
        /// </summary>
        static void AssertDemo(FrmMain main)
        {
            Assert.NotEqual(DialogResult.Cancel, main.DialogResult);
            Assert.Equal("RenreRo (Demo Version)", main.Text);
            Assert.Equal(0, main.Version);
        }

        [Fact]
        public void UnregisteredCopyShowsTheRegistrationDialogAndContinuesAsDemo()
        {
            bool registrationShown = false;
            using (var main = Start(registration => { registrationShown = true; ContinueAsDemo(registration); }))
            {
                Assert.True(registrationShown);
                AssertDemo(main);
            }
            // Puts the Login setting back for the tests that follow.
            SetLogin("1");
        }

        [Fact]
        public void OnlineActivationGetsTheServersRefusalAndAnEmptyFieldIsReported()
        {
            string refusal = null, missing = null;
            using (var main = Start(registration =>
            {
                FillRegistration(registration);
                // The first OK tries online activation with the filled form; its refusal shows in
                // lbl_Error while the dialog stays open.
                Ui.Find<Button>(registration, "btn_OK").PerformClick();
                refusal = Ui.Find<Label>(registration, "lbl_Error").Text;
                // Emptying one field and pressing OK again gives the missing-input message instead
                // of a second activation attempt.
                Ui.Find<TextBox>(registration, "txt_Email").Text = "";
                Ui.Find<Button>(registration, "btn_OK").PerformClick();
                missing = Ui.Find<Label>(registration, "lbl_Error").Text;
                ContinueAsDemo(registration);
            }))
            {
                Assert.Equal("Invalid SerialKey", refusal);
                Assert.Equal("One or more inputs are missing", missing);
                // After both refusals, Register's GAct still does not return "1".
                Assert.NotEqual("1", new Register().GAct());
                AssertDemo(main);
            }
            SetLogin("1");
        }

        [Fact]
        public void OfflineActivationWithAMadeUpCodeIsRefusedAndNothingIsStored()
        {
            string softCode = null, shownSoftCode = null, error = null;
            using (var main = Start(registration =>
            {
                FillRegistration(registration);
                // The soft code the form computes for this serial, compared below with the one the
                // offline dialog shows.
                softCode = ((frmLicenseRegistration)registration).GetSoftCode(SerialKey);
                // The offline dialog is modal, so its handler is armed before the click; the
                // handler enters a code, reads the error and cancels, and the registration handler
                // then goes on to continue as demo.
                Ui.OnNextDialog(activate =>
                {
                    shownSoftCode = Ui.Find<TextBox>(activate, "txt_SoftCode").Text;
                    Ui.Find<TextBox>(activate, "txt_ActivationCode").Text = "MADE-UP-CODE";
                    Ui.Find<Button>(activate, "btn_Activate").PerformClick();
                    error = Ui.Find<Label>(activate, "lbl_Error").Text;
                    Ui.Find<Button>(activate, "btn_Cancel").PerformClick();
                });
                Ui.Find<Button>(registration, "btnOfflineActivation").PerformClick();
                ContinueAsDemo(registration);
            }))
            {
                Assert.Equal(softCode, shownSoftCode);
                Assert.Equal("Invalid activation code", error);
                // OpenSubKey gives null for a missing key, so a refused code stored nothing.
                Assert.Null(Registry.LocalMachine.OpenSubKey(RegistrationKey));
                AssertDemo(main);
            }
            SetLogin("1");
        }

        [Fact]
        public void LicenceDetailsShowTheStoredRegistration()
        {
            using (var main = Start(ContinueAsDemo))
            {
                // Values are stored through Register after the start, and the licence details
                // dialog must show them back; the key is deleted after the using block so later
                // starts are unregistered again.
                var register = new Register();
                register.StCFN("Ann");
                register.StCCompanyName("Acme");
                register.StSK(SerialKey);
                string first = null, company = null, serial = null, softCode = null;
                Ui.OnNextDialog(info =>
                {
                    first = Ui.Find<TextBox>(info, "txt_FirstName").Text;
                    company = Ui.Find<TextBox>(info, "txt_CompanyName").Text;
                    serial = Ui.Find<TextBox>(info, "txt_SerialNo").Text;
                    softCode = Ui.Find<TextBox>(info, "txt_SoftCode").Text;
                    Ui.Find<Button>(info, "btn_OK").PerformClick();
                });
                Menu(main, "mLicenceInformation").PerformClick();
                Assert.Equal("Ann", first);
                Assert.Equal("Acme", company);
                Assert.Equal(SerialKey, serial);
                // The soft code shown is the one derived from the stored serial.
                Assert.Equal(register.GetSoftCode(SerialKey), softCode);
            }
            Registry.LocalMachine.DeleteSubKeyTree(RegistrationKey, false);
            SetLogin("1");
        }

        [Fact]
        public void UpgradeGoesThroughTheRegistrationDialogAndStaysDemoWhenRefused()
        {
            using (var main = Start(ContinueAsDemo))
            {
                bool registrationShown = false;
                // Upgrade reopens the registration dialog; continuing as demo there must leave the
                // demo marks unchanged.
                Ui.OnNextDialog(registration => { registrationShown = true; ContinueAsDemo(registration); });
                Menu(main, "mLicenseUpgrade").PerformClick();
                Assert.True(registrationShown);
                AssertDemo(main);
            }
            SetLogin("1");
        }

        [Fact]
        public void AdminLogsInAfterAWrongPasswordIsRefused()
        {
            string error = null;
            using (var main = Start(ContinueAsDemo, login =>
            {
                // The login dialog stays up after a wrong password, so the second LogIn works in
                // the same form and closes it.
                LogIn(login, "admin", "wrong");
                error = Ui.Find<Label>(login, "lbl_Error").Text;
                LogIn(login, "admin", "admin");
            }))
            {
                Assert.Equal("Invalid user name or password", error);
                // The second status bar panel names the logged-in user.
                Assert.Equal("User: admin", Ui.Find<StatusBar>(main, "statusBar1").Panels[1].Text);
                Assert.True(Menu(main, "userManagementToolStripMenuItem").Enabled);
            }
        }

        [Fact]
        public void AdminManagesAUserWhoAfterLogoutLogsInWithoutTheAdminControls()
        {
            // The using holds the try directly, so the finally removes the added user before the
            // form is disposed, whichever assertion fails.
            using (var main = Start(ContinueAsDemo, login => LogIn(login, "admin", "admin")))
            try
            {
                string[] added = null, afterAdminRemove = null;
                bool printKept = false, boxFits = false;
                UserManagement(main, (users, list) =>
                {
                    Ui.OnNextDialog(add =>
                    {
                        Ui.Find<TextBox>(add, "txt_UserName").Text = "clerk";
                        Ui.Find<TextBox>(add, "txt_Password").Text = "pw1";
                        // New card and print are granted but user management is left unticked,
                        // which is why the user later lacks the admin controls.
                        Ui.Find<CheckBox>(add, "chk_NewCard").Checked = true;
                        Ui.Find<CheckBox>(add, "chk_Print").Checked = true;
                        var box = Ui.Find<CheckBox>(add, "chk_UserManagement");
                        // Its text on one line beside a check mark as wide as the box is high.
                        boxFits = box.Width >= TextRenderer.MeasureText(box.Text, box.Font).Width + box.Height;
                        Ui.Find<Button>(add, "btn_Save").PerformClick();
                    });
                    Ui.Find<Button>(users, "btn_Add").PerformClick();
                    added = Users(list);

                    Select(list, "clerk");
                    Ui.OnNextDialog(edit =>
                    {
                        printKept = Ui.Find<CheckBox>(edit, "chk_Print").Checked;
                        Ui.Find<TextBox>(edit, "txt_Password").Text = "pw2";
                        Ui.Find<Button>(edit, "btn_Save").PerformClick();
                    });
                    Ui.Find<Button>(users, "btn_Edit").PerformClick();

                    // Deleting admin is answered with OK, and admin must still be listed
                    // afterwards.
                    Select(list, "admin");
                    Ui.Press("OK");
                    Ui.Find<Button>(users, "btn_Delete").PerformClick();
                    afterAdminRemove = Users(list);
                    Ui.Find<Button>(users, "btn_Close").PerformClick();
                });
                Assert.Equal(new[] { "admin", "clerk" }, added);
                Assert.True(printKept && boxFits);
                Assert.Contains("admin", afterAdminRemove);

                // A new card open, which Log Out closes unsaved: the title names no card after it.
                Ui.OnNextDialog(f => Ui.Find<Button>(f, "btOk").PerformClick());
                Ui.Item(main, "tNew").PerformClick();
                string oldPasswordError = null;
                // Log Out first asks about the unsaved card, answered No; the login handler is
                // armed inside that answer so it catches the login dialog that comes next.
                Ui.OnNextDialog(prompt =>
                {
                    Ui.OnNextDialog(login =>
                    {
                        // The password from before the edit must be refused, proving the edit
                        // saved pw2.
                        LogIn(login, "clerk", "pw1");
                        oldPasswordError = Ui.Find<Label>(login, "lbl_Error").Text;
                        LogIn(login, "clerk", "pw2");
                    });
                    Ui.Answer(prompt, "No");
                });
                Ui.Find<Button>(main, "btnLogOut").PerformClick();
                Assert.Equal("Invalid user name or password", oldPasswordError);
                Assert.Equal("User: clerk", Ui.Find<StatusBar>(main, "statusBar1").Panels[1].Text);
                Assert.Equal("RenreRo (Demo Version)", main.Text);
                // The user gets new card, print and the document button from the ticks given, but
                // neither user management nor options.
                Assert.False(Menu(main, "userManagementToolStripMenuItem").Enabled);
                Assert.True(Ui.Item(main, "tNew").Enabled && Ui.Item(main, "tPrint").Enabled && Ui.Find<Button>(main, "btnNewDocument").Enabled);
                Assert.False(Ui.Item(main, "optionsToolStripMenuItem").Enabled);

                // With no card open, this Log Out is expected to go straight to the login dialog,
                // so only a login handler is armed.
                Ui.OnNextDialog(login => LogIn(login, "admin", "admin"));
                Assert.True(Ui.Find<Button>(main, "btnLogOut").Enabled);
                Ui.Find<Button>(main, "btnLogOut").PerformClick();
                Assert.Equal("User: admin", Ui.Find<StatusBar>(main, "statusBar1").Panels[1].Text);
                string[] removed = null;
                string shownUser = null;
                UserManagement(main, (users, list) =>
                {
                    Select(list, "clerk");
                    // Yes confirms the deletion of the added user.
                    Ui.Press("Yes");
                    Ui.Find<Button>(users, "btn_Delete").PerformClick();
                    removed = Users(list);
                    // Edit has no row to open now, so the next dialog is Add's, with no user in it.
                    Ui.OnNextDialog(form => { shownUser = Ui.Find<TextBox>(form, "txt_UserName").Text; Ui.Answer(form, "Cancel"); });
                    Ui.Find<Button>(users, "btn_Edit").PerformClick();
                    // Still null means Edit opened nothing, so Add is pressed and the handler
                    // armed above catches its dialog instead.
                    if (shownUser == null)
                        Ui.Find<Button>(users, "btn_Add").PerformClick();
                    Ui.Find<Button>(users, "btn_Close").PerformClick();
                });
                Assert.Equal(new[] { "admin" }, removed);
                Assert.Equal("", shownUser);
            }
            finally
            {
                // Removes the added user through the program's ODBC class even when the test
                // failed partway, and closes its connection.
                var odbc = new JalviVan.Data.clsODBC();
                var cmd = new System.Data.Odbc.OdbcCommand("delete from user_ where u_id='clerk'");
                odbc.cmdOpen(cmd);
                cmd.ExecuteNonQuery();
                odbc.cn.Close();
            }
        }

        [Fact]
        public void LoginControlTurnedOffInUserManagementStartsWithoutLoginAndTurnsBackOn()
        {
            using (var main = Start(ContinueAsDemo, login => LogIn(login, "admin", "admin")))
                UserManagement(main, (users, list) =>
                {
                    // Unticking this and closing writes Login "0" to DBConfig.ini, checked after
                    // the form is gone.
                    Ui.Find<CheckBox>(users, "checkBox_UseLogin").Checked = false;
                    Ui.Find<Button>(users, "btn_Close").PerformClick();
                });
            Assert.Equal("0", DBConfig.IniReadValue("Info", "Login"));

            // A second start without Start: the registry and Login are left as the first part set
            // them, so only registration is armed and no login dialog is expected.
            Ui.OnNextDialog(ContinueAsDemo);
            using (var main = new FrmMain(true))
            {
                main.Show();
                // With login off there is no login control and the user panel stays empty.
                Assert.False(main.loginControl);
                Assert.Equal("", Ui.Find<StatusBar>(main, "statusBar1").Panels[1].Text);
                Assert.NotEqual(DialogResult.Cancel, main.DialogResult);
                UserManagement(main, (users, list) =>
                {
                    // Ticking it back restores Login "1" for the tests that follow, as the last
                    // assertion checks.
                    Ui.Find<CheckBox>(users, "checkBox_UseLogin").Checked = true;
                    Ui.Find<Button>(users, "btn_Close").PerformClick();
                });
            }
            Assert.Equal("1", DBConfig.IniReadValue("Info", "Login"));
        }
    }
}
