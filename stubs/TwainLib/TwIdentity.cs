// Stands in for TwainLib (the TWAIN scanner wrapper). Only the source identity is used by the
// project; it is saved in card files, so it is serializable. No scanner is attached.
using System;

namespace TwainLib
{
    [Serializable]
    public class TwIdentity
    {
        public string ProductName;
    }
}
