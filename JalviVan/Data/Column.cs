using System;

namespace JalviVan.Data
{
    public enum ColumnType { Text }

    /// <summary>
    /// A column chosen for the card, with its type.
    /// </summary>
    [Serializable]
    public struct Column
    {
        private string _Name;
        private ColumnType _Type;

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public ColumnType Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
    }
}
