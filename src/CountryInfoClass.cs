/*
 * Keeps a table of country names and dialing prefixes in a registry subkey named countryPrefix,
 * loads it into the static CountryCodes dictionary, and adds, edits or deletes entries in the
 * registry and the dictionary together. The static constructor runs before any member is first
 * used. When the subkey is missing it seeds it with the built-in list, then reads every value
 * back. The fill methods and GetCountryName all walk the same dictionary, so combo box positions
 * line up with its enumeration order. Every method that touches the registry reuses the static
 * baseKey field, opening it itself and closing it in a finally block.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BulkSMSSender {


    class CountryInfoClass {
        /// <summary>
        /// Holds the registry key of whichever method is running, and each method reassigns it.
        /// After a call it refers to a closed key, so it must be reopened before any use.
        /// </summary>
        static RegistryKey baseKey = null;
        /// <summary>
        /// Maps each country name to its prefix. The static constructor fills it, and the add, edit
        /// and delete methods keep it in step with the registry. Names are unique keys but prefixes
        /// are not: Canada, PuertoRico and United States all map to 1.
        /// </summary>
        internal static Dictionary<String, int> CountryCodes;

        /// <summary>
        /// Appends every name in dictionary enumeration order. Existing items are kept, so calling
        /// it twice lists each name twice.
        /// </summary>
        internal static void FillCountryByName(ref ComboBox cmbPrefix) {
            foreach (string str in CountryCodes.Keys)
                cmbPrefix.Items.Add(str);
        }

        /// <summary>
        /// Appends each prefix as text in the same order as FillCountryByName, because a Dictionary
        /// enumerates Keys and Values in matching order. The i-th item of both lists therefore
        /// belongs to one entry, and a shared prefix such as "1" appears once per country that uses
        /// it.
        /// </summary>
        internal static void FillCountryByCodes(ref ComboBox cmbPrefix) {
            foreach (int i in CountryCodes.Values)
                cmbPrefix.Items.Add(i.ToString());
        }

        /// <summary>
        /// Finds the name at a combo position by counting through the keys in the order the fill
        /// methods used. It matches only while the dictionary is unchanged since the combo was
        /// filled. Example: ComboIndex 0 returns the first key and ComboIndex 2 the third.
        /// </summary>
        internal static string GetCountryName(int CountryCode, int ComboIndex) {
            int i = 0;

            foreach (string str in CountryCodes.Keys) {
                if (i == ComboIndex)
                    return str;
                i++;
            }
            // A negative index, or one at or past the entry count, runs the loop out and yields an
            // empty string.
            return "";
        }

        /// <summary>
        /// There is no catch, so an exception from the registry or from Convert.ToInt32 leaves this
        /// constructor. The runtime then reports the type as failed to initialize on this and every
        /// later use.
        /// </summary>
        static CountryInfoClass() {
            try {
                baseKey = GlobalRegistry.OpenRegistry();
                RegistryKey countryKey = null;

                // Created after OpenRegistry returns, so CountryCodes is an empty dictionary, not
                // null, when that call yields null.
                CountryCodes = new Dictionary<string, int>();

                if (baseKey != null) {
                    // Opened writable. A null result means the subkey is missing, as on a first
                    // run, and leads to seeding below.
                    countryKey = baseKey.OpenSubKey("countryPrefix", true);
                    if (countryKey == null) {
                        // Seeding happens only when the subkey is missing. Entries later added,
                        // edited or deleted therefore persist across starts, and deleting every
                        // entry does not bring the defaults back.
                        countryKey = baseKey.CreateSubKey("countryPrefix");

                        // Each int is stored as a DWORD value named after the country. Several
                        // names share a prefix: Australia, Christmas Island and
                        // Cocos(Keeling)Islands all use 61.
                        countryKey.SetValue("Afghanistan", 93);
                        countryKey.SetValue("Albania", 355);
                        countryKey.SetValue("Algeria", 213);
                        countryKey.SetValue("American Samoa", 1684);
                        countryKey.SetValue("Andorra", 376);
                        countryKey.SetValue("Angola", 244);
                        countryKey.SetValue("Anguilla", 1264);
                        countryKey.SetValue("Antarctica", 672);
                        countryKey.SetValue("Antigua and Barbuda", 1268);
                        countryKey.SetValue("Argentina", 54);
                        countryKey.SetValue("Armenia", 374);
                        countryKey.SetValue("Aruba", 297);
                        countryKey.SetValue("Australia", 61);
                        countryKey.SetValue("Austria", 43);
                        countryKey.SetValue("Azerbaijan", 994);
                        countryKey.SetValue("Bahamas", 1242);
                        countryKey.SetValue("Bahrain", 973);
                        countryKey.SetValue("Bangladesh", 880);
                        countryKey.SetValue("Barbados", 1246);
                        countryKey.SetValue("Belarus", 375);
                        countryKey.SetValue("Belgium", 32);
                        countryKey.SetValue("Belize", 501);
                        countryKey.SetValue("Benin", 229);
                        countryKey.SetValue("Bermuda", 1441);
                        countryKey.SetValue("Bhutan", 975);
                        countryKey.SetValue("Bolivia", 591);
                        countryKey.SetValue("Bosnia and Herzegovina", 387);
                        countryKey.SetValue("Botswana", 267);
                        countryKey.SetValue("Brazil", 55);
                        countryKey.SetValue("British Virgin Islands", 1284);
                        countryKey.SetValue("Brunei", 673);
                        countryKey.SetValue("Bulgaria", 359);
                        countryKey.SetValue("Burkina Faso", 226);
                        countryKey.SetValue("Burma (Myanmar)", 95);
                        countryKey.SetValue("Burundi", 257);
                        countryKey.SetValue("Cambodia", 855);
                        countryKey.SetValue("Cameroon", 237);
                        countryKey.SetValue("Canada", 1);
                        countryKey.SetValue("Cape Verde", 238);
                        countryKey.SetValue("Cayman Islands", 1345);
                        countryKey.SetValue("Central African Republic", 236);
                        countryKey.SetValue("Chad", 235);
                        countryKey.SetValue("Chile", 56);
                        countryKey.SetValue("China", 86);
                        countryKey.SetValue("Christmas Island", 61);
                        countryKey.SetValue("Cocos(Keeling)Islands", 61);
                        countryKey.SetValue("Colombia", 57);
                        countryKey.SetValue("Comoros", 269);
                        countryKey.SetValue("Cook Islands", 682);
                        countryKey.SetValue("CostaRica", 506);
                        countryKey.SetValue("Croatia", 385);
                        countryKey.SetValue("Cuba", 53);
                        countryKey.SetValue("Cyprus", 357);
                        countryKey.SetValue("Czech Republic", 420);
                        countryKey.SetValue("Democratic Republic of the Congo", 243);
                        countryKey.SetValue("Denmark", 45);
                        countryKey.SetValue("Djibouti", 253);
                        countryKey.SetValue("Dominica", 1767);
                        countryKey.SetValue("Dominican Republic", 1809);
                        countryKey.SetValue("Ecuador", 593);
                        countryKey.SetValue("Egypt", 20);
                        countryKey.SetValue("ElSalvador", 503);
                        countryKey.SetValue("Equatorial Guinea", 240);
                        countryKey.SetValue("Eritrea", 291);
                        countryKey.SetValue("Estonia", 372);
                        countryKey.SetValue("Ethiopia", 251);
                        countryKey.SetValue("Falkland Islands", 500);
                        countryKey.SetValue("Faroe Islands", 298);
                        countryKey.SetValue("Fiji", 679);
                        countryKey.SetValue("Finland", 358);
                        countryKey.SetValue("France", 33);
                        countryKey.SetValue("French Polynesia", 689);
                        countryKey.SetValue("Gabon", 241);
                        countryKey.SetValue("Gambia", 220);
                        countryKey.SetValue("GazaStrip", 970);
                        countryKey.SetValue("Georgia", 995);
                        countryKey.SetValue("Germany", 49);
                        countryKey.SetValue("Ghana", 233);
                        countryKey.SetValue("Gibraltar", 350);
                        countryKey.SetValue("Greece", 30);
                        countryKey.SetValue("Greenland", 299);
                        countryKey.SetValue("Grenada", 1473);
                        countryKey.SetValue("Guam", 1671);
                        countryKey.SetValue("Guatemala", 502);
                        countryKey.SetValue("Guinea", 224);
                        countryKey.SetValue("Guinea-Bissau", 245);
                        countryKey.SetValue("Guyana", 592);
                        countryKey.SetValue("Haiti", 509);
                        countryKey.SetValue("HolySee(VaticanCity)", 39);
                        countryKey.SetValue("Honduras", 504);
                        countryKey.SetValue("HongKong", 852);
                        countryKey.SetValue("Hungary", 36);
                        countryKey.SetValue("Iceland", 354);
                        countryKey.SetValue("India", 91);
                        countryKey.SetValue("Indonesia", 62);
                        countryKey.SetValue("Iran", 98);
                        countryKey.SetValue("Iraq", 964);
                        countryKey.SetValue("Ireland", 353);
                        countryKey.SetValue("IsleofMan", 44);
                        countryKey.SetValue("Israel", 972);
                        countryKey.SetValue("Italy", 39);
                        countryKey.SetValue("Ivory Coast", 225);
                        countryKey.SetValue("Jamaica", 1876);
                        countryKey.SetValue("Japan", 81);
                        countryKey.SetValue("Jordan", 962);
                        countryKey.SetValue("Kazakhstan", 7);
                        countryKey.SetValue("Kenya", 254);
                        countryKey.SetValue("Kiribati", 686);
                        countryKey.SetValue("Kosovo", 381);
                        countryKey.SetValue("Kuwait", 965);
                        countryKey.SetValue("Kyrgyzstan", 996);
                        countryKey.SetValue("Laos", 856);
                        countryKey.SetValue("Latvia", 371);
                        countryKey.SetValue("Lebanon", 961);
                        countryKey.SetValue("Lesotho", 266);
                        countryKey.SetValue("Liberia", 231);
                        countryKey.SetValue("Libya", 218);
                        countryKey.SetValue("Liechtenstein", 423);
                        countryKey.SetValue("Lithuania", 370);
                        countryKey.SetValue("Luxembourg", 352);
                        countryKey.SetValue("Macau", 853);
                        countryKey.SetValue("Macedonia", 389);
                        countryKey.SetValue("Madagascar", 261);
                        countryKey.SetValue("Malawi", 265);
                        countryKey.SetValue("Malaysia", 60);
                        countryKey.SetValue("Maldives", 960);
                        countryKey.SetValue("Mali", 223);
                        countryKey.SetValue("Malta", 356);
                        countryKey.SetValue("Marshall Islands", 692);
                        countryKey.SetValue("Mauritania", 222);
                        countryKey.SetValue("Mauritius", 230);
                        countryKey.SetValue("Mayotte", 262);
                        countryKey.SetValue("Mexico", 52);
                        countryKey.SetValue("Micronesia", 691);
                        countryKey.SetValue("Moldova", 373);
                        countryKey.SetValue("Monaco", 377);
                        countryKey.SetValue("Mongolia", 976);
                        countryKey.SetValue("Montenegro", 382);
                        countryKey.SetValue("Montserrat", 1664);
                        countryKey.SetValue("Morocco", 212);
                        countryKey.SetValue("Mozambique", 258);
                        countryKey.SetValue("Namibia", 264);
                        countryKey.SetValue("Nauru", 674);
                        countryKey.SetValue("Nepal", 977);
                        countryKey.SetValue("Netherlands", 31);
                        countryKey.SetValue("Netherlands Antilles", 599);
                        countryKey.SetValue("New Caledonia", 687);
                        countryKey.SetValue("New Zealand", 64);
                        countryKey.SetValue("Nicaragua", 505);
                        countryKey.SetValue("Niger", 227);
                        countryKey.SetValue("Nigeria", 234);
                        countryKey.SetValue("Niue", 683);
                        countryKey.SetValue("NorfolkIsland", 672);
                        countryKey.SetValue("NorthKorea", 850);
                        countryKey.SetValue("Northern MarianaIslands", 1670);
                        countryKey.SetValue("Norway", 47);
                        countryKey.SetValue("Oman", 968);
                        countryKey.SetValue("Pakistan", 92);
                        countryKey.SetValue("Palau", 680);
                        countryKey.SetValue("Panama", 507);
                        countryKey.SetValue("PapuaNewGuinea", 675);
                        countryKey.SetValue("Paraguay", 595);
                        countryKey.SetValue("Peru", 51);
                        countryKey.SetValue("Philippines", 63);
                        countryKey.SetValue("PitcairnIslands", 870);
                        countryKey.SetValue("Poland", 48);
                        countryKey.SetValue("Portugal", 351);
                        countryKey.SetValue("PuertoRico", 1);
                        countryKey.SetValue("Qatar", 974);
                        countryKey.SetValue("Republic of the Congo", 242);
                        countryKey.SetValue("Romania", 40);
                        countryKey.SetValue("Russia", 7);
                        countryKey.SetValue("Rwanda", 250);
                        countryKey.SetValue("Saint Barthelemy", 590);
                        countryKey.SetValue("Saint Helena", 290);
                        countryKey.SetValue("Saint KittsandNevis", 1869);
                        countryKey.SetValue("Saint Lucia", 1758);
                        countryKey.SetValue("Saint Martin", 1599);
                        countryKey.SetValue("Saint Pierre and Miquelon", 508);
                        countryKey.SetValue("Saint Vincent and the Grenadines", 1784);
                        countryKey.SetValue("Samoa", 685);
                        countryKey.SetValue("SanMarino", 378);
                        countryKey.SetValue("SaoTome and Principe", 239);
                        countryKey.SetValue("Saudi Arabia", 966);
                        countryKey.SetValue("Senegal", 221);
                        countryKey.SetValue("Serbia", 381);
                        countryKey.SetValue("Seychelles", 248);
                        countryKey.SetValue("Sierra Leone", 232);
                        countryKey.SetValue("Singapore", 65);
                        countryKey.SetValue("Slovakia", 421);
                        countryKey.SetValue("Slovenia", 386);
                        countryKey.SetValue("Solomon Islands", 677);
                        countryKey.SetValue("Somalia", 252);
                        countryKey.SetValue("SouthAfrica", 27);
                        countryKey.SetValue("SouthKorea", 82);
                        countryKey.SetValue("Spain", 34);
                        countryKey.SetValue("SriLanka", 94);
                        countryKey.SetValue("Sudan", 249);
                        countryKey.SetValue("Suriname", 597);
                        countryKey.SetValue("Swaziland", 268);
                        countryKey.SetValue("Sweden", 46);
                        countryKey.SetValue("Switzerland", 41);
                        countryKey.SetValue("Syria", 963);
                        countryKey.SetValue("Taiwan", 886);
                        countryKey.SetValue("Tajikistan", 992);
                        countryKey.SetValue("Tanzania", 255);
                        countryKey.SetValue("Thailand", 66);
                        countryKey.SetValue("Timor-Leste", 670);
                        countryKey.SetValue("Togo", 228);
                        countryKey.SetValue("Tokelau", 690);
                        countryKey.SetValue("Tonga", 676);
                        countryKey.SetValue("Trinidad and Tobago", 1868);
                        countryKey.SetValue("Tunisia", 216);
                        countryKey.SetValue("Turkey", 90);
                        countryKey.SetValue("Turkmenistan", 993);
                        countryKey.SetValue("Turks and Caicos Islands", 1649);
                        countryKey.SetValue("Tuvalu", 688);
                        countryKey.SetValue("Uganda", 256);
                        countryKey.SetValue("Ukraine", 380);
                        countryKey.SetValue("United Arab Emirates", 971);
                        countryKey.SetValue("United Kingdom", 44);
                        countryKey.SetValue("United States", 1);
                        countryKey.SetValue("Uruguay", 598);
                        countryKey.SetValue("US Virgin Islands", 1340);
                        countryKey.SetValue("Uzbekistan", 998);
                        countryKey.SetValue("Vanuatu", 678);
                        countryKey.SetValue("Venezuela", 58);
                        countryKey.SetValue("Vietnam", 84);
                        countryKey.SetValue("Wallis and Futuna", 681);
                        countryKey.SetValue("West Bank", 970);
                        countryKey.SetValue("Yemen", 967);
                        countryKey.SetValue("Zambia", 260);
                        countryKey.SetValue("Zimbabwe", 263);

                    }

                    // The product key is closed here. After this reassignment, the finally block
                    // closes the subkey.
                    baseKey.Close();
                    baseKey = countryKey;
                    // Values are read back from the subkey, whether just seeded or already
                    // present. Dictionary order therefore follows what GetValueNames returns, not
                    // the seeding order above.
                    string[] valueName = baseKey.GetValueNames();
                    Int32 valueNum = 0;

                    foreach (string val in valueName) {
                        // DWORD values arrive as boxed ints. A value gone since GetValueNames
                        // falls back to "0", and a string value that is not a number throws
                        // FormatException.
                        valueNum = Convert.ToInt32(baseKey.GetValue(val, "0"));
                        // Only positive prefixes are kept. A zero or negative value stays in the
                        // registry but is absent from the dictionary and both combo lists.
                        if (valueNum > 0)
                            CountryCodes.Add(val, valueNum);
                    }
                }
            }
            finally {
                // Closes countryKey once the swap has happened, or the base key if an exception
                // came before it.
                if (baseKey != null)
                    baseKey.Close();
            }
        }

        /// <summary>
        /// Returns 1 after saving a new name and prefix, and 0 when the name exists or the save
        /// fails. A message box reports each outcome before the method returns.
        /// </summary>
        internal static int EnterNewCountryPrefix(String Key, Int32 Value) {
            // The in-memory check answers without touching the registry. The registry check below
            // also catches a name stored there but missing from the dictionary, such as one with a
            // zero prefix.
            if (CountryCodes.ContainsKey(Key)) {
                MessageBox.Show("Country Name is Already Exist!", "Duplicate Entry", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return 0;
            }

            try {
                // Opening happens inside the try, so an exception here is caught and shown as the
                // save-failed message.
                baseKey = GlobalRegistry.OpenRegistry();
                if (baseKey == null)
                    return SaveFailed();

                // The base key is closed as soon as the subkey is opened from it. From then on
                // baseKey holds only the subkey, which the finally block closes.
                RegistryKey productKey = baseKey;
                baseKey = productKey.OpenSubKey("countryPrefix", true);
                productKey.Close();
                if (baseKey == null)
                    return SaveFailed();

                if (baseKey.GetValue(Key) == null) {
                    // Flush asks for the write to reach disk now instead of on close. A Value of
                    // zero or less is stored and added to the dictionary here, but the constructor
                    // drops it on the next start.
                    baseKey.SetValue(Key, Value);
                    baseKey.Flush();
                    if(CountryCodes != null)
                        CountryCodes.Add(Key, Value);
                    MessageBox.Show("Country Name & Code added successfully!", "Added successfully", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else {
                    MessageBox.Show("Country Name is Already Exist!", "Duplicate Entry", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return 0;
                }
            } catch{
                // Any exception from opening or writing becomes a 0 return with the save-failed
                // message, and the finally block still closes the key.
                return SaveFailed();
            } finally {
                if (baseKey != null)
                    baseKey.Close();
            }
            return 1;
        }

        

        /// <summary>
        /// Returns 0 so callers can report the failure and leave in one statement, as in return
        /// SaveFailed();.
        /// </summary>
        static int SaveFailed() {
            MessageBox.Show("Entered Country Prefix could not be saved.", "Bulk SMS Sender", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return 0;
        }

        /// <summary>
        /// Replaces the entry named Key with country and prefix, which renames it and changes its
        /// prefix; giving the same name for both changes only the prefix. It returns 1 on success
        /// and 0 when the registry or the entry is missing, in both cases without a message.
        /// Exceptions are not caught and reach the caller after the finally block closes the key.
        /// </summary>
        internal static int EditCountryPrefix(String Key, string country, Int32 prefix) {
            try {
                baseKey = GlobalRegistry.OpenRegistry();
                if (baseKey == null) return 0;
                RegistryKey productKey = baseKey;
                baseKey = productKey.OpenSubKey("countryPrefix", true);
                productKey.Close();

                if (baseKey == null) return 0;

                if (baseKey.GetValue(Key) != null) {
                    // The delete comes before the write. With Key equal to country, as in ("Peru",
                    // "Peru", 51), the new prefix survives; in the other order the delete would
                    // remove the value just written.
                    baseKey.DeleteValue(Key);
                    baseKey.SetValue(country, prefix);

                    baseKey.Flush();
                    // Remove before Add keeps the same-name case working, because Add throws on a
                    // key still present. The country must not be another existing entry's name:
                    // SetValue would overwrite that entry in the registry, and Add would then
                    // throw here.
                    CountryCodes.Remove(Key);
                    CountryCodes.Add(country, prefix);

                    MessageBox.Show("Entered Country Prefix Updated Successfully.", "Country Prefix Updated", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else {
                    MessageBox.Show("Entered Country Prefix Not Updated.", "Country Prefix Edited", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return 0;
                }
            }
            finally {
                if (baseKey != null)
                    baseKey.Close();
            }
            return 1;
        }

        /// <summary>
        /// Asks for confirmation, then removes the value named Key from the registry and the
        /// dictionary. It returns 1 on success, and 0 when the user answers No or the registry
        /// cannot be opened.
        /// </summary>
        internal static int DeleteEnteredCountryPrefix(string Key) {
            if (MessageBox.Show("Do you want to delete Country Prefix Code?", "Delete Prefix", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return 0;

            try {
                baseKey = GlobalRegistry.OpenRegistry();
                RegistryKey productKey = baseKey;
                // The null-conditional calls let a null from OpenRegistry reach the else branch
                // instead of throwing.
                baseKey = productKey?.OpenSubKey("countryPrefix", true);
                productKey?.Close();

                if (baseKey != null) {
                    // DeleteValue throws ArgumentException when no value named Key exists. With no
                    // catch, that exception reaches the caller after the finally block closes the
                    // key, and the dictionary is left unchanged.
                    baseKey.DeleteValue(Key);

                    baseKey.Flush();
                    // Dictionary.Remove returns false rather than throwing when Key is absent. A
                    // name held only in the registry, such as one with a zero prefix, is therefore
                    // still deleted without error.
                    CountryCodes.Remove(Key);
                    

                    MessageBox.Show("Entered Country Prefix Deleted Successfully!", "Country Prefix Deleted", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else {
                    MessageBox.Show("Entered Country Prefix Could not Be Deleted!", "Country Prefix", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return 0;
                }
            }
            finally {
                if (baseKey != null)
                    baseKey.Close();
            }
            return 1;
        }
    }
}
