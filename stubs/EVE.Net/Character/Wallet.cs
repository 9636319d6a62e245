// Part of the stand-in for the EVE.Net library: /char/WalletJournal and /char/WalletTransactions.
using System;
using System.Collections.Generic;

namespace EVE.Net.Character
{
    public class WalletJournal : APIObject
    {
        public List<Entry> transactions;

        public class Entry
        {
            public DateTime date;
            public long refID;
            public int refTypeID;
            public string ownerName1;
            public long ownerID1;
            public string ownerName2;
            public long ownerID2;
            public string argName1;
            public decimal amount;
            public decimal balance;
            public string reason;
        }

        public WalletJournal(string keyID, string vCode, string characterID) : base(keyID, vCode, characterID) { }

        public void Query(int rowCount)
        {
            Query(rowCount, null);
        }

        public void Query(int rowCount, string fromID)
        {
            Run("/char/WalletJournal.xml.aspx", "rowCount", rowCount.ToString(), "fromID", fromID);
        }
    }

    public class WalletTransactions : APIObject
    {
        public List<Transaction> transactions;

        public class Transaction
        {
            public DateTime transactionDateTime;
            public long transactionID;
            public int quantity;
            public string typeName;
            public decimal price;
            public long clientID;
            public string clientName;
            public string transactionType;
        }

        public WalletTransactions(string keyID, string vCode, string characterID) : base(keyID, vCode, characterID) { }

        public void Query(int rowCount)
        {
            Query(rowCount, null);
        }

        public void Query(int rowCount, string fromID)
        {
            Run("/char/WalletTransactions.xml.aspx", "rowCount", rowCount.ToString(), "fromID", fromID);
        }
    }
}
