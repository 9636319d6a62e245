// Part of the stand-in for the EVE.Net library: /account/AccountStatus.
using System;

namespace EVE.Net.Account
{
    public class AccountStatus : APIObject
    {
        public DateTime paidUntil;
        public DateTime createDate;
        public long logonCount;
        public int logonMinutes;

        public AccountStatus(string keyID, string vCode, string characterID) : base(keyID, vCode, characterID) { }

        public void Query()
        {
            Run("/account/AccountStatus.xml.aspx");
        }
    }
}
