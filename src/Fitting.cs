/*
 * Models a ship fitting as slot lists of EveData types plus a drone bay with counts, and derives
 * from them a map from each skill to the highest level any part of the fit needs. Fits are built
 * from EFT-style text by ReadFromEFT, from XML by ReadFromXml, or from a Hashtable by
 * ReadFromTable. The two parsers take an EFTData or XMLData holder, append each finished fit to
 * its Fits list, and call Finished to raise its callback whether parsing completed or threw.
 * CalculateSkillRequirements has to run after the slots are filled, because SkillRequirementsMet
 * reads only the cached map.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using EVE.Net;
using EVE.Net.Character;
using System.Collections;
using System.Text.RegularExpressions;
using static APIchecker.EveData;
using System.Xml.XPath;
using Type = APIchecker.EveData.Type;

namespace APIchecker
{
	public class Fitting
	{
		#region Members
		public string Name { get; set; }
		public Type Ship { get; set; }
		public List<Type> Highs { get; set; }
		public List<Type> Meds { get; set; }
		public List<Type> Lows { get; set; }
		public List<Type> Rigs { get; set; }
		public List<Type> Subsystems { get; set; }
		public Dictionary<Type, int> DroneBay { get; set; }

		/// <summary>
		/// Skill type mapped to the highest level required across the ship, modules, rigs,
		/// subsystems and drones; filled once by CalculateSkillRequirements.
		/// </summary>
		public Dictionary<Type, int> SkillRequirements { get; set; }
		#endregion

		#region Methods

		public Fitting()
		{
			Name = "";
			Ship = null;
			Highs = new List<Type>();
			Meds = new List<Type>();
			Lows = new List<Type>();
			Rigs = new List<Type>();
			Subsystems = new List<Type>();
			DroneBay = new Dictionary<Type, int>();
			SkillRequirements = new Dictionary<Type, int>();
		}
		/// <summary>
		/// Returns false for a null skillset and true when SkillRequirements is empty, which is
		/// also the result if CalculateSkillRequirements was never called.
		/// </summary>
		public bool SkillRequirementsMet(List<EVE.Net.Character.CharacterSheet.Skill> skillset)
		{
			if (skillset == null) return false;
			foreach (var kvp in SkillRequirements)
			{
				if (!Util.SkillRequirementMet(kvp.Key, kvp.Value, skillset)) return false;
			}
			return true;
		}

		/// <summary>
		/// Returns null when every requirement of the type is met, and also when skillset is null;
		/// otherwise returns one line per unmet skill, joined by newlines, each showing the
		/// required level and the level actually found.
		/// </summary>
		static string SkillRequirementCheck(Type type, List<EVE.Net.Character.CharacterSheet.Skill> skillset)
		{
			if (type == null) return "No type given";
			if (skillset == null) return null;
			var ret = new List<string>();
			foreach (var skillreq in type.SkillRequirements)
			{
				var level = 0;
				// The found level comes back through the ref argument and stays 0 if the character
				// lacks the skill.
				if (!Util.SkillRequirementMet(skillreq.Skill, skillreq.Level, skillset, ref level))
				{
					ret.Add(string.Format("Required skill: {0} to level {1} (found level {2})", skillreq.Skill.Name, skillreq.Level, level));
				}
			}
			if (ret.Count > 0)
				return string.Join("\n", ret);
			return null;
		}
		/// <summary>
		/// Builds display rows in the same order as EFTOutput: ship header, lows, meds, highs,
		/// rigs, subsystems, then drones, with blank rows as separators. Each row starts as met and
		/// is flipped when SkillRequirementCheck returns text. Ship must be set, or reading
		/// Ship.Name throws.
		/// </summary>
		public List<SkillComparison.Entry> SkillComparisonList(List<EVE.Net.Character.CharacterSheet.Skill> skillset)
		{
			var ret = new List<SkillComparison.Entry>();
			var shipentry = new SkillComparison.Entry(string.Format("[{0}, {1}]", Ship.Name, Name), true, SkillRequirementCheck(Ship, skillset));
			ret.Add(shipentry); if (shipentry.Description != null) shipentry.RequirementMet = false;
			foreach (var t in Lows)
			{
				var e = new SkillComparison.Entry(t.Name, true, SkillRequirementCheck(t, skillset));
				if (e.Description != null) e.RequirementMet = false;
				ret.Add(e);
			}
			// Separator rows carry an empty, non-null description and are always marked met.
			ret.Add(new SkillComparison.Entry("", true, ""));
			foreach (var t in Meds)
			{
				var e = new SkillComparison.Entry(t.Name, true, SkillRequirementCheck(t, skillset));
				if (e.Description != null) e.RequirementMet = false;
				ret.Add(e);
			}
			ret.Add(new SkillComparison.Entry("", true, ""));
			foreach (var t in Highs)
			{
				var e = new SkillComparison.Entry(t.Name, true, SkillRequirementCheck(t, skillset));
				if (e.Description != null) e.RequirementMet = false;
				ret.Add(e);
			}
			ret.Add(new SkillComparison.Entry("", true, ""));
			if (Rigs.Count > 0)
			{
				foreach (var t in Rigs)
				{
					var e = new SkillComparison.Entry(t.Name, true, SkillRequirementCheck(t, skillset));
					if (e.Description != null) e.RequirementMet = false;
					ret.Add(e);
				}
				ret.Add(new SkillComparison.Entry("", true, ""));
			}
			if (Subsystems.Count > 0)
			{
				foreach (var t in Subsystems)
				{
					var e = new SkillComparison.Entry(t.Name, true, SkillRequirementCheck(t, skillset));
					if (e.Description != null) e.RequirementMet = false;
					ret.Add(e);
				}
				ret.Add(new SkillComparison.Entry("", true, ""));
			}
			// Drones get an extra blank row before them, matching the double blank line that
			// EFTOutput writes before the drone block.
			if (DroneBay.Count > 0)
			{
				ret.Add(new SkillComparison.Entry("", true, ""));
				foreach (var d in DroneBay)
				{
					var e = new SkillComparison.Entry(d.Key.Name, true, SkillRequirementCheck(d.Key, skillset));
					if (e.Description != null) e.RequirementMet = false;
					ret.Add(e);
				}
				ret.Add(new SkillComparison.Entry("", true, ""));
			}
			return ret;

		}
		/// <summary>
		/// Writes EFT text: a "[ship, name]" header, then lows, meds, highs and rigs, each block
		/// separated by one blank line. Subsystems follow only if present, and drones come after
		/// two blank lines as "Name xN", e.g. a count of 5 gives "Name x5".
		/// </summary>
		public string EFTOutput()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("[{0}, {1}]", Ship.Name, Name);
			sb.AppendLine();
			foreach (var t in Lows) sb.AppendLine(t.Name);
			sb.AppendLine();
			foreach (var t in Meds) sb.AppendLine(t.Name);
			sb.AppendLine();
			foreach (var t in Highs) sb.AppendLine(t.Name);
			sb.AppendLine();
			// The rig block is written even when it is empty, so the blank-line count that
			// ReadFromEFT relies on still places lows, meds and highs at steps 0, 1 and 2.
			foreach (var t in Rigs) sb.AppendLine(t.Name);
			if (Subsystems.Count > 0)
			{
				sb.AppendLine();
				foreach (var t in Subsystems) sb.AppendLine(t.Name);
			}
			if (DroneBay.Count > 0)
			{
				sb.AppendLine();
				sb.AppendLine();
				foreach (var d in DroneBay) sb.AppendLine(d.Key.Name + " x" + d.Value);
			}
			return sb.ToString();
		}
		/// <summary>
		/// Returns at once if the map is already populated, so modules added afterwards are not
		/// reflected. Duplicates keep the maximum level: if the ship needs a skill at 3 and a
		/// module needs it at 4, the stored value is 4.
		/// </summary>
		public void CalculateSkillRequirements()
		{
			if (SkillRequirements.Count > 0) return;
			List<Type> types = new List<Type>();
			// A null Ship would throw when its SkillRequirements is read in the loop below.
			types.Add(Ship);
			types.AddRange(Highs);
			types.AddRange(Meds);
			types.AddRange(Lows);
			types.AddRange(Rigs);
			types.AddRange(Subsystems);
			foreach (var d in DroneBay) types.Add(d.Key);
			foreach (var t in types)
			{
				foreach (var m in t.SkillRequirements)
				{
					if (SkillRequirements.ContainsKey(m.Skill))
					{
						if (SkillRequirements[m.Skill] < m.Level) SkillRequirements[m.Skill] = m.Level;
					}
					else SkillRequirements.Add(m.Skill, m.Level);
				}
			}
		}

		/// <summary>
		/// Serialises the fit by type IDs. Slot lists become ID strings, which ReadFromTable later
		/// splits on commas, and drones become a nested table from ID to count.
		/// </summary>
		public Hashtable OutputTable()
		{
			var ret = new Hashtable();
			ret["Name"] = Name;
			ret["Ship"] = Ship.ID;
			ret["Highs"] = Util.IDString(Highs);
			ret["Meds"] = Util.IDString(Meds);
			ret["Lows"] = Util.IDString(Lows);
			ret["Rigs"] = Util.IDString(Rigs);
			ret["Subsystems"] = Util.IDString(Subsystems);
			var drones = new Hashtable();
			foreach (var d in DroneBay)
			{
				drones[d.Key.ID] = d.Value;
			}
			ret["Drones"] = drones;
			return ret;
		}

		/// <summary>
		/// Appends to the existing lists rather than replacing them. IDs not found in
		/// EveData.Data.Types are skipped without logging.
		/// </summary>
		public void ReadFromTable(Hashtable h)
		{
			this.Name = (string)h["Name"];
			EveData.Type t = null;
			if (EveData.Data.Types.TryGetValue((string)h["Ship"], out t)) this.Ship = t;
			foreach (string tid in ((string)h["Highs"]).Split(",".ToCharArray()))
			{
				if (EveData.Data.Types.TryGetValue(tid, out t)) Highs.Add(t);
			}
			foreach (string tid in ((string)h["Meds"]).Split(",".ToCharArray()))
			{
				if (EveData.Data.Types.TryGetValue(tid, out t)) Meds.Add(t);
			}
			foreach (string tid in ((string)h["Lows"]).Split(",".ToCharArray()))
			{
				if (EveData.Data.Types.TryGetValue(tid, out t)) Lows.Add(t);
			}
			foreach (string tid in ((string)h["Rigs"]).Split(",".ToCharArray()))
			{
				if (EveData.Data.Types.TryGetValue(tid, out t)) Rigs.Add(t);
			}
			foreach (string tid in ((string)h["Subsystems"]).Split(",".ToCharArray()))
			{
				if (EveData.Data.Types.TryGetValue(tid, out t)) Subsystems.Add(t);
			}
			foreach (DictionaryEntry drone in (Hashtable)h["Drones"])
			{
				EveData.Type d = null;
				Data.Types.TryGetValue((string)drone.Key, out d);
				// The count is unboxed as a double, so the table must hold drone counts as boxed
				// doubles; a boxed int here throws InvalidCastException.
				int c = Convert.ToInt32((double)drone.Value);
				if (d != null) DroneBay.Add(d, c);
			}
			// Has no effect if SkillRequirements was already filled before this call.
			CalculateSkillRequirements();
		}

		/// <summary>
		/// Reads EFT text line by line. A header line starts a new fit, and each blank line after
		/// it advances curstep, which selects the section: 0 lows, 1 meds, 2 highs, 3 and above
		/// rigs, subsystems or drones.
		/// </summary>
		public static void ReadFromEFT(object info)
		{
			if (!(info is EFTData)) return;
			EFTData d = info as EFTData;
			Logger.Log(LogType.Basic, "Loading EFT-style fits from " + (d.IsFile ? d.Path : "textbox."));
			int count = d.Fits.Count;
			try
			{
				string[] lines = null;
				// Splits on '\n' only; the Trim below removes any trailing '\r'.
				if (d.IsFile) lines = System.IO.File.ReadAllText(d.Path).Split("\n".ToCharArray());
				else lines = d.Path.Split("\n".ToCharArray());
				// Group 1 is the ship name and group 2 the fit name; only the fit name may contain
				// a double quote.
				Regex headerregex = new Regex(@"^\[([a-zA-Z0-9 '-]+?), ([a-zA-Z0-9-'"" ]+?)\]$");
				Regex droneregex = new Regex(@"^([a-zA-Z0-9 '-]+?) x([0-9]+?)$");
				Fitting cur = null;
				int curstep = 0;
				foreach (string l in lines)
				{
					string line = l.Trim();
					// A new header first flushes the previous fit. If the ship name is unknown,
					// cur becomes null and every line up to the next header is ignored.
					if (headerregex.IsMatch(line))
					{
						if (cur != null)
						{
							cur.CalculateSkillRequirements();
							d.Fits.Add(cur);
						}
						Match m = headerregex.Match(line);
						cur = new Fitting();
						cur.Name = m.Groups[2].Value;
						Type t = Data.GetTypeByName(m.Groups[1].Value);
						if (t != null)
						{
							cur.Ship = t;
							Logger.Log(LogType.Full, "Parsing new fit: '{0}' of ship {1}.", cur.Name, cur.Ship.Name);
						}
						else
						{
							cur = null;
							Logger.Log(LogType.Full, "There was an error trying to parse a fit. Expected a fit header, got '{0}' instead.", line);
						}
						curstep = 0;
					}
					else if (cur != null)
					{
						// Consecutive blank lines each advance curstep, so the double blank before
						// drones still leaves the step at 3 or more.
						if (string.IsNullOrEmpty(line)) curstep++;
						else
						{
							int quantity = 0;
							string tname = null;
							int tmodpos = -1;
							// The "Name xN" drone form is only recognised from step 3 onward; in
							// earlier sections such a line is looked up as a whole.
							if (curstep >= 3 && droneregex.IsMatch(line))
							{
								Match m = droneregex.Match(line);
								tname = m.Groups[1].Value;
								quantity = Convert.ToInt32(m.Groups[2].Value);
							}
							else if ((tmodpos = line.IndexOf(',')) >= 0)
							{
								tname = line.Substring(0, tmodpos);
							}
							else tname = line;
							Type target = Data.GetTypeByName(tname);
							if (target == null)
							{
								Logger.Log(LogType.Full, "There was an error trying to parse into fit '{0}' of ship {1}: Unknown module '{2}'", cur.Name, cur.Ship.Name, tname);
								continue;
							}
							switch (curstep)
							{
								case 0:
									cur.Lows.Add(target);
									break;
								case 1:
									cur.Meds.Add(target);
									break;
								case 2:
									cur.Highs.Add(target);
									break;
								default:
									if (target.Name.Contains(" - ")) cur.Subsystems.Add(target); // "Legion Defensive - ...", not "Anti-EM" rigs
									else if (quantity > 0 && cur.DroneBay.ContainsKey(target)) cur.DroneBay[target] += quantity;
									else if (quantity > 0) cur.DroneBay.Add(target, quantity);
									else cur.Rigs.Add(target);
									break;
							}
						}
					}
				}
				// The last fit has no following header, so it is flushed here.
				if (cur != null)
				{
					cur.CalculateSkillRequirements();
					d.Fits.Add(cur);
				}
				Logger.Log(LogType.Basic, "Successfully parsed all fitting text. Imported fits: {0}", d.Fits.Count - count);
				// Fits added before an exception stay in d.Fits; Finished is called on both paths,
				// so the callback always fires.
				d.Finished();
			}
			catch (Exception e)
			{
				if (d.IsFile) Logger.Log(LogType.Basic, "There was error reading fits from file '{0}': {1}", d.Path, e.Message);
				else Logger.Log(LogType.Basic, "There was an unexpected error while parsing fits. Error: {0}", e.Message);
				d.Finished();
			}
		}

		/// <summary>
		/// Carries the XML path into ReadFromXml and the parsed fits out; Finished raises Callback
		/// with Callbackdata.
		/// </summary>
		public class XMLData
		{
			public event Util.ParameterizedCallbackFunction Callback;
			public object Callbackdata;
			public string Path;
			public EventList<Fitting> Fits;
			public XMLData(string path)
			{
				Path = path;
				Fits = new EventList<Fitting>();
			}

			public void Finished()
			{
				if (Callback != null) Callback(Callbackdata);
			}
		}

		public class EFTData
		{
			public event Util.ParameterizedCallbackFunction Callback;
			public object Callbackdata;
			public string Path;
			public bool IsFile;
			public EventList<Fitting> Fits;
			public EFTData(string path, bool isfile)
			{
				Path = path;
				IsFile = isfile;
				Fits = new EventList<Fitting>();
			}

			public void Finished()
			{
				if (Callback != null) Callback(Callbackdata);
			}
		}

		/// <summary>
		/// Selects every "fitting" element anywhere in the document, taking the fit name from its
		/// name attribute, the ship from shipType's value attribute, and items from hardware
		/// children with type, slot and qty attributes.
		/// </summary>
		public static void ReadFromXml(object info)
		{
			if (!(info is XMLData)) return;
			XMLData d = info as XMLData;
			Logger.Log(LogType.Basic, "Loading fits from XML file: {0}", d.Path);
			int count = d.Fits.Count;
			try
			{
				XPathDocument doc = new XPathDocument(d.Path);
				var nav = doc.CreateNavigator();
				var nodes = nav.Select("//fitting");
				while (nodes.MoveNext())
				{
					Fitting f = new Fitting();
					string name = nodes.Current.GetAttribute("name", nodes.Current.NamespaceURI);
					if (!string.IsNullOrEmpty(name)) f.Name = name;
					XPathNavigator shiptype = nodes.Current.SelectSingleNode("shipType");
					string shipname = null;
					if (shiptype != null)
					{
						shipname = shiptype.GetAttribute("value", shiptype.NamespaceURI);
						EveData.Type t = EveData.Data.GetTypeByName(shipname);
						if (t != null) f.Ship = t;
						else Logger.Log(LogType.Basic, "Unknown shiptype: {0}", shipname);
					}
					// A fitting with no shipType element or an unknown ship is skipped entirely
					// and never added.
					if (f.Ship == null) continue;
					var hardware = nodes.Current.Select("hardware");
					while (hardware.MoveNext())
					{
						string type = hardware.Current.GetAttribute("type", hardware.Current.NamespaceURI); // Type name
						string slot = hardware.Current.GetAttribute("slot", hardware.Current.NamespaceURI); // Slot name
						string qty = hardware.Current.GetAttribute("qty", hardware.Current.NamespaceURI); // Item amount
						if (!string.IsNullOrEmpty(type) && !string.IsNullOrEmpty(slot)) // Needs both
						{
							// Only the first word of the slot counts, lowercased, so "hi slot 0"
							// gives "hi". Values not handled by the switch below are silently
							// ignored.
							string slottype = slot.Split(" ".ToCharArray())[0].ToLower(); // 'hi', 'med', 'low', 'rig', homemade "subsystem' or 'drone'
							Type t = Data.GetTypeByName(type);
							if (t == null)
							{
								Logger.Log(LogType.Full, "Could not find the specified type. ({0})", type);
								continue;
							}
							switch (slottype)
							{
								case "low":
									f.Lows.Add(t);
									break;
								case "med":
									f.Meds.Add(t);
									break;
								case "hi":
									f.Highs.Add(t);
									break;
								case "rig":
									f.Rigs.Add(t);
									break;
								case "subsystem":
									f.Subsystems.Add(t);
									break;
								case "drone":
									// A missing qty counts as 1. A non-numeric qty throws, which
									// ends the whole file at the catch below, but fits already
									// added are kept.
									int cnt = string.IsNullOrEmpty(qty) ? 1 : Convert.ToInt32(qty);
									if (f.DroneBay.ContainsKey(t)) f.DroneBay[t] += cnt;
									else f.DroneBay.Add(t, cnt);
									break;
							}
						}
					}
					f.CalculateSkillRequirements();
					d.Fits.Add(f);
					// shipname is the XML text, which was matched to the ship type found above.
					Logger.Log(LogType.Full, "Successfully loaded {0} fit called '{1}'.", shipname, f.Name);
				}
				Logger.Log(LogType.Basic, "Successfully loaded {0} fits from XML file - {1}.", d.Fits.Count - count, d.Path);
				d.Finished();
			}
			catch (Exception e)
			{
				Logger.Log(LogType.Basic, "Could not read from the specified XML file. Error: {0}", e.Message);
				d.Finished();
			}
		}
		#endregion
	}
}
