// Part of the stand-in for the EVE.Net library: account key and public /eve/ calls.
using System;
using System.Collections.Generic;

namespace EVE.Net
{
    public class APIKeyInfo : APIObject
    {
        public ulong accessMask;
        public string type;
        public DateTime expires;
        public List<Character> characters;

        public class Character
        {
            public long characterID;
            public string characterName;
            public string corporationName;
        }

        public APIKeyInfo(string keyID, string vCode) : base(keyID, vCode, null) { }

        public void Query()
        {
            Map(this, Call("/account/APIKeyInfo.xml.aspx")?.Element("key"));
        }
    }

    public class CharacterInfo : APIObject
    {
        public long characterID;
        public string characterName;
        public string corporation;
        public long corporationID;
        public DateTime corporationDate;
        public string alliance;
        public long allianceID;
        public DateTime allianceDate;
        public double securityStatus;
        public long skillPoints;
        public string lastKnownLocation;
        public string shipTypeName;
        public string shipName;
        public List<Employment> employmentHistory;

        public class Employment
        {
            public long corporationID;
            public DateTime startDate;
        }

        public CharacterInfo(string characterID) : base(null, null, characterID) { }
        public CharacterInfo(string keyID, string vCode, string characterID) : base(keyID, vCode, characterID) { }

        public void Query()
        {
            Run("/eve/CharacterInfo.xml.aspx");
        }
    }

    public class CharacterName : APIObject
    {
        public List<Character> characters;
        string ids;

        public class Character
        {
            public string name;
            public long characterID;
        }

        public CharacterName(string[] ids) : base(null, null, null)
        {
            this.ids = string.Join(",", ids);
        }

        public void Query()
        {
            Run("/eve/CharacterName.xml.aspx", "ids", ids);
        }
    }

    public class CharacterID : APIObject
    {
        public List<Character> characters;
        string names;

        public class Character
        {
            public string name;
            public long characterID;
        }

        public CharacterID(string[] names) : base(null, null, null)
        {
            this.names = string.Join(",", names);
        }

        public void Query()
        {
            Run("/eve/CharacterID.xml.aspx", "names", names);
        }
    }

    public class RefTypes : APIObject
    {
        public List<RefType> refTypes;

        public class RefType
        {
            public int refTypeID;
            public string refTypeName;
        }

        public RefTypes() : base(null, null, null) { }

        public void Query()
        {
            Run("/eve/RefTypes.xml.aspx");
        }
    }

    public class ConquerableStationList : APIObject
    {
        public List<Outpost> outposts;

        public class Outpost
        {
            public long stationID;
            public string stationName;
            public long solarSystemID;
        }

        public ConquerableStationList() : base(null, null, null) { }

        public void Query()
        {
            Run("/eve/ConquerableStationList.xml.aspx");
        }
    }
}
