// Part of the stand-in for the EVE.Net library: /char/CharacterSheet and /char/SkillInTraining.
using System;
using System.Collections.Generic;

namespace EVE.Net.Character
{
    public class CharacterSheet : APIObject
    {
        public string name;
        public string corporationName;
        public string allianceName;
        public long allianceID;
        public decimal balance;
        public long freeSkillPoints;
        public DateTime lastRespecDate;
        public int freeRespecs;
        public long homestationID;
        public DateTime cloneJumpDate;
        public DateTime jumpActivation;
        public DateTime jumpFatigue;
        public DateTime jumpLastUpdate;
        public Attributes attributes;
        public List<Skill> skills;
        public List<Implant> implants;
        public List<JumpClone> jumpClones;
        public List<JumpCloneImplants> jumpCloneImplants;

        public class Attributes
        {
            public int intelligence;
            public int memory;
            public int charisma;
            public int perception;
            public int willpower;
        }

        public class Skill
        {
            public long typeID;
            public int level;
        }

        public class Implant
        {
            public long typeID;
            public string typeName;
        }

        public class JumpClone
        {
            public long jumpCloneID;
            public long locationID;
            public string cloneName;
        }

        public class JumpCloneImplants
        {
            public long jumpCloneID;
            public long typeID;
            public string typeName;
        }

        public CharacterSheet(string keyID, string vCode, string characterID) : base(keyID, vCode, characterID) { }

        public void Query()
        {
            Run("/char/CharacterSheet.xml.aspx");
        }
    }

    public class SkillInTraining : APIObject
    {
        public bool skillInTraining;
        public long trainingTypeID;
        public int trainingToLevel;

        public SkillInTraining(string keyID, string vCode, string characterID) : base(keyID, vCode, characterID) { }

        public void Query()
        {
            Run("/char/SkillInTraining.xml.aspx");
        }
    }
}
