// Part of the stand-in for the EVE.Net library: /char/KillMails.
using System;
using System.Collections.Generic;

namespace EVE.Net.Character
{
    public class KillMails : APIObject
    {
        public List<Kill> kills;

        public class Kill
        {
            public long killID;
            public long solarSystemID;
            public DateTime killTime;
            public Victim victim;
            public List<Combatant> attackers;
            public List<Item> items;
        }

        public class Victim
        {
            public long characterID;
            public string characterName;
            public string corporationName;
            public string allianceName;
            public string factionName;
            public int damageTaken;
            public long shipTypeID;
            public double securityStatus;
        }

        public class Combatant
        {
            public long characterID;
            public string characterName;
            public string corporationName;
            public string allianceName;
            public string factionName;
            public double securityStatus;
            public int damageDone;
            public bool finalBlow;
            public long weaponTypeID;
            public long shipTypeID;
        }

        public class Item
        {
            public long typeID;
            public int flag;
            public int qtyDropped;
            public int qtyDestroyed;
        }

        public KillMails(string keyID, string vCode, string characterID) : base(keyID, vCode, characterID) { }

        public void Query()
        {
            Run("/char/KillMails.xml.aspx");
        }
    }
}
