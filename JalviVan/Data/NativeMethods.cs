using System;
using System.Runtime.InteropServices;
using System.Text;

namespace JalviVan.Data
{
    /// <summary>
    /// The ODBC driver manager calls (odbc32.dll; Mono maps it to unixODBC's libodbc).
    /// </summary>
    internal static class NativeMethods
    {
        [DllImport("odbc32.dll")]
        internal static extern short SQLAllocEnv(out IntPtr env);

        [DllImport("odbc32.dll")]
        internal static extern short SQLAllocConnect(IntPtr env, out IntPtr dbc);

        [DllImport("odbc32.dll", EntryPoint = "SQLDriverConnect", CharSet = CharSet.Ansi)]
        private static extern short SQLDriverConnectA(IntPtr dbc, IntPtr hwnd, string inConn, short inLen, StringBuilder outConn,
            short outMax, out short outLen, ushort completion);

        [DllImport("odbc32.dll")]
        internal static extern short SQLDisconnect(IntPtr dbc);

        [DllImport("odbc32.dll")]
        internal static extern short SQLFreeConnect(IntPtr dbc);

        [DllImport("odbc32.dll")]
        internal static extern short SQLFreeEnv(IntPtr env);

        /// <summary>
        /// SQL_SUCCESS or SQL_SUCCESS_WITH_INFO.
        /// </summary>
        internal static bool SQL_SUCCEEDED(short ret)
        {
            return ret == 0 || ret == 1;
        }

        /// <summary>
        /// Connects and returns the completed connection string in outConn. unixODBC has no prompt
        /// window, so outside Windows no window is passed and the driver does not prompt.
        /// </summary>
        internal static short SQLDriverConnect(IntPtr dbc, IntPtr hwnd, string inConn, short inLen, StringBuilder outConn,
            short outMax, out short outLen, ushort completion)
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                hwnd = IntPtr.Zero;
            return SQLDriverConnectA(dbc, hwnd, inConn, inLen, outConn, outMax, out outLen, completion);
        }
    }
}
