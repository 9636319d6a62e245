/*
 * Builds one killmail record either from a hashtable of killboard data or from an EVE.Net API
 * kill, resolving the victim ship, solar system and item types against the EveData lookup tables.
 * Both constructors fill the victim fields, wrap each attacker in a Combatant and each item in an
 * Item, then run DetectAwoxing and CalculateCost and register the victim's ID and name in Cache.
 * Each Combatant registers itself in Cache the same way. GenerateKillmail rebuilds a plain-text
 * killmail, but only from a stored API kill. DetectAwoxing(string) only answers for kills that the
 * parameterless DetectAwoxing has already flagged.
 */
using APIchecker.Properties;
using static APIchecker.EveData;
using System.Collections.Generic;
using System.Linq;

namespace APIchecker
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// A single killmail.
    /// </summary>
    public class Kill
    {
        public string url = "";
        /// <summary>
        /// Zero means unknown; the victimID getter then tries a lookup by victim name.
        /// </summary>
        private long _victimID = 0;
        public EveData.Type victimShip;
        public EveData.SolarSystem solarSystem;
        public string externalID = "";
        public DateTime timestamp = DateTime.Now;
        public string victimName = "";
        public string victimCorpName = "";
        public string victimAllianceName = "";
        public List<Combatant> involved = new List<Combatant>();
        public int damageTaken;
        public double ISK;
        /// <summary>
        /// Set by DetectAwoxing when someone from the victim's alliance or corporation took part
        /// under its damage and weapon tests.
        /// </summary>
        public bool Awox;
        public Source source;
        public List<Item> items = new List<Item>();
        /// <summary>
        /// Set only by the API constructor; GenerateKillmail builds its text from this object.
        /// </summary>
        public EVE.Net.Character.KillMails.Kill APIbase;
        /// <summary>
        /// The last attacker flagged finalBlow while the attackers were read; it stays null when
        /// none is flagged.
        /// </summary>
        public Combatant FinalBlow;

        public long victimID
        {
            get
            {
                // A zero ID is resolved through Cache by victim name. An empty result leaves it at
                // zero, so the lookup repeats on every read until one succeeds.
                if (_victimID == 0)
                {
                    string id = Cache.Current.FindByName(victimName);

                    if (!string.IsNullOrEmpty(id))
                        _victimID = Convert.ToInt64(id);
                }
                return _victimID;
            }
            set
            {
                _victimID = value;
            }
        }

        /// <summary>
        /// Create a kill out of a zkillboard api hashtable
        /// </summary>
        /// <param name="h"></param>
        public Kill(Hashtable h)
        {
            // Every numeric field is read through a (double) cast, so the table must hold numbers
            // boxed as double. A missing key or a value boxed as another type makes the cast
            // throw.
            source = Source.EveKill;

            // A whole double prints without decimals, so 42.0 becomes "42" for both the ID and the
            // URL.
            externalID = ((double)h["killID"]).ToString();

            url = string.Format(Resources.zKillboardURI, externalID);

            // Parse the timestamp
            timestamp = DateTime.Parse((string)h["killTime"]);

            // This early return and the ones below leave the kill partly filled: no attackers or
            // items, Awox false, ISK zero and no Cache entry for the victim.
            if (!(h["victim"] is Hashtable))
            {
                Logger.Log(LogType.Full, "Error while trying to fetch kills from zKillboard; Could not find a victim for the kill. ({0})", externalID);
                return;
            }

            // Parse the victim
            Hashtable victim = h["victim"] as Hashtable;

            // Get the victim ID
            _victimID = Convert.ToInt64((double)victim["characterID"]);


            // Get the victim character name
            if (victim["characterName"] is string)
                victimName = (string)victim["characterName"];
            else
                victimName = "";

            // Get the victim corp name
            victimCorpName = (string)victim["corporationName"];

            // Get the victim alliance name
            victimAllianceName = (string)victim["allianceName"];

            // Get the type
            if (!EveData.Data.Types.TryGetValue(((double)victim["shipTypeID"]).ToString(), out victimShip))
            {
                Logger.Log(LogType.Full, "Error while trying to fetch kills from zKillboard; Could not find a shiptype for the kill. ({0} - ship: {1})", externalID, ((double)victim["shipTypeID"]).ToString());
                return;
            }

            // Get damage taken
            damageTaken = Convert.ToInt32((double)victim["damageTaken"]);

            // Get the solar system
            string systemID = ((double)h["solarSystemID"]).ToString();
            // A missing system returns before attackers are read, so the kill keeps its victim
            // data and damage but nothing more.
            if (!EveData.Data.SolarSystems.TryGetValue(systemID, out solarSystem))
            {
                Logger.Log(LogType.Full, "Error while trying to fetch kills from zKillboard; Could not find a solarsystem for the kill. (kill: {0}, solarsystem: {1})", externalID, systemID);
                return;
            }

            // Get a list of attackers
            ArrayList attackers = (ArrayList)h["attackers"];
            // The attackers entry must be an ArrayList holding only Hashtables. If several
            // attackers carry finalBlow, the last one wins.
            foreach (Hashtable attacker in attackers)
            {
                Combatant c = new Combatant(attacker);
                involved.Add(c);

                if (c.finalBlow)
                    FinalBlow = c;
            }

            // Get a list of items involved in the fight
            if (h.ContainsKey("items") && h["items"] != null)
            {
                // Items are optional here, unlike attackers. An item whose type is unknown is
                // still added, with a null Type.
                ArrayList itemlist = (ArrayList)h["items"];
                foreach (Hashtable info in itemlist)
                {
                    Item item = new Item(info);
                    items.Add(item);
                }
            }

            // Awox detection reads involved and victimShip, so it runs only after both are filled.
            DetectAwoxing();

            // The cost needs items and victimShip, both set by this point.
            CalculateCost();

            // Goes through the victimID property, which returns the ID already read unless it is
            // zero; in that case it first tries the name lookup.
            Cache.Current.Handle(victimID.ToString(), victimName);
        }

        /// <summary>
        /// Create a kill out of an API Kill
        /// </summary>
        /// <param name="k"></param>
        public Kill(EVE.Net.Character.KillMails.Kill k)
        {
            source = Source.API;
            // Keeps the original kill so GenerateKillmail can rebuild the text from it later.
            APIbase = k;
            url = "";
            externalID = k.killID.ToString();
            timestamp = k.killTime;
            _victimID = k.victim.characterID;
            victimName = k.victim.characterName;
            victimCorpName = k.victim.corporationName;
            victimAllianceName = k.victim.allianceName;

            // An unknown ship type returns early, leaving the kill without system, attackers,
            // items, awox check, cost or Cache entry. Past this point the system is read with the
            // indexer, so an unknown system ID throws KeyNotFoundException instead of returning.
            if (!EveData.Data.Types.TryGetValue(k.victim.shipTypeID.ToString(), out victimShip))
            {
                Logger.Log(LogType.Full, "Error while trying to fetch kills from zKillboard; Could not find a shiptype for the kill. ({0} - ship: {1})", externalID, k.victim.shipTypeID.ToString());
                return;
            }

            // Get the solar system
            solarSystem = EveData.Data.SolarSystems[k.solarSystemID.ToString()];

            // Get damage taken
            damageTaken = k.victim.damageTaken;

            // Get a list of attackers
            foreach (EVE.Net.Character.KillMails.Combatant attacker in k.attackers)
            {
                Combatant c = new Combatant(attacker);
                involved.Add(c);

                if (c.finalBlow)
                    FinalBlow = c;
            }

            // Get a list of items involved in the fight
            foreach (EVE.Net.Character.KillMails.Item info in k.items)
            {
                // Every item is kept, including one whose type lookup fails and leaves Type null.
                Item item = new Item(info);
                items.Add(item);
            }

            DetectAwoxing();

            CalculateCost();

            Cache.Current.Handle(victimID.ToString(), victimName);
        }

        /// <summary>
        /// Get how many people are involved in this fight
        /// </summary>
        public int involvedPartyCount
        {
            get
            {
                return involved.Count;
            }
        }

        /// <summary>
        /// One attacker on a kill, copied from either source. Each constructor also records the
        /// attacker's ID and name in Cache.
        /// </summary>
        public class Combatant
        {
            public string characterID = "";
            public string characterName = "";
            public string corporationName = "";
            public string allianceName = "";
            public int damageDone;
            public bool finalBlow;
            public long weaponTypeID;

            public Combatant(Hashtable h)
            {
                // characterID is kept as text; a double such as 42.0 prints as "42".
                characterID = ((double)h["characterID"]).ToString();
                characterName = (string)h["characterName"];
                corporationName = (string)h["corporationName"];
                allianceName = (string)h["allianceName"];
                damageDone = Convert.ToInt32((double)h["damageDone"]);
                // finalBlow arrives as a number, and Convert.ToBoolean treats any nonzero value as
                // true, so 1.0 gives true and 0.0 gives false.
                finalBlow = Convert.ToBoolean((double)h["finalBlow"]);
                weaponTypeID = Convert.ToInt64((double)h["weaponTypeID"]);
                Cache.Current.Handle(characterID, characterName);
            }

            public Combatant(EVE.Net.Character.KillMails.Combatant c)
            {
                characterID = c.characterID.ToString();
                characterName = c.characterName;
                corporationName = c.corporationName;
                allianceName = c.allianceName;
                damageDone = c.damageDone;
                finalBlow = c.finalBlow;
                weaponTypeID = c.weaponTypeID;
                Cache.Current.Handle(characterID, characterName);
            }
        }

        /// <summary>
        /// One item from the kill. When its type ID is missing from EveData.Data.Types, the
        /// constructor returns early, leaving Type null and flag and quantities at zero;
        /// CalculateCost then skips it.
        /// </summary>
        public class Item
        {
            public EveData.Type Type;
            public int flag;
            public int qtyDropped;
            public int qtyDestroyed;

            public Item(Hashtable h)
            {
                if (!EveData.Data.Types.TryGetValue(((double)h["typeID"]).ToString(), out Type))
                {
                    Logger.Log(LogType.Full, "Error while fetching kills; could not find the supplied item. ({0})", ((double)h["typeID"]).ToString());
                    return;
                }

                flag = Convert.ToInt32((double)h["flag"]);
                qtyDropped = Convert.ToInt32((double)h["qtyDropped"]);
                qtyDestroyed = Convert.ToInt32((double)h["qtyDestroyed"]);
            }

            public Item(EVE.Net.Character.KillMails.Item i)
            {
                if (!EveData.Data.Types.TryGetValue(i.typeID.ToString(), out Type))
                {
                    Logger.Log(LogType.Full, "Error while fetching kills; could not find the supplied item. ({0})", i.typeID.ToString());
                    return;
                }

                flag = i.flag;
                qtyDropped = i.qtyDropped;
                qtyDestroyed = i.qtyDestroyed;
            }
        }

        /// <summary>
        /// Gives the bay label that GenerateKillmail appends after an item's quantity. For example,
        /// 93 gives " (Rig Slot)", and any flag not listed gives an empty string, so the line
        /// carries no label.
        /// </summary>
        public static string KillmailBay(int flag)
        {
            string retStr = "";
            switch (flag)
            {
                case 5: retStr = " (Cargo)"; break;
                case 87: retStr = " (Drone Bay)"; break;
                case 89: retStr = " (Implant)"; break;
                case 90:
                case 138: retStr = " (Ship Hangar)"; break;
                case 92:
                case 93:
                case 94:
                case 95:
                case 96:
                case 97:
                case 98:
                case 99: retStr = " (Rig Slot)"; break;
                case 151: retStr = " (Corporate Hangar)"; break;
            }

            return retStr;
        }

        /// <summary>
        /// Marked as flags so a value can combine sources; HasFlag(Source.API) holds for API alone
        /// (1) and for API | EveKill (3).
        /// </summary>
        [Flags]
        public enum Source
        {
            Unknown = 0,
            API = 1,
            EveKill = 2
        }

        /// <summary>
        /// Returns an empty string unless the kill has the API flag and an APIbase, so hashtable
        /// kills never produce text here. The victim's ship and system are read with indexers and
        /// throw if missing, while attacker ship and weapon fall back to "Unknown".
        /// </summary>
        public string GenerateKillmail()
        {
            if (source.HasFlag(Source.API) && APIbase != null)
            {
                EVE.Net.Character.KillMails.Kill APIkill = APIbase;

                StringBuilder Killmailb = new StringBuilder(APIbase.killTime.ToString("yyyy.MM.dd HH:mm"));
                Killmailb.AppendLine();
                Killmailb.AppendLine();

                Killmailb.AppendLine("Victim: " + APIkill.victim.characterName);
                Killmailb.AppendLine("Corp: " + APIkill.victim.corporationName);
                Killmailb.AppendLine("Alliance: " + APIkill.victim.allianceName.NoneIfEmpty());
                Killmailb.AppendLine("Faction: " + APIkill.victim.factionName.NoneIfEmpty());
                Killmailb.AppendLine("Destroyed: " + EveData.Data.Types[APIkill.victim.shipTypeID.ToString()].Name);
                Killmailb.AppendLine("System: " + EveData.Data.SolarSystems[APIkill.solarSystemID.ToString()].Name);
                Killmailb.AppendLine("Security: " + APIkill.victim.securityStatus.ToString("N2"));
                Killmailb.AppendLine("Damage Taken: " + APIkill.victim.damageTaken.ToString());
                Killmailb.AppendLine();
                Killmailb.AppendLine("Involved parties:");
                Killmailb.AppendLine();

                // Attackers are keyed by damage done so the list sorts them, and a key already
                // taken is raised by one until it is free. For damages 101, 100, 100 added in that
                // order, the keys become 101, 100 and 102, so the last attacker prints first.
                SortedList<int, EVE.Net.Character.KillMails.Combatant> combatants = new SortedList<int, EVE.Net.Character.KillMails.Combatant>();
                {
                    foreach (EVE.Net.Character.KillMails.Combatant attacker in APIkill.attackers)
                    {
                        int key = attacker.damageDone;
                        while (combatants.ContainsKey(key))
                            key++;

                        combatants.Add(key, attacker);
                    }
                }

                // Walking the sorted keys from the end prints attackers from the highest key to
                // the lowest.
                for (int j = combatants.Count - 1; j >= 0; j--)
                {
                    EVE.Net.Character.KillMails.Combatant attacker = combatants.Values[j];

                    Killmailb.AppendLine("Name: " + attacker.characterName + (attacker.finalBlow ? " (laid the final blow)" : ""));
                    Killmailb.AppendLine("Security: " + attacker.securityStatus.ToString("N2"));
                    Killmailb.AppendLine("Corp: " + attacker.corporationName);
                    Killmailb.AppendLine("Alliance: " + attacker.allianceName.NoneIfEmpty());
                    Killmailb.AppendLine("Faction: " + attacker.factionName.NoneIfEmpty());
                    if (EveData.Data.Types.ContainsKey(attacker.shipTypeID.ToString()))
                        Killmailb.AppendLine("Ship: " + EveData.Data.Types[attacker.shipTypeID.ToString()].Name);
                    else
                        Killmailb.AppendLine("Ship: Unknown");
                    if (EveData.Data.Types.ContainsKey(attacker.weaponTypeID.ToString()))
                        Killmailb.AppendLine("Weapon: " + EveData.Data.Types[attacker.weaponTypeID.ToString()].Name);
                    else
                        Killmailb.AppendLine("Weapon: Unknown");
                    Killmailb.AppendLine("Damage Done: " + attacker.damageDone.ToString());
                    Killmailb.AppendLine();
                }

                Killmailb.AppendLine();
                Killmailb.AppendLine("Destroyed items:");
                Killmailb.AppendLine();
                foreach (EVE.Net.Character.KillMails.Item itemInfo in APIkill.items)
                {
                    // Items with an unknown type are left out. An item both destroyed and dropped
                    // appears in each section with its own quantity.
                    if (itemInfo.qtyDestroyed > 0)
                    {
                        if (EveData.Data.Types.ContainsKey(itemInfo.typeID.ToString()))
                            Killmailb.AppendLine(EveData.Data.Types[itemInfo.typeID.ToString()].Name + ", Qty: " + itemInfo.qtyDestroyed.ToString() + KillmailBay(itemInfo.flag));
                    }
                }

                Killmailb.AppendLine();
                Killmailb.AppendLine("Dropped items:");
                Killmailb.AppendLine();
                foreach (EVE.Net.Character.KillMails.Item itemInfo in APIkill.items)
                {
                    if (itemInfo.qtyDropped > 0)
                    {
                        if (EveData.Data.Types.ContainsKey(itemInfo.typeID.ToString()))
                            Killmailb.AppendLine(EveData.Data.Types[itemInfo.typeID.ToString()].Name + ", Qty: " + itemInfo.qtyDropped.ToString() + KillmailBay(itemInfo.flag));
                    }
                }

                return Killmailb.ToString();
            }

            return "";
        }

        /// <summary>
        /// Sets Awox when any combatant shares the victim's corporation, or its alliance (ignoring
        /// empty and "None"), and either dealt damage or used a weapon type that is zero or not in
        /// WebModules. A matching combatant with no damage and a WebModules weapon does not count,
        /// and the loop moves on. Nothing happens once Awox is already set or when no one is
        /// involved.
        /// </summary>
        public void DetectAwoxing()
        {
            // If a kill may be speculatively awoxbait, we need to double-check that it fits into the probable affiliation
            if (involved.Count > 0 && !Awox)
            {
                // With the AwoxIgnorePods setting on, a victim ship named Capsule is never
                // flagged; this reads victimShip, so that must be set first.
                if (Settings.Current.AwoxIgnorePods) // check for pods
                {
                    if (victimShip.Name == "Capsule")
                        return;
                }

                foreach (Kill.Combatant combatant in involved)
                {
                    // Match alliance or corporation
                    if ((!string.IsNullOrEmpty(combatant.allianceName) && combatant.allianceName != "None" && combatant.allianceName == victimAllianceName)
                        || combatant.corporationName == victimCorpName)
                    {
                        // Does this have a damage value? Well then the recorded weapon type must be the causer of the killing blow.
                        if (combatant.damageDone > 0)
                        {
                            Awox = true;
                            return;
                        }
                        else if (combatant.weaponTypeID == 0 || !WebModules.Contains(combatant.weaponTypeID.ToString())) // For instances, where damage is 0, we will assume it was a bump by standards or a damage cap module, instead of outright awoxing
                        {
                            // A blob, inside the same alliance or corp, without dealing any damage or ratting away the target? Probably awoxing or intel killmail.
                            Awox = true;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Weapon type IDs as text, compared with weaponTypeID.ToString() through LINQ Contains. A
        /// zero-damage same-group combatant using one of these is not counted as awoxing.
        /// </summary>
        public static string[] WebModules =
        {
            "526", "527", "4025", "4027", "4029", "4031", "14262", "14264", "14266", "14268", "14270", "14648", "14650", "14652", "14654", "15419", "17500", "17559", "28514", "30328"
        };

        /// <summary>
        /// Applies the same alliance, corporation, damage and weapon tests to the combatant with
        /// this exact name, case included. It runs only when the kill is already flagged Awox;
        /// otherwise, or when no name matches, it returns false.
        /// </summary>
        public bool DetectAwoxing(string name)
        {
            if (involved.Count > 0 && Awox)
            {
                foreach (Kill.Combatant combatant in involved)
                {
                    // Match alliance or corporation
                    if ((!string.IsNullOrEmpty(combatant.allianceName) && combatant.allianceName != "None" && combatant.allianceName == victimAllianceName)
                        || combatant.corporationName == victimCorpName)
                    {
                        if (combatant.characterName == name)
                        {
                            // Does this have a damage value? Well then the recorded weapon type must be the causer of the killing blow.
                            if (combatant.damageDone > 0)
                            {
                                return true;
                            }
                            else if (combatant.weaponTypeID == 0 || !WebModules.Contains(combatant.weaponTypeID.ToString())) // For instances, where damage is 0, we will assume it was a bump by standards or a damage cap module, instead of outright awoxing
                            {
                                // A blob, inside the same alliance or corp, without dealing any damage or ratting away the target? Probably awoxing or intel killmail.
                                return true;
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Sums ApproxCost times destroyed plus dropped quantity for each item with a known type,
        /// then adds the victim ship. An item costing 1000 with 2 destroyed and 1 dropped adds
        /// 3000. A positive ISK returns at once, so the sum is built only once per kill, while a
        /// total of zero is rebuilt on each call.
        /// </summary>
        public void CalculateCost()
        {
            if (ISK > 0)
                return;

            foreach (Item item in items)
            {
                if (item.Type != null)
                    ISK += item.Type.ApproxCost * (item.qtyDestroyed + item.qtyDropped);
            }

            // victimShip must be set here; the constructors call this only after the ship lookup
            // succeeded.
            ISK += victimShip.ApproxCost;
        }
    }
}
