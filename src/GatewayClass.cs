namespace BulkSMSSender
{
    /// <summary>
    /// Sending settings read from the registry by loadInitialValues, and the project file pattern.
    /// </summary>
    static class GatewayClass
    {
        internal static int delayinsms = 10;
        internal static int delayintime = 1;
        internal static string Countrycode = "India";
        internal static string Extension = "*.bss";
    }
}
