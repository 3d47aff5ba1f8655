// Stand-in for the licence server: it always refuses a serial, so the program runs LIGHT.
namespace CompanyName1.LicenceServer
{
    /// <summary>
    /// Stand-in for the licence server's client: every serial is refused.
    /// </summary>
    public static class LicenceServerClient
    {
        public static bool IsSerialAccepted(string serial)
        {
            return false;
        }
    }
}
