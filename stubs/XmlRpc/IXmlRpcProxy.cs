// Stand-in for CookComputing.XmlRpc.IXmlRpcProxy of XML-RPC.NET (which no registry serves): the
// settings of a client proxy made by XmlRpcProxyGen that the project's code sets.
using System.Net;
using System.Text;

namespace CookComputing.XmlRpc
{
    public interface IXmlRpcProxy
    {
        string Url { get; set; }
        IWebProxy Proxy { get; set; }
        Encoding XmlEncoding { get; set; }
    }
}
