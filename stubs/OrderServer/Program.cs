// Stand-in for the company's SOAP services (common service, file service and report service) and
// their database, which are not part of this repository. It answers SOAP 1.1 over HttpListener on
// 127.0.0.1 and keeps its data in SQLite (created from schema.sql when missing) and its
// attachment files in a folder of its own. Usage: mono OrderServer.exe <port> <data folder>
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Xml;

namespace OrderServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8731;
            string data = Path.GetFullPath(args.Length > 1 ? args[1] : "OrderData");
            Directory.CreateDirectory(data);
            Db db = new Db(Path.Combine(data, "order.db"), Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql"));
            CommonService common = new CommonService(db);
            FileService files = new FileService(Path.Combine(data, "files"));
            ReportService reports = new ReportService(db);

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("OrderServer listening on http://127.0.0.1:" + port + "/ with data in " + data);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string path = context.Request.Url.AbsolutePath;
                string op = "";
                try
                {
                    XmlDocument request = new XmlDocument();
                    request.Load(context.Request.InputStream);
                    XmlElement call = (XmlElement)request.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/")[0].FirstChild;
                    while (call.NodeType != XmlNodeType.Element)
                    {
                        call = (XmlElement)call.NextSibling;
                    }
                    op = call.LocalName;
                    Args arg = new Args(call);
                    object result;
                    if (path.EndsWith("/OrderFile.asmx", StringComparison.OrdinalIgnoreCase))
                    {
                        result = files.Call(op, arg);
                    }
                    else if (path.EndsWith("/ReportService.asmx", StringComparison.OrdinalIgnoreCase))
                    {
                        result = reports.Call(op, arg);
                    }
                    else
                    {
                        result = common.Call(op, arg);
                    }
                    Reply(context, 200, "<" + op + "Response xmlns=\"http://tempuri.org/\">" + Value(op + "Result", result) + "</" + op + "Response>");
                    Console.WriteLine(path + " " + op);
                }
                catch (Exception ex)
                {
                    Exception inner = ex.InnerException ?? ex;
                    Console.WriteLine(path + " " + op + " failed: " + inner.Message);
                    Reply(context, 500, "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + SecurityElement.Escape(inner.Message) + "</faultstring></soap:Fault>");
                }
            }
        }

        private static string Value(string name, object value)
        {
            if (value == null)
            {
                return "";
            }
            string text;
            if (value is byte[])
            {
                text = Convert.ToBase64String((byte[])value);
            }
            else if (value is bool)
            {
                text = (bool)value ? "true" : "false";
            }
            else
            {
                text = SecurityElement.Escape(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
            }
            return "<" + name + ">" + text + "</" + name + ">";
        }

        private static void Reply(HttpListenerContext context, int status, string body)
        {
            byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + body + "</soap:Body></soap:Envelope>");
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }

    /// <summary>
    /// The arguments of one SOAP call, in the order the proxy sends them.
    /// </summary>
    public class Args
    {
        private readonly List<XmlElement> Items = new List<XmlElement>();

        public Args(XmlElement call)
        {
            foreach (XmlNode node in call.ChildNodes)
            {
                if (node is XmlElement)
                {
                    Items.Add((XmlElement)node);
                }
            }
        }

        private static bool IsNil(XmlElement e)
        {
            return e.GetAttribute("nil", "http://www.w3.org/2001/XMLSchema-instance") == "true";
        }

        public string Text(int i)
        {
            return i >= Items.Count || IsNil(Items[i]) ? null : Items[i].InnerText;
        }

        public byte[] Bytes(int i)
        {
            return Convert.FromBase64String(Text(i) ?? "");
        }

        public string[] List(int i)
        {
            List<string> values = new List<string>();
            if (i < Items.Count)
            {
                foreach (XmlNode node in Items[i].ChildNodes)
                {
                    if (node is XmlElement)
                    {
                        values.Add(IsNil((XmlElement)node) ? null : node.InnerText);
                    }
                }
            }
            return values.ToArray();
        }
    }
}
