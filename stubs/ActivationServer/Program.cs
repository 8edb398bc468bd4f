// Stands in for the licence-activation web service (IPrinterInfo, SOAP 1.2 over HTTP, as the
// WSHttpBinding client in SoftwareLocker/RenreRoActivation/Reference.cs calls it).
// It listens on 127.0.0.1 only, on the port given as its argument, and refuses every activation.
using System;
using System.Net;
using System.Text;
using System.Xml;

namespace ActivationServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[0]) + "/");
            listener.Start();
            Console.WriteLine("activation server stand-in listening on 127.0.0.1:" + args[0]);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Answer(context);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e.Message);
                    context.Response.Abort();
                }
            }
        }

        static void Answer(HttpListenerContext context)
        {
            XmlDocument request = new XmlDocument();
            request.Load(context.Request.InputStream);
            XmlNamespaceManager ns = new XmlNamespaceManager(request.NameTable);
            ns.AddNamespace("s", "http://www.w3.org/2003/05/soap-envelope");
            ns.AddNamespace("a", "http://www.w3.org/2005/08/addressing");
            string action = request.SelectSingleNode("/s:Envelope/s:Header/a:Action", ns).InnerText;
            XmlNode messageId = request.SelectSingleNode("/s:Envelope/s:Header/a:MessageID", ns);
            string operation = action.Substring(action.LastIndexOf('/') + 1);

            if (operation != "ActivateLicense")
                throw new NotSupportedException(operation);
            string result = "<{0}Result>Invalid SerialKey</{0}Result>";
            string reply = "<s:Envelope xmlns:s=\"http://www.w3.org/2003/05/soap-envelope\" xmlns:a=\"http://www.w3.org/2005/08/addressing\">"
                + "<s:Header><a:Action s:mustUnderstand=\"1\">" + action + "Response</a:Action>"
                + (messageId == null ? "" : "<a:RelatesTo>" + messageId.InnerText + "</a:RelatesTo>")
                + "</s:Header><s:Body><{0}Response xmlns=\"http://tempuri.org/\">" + result + "</{0}Response></s:Body></s:Envelope>";
            byte[] body = Encoding.UTF8.GetBytes(string.Format(reply, operation));
            context.Response.ContentType = "application/soap+xml; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }
}
