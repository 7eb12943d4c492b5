// Stand-in for CookComputing.XmlRpc.XmlRpcProxyGen of XML-RPC.NET (which no registry serves):
// Create<T>() gives a proxy of the interface T; each call of one of its methods is sent as an
// XML-RPC methodCall (method name = the interface method's name) by HTTP POST to Url, and the
// methodResponse's string is returned (a fault throws its faultString).
using System;
using System.IO;
using System.Net;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Security;
using System.Text;
using System.Xml;

namespace CookComputing.XmlRpc
{
    public static class XmlRpcProxyGen
    {
        public static T Create<T>()
        {
            return (T)new XmlRpcRealProxy(typeof(T)).GetTransparentProxy();
        }
    }

    internal class XmlRpcRealProxy : RealProxy
    {
        private string url;
        private IWebProxy proxy;
        private Encoding xmlEncoding = Encoding.UTF8;

        public XmlRpcRealProxy(Type type) : base(type) { }

        public override IMessage Invoke(IMessage msg)
        {
            IMethodCallMessage call = (IMethodCallMessage)msg;
            try
            {
                object result = null;
                switch (call.MethodName)
                {
                    case "get_Url": result = url; break;
                    case "set_Url": url = (string)call.Args[0]; break;
                    case "get_Proxy": result = proxy; break;
                    case "set_Proxy": proxy = (IWebProxy)call.Args[0]; break;
                    case "get_XmlEncoding": result = xmlEncoding; break;
                    case "set_XmlEncoding": xmlEncoding = (Encoding)call.Args[0]; break;
                    default: result = Call(call.MethodName, call.Args); break;
                }
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
            catch (Exception e)
            {
                return new ReturnMessage(e, call);
            }
        }

        private object Call(string methodName, object[] args)
        {
            StringBuilder body = new StringBuilder();
            body.Append("<?xml version=\"1.0\" encoding=\"").Append(xmlEncoding.WebName).Append("\"?>");
            body.Append("<methodCall><methodName>").Append(methodName).Append("</methodName><params>");
            foreach (object arg in args)
                body.Append("<param>").Append(ToValue(arg)).Append("</param>");
            body.Append("</params></methodCall>");
            byte[] bytes = xmlEncoding.GetBytes(body.ToString());

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "text/xml";
            request.ContentLength = bytes.Length;
            if (proxy != null)
                request.Proxy = proxy;
            using (Stream s = request.GetRequestStream())
                s.Write(bytes, 0, bytes.Length);

            XmlDocument doc = new XmlDocument();
            using (WebResponse response = request.GetResponse())
            using (Stream s = response.GetResponseStream())
                doc.Load(s);
            XmlNode fault = doc.SelectSingleNode("/methodResponse/fault/value/struct/member[name='faultString']/value");
            // A fault throws a plain Exception here, where the library throws XmlRpcFaultException
            // carrying the fault code and string.
            if (fault != null)
                throw new Exception(fault.InnerText);
            XmlNode value = doc.SelectSingleNode("/methodResponse/params/param/value");
            if (value == null)
                throw new Exception("XML-RPC response without a value");
            return value.InnerText;
        }

        private static string ToValue(object arg)
        {
            // Every argument is cast to string here, so another type throws InvalidCastException;
            // the library writes integers, booleans, doubles, dates, arrays and structs as their
            // XML-RPC types.
            return "<value><string>" + SecurityElement.Escape((string)arg) + "</string></value>";
        }
    }
}
