using System;

namespace JalviVan.Data
{
    /// <summary>
    /// Capture settings of a fingerprint object. The code keeps and saves one per object but sets
    /// no values on it.
    /// </summary>
    [Serializable]
    public class FingerprintInfo
    {
        public FingerprintInfo()
        {
        }
    }
}
