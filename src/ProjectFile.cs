/*
 * Saves and loads a project (name, scan settings, API keys, fittings, standings and skill sets) as
 * JSON built from Hashtables and ArrayLists. ReadFile decodes the file and adds each entry to the
 * existing collections through each type's ReadFromTable or table constructor. WriteFile builds
 * the matching table from each item's OutputTable. Both adopt a passed filename first and, on
 * success, register the path as a recent project. Neither method reads or writes TemporaryKeys.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace APIchecker {
	public class ProjectFile {
		public string Name { get; set; }
		public string Filename { get; set; }
		public EventList<APIKey> Keys { get; set; }
		public EventList<APIKey> TemporaryKeys { get; set; }
		public EventList<Fitting> Fittings { get; set; }
		public EventDictionary<string, Standing> Standings { get; set; }
		public EventList<SkillSet> SkillSets { get; set; }
		public CharacterInformation.ScanSettings ScanSettings { get; set; }

		public ProjectFile() {
			Name = "";
			Filename = "";
			Keys = new EventList<APIKey>();
			TemporaryKeys = new EventList<APIKey>();
			Fittings = new EventList<Fitting>();
			Standings = new EventDictionary<string, Standing>();
			SkillSets = new EventList<SkillSet>();
			ScanSettings = CharacterInformation.ScanSettings.All;
		}

		/// <summary>
		/// Entries are appended and the collections are not cleared first, so reading into a
		/// project that already holds items adds to them.
		/// </summary>
		public bool ReadFile(string filename = null) {
			if(!String.IsNullOrEmpty(filename)) Filename = filename;
			if(String.IsNullOrEmpty(Filename)) return false;
			Logger.Log(LogType.Full, "Performance check! Starting function...");
			string filedata = null;
			try {
				filedata = System.IO.File.ReadAllText(Filename);
			} catch (Exception ex) { Logger.Log(LogType.Basic, "There was an error reading from the specified file: {0}", ex.Message); }

			bool success = false;
			// If the read failed, filedata stays null and the result is only trusted once the
			// check below confirms the decode succeeded, the text exists and the root is a table.
			Hashtable projectFile = (Hashtable)JSON.JsonDecode(filedata, ref success);

			if(!success || filedata == null || projectFile == null) return false;

			Logger.Log(LogType.Full, "Performance check! Finished JSON parsing.");

			Name = (string)projectFile["Name"];
			// The JSON decoder yields numbers as double, so the value is unboxed as double,
			// converted to int and then cast to the flags enum; for example, 7.0 becomes 7.
			ScanSettings = (CharacterInformation.ScanSettings)Convert.ToInt32((double)projectFile["ScanSettings"]);

			// A missing or non-array section is skipped, and elements that are not tables are
			// ignored.
			if(projectFile["Keys"] is ArrayList) {
				foreach(object o in projectFile["Keys"] as ArrayList) {
					if(o is Hashtable) {
						APIKey k = new APIKey();
						k.ReadFromTable(o as Hashtable);
						Keys.Add(k);
					}
				}
			}

			Logger.Log(LogType.Full, "Performance check! Finished API keys.");

			if(projectFile["Fittings"] is ArrayList) {
				foreach(object o in (ArrayList)projectFile["Fittings"]) {
					if(o is Hashtable) {
						Fitting f = new Fitting();
						f.ReadFromTable(o as Hashtable);
						Fittings.Add(f);
					}
				}
			}

			if(projectFile["Standings"] is ArrayList) {
				foreach(object o in (ArrayList)projectFile["Standings"]) {
					if(o is Hashtable) {
						Standing s = new Standing(o as Hashtable);
						// Standings are keyed by EntityID.
						Standings.Add(s.EntityID, s, false);
					}
				}
			}

			if(projectFile.ContainsKey("Skillsets") && projectFile["Skillsets"] is ArrayList) {
				foreach(object o in (ArrayList)projectFile["Skillsets"]) {
					if(o is Hashtable) {
						SkillSet s = new SkillSet(o as Hashtable);
						SkillSets.Add(s);
					}
				}
			}

			Logger.Log(LogType.Full, "Performance check! Finished fits.");

			Settings.Current.AddRecentProject(Filename);
			return true;
		}

		public bool WriteFile(string filename = null) {
			if(!String.IsNullOrEmpty(filename)) Filename = filename;

			// With no name given or stored, the user picks one in a save dialog; cancelling
			// returns false and writes nothing.
			if(String.IsNullOrEmpty(Filename)) {
				using(var saveFileDialog = new SaveFileDialog()) {
					saveFileDialog.Filter = APIchecker.ProjectFile.FileDialogFilter;
					if(saveFileDialog.ShowDialog() == DialogResult.OK) Filename = saveFileDialog.FileName;
					else return false;
				}
			}

			Hashtable projectFile = new Hashtable();

			projectFile.Add("Name", Name);
			// Stored as an int so that ReadFile can turn it back into the enum.
			projectFile.Add("ScanSettings", (int)ScanSettings);

			ArrayList keysArray = new ArrayList();
			foreach(APIKey key in Keys) keysArray.Add(key.OutputTable());
			projectFile.Add("Keys", keysArray);

			ArrayList fittingArray = new ArrayList();
			foreach(Fitting fit in Fittings) fittingArray.Add(fit.OutputTable());
			projectFile.Add("Fittings", fittingArray);

			ArrayList standingArray = new ArrayList();
			foreach(var pair in Standings) standingArray.Add(pair.Value.OutputTable());
			projectFile.Add("Standings", standingArray);

			ArrayList skillsetArray = new ArrayList();
			foreach(var skillset in SkillSets) skillsetArray.Add(skillset.OutputTable());
			projectFile.Add("Skillsets", skillsetArray);

			// A null result means the table could not be encoded; a failed write also returns
			// false, without logging.
			string filedata = JSON.JsonEncode(projectFile);
			if(filedata == null) return false;
			try {
				System.IO.File.WriteAllText(Filename, filedata);
			} catch (Exception) { return false; }

			Settings.Current.AddRecentProject(Filename);

			return true;
		}

		/// <summary>
		/// Pairs of description and wildcard pattern separated by '|', as SaveFileDialog expects.
		/// </summary>
		public static string FileDialogFilter = "API checker project file (*.apf)|*.apf|All files (*.*)|*.*";
	}
}
