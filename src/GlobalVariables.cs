/*
 * Holds the program's shared state as static fields: GSM character tables, product and vendor
 * settings, serial-port defaults, licensing and hardware IDs, and run-state flags. Other classes
 * read and write these fields directly. UpdateRegistry fills the hardware IDs that GenerateUID
 * hashes, OpenRegistry builds its key path from super_category and ProductRegistryKey, and the web
 * helpers take ServerName and Token for their API requests.
 */
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using System.Management;
using System.Security.Cryptography;

namespace BulkSMSSender
{
    class GlobalVariables
    {
        /// <summary>
        /// BASIC_SET followed by EXTENSION_SET in one string, so a single lookup covers every
        /// character the GSM 7-bit alphabet can carry. Text containing a character outside this set
        /// cannot be sent in that alphabet.
        /// </summary>
        internal const string ASCII_SET =
            "@" + "\u00A3" + "\u0024" + "\u00A5" + "\u00E8" + "\u00E9" + "\u00F9" + "\u00EC" +
            "\u00F2" + "\u00C7" + "\u000A" + "\u00D8" + "\u00F8" + "\u000D" + "\u00C5" + "\u00E5" +
            "\u0394" + "\u005F" + "\u03A6" + "\u0393" + "\u039B" + "\u03A9" + "\u03A0" + "\u03A8" +
            "\u03A3" + "\u0398" + "\u039E" + "\u001B"
            + "\u00C6" + "\u00E6" + "\u00DF" + "\u00C9" + "\u0020" + "\u0021" + "\"" + "\u0023" +
            "\u00A4" + "\u0025" + "\u0026" + "\u0027" + "\u0028" + "\u0029" + "\u002A" + "\u002B" +
            "\u002C" + "\u002D" + "\u002E" + "\u002F" + "\u0030" + "\u0031" + "\u0032" + "\u0033" +
            "\u0034" + "\u0035" + "\u0036" + "\u0037" + "\u0038" + "\u0039" + "\u003A" + "\u003B" +
            "\u003C" + "\u003D" + "\u003E" + "\u003F" + "\u00A1" + "\u0041" + "\u0042" + "\u0043" +
            "\u0044" + "\u0045" + "\u0046" + "\u0047" + "\u0048" + "\u0049" + "\u004A" + "\u004B" +
            "\u004C" + "\u004D" + "\u004E" + "\u004F" + "\u0050" + "\u0051" + "\u0052" + "\u0053" +
            "\u0054" + "\u0055" + "\u0056" + "\u0057" + "\u0058" + "\u0059" + "\u005A" + "\u00C4" +
            "\u00D6" + "\u00D1" + "\u00DC" + "\u00A7" + "\u00BF" + "\u0061" + "\u0062" + "\u0063" +
            "\u0064" + "\u0065" + "\u0066" + "\u0067" + "\u0068" + "\u0069" + "\u006A" + "\u006B" +
            "\u006C" + "\u006D" + "\u006E" + "\u006F" + "\u0070" + "\u0071" + "\u0072" + "\u0073" +
            "\u0074" + "\u0075" + "\u0076" + "\u0077" + "\u0078" + "\u0079" + "\u007A" + "\u00E4" +
            "\u00F6" + "\u00F1" + "\u00FC" + "\u00E0" +
            "\u005E" + "\u007B" + "\u007D" + "\u005B" + "\u007E" + "\u005D" + "\u0060" + "\u007C" + "\u20AC";
        /// <summary>
        /// The characters are in GSM 03.38 default-alphabet order, so each character's index is its
        /// 7-bit code: '@' is 0, the escape character is 27 and space is 32.
        /// </summary>
        internal const string BASIC_SET = 
            "@" + "\u00A3" + "\u0024" + "\u00A5" + "\u00E8" + "\u00E9" + "\u00F9" + "\u00EC" + 
            "\u00F2" + "\u00C7" + "\u000A" + "\u00D8" + "\u00F8" + "\u000D" + "\u00C5" + "\u00E5" + 
            "\u0394" + "\u005F" + "\u03A6" + "\u0393" + "\u039B" + "\u03A9" + "\u03A0" + "\u03A8" + 
            "\u03A3" + "\u0398" + "\u039E" + "\u001B"
            + "\u00C6" + "\u00E6" + "\u00DF" + "\u00C9" + "\u0020" + "\u0021" + "\"" + "\u0023" + 
            "\u00A4" + "\u0025" + "\u0026" + "\u0027" + "\u0028" + "\u0029" + "\u002A" + "\u002B" + 
            "\u002C" + "\u002D" + "\u002E" + "\u002F" + "\u0030" + "\u0031" + "\u0032" + "\u0033" + 
            "\u0034" + "\u0035" + "\u0036" + "\u0037" + "\u0038" + "\u0039" + "\u003A" + "\u003B" + 
            "\u003C" + "\u003D" + "\u003E" + "\u003F" + "\u00A1" + "\u0041" + "\u0042" + "\u0043" + 
            "\u0044" + "\u0045" + "\u0046" + "\u0047" + "\u0048" + "\u0049" + "\u004A" + "\u004B" + 
            "\u004C" + "\u004D" + "\u004E" + "\u004F" + "\u0050" + "\u0051" + "\u0052" + "\u0053" + 
            "\u0054" + "\u0055" + "\u0056" + "\u0057" + "\u0058" + "\u0059" + "\u005A" + "\u00C4" + 
            "\u00D6" + "\u00D1" + "\u00DC" + "\u00A7" + "\u00BF" + "\u0061" + "\u0062" + "\u0063" + 
            "\u0064" + "\u0065" + "\u0066" + "\u0067" + "\u0068" + "\u0069" + "\u006A" + "\u006B" + 
            "\u006C" + "\u006D" + "\u006E" + "\u006F" + "\u0070" + "\u0071" + "\u0072" + "\u0073" + 
            "\u0074" + "\u0075" + "\u0076" + "\u0077" + "\u0078" + "\u0079" + "\u007A" + "\u00E4" + 
            "\u00F6" + "\u00F1" + "\u00FC" + "\u00E0";
        /// <summary>
        /// These are GSM 03.38 extension characters. Each is sent as the escape code followed by a
        /// second code, so each uses two 7-bit units of message length.
        /// </summary>
        internal const string EXTENSION_SET =
           "\u005E" + "\u007B" + "\u007D" + "\u005B" + "\u007E" + "\u005D" + "\u0060" + "\u007C" + "\u20AC";
        //  GSM7 characters within GSM0338 character set
        internal static List<string> BlockedNumbers = new List<string>();

        internal static List<string> ipWiFiDevices;
        internal static Dictionary<string, string> clientDetail;
        
        // :: Product Identification Codes ::
        internal static string ProductCode = "LTS-DC1003";
        /// <summary>
        /// These start as empty strings rather than null, so comparisons and concatenations on them
        /// do not throw before they are set.
        /// </summary>
        internal static string loginID = "";
        internal static string DeviceIDinLM = "";
        internal static bool logInShown = false;

        // :: Web API URL ::
        internal static string Token = "YOUR_API_TOKEN";
        internal static string ServerName = "userportal.example";

        internal static int BuildVersion = 2;
        internal static string UserDashboardURL = "https://userportal.example/user/";
        internal static string PromoImageUrl = "https://www.vendorsite.example/img/trial-discount.jpg";
        internal static string AvangateUrl = "https://www.userportal.example/secure/CheckoutAs?ProdCode=LTS-DC1001&Qnty=1&Promo=WELCOME10";

        // :: Software Identification Information ::
        internal static string Product_Name = "Android Bulk SMS Sender 2 Phones";
        internal static string Product_Version = "v6.0";
        internal static string Product_Code = "LTABSMS2";
        /// <summary>
        /// super_category and ProductRegistryKey name the two nested keys under HKCU\Software that
        /// OpenRegistry opens or creates. Changing either one points the program at a different,
        /// possibly empty, registry location.
        /// </summary>
        internal static string super_category = "fenletro";
        internal static string company_email = "info@vendorsite.example";
        internal static string app_variant = "2 Phone Support";

        // :: HTTP Addresses ::
        internal static string Contact = "https://vendorsite.example/contact.html";
        internal static string Help = "https://vendorsite.example/help-bulk-sms-sender-2phones.html";
        internal static string Buy = "https://vendorsite.example/buy-bulk-sms-sender-2phones.html";
        internal static string Tour = "https://vendorsite.example/bulk-sms-sender-2phones-tour.html";
        internal static string updatefile = "https://vendorsite.example/updatedversion/bulk-sms-sender-2phones.ver";
        internal static string download = "https://vendorsite.example/download/bulk-sms-sender2.zip";
        internal static string updatefilemodem = "https://www.keyhost.example/updatedversion/android-bulk-sms-sender-modem.ver";

        internal static string ProductRegistryKey = "LTABSMS2";
        internal static string RegistrationString = "LTABSMS2";
        internal static string User_ID = "LTABSMS2";
        internal static string DemoMessage = " - DEMO Message via Bulk SMS Sender, visit vendorsite.example";
        internal static int AllowForPort = 2;
        internal static string modemVer = "13";

        // :: Serial PORT settings ::
        internal static int BaudRate = 19200;
        internal static int DataBits = 8;
        internal static int ReadTimeout = 300;
        internal static int WriteTimeout = 300;
        internal static int tuneModem = 0;

        internal static int connectedPorts = 1;
        internal static bool fastMode = true;
        internal static bool isAllDeviceConnected = false;

        /// <summary>
        /// Null until a port is assigned, so code that uses it has to check for null first.
        /// </summary>
        internal static SerialPort currentPort = null;
        internal static bool fatalError = false;

        internal static string EncryptedREGstring = "";
        internal static double ActiveDays = 30;
        internal static string System_ID = "";
        /// <summary>
        /// UpdateRegistry fills these three with the raw disk serial, baseboard serial and
        /// processor ID, and GenerateUID hashes them. All three are then overwritten with the
        /// resulting UID. MAC_ID receives the baseboard serial number.
        /// </summary>
        internal static string HardDrive_ID = "";
        internal static string MAC_ID = "";
        internal static string Processor_ID = "";
        internal static string ActivationCode = "";
        internal static string tempValue = "";
        internal static int Check_Counter = 0;
        internal static bool De_Act_Found = false;
        /// <summary>
        /// Holds the enum member's name as text, so comparisons against it must use that same
        /// string form.
        /// </summary>
        internal static string RegisterType = Registration_Type.Trial.ToString();
        internal static EntryType EntryStatus = EntryType.Old;
        internal static bool RegistryAccessError = false;

        internal static bool ApplyFilter = false;

        internal static bool IsRegistered = false;

        internal static bool AutoDetect = true;
        internal static bool DelaySMsCheck = false;

        // for signature
        internal static bool onSignature = false;
        internal static string onSignatureText = "";

        internal static bool IsStartWindow = true;
        internal static bool IsBusy = false;
        internal static bool PauseState = false;
        internal static bool StopState = false;
        internal static bool ExitState = false;
        internal static bool FilterApply = false;

        internal static bool ultraFast = false;
        internal static string clientMsg = "";
        internal static string clientIP = "";
        // for Evaluation version

        internal static bool EvaluateON = false;
        internal static string ret_valid_days_str = "#valid_days#";
        internal static string ret_activation_date_str = "#activation_date#";
    }
}
