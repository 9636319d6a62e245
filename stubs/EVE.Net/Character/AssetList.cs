// Part of the stand-in for the EVE.Net library: /char/AssetList (nested form).
using System.Collections.Generic;

namespace EVE.Net.Character
{
    public class AssetList : APIObject
    {
        public List<Item> assets;

        public class Item
        {
            public long locationID;
            public long typeID;
            public int quantity;
            public int flag;
            public bool singleton;
            public int rawQuantity;
            public List<Item> contents;
        }

        public AssetList(string keyID, string vCode, string characterID) : base(keyID, vCode, characterID) { }

        public void Query()
        {
            Run("/char/AssetList.xml.aspx");
        }
    }
}
