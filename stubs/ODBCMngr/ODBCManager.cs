// Stands in for ODBCMngr (lists the ODBC data sources from the Windows registry). Here the data
// sources come from unixODBC's files: the user's ($ODBCINI, else ~/.odbc.ini) and then the system's
// ($ODBCSYSINI/odbc.ini, else /etc/odbc.ini); a name the user's file has hides the system's entry.
using System;
using System.Collections.Generic;
using System.IO;

namespace ODBCMngr
{
    public class ODBCDSN
    {
        private readonly string name;
        private readonly string driver;
        private readonly string userId;
        private readonly string password;

        internal ODBCDSN(string name, string driver, string userId, string password)
        {
            this.name = name;
            this.driver = driver;
            this.userId = userId;
            this.password = password;
        }

        public string GetDSNName() { return name; }

        /// <summary>The driver's name as odbcinst.ini lists it.</summary>
        public string GetDSNDriverName() { return driver; }

        public string GetDSNUserID() { return userId; }

        public string GetDSNPassword() { return password; }

        public override string ToString() { return name; }
    }

    public static class ODBCManager
    {
        public static ODBCDSN[] GetUserDSNList()
        {
            var list = new List<ODBCDSN>();
            var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            string sysDir = Environment.GetEnvironmentVariable("ODBCSYSINI");
            if (string.IsNullOrEmpty(sysDir))
                sysDir = "/etc";
            string inst = Environment.GetEnvironmentVariable("ODBCINSTINI");
            var drivers = ReadIni(Path.Combine(sysDir, string.IsNullOrEmpty(inst) ? "odbcinst.ini" : inst));

            string user = Environment.GetEnvironmentVariable("ODBCINI");
            if (string.IsNullOrEmpty(user))
                user = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ".odbc.ini");
            // Unlike ODBCMngr, whose GetUserDSNList gives only the user's data sources, this list
            // also holds the system file's entries that the user's file does not name.
            foreach (string file in new[] { user, Path.Combine(sysDir, "odbc.ini") })
            {
                foreach (KeyValuePair<string, Dictionary<string, string>> s in ReadIni(file))
                {
                    // [ODBC Data Sources] lists names and [ODBC] holds options: neither is a data source.
                    if (s.Key.Equals("ODBC Data Sources", StringComparison.OrdinalIgnoreCase)
                        || s.Key.Equals("ODBC", StringComparison.OrdinalIgnoreCase) || !seen.Add(s.Key))
                        continue;
                    list.Add(new ODBCDSN(s.Key, DriverName(Get(s.Value, "Driver"), drivers),
                        Get(s.Value, "UserName", "User", "UID"), Get(s.Value, "Password", "PWD")));
                }
            }
            return list.ToArray();
        }

        /// <summary>A driver given as a library path is named by its odbcinst.ini section.</summary>
        private static string DriverName(string driver, List<KeyValuePair<string, Dictionary<string, string>>> drivers)
        {
            if (driver.IndexOf('/') < 0)
                return driver;
            foreach (KeyValuePair<string, Dictionary<string, string>> d in drivers)
                if (Get(d.Value, "Driver") == driver || Get(d.Value, "Driver64") == driver)
                    return d.Key;
            return driver;
        }

        private static string Get(Dictionary<string, string> values, params string[] keys)
        {
            string v;
            foreach (string k in keys)
                if (values.TryGetValue(k, out v))
                    return v;
            return "";
        }

        private static List<KeyValuePair<string, Dictionary<string, string>>> ReadIni(string file)
        {
            var sections = new List<KeyValuePair<string, Dictionary<string, string>>>();
            if (!File.Exists(file))
                return sections;
            Dictionary<string, string> current = null;
            foreach (string raw in File.ReadAllLines(file))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line[0] == ';' || line[0] == '#')
                    continue;
                if (line[0] == '[' && line[line.Length - 1] == ']')
                {
                    current = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    sections.Add(new KeyValuePair<string, Dictionary<string, string>>(line.Substring(1, line.Length - 2).Trim(), current));
                    continue;
                }
                int eq = line.IndexOf('=');
                if (current != null && eq > 0)
                    current[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
            }
            return sections;
        }
    }
}
