using System;

namespace JalviVan.Data
{
    /// <summary>
    /// A field in the query editor's combo boxes: shows its name and carries its type name.
    /// </summary>
    public class ComboBoxItem
    {
        private string _Name;
        private string _DataType;

        public ComboBoxItem(string name, string dataType)
        {
            _Name = name;
            _DataType = dataType;
        }

        public string DataType
        {
            get { return _DataType; }
        }

        public override string ToString()
        {
            return _Name;
        }
    }
}
