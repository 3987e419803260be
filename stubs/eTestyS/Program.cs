// Stand-in for the ministry's eTestyS SOAP service: it answers only UploadCandidateList, checks the
// school's login key, the list's XML and its school number, and stores every accepted list as a
// file in the given folder.
// Usage: eTestySStub.exe PORT FOLDER SCHOOL=LOGINKEY [SCHOOL=LOGINKEY ...]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace eTestySStub
{
    static class Program
    {
        const string Ns = "http://evnelio.cz/etesty/ws";
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        static void Main(string[] args)
        {
            var keys = new Dictionary<string, string>();
            for (int i = 2; i < args.Length; i++)
            {
                string[] pair = args[i].Split(new[] { '=' }, 2);
                keys[pair[0]] = pair[1];
            }
            string folder = args[1];
            Directory.CreateDirectory(folder);

            var listener = new HttpListener();
            listener.Prefixes.Add("http://localhost:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("eTestyS stand-in listening on port " + args[0]);
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                try
                {
                    Answer(ctx, keys, folder);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error: " + ex.Message);
                }
                ctx.Response.Close();
            }
        }

        static void Answer(HttpListenerContext ctx, Dictionary<string, string> keys, string folder)
        {
            if (ctx.Request.HttpMethod != "POST" || (ctx.Request.Headers["SOAPAction"] ?? "").Trim('"') != Ns + "/UploadCandidateList")
            {
                ctx.Response.StatusCode = 404;
                return;
            }

            var request = new XmlDocument();
            using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                request.LoadXml(reader.ReadToEnd());
            var nsm = new XmlNamespaceManager(request.NameTable);
            nsm.AddNamespace("ws", Ns);
            string schoolCode = Value(request, nsm, "schoolCode");
            string logonKey = Value(request, nsm, "schoolLogonKey");
            string list = Value(request, nsm, "candidateList");

            bool ok = false;
            string message;
            string key;
            if (!keys.TryGetValue(schoolCode, out key) || key != logonKey)
            {
                message = "Neplatné číslo autoškoly nebo přihlašovací klíč.";
            }
            else
            {
                var candidates = new XmlDocument();
                try
                {
                    candidates.LoadXml(Encoding.UTF8.GetString(Convert.FromBase64String(list)));
                }
                catch (Exception)
                {
                    candidates = null;
                }

                XmlNode number = candidates == null ? null : candidates.SelectSingleNode("/root/carschool/number");
                if (candidates == null)
                {
                    message = "Seznam žadatelů není platný soubor XML.";
                }
                else if (number == null || number.InnerText != schoolCode)
                {
                    message = "Číslo autoškoly v seznamu neodpovídá přihlášené autoškole.";
                }
                else
                {
                    string file = Path.Combine(folder, schoolCode + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xml");
                    candidates.Save(file);
                    ok = true;
                    message = "Seznam žadatelů byl přijat.";
                    Console.WriteLine("Stored " + file);
                }
            }

            Console.WriteLine("UploadCandidateList " + schoolCode + ": " + message);
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            using (XmlWriter w = XmlWriter.Create(ctx.Response.OutputStream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteStartElement("Body", SoapNs);
                w.WriteStartElement("UploadCandidateListResponse", Ns);
                w.WriteStartElement("UploadCandidateListResult", Ns);
                w.WriteElementString("StatusOK", Ns, ok ? "true" : "false");
                w.WriteElementString("UserMessage", Ns, message);
                w.WriteEndDocument();
            }
        }

        static string Value(XmlDocument doc, XmlNamespaceManager nsm, string name)
        {
            XmlNode node = doc.SelectSingleNode("//ws:UploadCandidateList/ws:" + name, nsm);
            return node == null ? "" : node.InnerText;
        }
    }
}
