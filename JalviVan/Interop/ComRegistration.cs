/*
 * Adds or removes the COM class registry keys for a .NET type under HKEY_CLASSES_ROOT\CLSID.
 * Registration opens or creates the type's CLSID key, then writes the Control, MiscStatus,
 * TypeLib, Version and InprocServer32 subkeys. Unregistration deletes that whole key tree. Both
 * build the key name the same way, so the two calls stay paired.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace JalviVan.Interop
{
    public class ComRegistration
    {
        /// <summary>
        /// This function sets registry entries to tell CFC that any ActiveX
        /// control provided by this assembly should exhibit TabStop behavior
        /// just like any other standard control. If you fail to do this TAB
        /// navigation to AxtiveX controls inside CFC will not work.
        /// </summary>        
        public static void RegisterControl(Type t)
        {
            // The "B" format wraps the GUID in braces, which is the form CLSID key names use.
            string ctlclsid = @"CLSID\" + t.GUID.ToString("B");
            // The key is opened writable so that subkeys can be added, and it is created if it
            // does not exist.
            RegistryKey regkeyctlclsid = Registry.ClassesRoot.OpenSubKey(ctlclsid, true);
            if (regkeyctlclsid == null)
                regkeyctlclsid = Registry.ClassesRoot.CreateSubKey(ctlclsid);

            // If the key can be neither opened nor created, registration stops quietly without
            // writing anything.
            if (regkeyctlclsid == null) return;

            RegistryKey regkeyctlclsidctl = regkeyctlclsid.CreateSubKey("Control");
            if (regkeyctlclsidctl != null) regkeyctlclsidctl.Close();

            RegistryKey regkeyctlclsidmiscstatus = regkeyctlclsid.CreateSubKey("MiscStatus");
            if (regkeyctlclsidmiscstatus != null)
            {
                // The empty name sets the key's default value.
                regkeyctlclsidmiscstatus.SetValue("", "131457", RegistryValueKind.String);//TabStop behavior
                regkeyctlclsidmiscstatus.Close();
            }

            RegistryKey regkeyctlclsidtypelib = regkeyctlclsid.CreateSubKey("TypeLib");
            if (regkeyctlclsidtypelib != null)
            {
                // The type library GUID comes from the assembly, not from the type.
                Guid g = Marshal.GetTypeLibGuidForAssembly(t.Assembly);
                regkeyctlclsidtypelib.SetValue("", g.ToString("B"), RegistryValueKind.String);
                regkeyctlclsidtypelib.Close();
            }

            RegistryKey regkeyctlclsidversion = regkeyctlclsid.CreateSubKey("Version");
            if (regkeyctlclsidversion != null)
            {
                int major;
                int minor;
                Marshal.GetTypeLibVersionForAssembly(t.Assembly, out major, out minor);
                // For example, major 1 and minor 0 are stored as "1.0".
                regkeyctlclsidversion.SetValue("", String.Format("{0}.{1}", major, minor));
                regkeyctlclsidversion.Close();
            }

            RegistryKey regkeyctlclsidinproctserver32 = regkeyctlclsid.CreateSubKey("InprocServer32");
            if (regkeyctlclsidinproctserver32 != null)
            {
                // CodeBase records where the assembly was loaded from, as a URI.
                regkeyctlclsidinproctserver32.SetValue("CodeBase", t.Assembly.CodeBase);
                regkeyctlclsidinproctserver32.Close();
            }
            regkeyctlclsid.Close();

        }

        public static void UnRegisterControl(Type t)
        {
            string ctlclsid = @"CLSID\" + t.GUID.ToString("B");
            // This overload throws if the CLSID key is absent, so unregistering a type that was
            // never registered fails.
            Registry.ClassesRoot.DeleteSubKeyTree(ctlclsid);
        }

    }

}
