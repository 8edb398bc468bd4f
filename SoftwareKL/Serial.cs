namespace SoftwareKL
{
    public static class Serial
    {
        /// <summary>
        /// Checks a serial key against a product name. The serial-key rule is not in the tree and
        /// no key may be made, so no serial validates.
        /// </summary>
        public static bool Validate(string serialKey, byte[] productName)
        {
            return false;
        }
    }
}
