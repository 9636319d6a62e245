/*
 * Holds an entity's standing as one of the Level values, together with notes, and converts it to
 * and from a Hashtable keyed ID, Notes and Standing.
 */
using System;
using System.Collections;
using EVE.Net.Character;

namespace APIchecker
{
	public class Standing
	{
		public enum Level { Red = -10, Orange = -5, Neutral = 0, Friendly = 5, Blue = 10, None = -20 }

		/// <summary>
		/// Examples: 7 gives Blue, 5 gives Friendly, 0 Neutral, -5 Orange and -5.1 Red; None is
		/// never returned.
		/// </summary>
		public static Level ConvertToStandingLevel(Decimal standing) 
		{
			if (standing > 5)
				return Level.Blue;
			if (standing > 0)
				return Level.Friendly;
			if (standing == 0)
				return Level.Neutral;
			if (standing >= -5)
				return Level.Orange;
			return Level.Red;
		}

		string _EntityID;
		Level _EntityStanding;
		string _Notes;

		public string EntityID { get { return _EntityID; } }
		public Level EntityStanding { get { return _EntityStanding; } set { _EntityStanding = value; } }
		public string Notes { get { return _Notes; } set { _Notes = value; } }

		public Standing(string id, string notes = "", Level s = Level.Neutral) 
		{
			_EntityID = id;
			_Notes = notes;
			_EntityStanding = s;
		}

		public Standing(Hashtable h) 
		{
			_EntityID = (string)h["ID"];
			_Notes = (string)h["Notes"];
			// The unboxing needs the stored value to be a double; 5.0 becomes Friendly.
			_EntityStanding = (Level)(int)(double)h["Standing"];
		}

		public Hashtable OutputTable() 
		{
			return new Hashtable() {
				{ "ID", _EntityID }, { "Notes", _Notes }, { "Standing", (int)_EntityStanding }
			};
		}
	}
}
