/*
 * Maps upper-case country or area names to ISO 4217 currency codes and back, with one lazily
 * filled static table for each direction. Each getter locks its table, fills it only when it is
 * empty and returns the same instance on every call, so all users share one copy.
 */
using System.Collections.Generic;

namespace ISelect_frame2
{
    class CodiciValuteISelect
    {

        private static Dictionary<string, string> tabellaCodici = new Dictionary<string, string>();
        private static Dictionary<string, string> tabellaCodiceReverse = new Dictionary<string,string>();

        public static Dictionary<string, string> getTabellaCodici()
        {

            lock (tabellaCodici)
            {
                // Checking Count under the lock means only the first caller fills the table. A
                // second fill would throw ArgumentException from Add on the repeated keys.
                if (tabellaCodici.Count == 0)
                {

                    // Keys must match caller input exactly, including case and the space in "NUOVA
                    // ZELANDA", because lookups use ordinary string equality.
                    tabellaCodici.Add("EUROPA", "EUR");
                    tabellaCodici.Add("USA", "USD");
                    tabellaCodici.Add("INGHILTERRA", "GBP");
                    tabellaCodici.Add("GIAPPONE", "JPY");
                    tabellaCodici.Add("CINA", "CNY");
                    tabellaCodici.Add("SVIZZERA", "CHF");
                    tabellaCodici.Add("BRASILE", "BRL");
                    tabellaCodici.Add("NORVEGIA", "NOK");
                    tabellaCodici.Add("CANADA", "CAD");
                    tabellaCodici.Add("AUSTRALIA", "AUD");
                    tabellaCodici.Add("NUOVA ZELANDA", "NZD");

                }
            }

            return tabellaCodici;

        }

        public static Dictionary<string, string> getReverseTabellaCodici()
        {

            lock (tabellaCodiceReverse)
            {
                if (tabellaCodiceReverse.Count == 0)
                {

                    tabellaCodiceReverse.Add("EUR", "EUROPA");
                    tabellaCodiceReverse.Add("USD" , "USA");
                    tabellaCodiceReverse.Add("GBP" , "INGHILTERRA");
                    tabellaCodiceReverse.Add("JPY" , "GIAPPONE");
                    tabellaCodiceReverse.Add("CNY" , "CINA");
                    tabellaCodiceReverse.Add("CHF" , "SVIZZERA");
                    tabellaCodiceReverse.Add("BRL" , "BRASILE");
                    tabellaCodiceReverse.Add("NOK" , "NORVEGIA");
                    tabellaCodiceReverse.Add("CAD" , "CANADA");
                    tabellaCodiceReverse.Add("AUD" , "AUSTRALIA");
                    tabellaCodiceReverse.Add("NZD" , "NUOVA ZELANDA");

                }
            }

            return tabellaCodiceReverse;

        }

    }
}
