using System;
using System.Configuration;

/// <summary>
/// Reads web.config and throws when a key is missing instead of returning null.
/// </summary>
public static class WebConfigParameter
{
    /// <summary>
    /// Restituisce il valore della
    /// Chiave del file di configurazione web.config
    /// </summary>
    /// <param name="parametro"></param>
    /// <returns></returns>
    public static string getParameter(string parametro)
    {
        string valore = ConfigurationManager.AppSettings[parametro];
        // An empty value still counts as present and is returned; only an absent key throws.
        if (valore != null)
            return valore;
        throw new Exception("La chiave " + parametro + " non è presente nel file di Configurazione");
    }

    /// <summary>
    /// Restituisce il valore della
    /// Stringa di connessione in base al provider specificato nel file di configurazione web.config
    /// </summary>
    /// <param name="providerName"></param>
    /// <returns></returns>
    public static string getConnectionString(string providerName)
    {
        ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[providerName];
        // A missing entry yields null here, so both an absent name and a null string end in the
        // same exception.
        string connString = settings != null ? settings.ConnectionString : null;
        if (connString != null)
            return connString;
        throw new Exception("La stringa di connesione " + providerName + " non è presente nel file di Configurazione");
    }
}
