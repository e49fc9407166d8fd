/*
 * Reads hardware identifiers through WMI queries, each returning the first value found or an empty
 * string. The disk lookup lets query errors propagate, while the processor and baseboard lookups
 * catch them and return an empty string.
 */
using System.Management;

namespace BulkSMSSender
{
    class HdDetail
    {
        public static string GetDiskVolumeSerialNumber()
        {
            ManagementObjectSearcher moSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMedia");

            foreach (ManagementObject wmi_HD in moSearcher.Get())
            {
                // Media entries with a null serial are skipped, and the first non-null serial is
                // returned. When there are no entries at all, the result is an empty string.
                if (wmi_HD["SerialNumber"] != null)
                    return wmi_HD["SerialNumber"].ToString();
            }
            return string.Empty;
        }

        public static string GetProcessorId()
        {

            try
            {

                ManagementObjectSearcher searcher =
                    new ManagementObjectSearcher("Select ProcessorId From Win32_processor");
                ManagementObjectCollection col = searcher.Get();
                string strProcessorIdKey = string.Empty;
                foreach (ManagementObject mob in col)
                {
                    // Only the first processor is read. A null ProcessorId throws inside ToString,
                    // which the catch turns into an empty string.
                    strProcessorIdKey = mob["ProcessorId"].ToString();
                    break;
                }
                return strProcessorIdKey;
            }
            catch
            {
                return string.Empty;
            }

        }
        public static string GetMotherboardID()
        {
            try
            {

                ManagementObjectSearcher searcher =
                    new ManagementObjectSearcher("Select SerialNumber From Win32_BaseBoard");
                ManagementObjectCollection col = searcher.Get();
                string strProcessorIdKey = string.Empty;
                foreach (ManagementObject mob in col)
                {
                    // Reads the baseboard's serial number, and a null value is handled the same
                    // way as a null processor ID.
                    strProcessorIdKey = mob["SerialNumber"].ToString();
                    break;
                }
                return strProcessorIdKey;
            }
            catch
            {
                return string.Empty;
            }
        }
    }
}
