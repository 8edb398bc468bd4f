using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.Serialization;
namespace JalviVan.Printing
{
    /// <summary>
    /// Format is saved and loaded with BinaryFormatter, so every serialized value must stay a type
    /// the nested binder accepts (primitives, string, PrintFormat, or System.Drawing.Printing
    /// types), or existing files will no longer load.
    /// </summary>
    [Serializable()]
    [ComVisible(true)]
    public class PrintFormat : ISerializable
    {

        #region membres privés
        private double _columnsSepWidth;
        private double _rowsSepHeight;
        private PageSettings _settings;
        /// <summary>
        /// Not serialized, so a format returned by Load always starts with IsDirty false.
        /// </summary>
        [NonSerialized]
        private bool _isDirty = false;
        /// <summary>
        /// Name becomes the file name in Save, so it must be a valid file name for the formats
        /// folder.
        /// </summary>
        private string _name = "format par défaut";
        #endregion
        /// <summary>
        /// Constructuer sans arguments par défaut
        /// </summary>
        public PrintFormat()
        {
            // A new PageSettings starts from the default printer's settings.
            _settings = new PageSettings();
        }
        /// <summary>
        /// PageSettings cannot be serialized under Mono, so the format is rebuilt from what it
        /// keeps of them: printer name, orientation, paper and margins.
        /// </summary>
        protected PrintFormat(SerializationInfo info, StreamingContext context)
        {
            _name = info.GetString("Name");
            _columnsSepWidth = info.GetDouble("ColumnsSepWidth");
            _rowsSepHeight = info.GetDouble("RowsSepHeight");
            _settings = new PageSettings();
            _settings.PrinterSettings.PrinterName = info.GetString("PrinterName");
            _settings.Landscape = info.GetBoolean("Landscape");
            PaperSize paper = new PaperSize(info.GetString("PaperName"), info.GetInt32("PaperWidth"), info.GetInt32("PaperHeight"));
            paper.RawKind = info.GetInt32("PaperKind");
            _settings.PaperSize = paper;
            _settings.Margins = new Margins(info.GetInt32("MarginLeft"), info.GetInt32("MarginRight"),
                info.GetInt32("MarginTop"), info.GetInt32("MarginBottom"));
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Name", _name);
            info.AddValue("ColumnsSepWidth", _columnsSepWidth);
            info.AddValue("RowsSepHeight", _rowsSepHeight);
            info.AddValue("PrinterName", _settings.PrinterSettings.PrinterName);
            info.AddValue("Landscape", _settings.Landscape);
            PaperSize paper = _settings.PaperSize;
            info.AddValue("PaperName", paper.PaperName);
            info.AddValue("PaperKind", paper.RawKind);
            info.AddValue("PaperWidth", paper.Width);
            info.AddValue("PaperHeight", paper.Height);
            info.AddValue("MarginLeft", _settings.Margins.Left);
            info.AddValue("MarginRight", _settings.Margins.Right);
            info.AddValue("MarginTop", _settings.Margins.Top);
            info.AddValue("MarginBottom", _settings.Margins.Bottom);
        }
        #region construction properities
        /// <summary>
        /// PageSettings pour le format courant
        /// </summary>
        public PageSettings PageSettings
        {
            get { return _settings; }
            // The dirty flag is set only when a different instance is assigned; editing the
            // margins of the current PageSettings does not set it.
            set
            {
                if (_settings != value)
                {
                    _settings = value;
                    _isDirty = true;
                }
            }
        }
        /// <summary>
        /// Changing the name does not mark the format dirty, although it changes the file Save
        /// writes to.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Largeur des séparateurs de collone
        /// en unité d'écran
        /// </summary>
        public double ColumnsSepWidth
        {
            get { return _columnsSepWidth; }
            set
            {
                // Exact double comparison: reassigning the same value leaves IsDirty unchanged.
                if (_columnsSepWidth != value)
                {
                    _columnsSepWidth = value;
                    _isDirty = true;
                }
            }
        }
        /// <summary>
        /// Indique si l'objet a été modifié depuis
        /// la dernière sauvegarde 
        /// </summary>
        public bool IsDirty
        {
            // Nothing here clears the flag, and Save does not reset it.
            get { return _isDirty; }

        }
        /// <summary>
        /// Hauteur des séparateurs de ligne
        /// </summary> 
        public double RowsSepHeight
        {
            get { return _rowsSepHeight; }
            set
            {
                if (_rowsSepHeight != value)
                {
                    _rowsSepHeight = value;
                    _isDirty = true;
                }
            }
        }
        /// <summary>
        /// Retourne le rectangle imprimable 
        /// en unités d'écran
        /// </summary>
        public Rectangle PrintableArea
        {
            get
            {
                // Margins and PaperSize are in hundredths of an inch, and multiplying by 0.254
                // gives millimetres. For example, a 100 left margin gives 25.4, stored as 25. A
                // paper width of 850 with 100 + 100 margins gives 650 × 0.254 = 165.1, stored as
                // 165. Convert.ToInt32 rounds halves to even. PaperSize is always portrait, so a
                // landscape format swaps its width and height.
                return new Rectangle(
                    Convert.ToInt32(PageSettings.Margins.Left * 0.254),
                    Convert.ToInt32(0.254 * PageSettings.Margins.Top),
                    Convert.ToInt32(
                    0.254 * (((PageSettings.Landscape ? PageSettings.PaperSize.Height : PageSettings.PaperSize.Width) -
                        PageSettings.Margins.Left - PageSettings.Margins.Right))),
                    Convert.ToInt32(0.254 * (((PageSettings.Landscape ? PageSettings.PaperSize.Width : PageSettings.PaperSize.Height) -
                    PageSettings.Margins.Top - PageSettings.Margins.Bottom)))
                    );
            }
        }
        #endregion
        #region methodes statiques
        /// <summary>
        /// The folder sits next to the calling assembly's file, so callers from different
        /// assemblies can see different format folders.
        /// </summary>
        internal static string GetFormatsPath()
        {
            return new
                FileInfo(System.Reflection.Assembly.GetCallingAssembly().Location).Directory +
                "\\Formats";
        }
        /// <summary>
        /// Writes &lt;Name&gt;.bzf into the formats folder, creating that folder on first use. A
        /// format with an existing name replaces the earlier file's contents.
        /// </summary>
        public static void Save(PrintFormat format)
        {
            string path = GetFormatsPath();
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter Bf =
                new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

            // Name is concatenated into the path as is, so separators or invalid characters in it
            // make this throw or change the target path.
            System.IO.FileStream Fs = new FileStream(path + "\\" + format.Name + ".bzf",
                FileMode.Create, FileAccess.Write);
            Bf.Serialize(Fs, format);
            Fs.Close();
            Bf = null;
        }
        /// <summary>
        /// The binder restricts which types the stream may instantiate. Any type outside its list
        /// makes Deserialize throw.
        /// </summary>
        public static PrintFormat Load(string fileName)
        {
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter Bf =
                new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            Bf.Binder = new PrintFormatBinder();

            FileStream Fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            PrintFormat format = (PrintFormat)Bf.Deserialize(Fs);
            Fs.Close();
            Bf = null;
            return format;
        }
        /// <summary>
        /// Loads every .bzf file in the folder, so a single unreadable or rejected file throws and
        /// no list is returned. An empty or new folder gives an empty list.
        /// </summary>
        public static List<PrintFormat> GetFormats()
        {
            string path = GetFormatsPath();
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
            string[] formats = Directory.GetFiles(path, "*.bzf");
            List<PrintFormat> list = new List<PrintFormat>();

            foreach (string item in formats)
            {
                list.Add(PrintFormat.Load(item));
            }

            return list;

        }
        #endregion
        /// <summary>
        /// N'autorise que les types d'un format d'impression à la désérialisation
        /// </summary>
        private sealed class PrintFormatBinder : System.Runtime.Serialization.SerializationBinder
        {
            /// <summary>
            /// An unresolvable name makes Type.GetType return null, which falls through to the
            /// exception instead of binding.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                Type element = type;
                // Arrays, including nested ones, are checked by their innermost element type, so
                // string[] passes while an array of a disallowed type does not.
                while (element != null && element.HasElementType)
                    element = element.GetElementType();
                // Printing types are accepted only from the assembly that defines PageSettings, so
                // a same-named namespace in another assembly is rejected.
                if (element != null &&
                    (element == typeof(PrintFormat) || element.IsPrimitive || element == typeof(string) ||
                    (element.Namespace == "System.Drawing.Printing" && element.Assembly == typeof(PageSettings).Assembly)))
                    return type;
                throw new System.Runtime.Serialization.SerializationException("Type non autorisé : " + typeName);
            }
        }
    }
}
