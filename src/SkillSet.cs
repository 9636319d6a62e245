/*
 * Pairs skill types with levels as a named set. The set is read from and written to a Hashtable
 * keyed by type ID, and it can check a character's skills against every pair.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace APIchecker {
	public class SkillSetItem {
		public EveData.Type Skill { get; set; }
		public int Level { get; set; }

		public SkillSetItem(EveData.Type skill, int level) {
			Skill = skill;
			Level = level;
		}
	}

	public class SkillSet {
		public string Name { get; set; }
		public List<SkillSetItem> Skills { get; set; }

		public SkillSet() {
			Name = "";
			Skills = new List<SkillSetItem>();
		}

		public SkillSet(Hashtable h) : this() {
			Name = h["Name"] as string ?? "";
			if(!(h["Skills"] is Hashtable)) return;
			foreach(DictionaryEntry skill in (Hashtable)h["Skills"]) {
				EveData.Type type = null;
				// Entries whose ID is unknown to EveData.Data.Types, or whose level is not a
				// number, are dropped silently.
				if(skill.Value is double && EveData.Data.Types.TryGetValue((string)skill.Key, out type))
					Skills.Add(new SkillSetItem(type, Convert.ToInt32((double)skill.Value)));
			}
		}

		public bool SkillRequirementsMet(List<EVE.Net.Character.CharacterSheet.Skill> skills) {
			// A null skill list fails, while an empty set passes.
			if(skills == null) return false;
			foreach(SkillSetItem item in Skills) {
				if(!Util.SkillRequirementMet(item.Skill, item.Level, skills)) return false;
			}
			return true;
		}

		public Hashtable OutputTable() {
			Hashtable skills = new Hashtable();
			// The Skills table maps ID to level, the shape the Hashtable constructor reads.
			foreach(SkillSetItem item in Skills) skills[item.Skill.ID] = item.Level;
			return new Hashtable() { { "Name", Name }, { "Skills", skills } };
		}
	}
}
