// Stand-in for CookComputing.XmlRpc.XmlRpcProxyGen of XML-RPC.NET (which no registry serves):
// Create<T>() gives a proxy of the interface T; each call of one of its methods is sent as an
// XML-RPC methodCall (method name = the interface method's name) by HTTP POST to Url, and the
// methodResponse's value is returned (a fault throws XmlRpcFaultException).
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Runtime.Serialization;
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

    [Serializable]
    public class XmlRpcFaultException : Exception
    {
        public XmlRpcFaultException(int faultCode, string faultString) : base(faultString)
        {
            FaultCode = faultCode;
            FaultString = faultString;
        }

        protected XmlRpcFaultException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            FaultCode = info.GetInt32("FaultCode");
            FaultString = info.GetString("FaultString");
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("FaultCode", FaultCode);
            info.AddValue("FaultString", FaultString);
        }

        public int FaultCode { get; private set; }
        public string FaultString { get; private set; }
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
            XmlNode fault = doc.SelectSingleNode("/methodResponse/fault/value");
            if (fault != null)
            {
                XmlNode code = fault.SelectSingleNode("struct/member[name='faultCode']/value");
                XmlNode text = fault.SelectSingleNode("struct/member[name='faultString']/value");
                throw new XmlRpcFaultException(code == null ? 0 : Convert.ToInt32(FromValue(code)),
                    text == null ? "" : (string)FromValue(text));
            }
            XmlNode value = doc.SelectSingleNode("/methodResponse/params/param/value");
            if (value == null)
                throw new XmlRpcFaultException(0, "XML-RPC response without a value");
            return FromValue(value);
        }

        private static string ToValue(object arg)
        {
            if (arg is int)
                return "<value><int>" + ((int)arg).ToString(CultureInfo.InvariantCulture) + "</int></value>";
            if (arg is bool)
                return "<value><boolean>" + ((bool)arg ? "1" : "0") + "</boolean></value>";
            if (arg is double)
                return "<value><double>" + ((double)arg).ToString("R", CultureInfo.InvariantCulture) + "</double></value>";
            return "<value><string>" + SecurityElement.Escape(Convert.ToString(arg, CultureInfo.InvariantCulture)) + "</string></value>";
        }

        private static object FromValue(XmlNode value)
        {
            XmlElement typed = value.FirstChild as XmlElement;
            if (typed == null)
                return value.InnerText;
            switch (typed.Name)
            {
                case "int":
                case "i4": return int.Parse(typed.InnerText, CultureInfo.InvariantCulture);
                case "boolean": return typed.InnerText.Trim() == "1";
                case "double": return double.Parse(typed.InnerText, CultureInfo.InvariantCulture);
                default: return typed.InnerText;
            }
        }
    }
}
