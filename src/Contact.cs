
/*
 * Keeps one contact's ID, nickname, standing and listed flag, along with the contracts, wallet
 * entries, mails and kills gathered for that character. Character details load lazily through
 * CharInfo on the first read and are reused after that.
 */
namespace APIchecker
{
    using System.Collections.Generic;
    using EVE.Net;

    /// <summary>
    /// Holds information about a single contact.
    /// </summary>
    public class Contact
    {
        public long ID;
        public string Nickname;
        public List<ContractContainer> ContractList;
        public List<WalletEntry> Transactions;
        /// <summary>
        /// Keyed by the mail-list message object, with the matching mail-body object as the value.
        /// </summary>
        public Dictionary<EVE.Net.Character.MailMessages.Message, EVE.Net.Character.MailBodies.Message> MailList;
        public Dictionary<string, Kill> KillList;
        public int Standing;
        public bool ContactList;

        private CharacterInfo _CharInfo;

        /// <summary>
        /// Gets the character info associated with this contact
        /// </summary>
        public CharacterInfo CharInfo
        {
            get
            {
                // The first read builds a CharacterInfo from the ID as text and runs its Query.
                // Later reads return that same object, so a contact with ID 0 still queries with
                // "0".
                if (_CharInfo == null)
                {
                    _CharInfo = new CharacterInfo(ID.ToString());
                    _CharInfo.Query();
                }
                return _CharInfo;
            }
        }

        /// <summary>
        /// Create a contact
        /// </summary>
        public Contact() : this(0, "", 0, false)
        {
        }

        /// <summary>
        /// Create a contact
        /// </summary>
        public Contact(long id, string nick, int standing = 0, bool listed = false)
        {
            this.ID = id;
            this.Nickname = nick;
            // Every collection starts empty rather than null, so callers can add to it directly.
            this.Transactions = new List<WalletEntry>();
            this.ContractList = new List<ContractContainer>();
            this.MailList = new Dictionary<EVE.Net.Character.MailMessages.Message, EVE.Net.Character.MailBodies.Message>();
            this.KillList = new Dictionary<string, Kill>();
            this.Standing = standing;
            this.ContactList = listed;
            this._CharInfo = null;
        }
    }
}
