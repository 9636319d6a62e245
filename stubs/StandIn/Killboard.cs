// Stand-in for zKillboard (part of the stand-in for the EVE XML API, zKillboard, eve-central and the EVE image server).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;

namespace StandIn
{
    public static class Killboard
    {
        const string TimeFormat = "yyyy-MM-dd HH:mm:ss";
        /// <summary>
        /// This gives five kills per page, unlike zKillboard, which returns up to 200 per page.
        /// </summary>
        const int PageSize = 5;

        // Months that move the newest kill of the data into the current month.
        static readonly Lazy<int> Shift = new Lazy<int>(() =>
        {
            DateTime now = DateTime.UtcNow;
            List<DateTime> times = Directory.GetFiles(Path.Combine(Program.Data, "zkillboard"), "*.json").SelectMany(Read).Select(Time).ToList();
            return times.Count == 0 ? 0 : (now.Year - times.Max().Year) * 12 + now.Month - times.Max().Month;
        });

        public static Reply Answer(string path)
        {
            Match m = Regex.Match(path, @"^/zkillboard/api/(kills|losses)/characterID/(\d+)/year/(\d+)/month/(\d+)/page/(\d+)/?$");
            if (m.Success)
                return List(m.Groups[1].Value == "kills", m.Groups[2].Value, int.Parse(m.Groups[3].Value), int.Parse(m.Groups[4].Value), int.Parse(m.Groups[5].Value));
            m = Regex.Match(path, @"^/zkillboard/kill/(\d+)/?$");
            if (m.Success)
                return KillPage(m.Groups[1].Value);
            return EveApi.Error(404, 404, "Not found: " + path);
        }

        static Reply List(bool kills, string characterID, int year, int month, int page)
        {
            string file = Path.Combine(Program.Data, "zkillboard", characterID + ".json");
            List<Dictionary<string, object>> found = (File.Exists(file) ? Shifted(file) : new List<Dictionary<string, object>>())
                .Where(k => kills ? ((object[])k["attackers"]).Any(a => Id(a, "characterID") == characterID) : Id(k["victim"], "characterID") == characterID)
                .Where(k => Time(k).Year == year && Time(k).Month == month)
                .OrderByDescending(Time).Skip(Math.Max(page - 1, 0) * PageSize).Take(PageSize).ToList();
            return Reply.Text(200, "application/json; charset=utf-8", new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.Serialize(found));
        }

        static Reply KillPage(string killID)
        {
            Dictionary<string, object> kill = Directory.GetFiles(Path.Combine(Program.Data, "zkillboard"), "*.json")
                .SelectMany(Shifted).FirstOrDefault(k => Id(k, "killID") == killID);
            if (kill == null)
                return EveApi.Error(404, 404, "Not found: kill " + killID);
            var victim = (Dictionary<string, object>)kill["victim"];
            string title = WebUtility.HtmlEncode(string.Format("Kill {0}: {1} ({2})", killID, victim["characterName"], kill["killTime"]));
            // The page holds only a title and a heading, unlike the full kill page on zKillboard.
            return Reply.Text(200, "text/html; charset=utf-8", "<html><head><title>" + title + "</title></head><body><h1>" + title + "</h1></body></html>");
        }

        static List<Dictionary<string, object>> Shifted(string file)
        {
            List<Dictionary<string, object>> kills = Read(file).ToList();
            foreach (Dictionary<string, object> kill in kills)
                kill["killTime"] = Time(kill).AddMonths(Shift.Value).ToString(TimeFormat, CultureInfo.InvariantCulture);
            return kills;
        }

        static IEnumerable<Dictionary<string, object>> Read(string file)
        {
            return ((object[])new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.DeserializeObject(File.ReadAllText(file))).Cast<Dictionary<string, object>>();
        }

        static DateTime Time(Dictionary<string, object> kill)
        {
            return DateTime.ParseExact((string)kill["killTime"], TimeFormat, CultureInfo.InvariantCulture);
        }

        static string Id(object entry, string key)
        {
            return Convert.ToString(((Dictionary<string, object>)entry)[key], CultureInfo.InvariantCulture);
        }
    }
}
