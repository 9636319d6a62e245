/*
 * Holds one API key with its ID, verification code, the access mask and expiry it is expected to
 * keep, and its first and last use. Both ways of filling a key end in ReadFromAPI. The
 * two-argument constructor queries APIKeyInfo and records its mask and expiry as expected.
 * ReadFromTable restores a saved entry and then queries without overwriting the expected values.
 * OutputTable writes the saved form that ReadFromTable reads back, with dates in the sortable "s"
 * format.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using EVE.Net;

namespace APIchecker {
	public class APIKey {
		public enum APIKeyAccessType { Account, Character, Corporation }

		public string KeyID { get; set; }
		public string vCode { get; set; }
		public bool Valid { get; set; }
		public APIKeyAccessType Access { get; set; }
		public ulong ExpectedAccessMask { get; set; }
		public DateTime ExpectedExpiry { get; set; }
		public DateTime FirstUse { get; set; }
		public DateTime LastUse { get; set; }
		public APIKeyInfo APIKeyInfo { get; set; }
		public List<CharacterInformation> CharInfoList { get; set; }
		public List<CharacterInfo> Characters { get; set; }

		public APIKey() {
			KeyID = "";
			vCode = "";
			Access = APIKeyAccessType.Character;
			CharInfoList = new List<CharacterInformation>();
			Characters = new List<CharacterInfo>();
		}

		public APIKey(string keyID, string vCode) : this() {
			KeyID = keyID;
			this.vCode = vCode;
			ReadFromAPI(Query(keyID, vCode), true);
		}

		static APIKeyInfo Query(string keyID, string vCode) {
			APIKeyInfo info = new APIKeyInfo(keyID, vCode);
			info.Query();
			return info;
		}

		// setExpected: record the key's current mask and expiry as the expected ones.
		public void ReadFromAPI(APIKeyInfo info, bool setExpected) {
			// A null info leaves every property as it was. An info carrying an error still
			// replaces the ID, code and APIKeyInfo, marks the key invalid and empties Characters.
			if(info == null) return;
			KeyID = info.keyID;
			vCode = info.vCode;
			APIKeyInfo = info;
			Valid = info.error == null;
			Characters = new List<CharacterInfo>();
			if(!Valid) return;

			APIKeyAccessType access;
			// Enum.TryParse matches the type text case-sensitively against the enum names; any
			// other text falls back to Character.
			Access = Enum.TryParse(info.type, out access) ? access : APIKeyAccessType.Character;
			if(setExpected) {
				ExpectedAccessMask = info.accessMask;
				ExpectedExpiry = info.expires;
			}
			LastUse = DateTime.Now;
			// A FirstUse never set or not parsable is DateTime.MinValue (year 1), so the first
			// successful read stamps it with this LastUse.
			if(FirstUse.Year <= 1) FirstUse = LastUse;

			// Each character on the key gets its own CharacterInfo, queried one after another on
			// this thread before the method returns.
			foreach(APIKeyInfo.Character c in info.characters) {
				CharacterInfo character = new CharacterInfo(KeyID, vCode, c.characterID.ToString());
				character.Query();
				Characters.Add(character);
			}
		}

		public string GetCharacterString() {
			if(APIKeyInfo == null) return "";
			return string.Join(", ", APIKeyInfo.characters.Select(c => c.characterName));
		}

		public Hashtable OutputTable() {
			return new Hashtable() {
				{ "KeyID", KeyID }, { "vCode", vCode }, { "Access", (int)Access },
				{ "ExpectedAccessMask", ExpectedAccessMask },
				{ "ExpectedExpiry", ExpectedExpiry.ToString("s", CultureInfo.InvariantCulture) },
				{ "FirstUse", FirstUse.ToString("s", CultureInfo.InvariantCulture) },
				{ "LastUse", LastUse.ToString("s", CultureInfo.InvariantCulture) }
			};
		}

		public void ReadFromTable(Hashtable h) {
			KeyID = h["KeyID"] as string ?? "";
			vCode = h["vCode"] as string ?? "";
			// Only a double is accepted, the type JSON.JsonDecode gives every number, so a stored
			// 2 arrives as 2.0 and is cast back to Corporation. A missing or non-number value
			// keeps the current Access.
			if(h["Access"] is double) Access = (APIKeyAccessType)(int)(double)h["Access"];
			if(h["ExpectedAccessMask"] is double) ExpectedAccessMask = (ulong)(double)h["ExpectedAccessMask"];
			ExpectedExpiry = ReadDate(h["ExpectedExpiry"]);
			FirstUse = ReadDate(h["FirstUse"]);
			LastUse = ReadDate(h["LastUse"]);
			ReadFromAPI(Query(KeyID, vCode), false);
		}

		static DateTime ReadDate(object value) {
			DateTime date;
			DateTime.TryParseExact(value as string, "s", CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
			return date;
		}
	}
}
