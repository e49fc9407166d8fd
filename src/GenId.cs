/*
 * Turns an app code plus the three hardware IDs in GlobalVariables, which must be filled first,
 * into a dash-separated ID, and turns such an ID back into bytes. GenerateUID hashes the joined
 * text with MD5 and prints four base-36 groups. GetUIDInBytes decodes each group into its own
 * 64-bit slot.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.Management;



namespace BulkSMSSender
{
    class GenId
    {
        public static string GenerateUID(string appCode)
        {

            string RealKey = appCode +
            GlobalVariables.HardDrive_ID +
            GlobalVariables.Processor_ID +
            GlobalVariables.MAC_ID
            ;

            // MD5
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(RealKey);
            MD5CryptoServiceProvider MD5 = new MD5CryptoServiceProvider();
            byte[] fileHashing = MD5.ComputeHash(bytes);

            // Each group is a 32-bit slice of the 16-byte hash, taken at offsets 0, 4, 8 and 12,
            // so it spans one to seven base-36 characters.
            string CHECK1 = BASE36.Encode(BitConverter.ToUInt32(fileHashing, 0));
            string CHECK2 = BASE36.Encode(BitConverter.ToUInt32(fileHashing, 4));
            string CHECK3 = BASE36.Encode(BitConverter.ToUInt32(fileHashing, 8));
            string CHECK4 = BASE36.Encode(BitConverter.ToUInt32(fileHashing, 12));

            return string.Format("{0}-{1}-{2}-{3}", CHECK1, CHECK2, CHECK3, CHECK4);
        }
        public static byte[] GetUIDInBytes(string UID)
        {
            string[] bl = UID.Split('-');

            if (bl.Length != 4) throw new ArgumentException("Wrong UID");

            byte[] ret = new byte[32];
            // The four decoded values fill bytes 0-7, 8-15, 16-23 and 24-31 in the machine's byte
            // order. A group with an invalid character decodes to -1, which fills its slot with
            // 0xFF bytes.
            Buffer.BlockCopy(BitConverter.GetBytes(BASE36.Decode(bl[0])), 0, ret, 0, 8);
            Buffer.BlockCopy(BitConverter.GetBytes(BASE36.Decode(bl[1])), 0, ret, 8, 8);
            Buffer.BlockCopy(BitConverter.GetBytes(BASE36.Decode(bl[2])), 0, ret, 16, 8);
            Buffer.BlockCopy(BitConverter.GetBytes(BASE36.Decode(bl[3])), 0, ret, 24, 8);

            return ret;
        }
    }

}
