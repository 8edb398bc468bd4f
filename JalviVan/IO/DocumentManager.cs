/*
 * Reads and writes card documents as binary-serialized FullCardDocument files. Load rejects a
 * missing path, then deserializes through DocumentBinder, which vets each type name in the stream
 * before that type is built. Save overwrites the file, then clears the changed state of both faces
 * and their data sources.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;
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
        /// Returns null rather than throwing when the stream's root object is not a
        /// FullCardDocument, because the cast uses as.
        /// </summary>
        public static FullCardDocument Load(string fileName)
        {
            if (!File.Exists(fileName))
                throw new FileNotFoundException(String.Format("Le fichier {0} n'existe pas ou a été supprimé", fileName));
            BinaryFormatter bf = new BinaryFormatter();
            // With this binder set, a stream that names a type outside the allowed set makes
            // Deserialize throw SerializationException.
            bf.Binder = new DocumentBinder();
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

            FileStream fs = File.Open(fileName, FileMode.Create);
            bf.Serialize(fs, doc);
            // The flags are cleared only after Serialize returns, so a failed write leaves the
            // document marked as changed.
            doc.FrontDocument.SetDirtyFlag(false);
            doc.BackDocument.SetDirtyFlag(false);
            doc.FrontDocument.DataSource.IsDirty = false;
            doc.BackDocument.DataSource.IsDirty = false;
            fs.Close();
            fs = null;
            bf = null;
        }

        /// <summary>
        /// Lets a card file instantiate only the types a card holds: the program's own, those of
        /// System.Drawing, the TWAIN source, simple values, lists of these, and the delegate that
        /// the object list saves with its event. Any other type makes Deserialize throw.
        /// </summary>
        private sealed class DocumentBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Passing false yields null for a type that cannot be resolved, and a null skips
                // every check below and reaches the throw.
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                Type element = type;
                // Strips array layers, so Bitmap[][] is judged as Bitmap.
                while (element != null && element.HasElementType)
                    element = element.GetElementType();
                // Unwraps one List<T> level: List<string> is judged as string, but List<int[]> is
                // judged as int[], which matches none of the checks below.
                if (element != null && element.IsGenericType && element.GetGenericTypeDefinition() == typeof(List<>))
                    element = element.GetGenericArguments()[0];
                if (element != null &&
                    (element.Assembly == typeof(DocumentManager).Assembly || element.Assembly == typeof(Bitmap).Assembly ||
                    element == typeof(TwainLib.TwIdentity) || element.IsPrimitive || element.IsEnum || element == typeof(string) ||
                    element == typeof(decimal) || element == typeof(DateTime) || element == typeof(ArrayList) ||
                    (element.Assembly == typeof(object).Assembly && (element.FullName == "System.DelegateSerializationHolder" ||
                    element.FullName == "System.DelegateSerializationHolder+DelegateEntry" ||
                    element.FullName == "System.Reflection.MemberInfoSerializationHolder"))))
                    return type;
                throw new SerializationException("Type non autorisé : " + typeName);
            }
        }
    }
}
