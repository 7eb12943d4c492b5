using CookComputing.XmlRpc;

namespace CalveBex
{
    /// <summary>
    /// Interfaccia XML-RPC del motore di rischio: riceve il messaggio di richiesta serializzato e
    /// restituisce il messaggio di risposta.
    /// </summary>
    public interface IGalririx : IXmlRpcProxy
    {
        string AnalizzaRichiesta(string messaggio);
    }
}
