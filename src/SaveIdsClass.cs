/*
 * Builds a random 24-character ID from uppercase letters and the digits 1 to 9. It draws numbers
 * from one shared Random and maps each number to a character.
 */
using System;

namespace BulkSMSSender
{
    public class SaveIdsClass
    {
        /// <summary>
        /// A single static instance is reused, so successive calls keep drawing from one sequence.
        /// </summary>
        private static Random rand = new Random();

        //Generate UID
        public static string GetID()
        {
            // Each of the 24 passes appends exactly one character, so the result is always 24
            // characters long.
            string UID = "";

            for (int i = 1; i <= 24; i++)
            {
                // Next(1, 36) returns values from 1 to 35 inclusive, so every draw maps to a
                // character and '0' is never produced.
                int num = rand.Next(1, 36);
                UID += assign_rand_value(num);
            }

            return UID;
        }

        private static string assign_rand_value(int num)
        {
            string get_str = "";

            // 1 to 26 map to 'A' through 'Z' and 27 to 35 map to '1' through '9', so 27 gives "1"
            // and 35 gives "9". Any other number falls through and returns an empty string.
            switch (num)
            {
                case 1: get_str = "A"; break;

                case 2: get_str = "B"; break;

                case 3: get_str = "C"; break;

                case 4: get_str = "D"; break;

                case 5: get_str = "E"; break;

                case 6: get_str = "F"; break;

                case 7: get_str = "G"; break;

                case 8: get_str = "H"; break;

                case 9: get_str = "I"; break;

                case 10: get_str = "J"; break;

                case 11: get_str = "K"; break;

                case 12: get_str = "L"; break;

                case 13: get_str = "M"; break;

                case 14: get_str = "N"; break;

                case 15: get_str = "O"; break;

                case 16: get_str = "P"; break;

                case 17: get_str = "Q"; break;

                case 18: get_str = "R"; break;

                case 19: get_str = "S"; break;

                case 20: get_str = "T"; break;

                case 21: get_str = "U"; break;

                case 22: get_str = "V"; break;

                case 23: get_str = "W"; break;

                case 24: get_str = "X"; break;

                case 25: get_str = "Y"; break;

                case 26: get_str = "Z"; break;

                case 27: get_str = "1"; break;

                case 28: get_str = "2"; break;

                case 29: get_str = "3"; break;

                case 30: get_str = "4"; break;

                case 31: get_str = "5"; break;

                case 32: get_str = "6"; break;

                case 33: get_str = "7"; break;

                case 34: get_str = "8"; break;

                case 35: get_str = "9"; break;
            }

            return get_str;
        }
    }
}
