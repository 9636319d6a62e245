using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using EVE.Net;
using Concurrent = System.Collections.Concurrent;

/*! \mainpage API checker documentation
 *
 * This documentation is a companion to the source code for API checker.
 * 
 */

namespace APIchecker
{
    /*! \brief Different log types.
     *
     * They're binary right now.
     */
    public enum LogType {
        Basic,
        Full
    }

    /*! \brief Blueprint original/copy type
     * 
     *  Used in API enumerations and comparisons 
     */
    public enum BlueprintType
    {
        Copy = -2,
        Original = -1
    }

    /*! \brief Everything supporting the application regarding Eve Online.
     * 
     *  Not ideal but it does the job.
     */
    static public class EveData
    {
        /*! \brief Main JSON structure that holds the data after processing.
         * 
         * Initialised upon start up. Initialised as a public static instance in the EveData class.
         * Read (and wait) through the public accessors.
         */
        public class JSONData
        {
            /*! Holds if the fetch is complete or not */
            public bool FetchComplete = false;
            /*! Holds the Solar systems from the JSON file. */
            private Dictionary<string, SolarSystem> _SolarSystems;
            /*! Holds the Stations from the JSON file. */
            private Dictionary<string, Station> _Stations;
            /*! Holds the Regions from the JSON file. */
            private Dictionary<string, Region> _Regions;
            /*! Holds the Types from the JSON file. */
            private Dictionary<string, Type> _Types;
            /*! Holds the Agents from the JSON file. Not very useful but here for completion. */
            private Dictionary<string, Agent> _Agents;
            /*! Holds the skill groups and skills of those groups. */
            private Dictionary<string, SkillGroup> _SkillTree;
            /*! Reference type names by their ID */
            private Dictionary<long, string> _RefTypes;
            /*! Our source of truth for prices to pull from the API. */
            private Concurrent.ConcurrentDictionary<string, Type> _PricesToPull;

            /*! \brief SolarSystems getter for internal use. */
            public Dictionary<string, SolarSystem> SolarSystems { 
                get {
                    this.Complete();
                    return this._SolarSystems; 
                }
            }
            /*! \brief Regions getter for internal use. */
            public Dictionary<string, Region> Regions { 
                get {
                    this.Complete();
                    return this._Regions; 
                }
            }
            /*! \brief Types getter for internal use. */
            public Dictionary<string, Type> Types { 
                get {
                    this.Complete();
                    return this._Types; 
                }
            }
            /*! \brief Stations getter for internal use. */
            public Dictionary<string, Station> Stations { 
                get {
                    this.Complete();
                    return this._Stations; 
                }
            }
            /*! \brief Agents getter for internal use. */
            public Dictionary<string, Agent> Agents { 
                get {
                    this.Complete();
                    return this._Agents; 
                }
            }
            /*! \brief SkillTree getter for internal use. */
            public Dictionary<string, SkillGroup> SkillTree {
                get {
                    this.Complete();
                    return this._SkillTree;
                }
            }
            /*! \brief RefTypes getter for internal use. */
            public Dictionary<long, string> RefTypes { 
                get {
                    this.Complete();
                    return this._RefTypes; 
                }
            }

            /*! \brief Default constructor, initializing with Dictionaries.
             * 
             * Using static dictionaries for the EveData class all the data will be available
             * throughout most of the exectuion.
             */
            public JSONData() : base() {
                this._SolarSystems = new Dictionary<string, SolarSystem>();
                this._Stations = new Dictionary<string, Station>();
                this._Regions = new Dictionary<string, Region>();
                this._Types = new Dictionary<string, Type>();
                this._Agents = new Dictionary<string, Agent>();
                this._SkillTree = new Dictionary<string, SkillGroup>();
                this._RefTypes = new Dictionary<long, string>();
                this._PricesToPull = new Concurrent.ConcurrentDictionary<string, Type>();
            }

            /*! \brief Writes the types, with their prices, back to the types file.
             */
            ~JSONData() {
                // Only data that loaded completely is written back
                if (!this.FetchComplete) return;
                // This runs on the finalizer thread. FetchComplete is already true here, so the
                // Types getter returns without waiting on the data thread.
                ArrayList typeoutput = new ArrayList();
                foreach(var i in this.Types) {
                    typeoutput.Add(i.Value.OutputTable());
                }
                try {
                    // The price cache is written only when this object is finalized. Prices pulled
                    // since start up are lost if that does not happen.
                    File.WriteAllText("data/Type.js", JSON.JsonEncode(typeoutput));
                } catch (Exception) {
                    // A program folder that can't be written: an exception on the finalizer thread would end the program
                }
            }

            public void FindPrice(EveData.Type t)
            {
                if (t == null) return;
                // Types with a MarketGroupID of 0 are never queued. TryAdd ignores a type already
                // waiting, so repeated price reads add only one entry.
                if (t.MarketGroupID == 0) return;
                this._PricesToPull.TryAdd(t.ID, t);
            }

            public void Complete() {
                // The data thread goes on fetching prices once loaded: wait for the load, not for the thread's end
                while (!this.FetchComplete && !EveData.DataThread.Join(100)) {
                }
            }

            /*! \brief Getter for types using their names.
             *
             * Handy when comparing these in the cache.
             * \param name The name of the type to fetch.
             * \returns the Type object found or null
             */
            public EveData.Type GetTypeByName(string name) {
                // This is a linear scan over all types. If two types share a name, the first one
                // found in the dictionary's order is returned.
                if (String.IsNullOrEmpty(name)) return null;
                foreach (var i in EveData.Data.Types) {
                    if (i.Value.Name == name) {
                        return i.Value;
                    }
                }
                return null;
            }

            /*! \brief Parses and creates objects out of JSON stored in text files.
             * 
             * Initialises the data objects:
             * - Solar systems
             * - Regions
             * - Item types
             * - Stations
             * - Agents
             * The data will be in the correct format that the application uses
             * and can be accessed throughout, unless there's an exception during the reading.
             * \param data A JSONData object onto which we're adding all the data.
             * \returns void
             */
            static public void Fetch(Object data) {
                try {
                    // Check we can use the data.
                    if (!(data is EveData.JSONData)) throw new Exception("The supplied object is not a JSONData object.");
                    EveData.JSONData saveData = data as EveData.JSONData;

                    // Check production data exists.
                    if (!Directory.Exists("data")) {
                        throw new Exception("Data folder couldn't be found. Make sure you copy everything from the archive.");
                    }
                    if (!File.Exists("data/SolarSystem.js") || !File.Exists("data/Region.js") || !File.Exists("data/Type.js") || !File.Exists("data/Agent.js") || !File.Exists("data/Station.js") || !File.Exists("data/SkillRequirements.js")) {
                        throw new Exception("Couldn't find the needed files. Make sure you copy everything from the archive.");
                    }
                    foreach (Hashtable solarSystemData in (ArrayList)JSON.JsonDecode(File.ReadAllText("data/SolarSystem.js"))) {
                        EveData.SolarSystem current = new SolarSystem(solarSystemData);
                        // Add throws on a duplicate ID, so one repeated entry in any data file
                        // stops the whole load.
                        saveData._SolarSystems.Add(current.ID, current);
                    }
                    foreach (Hashtable regionData in (ArrayList)JSON.JsonDecode(File.ReadAllText("data/Region.js"))) {
                        EveData.Region current = new Region(regionData);
                        saveData._Regions.Add(current.ID, current);
                    }
                    foreach (Hashtable typeData in (ArrayList)JSON.JsonDecode(File.ReadAllText("data/Type.js"))) {
                        EveData.Type current = new Type(typeData);
                        saveData._Types.Add(current.ID, current);
                    }
                    foreach (Hashtable stationsData in (ArrayList)JSON.JsonDecode(File.ReadAllText("data/Station.js"))) {
                        EveData.Station current = new Station(stationsData);
                        saveData._Stations.Add(current.ID, current);
                    }
                    foreach (Hashtable agentData in (ArrayList)JSON.JsonDecode(File.ReadAllText("data/Agent.js"))) {
                        EveData.Agent current = new Agent(agentData);
                        saveData._Agents.Add(current.ID, current);
                    }
                    // SkillRequirements.js is one object keyed by type ID. Each value maps
                    // attribute IDs, as strings, to numbers. Entries whose type is not in Types
                    // are skipped.
                    foreach (DictionaryEntry skillRequirementData in (Hashtable)JSON.JsonDecode(File.ReadAllText("data/SkillRequirements.js"))) {
                        if ((skillRequirementData.Key is String) && (skillRequirementData.Value is Hashtable)) {
                            string currentKey = (String)skillRequirementData.Key;
                            Hashtable currentValue = (Hashtable)skillRequirementData.Value;
                            // See if we've already got the type in our data set.
                            if (saveData._Types.ContainsKey(currentKey)) {
                                EveData.Type type = saveData._Types[currentKey];
                                // The three positions match the three entries of AttribIDByOrder
                                // and LevelIDByOrder and the three RequirementOrder values. All
                                // three must stay the same length.
                                for (int i = 0; i <= 2; i++) {
                                    if (currentValue.ContainsKey(EveData.SkillRequirement.AttribIDByOrder[i].ToString()) && currentValue.ContainsKey(EveData.SkillRequirement.LevelIDByOrder[i].ToString())) {
                                        string skillID = currentValue[EveData.SkillRequirement.AttribIDByOrder[i].ToString()].ToString();
                                        // The level arrives as a double, such as 3.0, and becomes
                                        // 3.
                                        int skillLevel = Convert.ToInt32((double)currentValue[EveData.SkillRequirement.LevelIDByOrder[i].ToString()]);
                                        // A requirement is kept only when both its skill and its
                                        // level are present and the skill is a known type. Missing
                                        // positions are skipped, not filled.
                                        if (saveData._Types.ContainsKey(skillID)) {
                                            EveData.SkillRequirement skillRequirement = new SkillRequirement(saveData._Types[skillID], skillLevel, (SkillRequirement.RequirementOrder)i);
                                            type.SkillRequirements.Add(skillRequirement);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Skilltree
                    foreach (Hashtable skillGroupData in (ArrayList)JSON.JsonDecode(File.ReadAllText("data/SkillTree.js"))) 
                    {
                        EveData.SkillGroup group = new SkillGroup(skillGroupData, saveData._Types);
                        // Add throws if two groups share a name, which ends the load like any
                        // other read error.
                        saveData._SkillTree.Add(group.Name, group);
                    }

                    // RefTypes.
                    saveData._RefTypes = new Dictionary<long, string>();
                    RefTypes refs = new RefTypes();
                    refs.Query();
                    if (refs.error != null) throw new Exception("Error fetching RefTypes.");
                    foreach (var i in refs.refTypes) {
                        // Entries with an empty name are left out of the table.
                        if (i.refTypeName != "") saveData._RefTypes[i.refTypeID] = i.refTypeName;
                    }

                    // Get the Outposts to add as potential stations.
                    ConquerableStationList outposts = new ConquerableStationList();
                    outposts.Query();
                    if (outposts.error != null) throw new Exception("Error fetching outposts.");
                    foreach (var i in outposts.outposts) {
                        Region r = null;
                        SolarSystem s = null;
                        // An outpost is added only if its solar system and that system's region
                        // are already loaded. A station ID already read from Station.js keeps the
                        // file's entry.
                        if (saveData._SolarSystems.TryGetValue(i.solarSystemID.ToString(), out s)) {
                            if (saveData._Regions.TryGetValue(s.RegionID, out r)) {
                                Station station = new Station(i, r);
                                if (!saveData._Stations.ContainsKey(i.stationID.ToString())) {
                                    saveData._Stations.Add(i.stationID.ToString(), station);
                                }
                            }
                        }
                    }

                    // Signal the other threads
                    saveData.FetchComplete = true;
                    // This loop runs for the life of the process. Every 5 seconds it takes up to
                    // 10 queued types and asks for their prices in one request. Other threads may
                    // add entries while it enumerates; the ConcurrentDictionary allows that, but
                    // the order in which entries are taken is not defined.
                    while (true) {
                        Thread.Sleep(5000);
                        String queryKeys = "";
                        int taken = 0;
                        List<string> queried = new List<string>();
                        // Read the first 10.
                        foreach (var t in saveData._PricesToPull) {
                            if (taken >= 10) break;
                            // For IDs 34 and 35 this builds "&typeid=34&typeid=35".
                            queryKeys += "&typeid=" + t.Value.ID;
                            queried.Add(t.Key);
                            taken++;
                        }
                        if (taken > 0) {
                            try {
                                // A failed request or parse jumps to the catch below before the
                                // cleanup loop runs. The whole batch then stays queued and is
                                // retried on the next pass.
                                var doc = new System.Xml.XPath.XPathDocument(String.Format(APIchecker.Properties.Resources.MarketStatsURI, "30000142", queryKeys));
                                var xmlNode = doc.CreateNavigator().Select("//type");
                                while (xmlNode.MoveNext()) {
                                    string currentID = xmlNode.Current.GetAttribute("id", xmlNode.Current.NamespaceURI);
                                    if (!String.IsNullOrEmpty(currentID)) {
                                        EveData.Type current = null;
                                        // The Types getter can be used here only because
                                        // FetchComplete is already true. Before that flag is set,
                                        // this thread must use the private fields. The getter
                                        // would wait on this very thread, and that wait never
                                        // ends.
                                        if (saveData.Types.TryGetValue(currentID, out current)) {
                                            var query = xmlNode.Current.SelectSingleNode("./all/avg");
                                            // If for some reason the ID is not in the table.
                                            if (query != null) {
                                                double q = 0;
                                                try {
                                                    q = query.ValueAsDouble;
                                                } catch (Exception) {
                                                    // A price that is not a number still removes the
                                                    // type from the queue, so it is not requested again
                                                    // on every pass.
                                                    saveData._PricesToPull.TryRemove(currentID, out current);
                                                    continue;
                                                }
                                                current.ApproxCost = q;
                                                current.LastAPIPull = DateTime.Now;
                                                // The type leaves the queue only after its price and
                                                // pull time are set. Its next read of ApproxCost
                                                // then finds a fresh LastAPIPull and does not queue
                                                // it again.
                                                saveData._PricesToPull.TryRemove(currentID, out current);
                                            }
                                        }
                                    }
                                }
                                // Those without a price leave the queue too, or they would take its first places for good
                                foreach (string id in queried) {
                                    EveData.Type unpriced = null;
                                    saveData._PricesToPull.TryRemove(id, out unpriced);
                                }
                            } catch (Exception e) {
                                // Only the Full log level records this. The batch stays queued.
                                Logger.Log(LogType.Full, "Could not read from the Eve-Central API. Error: {0}", e.Message);
                            }
                        }
                    }
                } catch (ThreadAbortException) {
                    // Mono aborts this background thread when the program closes
                } catch (Exception e) {
                    MessageBox.Show("There was an error fetching the data. The application will now close.\n\nError: " + e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Exit also ends any thread still waiting in Complete.
                    System.Environment.Exit(0);
                }
            }
        }

        /*! \brief Location item, which takes either a SolarSystem and Region or a SolarSystem ID.
         *
         * As a separate class it makes the most sense, there's no specialty in the process.
         */
        public class EveLocation
        {
            /*! \brief The solar system where the item is found */
            public SolarSystem SolarSystem { get; set; }
            /*! \brief The region the solar system is in, for filtering purposes */
            public Region Region { get; set; }

            /*! \brief A getter for EveLocation by passing the ID.
             * 
             * \param ss The solar system ID.
             * \returns an EveLocation or null.
             */
            static public EveLocation GetLocation(string ssid) {
                // A null ID makes ContainsKey throw rather than return null.
                if (!EveData.Data.SolarSystems.ContainsKey(ssid)) return null;
                return GetLocation(EveData.Data.SolarSystems[ssid]);
            }
            /*! \brief A getter for EveLocation by passing the solar system directly.
             * 
             * \param ss The solar system object.
             * \returns an EveLocation or null.
             */
            static public EveLocation GetLocation(SolarSystem ss) {
                if (ss == null) return null;
                // A solar system whose region is not loaded gives null, not a location with an
                // empty region.
                if (!EveData.Data.Regions.ContainsKey(ss.RegionID)) return null;
                return new EveLocation(ss, EveData.Data.Regions[ss.RegionID]);
            }
            /*! \brief Empty constructor for Reflection purposes.
             */
            public EveLocation() : this(null, null) {
            }
            /*! \brief Constructor that takes an ss and r object.
             * \param ss A SolarSystem object.
             * \param r A Region object.
             */
            public EveLocation(SolarSystem ss, Region r) {
                this.SolarSystem = ss;
                this.Region = r;
            }
        }
        /*! \brief A space that holds items, people and buildings.
         * 
         * Usually we wouldn't have that many of these, but right now we have a LOT.
         * Better if they were cached to the disk with the greater search system.
         * As a separate class it makes the most sense, there's no specialty in the process.
         */
        public class SolarSystem
        {
            /*! \brief The ID of the solar system. */
            public string ID { get; set; }
            /*! \brief The name of the solar system */
            public string Name { get; set; }
            /*! \brief The security level of this solar system, between 0 and 1 */
            public double Security { get; set; }
            /*! \brief The region this solar system belongs to. In table. */
            public string RegionID { get; set; }

            /*! \brief Constructor that takes a JSON hashtable and outputs a Solar system.
             * 
             * \param h A hashtable containing the current items of this class.
             */
            public SolarSystem(Hashtable h) {
                // The JSON decoder gives every number as a double, hence the casts. 1234.0 becomes
                // the key "1234". If a key is missing, the cast throws, and Fetch then closes the
                // application.
                ID = ((double)h["solarSystemID"]).ToString();
                Name = (string)h["solarSystemName"];
                Security = (double)h["security"];
                RegionID = ((double)h["regionID"]).ToString();
            }
            /*! \brief Constructor that takes the parameters of a Solar system and outputs  it.
             * 
             * \param sysID the ID of the solar system.
             * \param sysName the name of the solar system.
             * \param sysSec the security level of this solar system.
             * \param sysRegion the region this solar system belongs to.
             */
            public SolarSystem(string sysID, string sysName, double sysSec, string sysRegion) {
                ID = sysID;
                Name = sysName;
                Security = sysSec;
                RegionID = sysRegion;
            }
        }
        /*! \brief A large grouping of solar systems.
         * 
         * Usually we wouldn't have that many of these, but right now we have a LOT.
         * Better if they were cached to the disk with the greater search system.
         */
        public class Region
        {
            /*! \brief The ID of the current region. */
            public string ID { get; set; }
            /*! \brief The name of the current region. */
            public string Name { get; set; }

            /*! \brief Constructor that takes a JSON hashtable and outputs a Region.
             * 
             * \param h A hashtable containing the current items of this class.
             */
            public Region(Hashtable h) {
                ID = ((double)h["regionID"]).ToString();
                Name = (string)h["regionName"];
            }
        }
        /*! \brief The items within the game.
         * 
         * Essentially counts the details of the game and what an entity is.
         * Holds a set of skill requirements for each item.
         */
        public class Type
        {
            /*! Internal cost variable */
            private double _ApproxCost;

            /*! \brief The ID of this type */
            public string ID { get; set; }
            /*! \brief The name of this type*/
            public string Name { get; set; }
            /*! \brief The market group of this item type */
            public int MarketGroupID { get; set; }
            /*! \brief Holds an approximation of the cost, fetched from the eve-central API or file */
            public double ApproxCost {
                get {
                    // Reading the price has a side effect. If the last pull is older than
                    // MarketStatsDays days, the type is queued, and the old value is still
                    // returned at once. With MarketStatsDays = 1, a price pulled 30 hours ago is
                    // queued. A type never pulled (MinValue) is queued on its first read.
                    if (this.LastAPIPull < DateTime.Now.AddDays(-1 * Settings.Current.MarketStatsDays))
                    {
                        EveData.Data.FindPrice(this);
                        return this._ApproxCost;
                    }
                    return this._ApproxCost;
                }
                set {
                    this._ApproxCost = value;
                }
            }
            /*! \brief Holds the date of the last query to the API for the cost */
            public DateTime LastAPIPull { get; set; }
            /*! \brief The list of skills required to build/use this item. */
            public List<SkillRequirement> SkillRequirements { get; set; }
            
            /*! \brief Constructor that takes a JSON hashtable and outputs a Type.
             * 
             * \param h A hashtable containing the current items of this class.
             */
            public Type(Hashtable h) {
                ID = ((double)h["typeID"]).ToString();
                Name = (string)h["typeName"];
                MarketGroupID = Convert.ToInt32((double)h["marketGroupID"]);
                SkillRequirements = new List<SkillRequirement>();
                ApproxCost = 0;
                LastAPIPull = DateTime.MinValue;
                if (h.ContainsKey("ApproxCost")) ApproxCost = (double)h["ApproxCost"];
                // The file's own ApproxCost and LastAPIPull override the defaults above. A type
                // that has them skips the price queue until its pull time is older than
                // MarketStatsDays days.
                if (h.ContainsKey("LastAPIPull")) LastAPIPull = DateTime.Parse((string)h["LastAPIPull"], CultureInfo.InvariantCulture);
            }

            /*! \brief Creates a hashtable for further JSONising/storing.
             * \returns a hashtable (for optimisation reasons) item for storing the current type.
             */
            public Hashtable OutputTable() {
                // This reads _ApproxCost, not ApproxCost, so saving does not queue every stale
                // type for a price pull. typeID goes back as a double because the constructor
                // casts it from double when the file is read again.
                return new Hashtable {
                    { "typeID", double.Parse(this.ID) },
                    { "typeName", this.Name },
                    { "marketGroupID", this.MarketGroupID },
                    { "ApproxCost", this._ApproxCost },
                    { "LastAPIPull", this.LastAPIPull.ToUniversalTime().ToString("u") }
                };
            }
        }
        /*! \brief A place where items are stored.
         */
        public class Station
        {
            /*! \brief The ID of the station */
            public string ID { get; set; }
            /*! \brief The name of the station */
            public string Name { get; set; }
            /*! \brief The ID of the solar systemt hat this station is found in */
            public string SolarSystemID { get; set; }
            /*! \brief The ID of the region that this station is found in */
            public string RegionID { get; set; }
            
            /*! \brief Constructor that takes a JSON hashtable and outputs an Station.
             * 
             * \param h A hashtable containing the current items of this class.
             */
            public Station(Hashtable h) {
                ID = ((double)h["stationID"]).ToString();
                Name = (string)h["stationName"];
                SolarSystemID = ((double)h["solarSystemID"]).ToString();
                RegionID = ((double)h["regionID"]).ToString();
            }
            
            /*! \brief Constructor that takes an outpost and the region object to which it belongs.
             * 
             * \param o A stationlist.xml outpost.
             * \param r A Region object.
             */
            public Station(EVE.Net.ConquerableStationList.Outpost o, Region r) {
                ID = o.stationID.ToString();
                Name = o.stationName;
                SolarSystemID = o.solarSystemID.ToString();
                // The region comes from the Region object that Fetch looked up for the outpost's
                // solar system.
                RegionID = r.ID;
            }
        }
        /*! \brief Characters and people behind the game. 
         * 
         * Not particularly useful right now but I added them at first so here they stay.
         */
        public class Agent
        {
            /*! \brief The ID of this character */
            public string ID { get; set; }
            /*! \brief Constructor that takes a JSON hashtable and outputs an Agent.
             * 
             * \param h A hashtable containing the current items of this class.
             */
            public Agent(Hashtable h) {
                ID = ((double)h["agentID"]).ToString();
            }
        }
        /*! \brief A class to represent a skill requirement for a type. */
        public class SkillRequirement
        {
            /*! \brief Constants to get the right requirement ID. */
            public static int[] AttribIDByOrder = {182, 183, 184};
            /*! \brief Constants to get the right skill level. */
            public static int[] LevelIDByOrder = {277, 278, 279};

            /*! \brief What order this skill belongs in the requirement list.
             * 
             * An enum to easily keep them straight.
             */
            public enum RequirementOrder
            {
                First, Second, Third
            }
            /*! \brief The order in the requirement list. */
            public RequirementOrder Order { get; set; }
            /*! \brief The skill required. */
            public EveData.Type Skill { get; set; }
            /*! \brief at what level we require this skill. */
            public int Level { get; set; }

            /*! \brief Constructor that takes the skill type name, the level of it and the order of the requirement.
             * 
             * \param s The required skill.
             * \param lev The level of the required skill.
             * \param o The order of this skill.
             */
            public SkillRequirement(EveData.Type s, int lev, RequirementOrder o) {
                Skill = s;
                Level = lev;
                Order = o;
            }
        }

        /*! \brief Skill groups contain skills, quite self explanatory. */
        public class SkillGroup
        {
            /*! \brief The name of the group */
            public string Name { get; set; }
            /*! \brief The skills contained in the group */
            public List<EveData.Type> Skills { get; set; }

            /*! \brief Constructor that takes a JSON hashtable and outputs a SkillGroup
             * 
             * \param h A hashtable containing the data.
             * \param t A dictionary containing all the types.
             */
            public SkillGroup(Hashtable h, Dictionary<string, EveData.Type> types) {
                Skills = new List<EveData.Type>();
                // The hashtable contains one row.
                foreach (DictionaryEntry group in h) {
                    Name = (string)group.Key;
                    foreach (Object skill in (ArrayList)group.Value) {
                        EveData.Type current = null;
                        // A skill ID missing from the types is dropped without notice. A number
                        // such as 3300.0 is matched as "3300".
                        if (types.TryGetValue(skill.ToString(), out current)) {
                            Skills.Add(current);
                        }
                    }
                }
            }
        }

        public static JSONData Data;
        public static Thread DataThread;
    }
}
