/*
 * Holds a process-wide name and email, with email starting empty and name starting null.
 */
using System.Security.AccessControl;
using Microsoft.Win32;
using System.Security.Cryptography;


namespace BulkSMSSender
{
    class EvaluationClass
    {
        internal static string name;
        internal static string email = "";
    }
}
