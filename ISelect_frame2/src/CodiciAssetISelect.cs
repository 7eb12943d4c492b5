/*
 * Keeps two lookup tables between the short asset codes callers use and the suffixed codes, one
 * table for each direction. Each getter locks its own table and fills it only while it is still
 * empty, so concurrent first calls add the entries once. Every later call returns that same shared
 * instance.
 */
using System.Collections.Generic;

namespace ISelect_frame2
{
    class CodiciAssetISelect
    {

        /// <summary>
        /// Forward table, from short code to suffixed code, empty until getTabellaCodici first
        /// runs.
        /// </summary>
        private static Dictionary<string, string> tabellaCodici = new Dictionary<string, string>();
        private static Dictionary<string, string> tabellaCodiciReverse = new Dictionary<string,string>();

        public static Dictionary<string, string> getTabellaCodici()
        {

            lock (tabellaCodici)
            {
                if (tabellaCodici.Count == 0)
                {
                    tabellaCodici.Add("AZUS", "AZUS_96895");
                    tabellaCodici.Add("AZEU", "AZEU_97036");
                    tabellaCodici.Add("AZEM", "AZEM_97028");
                    tabellaCodici.Add("MNEU", "MNEU_96889");
                    tabellaCodici.Add("OBGVEUBR", "OBGVEUBR_97009");
                    tabellaCodici.Add("OBGVEUML", "OBGVEUML_97015");
                    tabellaCodici.Add("OBCPEU", "OBCPEU_96912");
                    tabellaCodici.Add("OBPSEM", "OBPSEM_97071");

                }
            }

            return tabellaCodici;

        }

        public static Dictionary<string, string> getReverseTabellaCodici()
        {

            lock (tabellaCodiciReverse)
            {
                if (tabellaCodiciReverse.Count == 0)
                {

                    // These entries mirror the forward table exactly, so translating a code and
                    // back gives the original. Editing one table needs the matching edit in the
                    // other.
                    tabellaCodiciReverse.Add("AZUS_96895" , "AZUS");
                    tabellaCodiciReverse.Add("AZEU_97036" , "AZEU");
                    tabellaCodiciReverse.Add("AZEM_97028" , "AZEM");
                    tabellaCodiciReverse.Add("MNEU_96889" , "MNEU");
                    tabellaCodiciReverse.Add("OBGVEUBR_97009" , "OBGVEUBR");
                    tabellaCodiciReverse.Add("OBGVEUML_97015" , "OBGVEUML");
                    tabellaCodiciReverse.Add("OBCPEU_96912" , "OBCPEU");
                    tabellaCodiciReverse.Add("OBPSEM_97071" , "OBPSEM");

                }
            }

            return tabellaCodiciReverse;

        }


    }
}
