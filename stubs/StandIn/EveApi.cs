// Stand-in for the EVE XML API (part of the stand-in for the EVE XML API, zKillboard, eve-central and the EVE image server).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace StandIn
{
    public static class EveApi
    {
        const long CharacterInfoPrivate = 8388608, CharacterInfoLocation = 16777216;

        /// <summary>
        /// Only these character calls exist here, each paired with its access-mask bit. Any other
        /// /char/ page gets a 404 error reply, whereas the EVE XML API also served calls such as
        /// Standings and IndustryJobs.
        /// </summary>
        static readonly Dictionary<string, long> CharacterCalls = new Dictionary<string, long>
        {
            { "CharacterSheet", 8 }, { "SkillInTraining", 131072 }, { "WalletJournal", 2097152 }, { "WalletTransactions", 4194304 },
            { "MailMessages", 2048 }, { "MailBodies", 512 }, { "Notifications", 16384 }, { "NotificationTexts", 32768 },
            { "Contracts", 67108864 }, { "ContractItems", 67108864 }, { "KillMails", 256 }, { "AssetList", 2 }, { "ContactList", 16 }
        };

        /// <summary>
        /// Every answer is built from files under Program.Data rather than live game data, so a
        /// reply changes only when those files do.
        /// </summary>
        public static Reply Answer(string path, NameValueCollection q)
        {
            string folder;
            long mask;
            Reply denied;
            switch (path)
            {
                case "/account/APIKeyInfo.xml.aspx":
                case "/account/AccountStatus.xml.aspx":
                    bool info = path.Contains("APIKeyInfo");
                    denied = Authenticate(q, info ? 0 : 33554432, false, out folder, out mask);
                    return denied ?? Reply.Xml(200, Load(Path.Combine(folder, info ? "APIKeyInfo.xml" : "AccountStatus.xml")));
                case "/eve/CharacterInfo.xml.aspx":
                    return CharacterInfo(q);
                case "/eve/CharacterName.xml.aspx":
                    return Names(q["ids"], "characterID");
                case "/eve/CharacterID.xml.aspx":
                    return Names(q["names"], "name");
                case "/eve/RefTypes.xml.aspx":
                    return Reply.Xml(200, Load(Path.Combine(Program.Data, "api", "RefTypes.xml")));
                case "/eve/ConquerableStationList.xml.aspx":
                    return Reply.Xml(200, Load(Path.Combine(Program.Data, "api", "ConquerableStationList.xml")));
                case "/corp/CorporationSheet.xml.aspx":
                    return Reply.Xml(200, Load(Path.Combine(Program.Data, "api", "corporations", Id(q["corporationID"]) + ".xml")));
            }
            Match m = Regex.Match(path, @"^/char/(\w+)\.xml\.aspx$");
            long bit;
            if (!m.Success || !CharacterCalls.TryGetValue(m.Groups[1].Value, out bit))
                return Error(404, 404, "Not found: " + path);
            string call = m.Groups[1].Value;
            denied = Authenticate(q, bit, true, out folder, out mask);
            if (denied != null)
                return denied;
            if (call == "ContractItems")
                return Reply.Xml(200, Load(Path.Combine(folder, "ContractItems", Id(q["contractID"]) + ".xml")));
            XDocument doc = Load(Path.Combine(folder, call + ".xml"));
            if (call == "WalletJournal" || call == "WalletTransactions")
                Page(doc, call == "WalletJournal" ? "refID" : "transactionID", q["fromID"], q["rowCount"]);
            if (call == "MailBodies" || call == "NotificationTexts")
            {
                var ids = new HashSet<string>((q["ids"] ?? "").Split(',').Select(s => s.Trim()));
                string key = call == "MailBodies" ? "messageID" : "notificationID";
                doc.Descendants("row").Where(r => !ids.Contains((string)r.Attribute(key))).Remove();
            }
            return Reply.Xml(200, doc);
        }

        public static Reply Error(int status, int code, string message)
        {
            string now = DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss");
            return Reply.Xml(status, new XDocument(new XElement("eveapi", new XAttribute("version", "2"),
                new XElement("currentTime", now), new XElement("error", new XAttribute("code", code), message), new XElement("cachedUntil", now))));
        }

        // Checks keyID/vCode, the access mask and (perCharacter) the characterID; gives the key's (or character's) data folder.
        static Reply Authenticate(NameValueCollection q, long bit, bool perCharacter, out string folder, out long mask)
        {
            folder = Path.Combine(Program.Data, "api", "keys", Id(q["keyID"]));
            mask = 0;
            string vCode = Path.Combine(folder, "vCode.txt");
            if (Id(q["keyID"]) == "" || !File.Exists(vCode) || File.ReadAllText(vCode).Trim() != q["vCode"])
                return Error(403, 203, "Authentication failure.");
            XElement key = Load(Path.Combine(folder, "APIKeyInfo.xml")).Descendants("key").First();
            mask = (long)key.Attribute("accessMask");
            if ((mask & bit) != bit)
                return Error(403, 221, "Illegal page request! Please verify the access granted by the key you are using!");
            if (!perCharacter)
                return null;
            string characterID = q["characterID"];
            if (!key.Descendants("row").Any(r => (string)r.Attribute("characterID") == characterID))
                return Error(400, 105, "Invalid characterID.");
            folder = Path.Combine(folder, characterID);
            return null;
        }

        static Reply CharacterInfo(NameValueCollection q)
        {
            string folder;
            long mask;
            if (q["keyID"] == null || Authenticate(q, 0, true, out folder, out mask) != null)
                return Reply.Xml(200, Load(Path.Combine(Program.Data, "api", "characters", Id(q["characterID"]) + ".xml")));
            XDocument doc = Load(Path.Combine(folder, "CharacterInfo.xml"));
            XElement result = doc.Root.Element("result");
            if ((mask & CharacterInfoPrivate) == 0)
                result.Elements().Where(e => new[] { "accountBalance", "skillPoints", "nextTrainingEnds", "shipName", "shipTypeID", "shipTypeName" }.Contains(e.Name.LocalName)).Remove();
            if ((mask & CharacterInfoLocation) == 0)
                result.Elements("lastKnownLocation").Remove();
            return Reply.Xml(200, doc);
        }

        // CharacterName (by ids) and CharacterID (by names), both from CharacterName.xml; an unknown name gets characterID 0.
        static Reply Names(string list, string attribute)
        {
            XDocument doc = Load(Path.Combine(Program.Data, "api", "CharacterName.xml"));
            XElement rowset = doc.Descendants("rowset").First();
            List<XElement> rows = rowset.Elements("row").ToList();
            var picked = new List<XElement>();
            foreach (string asked in (list ?? "").Split(',').Select(s => s.Trim()).Where(s => s != ""))
            {
                XElement row = rows.FirstOrDefault(r => string.Equals((string)r.Attribute(attribute), asked, StringComparison.OrdinalIgnoreCase));
                if (row != null)
                    picked.Add(new XElement(row));
                else if (attribute == "name")
                    picked.Add(new XElement("row", new XAttribute("name", asked), new XAttribute("characterID", "0")));
            }
            rowset.ReplaceNodes(picked);
            return Reply.Xml(200, doc);
        }

        // Rows by ID descending, only IDs below fromID, at most rowCount (default 50).
        static void Page(XDocument doc, string key, string fromID, string rowCount)
        {
            long from, count;
            if (!long.TryParse(fromID, out from))
                from = long.MaxValue;
            if (!long.TryParse(rowCount, out count))
                count = 50;
            XElement rowset = doc.Descendants("rowset").First();
            rowset.ReplaceNodes(rowset.Elements("row").Where(r => (long)r.Attribute(key) < from).OrderByDescending(r => (long)r.Attribute(key)).Take((int)count).ToList());
        }

        // Loads a data file and moves currentTime/cachedUntil to now, keeping the cache time.
        static XDocument Load(string file)
        {
            XDocument doc = XDocument.Load(file);
            XElement current = doc.Root.Element("currentTime"), until = doc.Root.Element("cachedUntil");
            DateTime then, end;
            if (current != null && until != null && Time(current.Value, out then) && Time(until.Value, out end))
            {
                DateTime now = DateTime.UtcNow;
                current.Value = now.ToString("yyyy-MM-dd HH:mm:ss");
                until.Value = (now + (end - then)).ToString("yyyy-MM-dd HH:mm:ss");
            }
            return doc;
        }

        static bool Time(string s, out DateTime time)
        {
            return DateTime.TryParseExact(s.Trim(), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out time);
        }

        static string Id(string s)
        {
            return s != null && Regex.IsMatch(s, "^[0-9]+$") ? s : "";
        }
    }
}
