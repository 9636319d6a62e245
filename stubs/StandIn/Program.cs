// Stand-in for the EVE XML API, zKillboard, eve-central and the EVE image server: serves the example data folder over HTTP.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;

namespace StandIn
{
    public class Reply
    {
        public int Status;
        public string Type;
        public byte[] Body;

        public Reply(int status, string type, byte[] body)
        {
            Status = status;
            Type = type;
            Body = body;
        }

        public static Reply Text(int status, string type, string text)
        {
            return new Reply(status, type, Encoding.UTF8.GetBytes(text));
        }

        public static Reply Xml(int status, XDocument doc)
        {
            using (var stream = new MemoryStream())
            {
                using (var writer = System.Xml.XmlWriter.Create(stream, new System.Xml.XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true }))
                    doc.Save(writer);
                return new Reply(status, "application/xml; charset=utf-8", stream.ToArray());
            }
        }
    }

    public static class Program
    {
        public static string Data;

        public static void Main(string[] args)
        {
            string port = args.Length > 0 ? args[0] : "8090";
            Data = Path.GetFullPath(args.Length > 1 ? args[1] : "data");
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Listening on http://127.0.0.1:{0}/", port);
            Console.Out.Flush();
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Serve(context));
            }
        }

        static void Serve(HttpListenerContext context)
        {
            try
            {
                var query = new NameValueCollection(StringComparer.OrdinalIgnoreCase);
                query.Add(context.Request.QueryString);
                string path = context.Request.Url.AbsolutePath;
                Reply reply;
                try
                {
                    reply = Answer(path, query);
                }
                catch (Exception e) when (e is FileNotFoundException || e is DirectoryNotFoundException)
                {
                    reply = EveApi.Error(404, 404, "Not found: " + path);
                }
                context.Response.StatusCode = reply.Status;
                context.Response.ContentType = reply.Type;
                context.Response.ContentLength64 = reply.Body.Length;
                context.Response.OutputStream.Write(reply.Body, 0, reply.Body.Length);
                context.Response.Close();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("{0}: {1}", context.Request.Url, e);
                context.Response.Abort();
            }
        }

        static Reply Answer(string path, NameValueCollection query)
        {
            if (path.StartsWith("/zkillboard/"))
                return Killboard.Answer(path);
            if (path == "/eve-central/api/marketstat")
                return MarketStat(query.GetValues("typeid") ?? new string[0]);
            // Every portrait or logo request of this form gets the same blank.png sent as
            // image/png, whatever the size and even for .jpg, unlike the EVE image server, which
            // sends that entity's own picture at the size asked for.
            if (Regex.IsMatch(path, @"^/image/(Character|Corporation|Alliance)/\d+_\d+\.(jpg|png)$"))
                return new Reply(200, "image/png", File.ReadAllBytes(Path.Combine(Data, "image", "blank.png")));
            return EveApi.Answer(path, query);
        }

        static Reply MarketStat(IEnumerable<string> typeIDs)
        {
            var prices = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(Path.Combine(Data, "eve-central", "prices.txt")))
            {
                string[] parts = line.Split('\t');
                if (parts.Length >= 2)
                    prices[parts[0].Trim()] = parts[1].Trim();
            }
            // Each type found in prices.txt gets only an all/avg value, whereas eve-central's
            // marketstat also gives buy and sell blocks with volume, max, min and other figures
            // for each type.
            var marketstat = new XElement("marketstat");
            foreach (string id in typeIDs.Distinct())
            {
                string price;
                if (prices.TryGetValue(id, out price))
                    marketstat.Add(new XElement("type", new XAttribute("id", id), new XElement("all", new XElement("avg", price))));
            }
            return Reply.Xml(200, new XDocument(new XElement("evec_api", new XAttribute("version", "2.0"), new XAttribute("method", "marketstat_xml"), marketstat)));
        }
    }
}
