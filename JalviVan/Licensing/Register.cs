using System;
using System.Configuration;
using Microsoft.Win32;

namespace JalviVan.Licensing
{
    /// <summary>
    /// The registration of this copy (serial key, activation state and code, the registered names,
    /// company and e-mail), kept in the machine's registry, and the licence state read from it.
    /// Every value is read from the registry when asked, so an activation stored by another
    /// instance is seen at once.
    /// </summary>
    public class Register
    {
        private const string RegistrationKey = @"SOFTWARE\RenreRo\Registration";
        private bool _ForceExit = false;
        private bool _Trial = true;

        /// <summary>
        /// The edition. An edition comes only with a verified activation, and no activation
        /// verifies (see CheckForValidActivation): every copy is the demo edition, 0.
        /// </summary>
        public int Version
        {
            get { return 0; }
        }

        public bool KeyPresent
        {
            get { return HasValidActivation(); }
        }

        /// <summary>
        /// Checks for trial: a copy without a verified activation runs as the demo edition. No
        /// expiry rule is in the tree, so nothing forces an exit.
        /// </summary>
        public void ChFT()
        {
            _ForceExit = false;
            _Trial = !HasValidActivation();
        }

        public bool GetForceExitValue()
        {
            return _ForceExit;
        }

        public bool GISTlV()
        {
            return _Trial;
        }

        /// <summary>
        /// Checks the activation code the server (or the user) gives for this serial key and soft
        /// code. The check is made against the vendor's secret, which is not in the tree and may not
        /// be made: no activation code verifies.
        /// </summary>
        public bool CheckForValidActivation(string activationStatus, string serialKey, string softCode)
        {
            return false;
        }

        private bool HasValidActivation()
        {
            return GAct() == "1" && CheckForValidActivation(GA(), GSK(), GetSoftCode());
        }

        public string GetRenreRoServiceLink()
        {
            // RenreRo.exe.config beside the program's assembly, also when a host loads it.
            Configuration config = ConfigurationManager.OpenExeConfiguration(typeof(Register).Assembly.Location);
            return config.AppSettings.Settings["RenreRoServiceLink"].Value;
        }

        /// <summary>
        /// The soft code of this computer for the stored serial key.
        /// </summary>
        public string GetSoftCode()
        {
            return GetSoftCode(GSK());
        }

        /// <summary>
        /// The soft code of this computer for a serial key, by the registration dialog's rule.
        /// </summary>
        public string GetSoftCode(string serialKey)
        {
            using (ValviLio.frmLicenseRegistration frmLicReg = new ValviLio.frmLicenseRegistration())
            {
                return frmLicReg.GetSoftCode(serialKey);
            }
        }

        /// <summary>
        /// Records that an activation request is being sent (status "2", as the request carries).
        /// </summary>
        public void StActS()
        {
            Write("ActivationStatus", "2");
        }

        public void SetActivation(string activationCode)
        {
            Write("ActivationCode", activationCode);
            Write("Activated", "1");
        }

        public string GAct()
        {
            return Read("Activated");
        }

        public string GA()
        {
            return Read("ActivationCode");
        }

        public string GSK()
        {
            return Read("SerialKey");
        }

        public string GetSerialKey()
        {
            return GSK();
        }

        public void StSK(string serialKey)
        {
            Write("SerialKey", serialKey);
        }

        public void StCFN(string firstName)
        {
            Write("FirstName", firstName);
        }

        public string GetCompanyName_First()
        {
            return Read("FirstName");
        }

        public void StCLN(string lastName)
        {
            Write("LastName", lastName);
        }

        public string GetCompanyName_Last()
        {
            return Read("LastName");
        }

        public void StCCompanyName(string companyName)
        {
            Write("CompanyName", companyName);
        }

        public string GetCompanyName()
        {
            return Read("CompanyName");
        }

        public void StCEmail(string email)
        {
            Write("Email", email);
        }

        public string GetCompany_Email()
        {
            return Read("Email");
        }

        private string Read(string name)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(RegistrationKey))
            {
                object value = key == null ? null : key.GetValue(name);
                return value == null ? "" : value.ToString();
            }
        }

        private void Write(string name, string value)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(RegistrationKey))
            {
                key.SetValue(name, value);
            }
        }
    }
}
