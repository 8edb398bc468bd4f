using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.InteropServices;
using System.IO;
using JalviVan.Controls;

namespace JalviVan.IO
{
    [ComVisible(true)]
    public static class DocumentManager
    {
        /// <summary>
        /// Returns null when the file holds an object other than a FullCardDocument.
        /// </summary>
        public static FullCardDocument Load(string fileName)
        {
            if (!File.Exists(fileName))
                throw new FileNotFoundException(String.Format("Le fichier {0} n'existe pas ou a été supprimé", fileName));
            BinaryFormatter bf = new BinaryFormatter();
            FileStream fs = File.OpenRead(fileName);
            FullCardDocument doc = new FullCardDocument();
            doc = bf.Deserialize(fs) as FullCardDocument;
            fs.Close();
            fs = null;
            bf = null;
            return doc;
        }

        public static void Save(FullCardDocument doc, string fileName)
        {
            BinaryFormatter bf = new BinaryFormatter();

            // FileMode.Create truncates an existing file before writing.
            FileStream fs = File.Open(fileName, FileMode.Create);
            bf.Serialize(fs, doc);
            // The flags are cleared only after Serialize returns. If it throws, the document still
            // counts as unsaved.
            doc.FrontDocument.SetDirtyFlag(false);
            doc.BackDocument.SetDirtyFlag(false);
            doc.FrontDocument.DataSource.IsDirty = false;
            doc.BackDocument.DataSource.IsDirty = false;
            fs.Close();
            fs = null;
            bf = null;
        }
    }
}
