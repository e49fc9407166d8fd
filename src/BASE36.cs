/*
 * Converts between integers and base-36 text written with the digits 0 to 9 and then uppercase
 * letters. Encode builds the digits from least significant upward and then reverses them. Decode
 * reads right to left and weights each character by a rising power of 36.
 */
using System;
using System.Linq;
using System.Text;

namespace BulkSMSSender
{
    class BASE36
    {
        const string _charList = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        static readonly char[] _charArray = _charList.ToCharArray();

        public static long Decode(string input)
        {
            long result = 0;
            double pos = 0;

            for (int i = input.Length - 1; i >= 0; i--)
            {
                char c = input[i];

                // The lookup is case-sensitive, so a lowercase letter counts as not found and the
                // result is -1. An empty input skips the loop and gives 0.
                int index = _charList.IndexOf(c);
                if (index > -1)
                    result += index * (long)Math.Pow(_charList.Length, pos);
                else// not found at position...
                    return -1;
                pos++;
            }

            return result;
        }

        public static string Encode(ulong input)
        {
            StringBuilder sb = new StringBuilder();
            // The do-while emits one digit even for 0, so 0 encodes as "0". For 71, 71 mod 36 = 35
            // gives 'Z', then 71 / 36 = 1 gives '1', and reversing gives "1Z".
            do
            {
                sb.Append(_charArray[input % (ulong)_charList.Length]);
                input /= (ulong)_charList.Length;
            } while (input != 0);

            return Reverse(sb.ToString());
        }

        static string Reverse(string s)
        {
            char[] charArray = s.ToCharArray();
            Array.Reverse(charArray);
            return new string(charArray);
        }
    }
}
