// Stands in for the KEYLOK dongle driver wrapper (JalviVan.Dongle.keylok) that the print setup
// dialogs read their licence registers from. No dongle is attached: IsPresent is false and every
// register reads 0, so the dongle check in the print path fails as it does without a dongle.
namespace JalviVan.Dongle
{
    public static class keylok
    {
        public static bool IsPresent()
        {
            return false;
        }

        public static void AuthorizeRead()
        {
        }

        public static ushort ReadRegister(int index)
        {
            return 0;
        }
    }
}
