// Stands in for the MRUSample helper (most-recently-used files list): the list is kept in the
// current user's registry under the key the owner gives (sub-key "MRU"), shown as the drop-down of a
// menu item; a click on an entry hands its path to the owner's OpenMRUFile.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;

namespace MRUSample
{
    public interface IMRUClient
    {
        void OpenMRUFile(string fileName);
    }

    public class MRUManager
    {
        private const int MaxFiles = 10;

        private IMRUClient owner;
        private ToolStripMenuItem menuItem;
        private string registryPath;
        private readonly List<string> files = new List<string>();

        public void Initialize(IMRUClient owner, ToolStripMenuItem mruItem, string registryPath)
        {
            this.owner = owner;
            this.menuItem = mruItem;
            this.registryPath = registryPath + "\\MRU";
            files.Clear();
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(this.registryPath))
            {
                if (key != null)
                {
                    for (int i = 0; i < MaxFiles; i++)
                    {
                        string f = key.GetValue("File" + (i + 1)) as string;
                        if (!string.IsNullOrEmpty(f))
                            files.Add(f);
                    }
                }
            }
            FillMenu();
        }

        /// <summary>Puts the file at the top of the list.</summary>
        public void Add(string file)
        {
            files.RemoveAll(f => string.Equals(f, file, StringComparison.OrdinalIgnoreCase));
            files.Insert(0, file);
            if (files.Count > MaxFiles)
                files.RemoveRange(MaxFiles, files.Count - MaxFiles);
            Save();
            FillMenu();
        }

        public void Remove(string file)
        {
            files.RemoveAll(f => string.Equals(f, file, StringComparison.OrdinalIgnoreCase));
            Save();
            FillMenu();
        }

        private void Save()
        {
            if (registryPath == null)
                return;
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(registryPath))
            {
                for (int i = 0; i < MaxFiles; i++)
                {
                    if (i < files.Count)
                        key.SetValue("File" + (i + 1), files[i]);
                    else if (key.GetValue("File" + (i + 1)) != null)
                        key.DeleteValue("File" + (i + 1));
                }
            }
        }

        private void FillMenu()
        {
            if (menuItem == null)
                return;
            menuItem.DropDownItems.Clear();
            for (int i = 0; i < files.Count; i++)
            {
                string file = files[i];
                var item = new ToolStripMenuItem((i < 9 ? "&" : "") + (i + 1) + " " + file.Substring(file.LastIndexOfAny(new[] { '/', '\\' }) + 1));
                item.ToolTipText = file;
                item.Click += delegate { owner.OpenMRUFile(file); };
                menuItem.DropDownItems.Add(item);
            }
            menuItem.Enabled = files.Count > 0;
        }
    }
}
