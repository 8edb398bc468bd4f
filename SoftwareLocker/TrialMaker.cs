using System;
using System.Windows.Forms;
using JalviVan.Licensing;

namespace SoftwareLocker
{
    /// <summary>
    /// The licence manager's menu jobs: show the registration, upgrade the licence.
    /// </summary>
    public class TrialMaker
    {
        private int _Version = new Register().Version;

        /// <summary>
        /// The edition after UpgradeLicense.
        /// </summary>
        public int Version
        {
            get { return _Version; }
        }

        public void ShowLicenseInformation()
        {
            Register rg = new Register();
            frmLicenseInfo lic = new frmLicenseInfo(rg.GetCompanyName_First(), rg.GetCompanyName_Last(),
                rg.GetSerialKey(), rg.GetSoftCode(), rg.GA(), rg.GetCompanyName(), rg.GetCompany_Email());
            lic.ShowDialog();
        }

        /// <summary>
        /// Activates a licence through the registration dialog; true when it was activated.
        /// </summary>
        public bool UpgradeLicense()
        {
            ValviLio.frmLicenseRegistration frmLicReg = new ValviLio.frmLicenseRegistration();
            if (frmLicReg.ShowDialog() != DialogResult.OK)
                return false;
            _Version = frmLicReg.Version;
            return true;
        }
    }
}
