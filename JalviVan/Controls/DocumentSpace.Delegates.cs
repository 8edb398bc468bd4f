/*
 * Declares the delegate types and events through which DocumentSpace passes caption, mode-name,
 * version, selected-object and other text, status-bar visibility and logout to its subscribers.
 */
using System;
using System.Windows.Forms;

namespace JalviVan.Controls
{
    /// <summary>
    /// Summary description for DocumentSpace.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public partial class DocumentSpace : UserControl, MRUSample.IMRUClient
    {
        #region "Delegate declarations"
        public delegate void MyDelegate(string textToSet);
        public delegate void StatusBar(Boolean status);
        private delegate void ShowModeNameDelegate();
        public delegate void logoutDelegate();
        #endregion

        public event MyDelegate SetFormCaption;
        public event MyDelegate DispalyModeName;
        public event MyDelegate MyTextEvent_temp;
        public event MyDelegate MyTextEvent_SelectedObject;
        public event MyDelegate SetVersion;
        /// <summary>
        /// ShowHideStatusbar carries a single Boolean, unlike the string-carrying MyDelegate
        /// events.
        /// </summary>
        public event StatusBar ShowHideStatusbar;
        public event logoutDelegate LogoutEvent;
    }
}
