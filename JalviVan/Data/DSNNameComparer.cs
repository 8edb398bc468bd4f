using System;
using System.Collections;

namespace JalviVan.Data
{
    /// <summary>
    /// Orders ODBC data sources by name.
    /// </summary>
    public class DSNNameComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            return string.Compare(((ODBCMngr.ODBCDSN)x).GetDSNName(), ((ODBCMngr.ODBCDSN)y).GetDSNName(), StringComparison.CurrentCultureIgnoreCase);
        }
    }
}
