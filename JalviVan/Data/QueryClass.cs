using System;
using JalviVan.Controls;


namespace JalviVan.Data
{
    /// <summary>
    /// Marked serializable so a saved query can be written out and read back with its fields,
    /// including the three-slot argument array.
    /// </summary>
    [Serializable]
    public class QueryClass
    {
        //This class stores a string array of input arguments for the query
        public String[] inputArgList = new String[3];

        //This string describes the sort order of the query
        private String _SortOrder = "";
        public String SortOrder
        {
            get { return _SortOrder; }
            set { _SortOrder = value; }
        }

        //This string is the Query Name
        private String _QueryName = "";
        public String QueryName
        {
            get { return _QueryName; }
            set { _QueryName = value; }
        }

        //This string contains the Query
        private String _Query = "";
        public String Query
        {
            get { return _Query; }
            set { _Query = value; }
        }

        //This string contains the "under construction" custom query
        private String _custquery = "";
        public String custQuery
        {
            get { return _custquery; }
            set { _custquery = value; }
        }

        /// <summary>
        /// Defaults to false, so a query runs with its stored arguments unless a form is requested.
        /// </summary>
        private Boolean _UseInputForm = false;
        public Boolean UseInputForm
        {
            get { return _UseInputForm; }
            set { _UseInputForm = value; }
        }
    }
}
