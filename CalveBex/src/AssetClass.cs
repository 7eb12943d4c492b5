/*
 * Holds five public string fields per asset, without validation; unset fields stay null.
 */
using System;

namespace CalveBex
{
    class AssetClass
    {
        public String Descrizione;
        public String ISIN;
        public String MAF;
        public String Adeguatezza;
        public String MacroAsset;
    }
}
