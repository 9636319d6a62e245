// Part of the stand-in for the EVE.Net library: /char/Contracts and /char/ContractItems.
using System;
using System.Collections.Generic;

namespace EVE.Net.Character
{
    public class Contracts : APIObject
    {
        public List<Contract> contractList;

        public class Contract
        {
            public long contractID;
            public long issuerID;
            public long acceptorID;
            public long startStationID;
            public long endStationID;
            public string type;
            public string status;
            public string title;
            public string availability;
            public DateTime dateIssued;
            public DateTime dateCompleted;
            public decimal price;
            public decimal reward;
        }

        public Contracts(string keyID, string vCode, string characterID) : base(keyID, vCode, characterID) { }

        public void Query()
        {
            Run("/char/Contracts.xml.aspx");
        }
    }

    public class ContractItems : APIObject
    {
        public List<Item> itemList;
        string contractID;

        public class Item
        {
            public long typeID;
            public long quantity;
            public int included;
        }

        public ContractItems(string keyID, string vCode, string characterID, string contractID) : base(keyID, vCode, characterID)
        {
            this.contractID = contractID;
        }

        public void Query()
        {
            Run("/char/ContractItems.xml.aspx", "contractID", contractID);
        }
    }
}
