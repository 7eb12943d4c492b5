/*
 * Returns an application setting by key and throws when the key is missing or its value is empty,
 * so callers such as the "Periodico" check never get an empty string.
 */
using System;
using System.Configuration;

namespace LogFilePDF
{
    class UtilityManager
    {
        public static string getAppSetting(string chiave)
        {                                        
            string valore = ConfigurationManager.AppSettings[chiave] ?? "" ;
            
            if (valore != string.Empty)
                return valore;
            else
                throw new Exception("Nel file di configurazione non è presente la chiave: " + chiave);                
        }
    }    
}
