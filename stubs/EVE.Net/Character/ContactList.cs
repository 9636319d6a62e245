// Part of the stand-in for the EVE.Net library: /char/ContactList.
using System.Collections.Generic;

namespace EVE.Net.Character
{
    public class ContactList : APIObject
    {
        public List<Contact> contactList;
        public List<Contact> corporateContactList;
        public List<Contact> allianceContactList;

        public class Contact
        {
            public long contactID;
            public string contactName;
            public decimal standing;
        }

        public ContactList(string keyID, string vCode, string characterID) : base(keyID, vCode, characterID) { }

        public void Query()
        {
            Run("/char/ContactList.xml.aspx");
        }
    }
}
