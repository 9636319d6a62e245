// Part of the stand-in for the EVE.Net library: base of the query classes, HTTP call and XML-to-field mapper.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Xml.Linq;

namespace EVE.Net
{
    public class APIError
    {
        public int errorCode;
        public string errorMsg = "";
    }

    public abstract class APIObject
    {
        public string keyID;
        public string vCode;
        public string actorID;
        public APIError error;

        protected APIObject(string keyID, string vCode, string actorID)
        {
            this.keyID = keyID;
            this.vCode = vCode;
            this.actorID = actorID;
            Map(this, null);
        }

        // Runs the call and fills the fields declared by the query class from <result>.
        protected void Run(string path, params string[] args)
        {
            Map(this, Call(path, args));
        }

        // Returns <result> of the call, or null with error set; never throws.
        protected XElement Call(string path, params string[] args)
        {
            error = null;
            string[] pairs = new[] { "keyID", keyID, "vCode", vCode, "characterID", actorID }.Concat(args).ToArray();
            var query = new List<string>();
            for (int i = 0; i < pairs.Length; i += 2)
                if (!string.IsNullOrEmpty(pairs[i + 1]))
                    query.Add(pairs[i] + "=" + Uri.EscapeDataString(pairs[i + 1]));
            try
            {
                XElement root = XDocument.Parse(Get(Settings.BaseURL + path + (query.Count > 0 ? "?" + string.Join("&", query) : ""))).Root;
                XElement err = root.Element("error");
                if (err != null)
                {
                    int code;
                    int.TryParse((string)err.Attribute("code"), out code);
                    error = new APIError { errorCode = code, errorMsg = err.Value };
                    return null;
                }
                XElement result = root.Element("result");
                if (result == null)
                    error = new APIError { errorMsg = "No result in the answer to " + path };
                return result;
            }
            catch (Exception e)
            {
                error = new APIError { errorMsg = e.Message };
                return null;
            }
        }

        static string Get(string url)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Timeout = 60000;
            // The API and the image server are two hosts, but one on the stand-in: keep the API's connections apart, or
            // pictures the UI thread has not yet read hold both and a call on the UI thread waits for them for ever.
            request.ConnectionGroupName = "EVE.Net";
            try
            {
                return Read(request.GetResponse());
            }
            catch (WebException e) when (e.Response != null)
            {
                // API errors arrive with an HTTP error status and an <eveapi> body.
                string body = Read(e.Response);
                if (!body.Contains("<eveapi"))
                    throw;
                return body;
            }
        }

        static string Read(WebResponse response)
        {
            using (response)
            using (var reader = new StreamReader(response.GetResponseStream()))
                return reader.ReadToEnd();
        }

        // Sets every public field declared by target's class from the attribute, child element or rowset
        // of source with the field's name (case-insensitive); absent values give "", 0, MinValue or empty lists.
        protected static void Map(object target, XElement source)
        {
            foreach (FieldInfo f in target.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                f.SetValue(target, Value(f.FieldType, Find(source, f.Name)));
        }

        static XObject Find(XElement source, string name)
        {
            if (source == null)
                return null;
            if (name == "content")
                return source;
            return (XObject)source.Attributes().FirstOrDefault(a => Same(a.Name.LocalName, name))
                ?? source.Elements().FirstOrDefault(e => Same(e.Name == "rowset" ? (string)e.Attribute("name") : e.Name.LocalName, name));
        }

        static bool Same(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        static object Value(Type t, XObject node)
        {
            if (typeof(IList).IsAssignableFrom(t))
            {
                var list = (IList)Activator.CreateInstance(t);
                if (node is XElement)
                    foreach (XElement row in ((XElement)node).Elements("row"))
                        list.Add(Value(t.GetGenericArguments()[0], row));
                return list;
            }
            if (t.IsClass && t != typeof(string))
            {
                object o = Activator.CreateInstance(t);
                Map(o, node as XElement);
                return o;
            }
            string s = node is XAttribute ? ((XAttribute)node).Value : node is XElement ? ((XElement)node).Value : null;
            if (t == typeof(string))
                return s ?? "";
            if (t == typeof(bool))
                return s == "1";
            if (t == typeof(DateTime))
            {
                DateTime d;
                DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d);
                return d;
            }
            if (string.IsNullOrEmpty(s))
                return Activator.CreateInstance(t);
            try
            {
                return Convert.ChangeType(s, t, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return Activator.CreateInstance(t);
            }
        }
    }
}
