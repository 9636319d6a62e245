// Part of the stand-in for the EVE.Net library: /char/MailMessages and /char/MailBodies.
using System;
using System.Collections.Generic;

namespace EVE.Net.Character
{
    public class MailMessages : APIObject
    {
        public List<Message> messages;

        public class Message
        {
            public long messageID;
            public long senderID;
            public DateTime sentDate;
            public string title;
            public long toCorpOrAllianceID;
            public string toCharacterIDs;
        }

        public MailMessages(string keyID, string vCode, string characterID) : base(keyID, vCode, characterID) { }

        public void Query()
        {
            Run("/char/MailMessages.xml.aspx");
        }
    }

    public class MailBodies : APIObject
    {
        public List<Message> messages;
        string ids;

        public class Message
        {
            public long messageID;
            public string content;
        }

        public MailBodies(string keyID, string vCode, string characterID, string ids) : base(keyID, vCode, characterID)
        {
            this.ids = ids;
        }

        public void Query()
        {
            Run("/char/MailBodies.xml.aspx", "ids", ids);
        }
    }
}
