using System;
using System.IO;

namespace SoftwareLocker
{
    public static class SystemInfo
    {
        /// <summary>
        /// A fingerprint of this computer that stays the same from run to run; an activation is
        /// bound to it through the soft code. Read from the machine id, without WMI.
        /// </summary>
        public static string GetSystemInfo()
        {
            foreach (string file in new string[] { "/etc/machine-id", "/var/lib/dbus/machine-id" })
            {
                if (File.Exists(file))
                    return File.ReadAllText(file).Trim();
            }
            return Environment.MachineName;
        }
    }
}
