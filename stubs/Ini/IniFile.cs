// Stands in for the Ini.IniFile helper (INI-file reading and writing through the Windows profile
// API), written in managed code: [section] headers and key=value lines, names compared without case.
// A '\' in the path is taken as the directory separator off Windows.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Ini
{
    public class IniFile
    {
        private readonly string path;

        public IniFile(string INIPath)
        {
            path = Path.DirectorySeparatorChar == '\\' ? INIPath : INIPath.Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>The value of key in section; "" when the file, section or key is missing.</summary>
        public string IniReadValue(string Section, string Key)
        {
            if (!File.Exists(path))
                return "";
            string section = null;
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (IsSection(line))
                {
                    section = line.Substring(1, line.Length - 2).Trim();
                    continue;
                }
                int eq = line.IndexOf('=');
                if (eq > 0 && Same(section, Section) && Same(line.Substring(0, eq).Trim(), Key))
                    return Unquote(line.Substring(eq + 1).Trim());
            }
            return "";
        }

        /// <summary>Sets key in section, adding the section, the key or the file when missing.</summary>
        public void IniWriteValue(string Section, string Key, string Value)
        {
            var lines = new List<string>(File.Exists(path) ? File.ReadAllLines(path) : new string[0]);
            string section = null;
            int sectionEnd = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (IsSection(line))
                {
                    section = line.Substring(1, line.Length - 2).Trim();
                    continue;
                }
                if (!Same(section, Section))
                    continue;
                if (line.Length > 0)
                    sectionEnd = i;
                int eq = line.IndexOf('=');
                if (eq > 0 && Same(line.Substring(0, eq).Trim(), Key))
                {
                    lines[i] = Key + "=" + Value;
                    File.WriteAllLines(path, lines.ToArray(), Encoding.Default);
                    return;
                }
            }
            if (sectionEnd < 0)
            {
                sectionEnd = lines.FindIndex(l => IsSection(l.Trim()) && Same(l.Trim().Substring(1, l.Trim().Length - 2).Trim(), Section));
                if (sectionEnd < 0)
                {
                    lines.Add("[" + Section + "]");
                    sectionEnd = lines.Count - 1;
                }
            }
            lines.Insert(sectionEnd + 1, Key + "=" + Value);
            File.WriteAllLines(path, lines.ToArray(), Encoding.Default);
        }

        private static bool IsSection(string line)
        {
            return line.Length >= 2 && line[0] == '[' && line[line.Length - 1] == ']';
        }

        private static bool Same(string a, string b)
        {
            return a != null && string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        private static string Unquote(string v)
        {
            if (v.Length >= 2 && (v[0] == '"' || v[0] == '\'') && v[v.Length - 1] == v[0])
                return v.Substring(1, v.Length - 2);
            return v;
        }
    }
}
