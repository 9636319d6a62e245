/*
 * Shows one character's contacts in a tree grouped by alliance and corporation, and fills tabbed
 * detail panels for whichever contact is picked. A caller sets CharInfo and then calls FillWindow,
 * which rebuilds the tree through PopulateContactList and selects a first contact. Selecting a
 * node raises treeSelectName_AfterSelect, which resolves the contact through GetContact and pushes
 * its header, standings, counts, transactions, mail, contracts and kills into the child controls.
 * LastContact is shared state that keeps the panels on the previous contact while a header,
 * alliance or corporation node is selected. Changing the filter combo rebuilds the tree, and a
 * user close only hides the window.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using system=System;

namespace APIchecker
{
    using EVE.Net.Character;

    /// <summary>
    ///  Social life window, shows standings and various characters
    ///  Business logic sits in CharacterInformation
    /// </summary>
    public partial class SocialLifeWindow : Form
    {
        /// <summary>
        ///  Reference to the character information object
        /// </summary>
        public CharacterInformation CharInfo;
        /// <summary>
        ///  Last contact that was selected
        /// </summary>
        public Contact LastContact;
        /// <summary>
        ///  Font of the "Alliances" and "Corporations" nodes, made once
        /// </summary>
        private Font HeaderFont;

        /// <summary>
        ///  Constructor, just calls initializecomponents and zeroes out some things
        /// </summary>
        public SocialLifeWindow()
        {
            // Must run first, since every control used by the other methods is created here.
            InitializeComponent();
            CharInfo = null;
            LastContact = null;
        }

        /// <summary>
        ///  Fills in the entire social life window from the character information object
        /// </summary>
        public void FillWindow()
        {
            // PopulateContactList reads CharInfo.ContactList, so CharInfo must be assigned before
            // the window is filled.
            if (CharInfo == null) return;

            this.SuspendLayout();

            Text = "Social life - " + CharInfo.CharSheet.name;

            PopulateContactList();
            // Picks the first top-level node that has children; the "Alliances" and "Corporations"
            // header nodes have none and are skipped.
            foreach (TreeNode t in treeSelectName.Nodes)
            {
                if (t.Nodes.Count < 1)
                    continue;
                TreeNode cur = t.FirstNode;
                // Under an alliance the first child is a corporation, so one more step down
                // reaches a contact; under a corporation node the first child already is a
                // contact.
                if (cur.Nodes.Count > 0)
                    cur = cur.FirstNode;
                // Setting SelectedNode raises AfterSelect, which fills the detail panels for this
                // contact.
                treeSelectName.SelectedNode = cur;

                LastContact = cur.Tag as Contact;
                break;
            }

            this.ResumeLayout(true);
        }

        /// <summary>
        ///  Retrieves the currently selected contact
        ///  There's a bit of finagling, if you want to maintain contact from the last selected contact
        ///  if you go run into an uninteresting node and then come back
        /// </summary>
        public Contact GetContact()
        {
            // Falls back to the previous contact when the selection is missing or untagged, so
            // clicking a header, alliance or corporation node leaves the panels unchanged.
            Contact ret = LastContact;
            if (treeSelectName.SelectedNode == null)
                return ret;
            if (!(treeSelectName.SelectedNode.Tag is Contact))
                return ret;
            // Only contact nodes carry a Contact in Tag, so this is the one path that updates
            // LastContact.
            LastContact = treeSelectName.SelectedNode.Tag as Contact;

            return LastContact;
        }
        

        /// <summary>
        ///  Returns the color associated with the standings of a given entity id 
        ///   (-10 to +10 through neutral)
        /// </summary>
        public System.Drawing.Color GetColor(string id)
        {
            // A null or empty id, such as an unresolved name, is shown Black without scanning the
            // standings.
            if (String.IsNullOrEmpty(id))
                return System.Drawing.Color.Black;
            // Linear scan of the project standings; the first entry whose EntityID matches decides
            // the colour.
            foreach (KeyValuePair<string, Standing> kvp in Settings.Current.Project.Standings)
            {
                Standing s = kvp.Value;
                if (s.EntityID == id)
                {
                    switch (s.EntityStanding)
                    {
                        case Standing.Level.Red:
                            return System.Drawing.Color.Red;
                        case Standing.Level.Orange:
                            return System.Drawing.Color.Orange;
                        case Standing.Level.Neutral:
                            // Neutral maps to Gray, not Black, so any entity listed in the
                            // standings shows a non-Black colour; Black means unlisted or an
                            // unmatched level.
                            return System.Drawing.Color.Gray;
                        case Standing.Level.Friendly:
                            return System.Drawing.Color.LightBlue;
                        case Standing.Level.Blue:
                            return System.Drawing.Color.Blue;
                        default:
                            return System.Drawing.Color.Black;
                    }
                }
            }
            return System.Drawing.Color.Black;
        }
        
        /// <summary>
        ///  Given the current filter settings, repopulates the tree view
        /// </summary>
        public void PopulateContactList()
        {
            treeSelectName.SuspendLayout();
            // Clears the tree on every call, so selection is lost and FillWindow reselects
            // afterwards.
            treeSelectName.Nodes.Clear();

            // Sort contacts
            string filter = comboListFilter.Text;
            // Nested sorted lists give alliance, then corporation, then nickname ordering with
            // keys compared as strings.
            SortedList<string, SortedList<string, SortedList<string, Contact>>> sortAlliance = 
                new SortedList<string, SortedList<string, SortedList<string, Contact>>>();
            SortedList<string, SortedList<string, Contact>> sortCorp = 
                new SortedList<string, SortedList<string, Contact>>();

            foreach (KeyValuePair<string, Contact> kvp in CharInfo.ContactList)
            {
                Contact contact = kvp.Value;
                // Apply filter
                if ( // No filter
                    String.IsNullOrEmpty(filter) // Filter not set
                    || filter == "All" // We've got it, show all
                    // Stuff we have
                    || ((filter != "Mail" || contact.MailList.Count > 0)
                    && (filter != "Contracts" || contact.ContractList.Count > 0)
                    && (filter != "Transactions" || contact.Transactions.Count > 0)
                    && (filter != "Kills" || contact.KillList.Count > 0)
                    && (filter != "Contacts" || contact.ContactList))
                    )
                {
                    // Contacts without a corporation name are left out of the tree entirely.
                    if (String.IsNullOrEmpty(contact.CharInfo.corporation))
                        continue;

                    // Contacts with a positive allianceID go under the Alliances section, all
                    // others under Corporations.
                    if (contact.CharInfo.allianceID > 0)
                    {
                        if (!sortAlliance.ContainsKey(contact.CharInfo.alliance))
                            sortAlliance.Add(contact.CharInfo.alliance, new SortedList<string, SortedList<string, Contact>>());

                        if (!sortAlliance[contact.CharInfo.alliance].ContainsKey(contact.CharInfo.corporation))
                            sortAlliance[contact.CharInfo.alliance].Add(contact.CharInfo.corporation, new SortedList<string, Contact>());

                        // Nicknames must be unique within a corporation, since SortedList.Add
                        // throws ArgumentException on a duplicate key.
                        sortAlliance[contact.CharInfo.alliance][contact.CharInfo.corporation].Add(contact.Nickname, contact);
                    }
                    else
                    {
                        if (!sortCorp.ContainsKey(contact.CharInfo.corporation))
                            sortCorp.Add(contact.CharInfo.corporation, new SortedList<string, Contact>());
                        sortCorp[contact.CharInfo.corporation].Add(contact.Nickname, contact);
                    }
                }
            }

            // Built once, lazily, and reused for both header nodes on every rebuild.
            if (HeaderFont == null)
                HeaderFont = new Font(treeSelectName.Font, FontStyle.Italic);
            // Header nodes have no Tag and no children; they are added only when their section is
            // non-empty.
            if (sortAlliance.Count > 0)
                treeSelectName.Nodes.Add("Alliances").NodeFont = HeaderFont;
            foreach (KeyValuePair<string, SortedList<string, SortedList<string, Contact>>> kvpAlliance in sortAlliance)
            {
                TreeNode tn = new TreeNode();
                // Counts contacts across all corporations of the alliance; corporations with 2 and
                // 3 contacts give the text "Name (5)".
                int count = 0;
                foreach (KeyValuePair<string, SortedList<string, Contact>> kvpCorporation in kvpAlliance.Value)
                {
                    TreeNode tnCorp = tn.Nodes.Add(kvpCorporation.Key + " (" + kvpCorporation.Value.Count + ")");
                    // The corporation name is resolved to an id through the cache and coloured by
                    // project standings; an empty id or one absent from the standings gives Black.
                    tnCorp.ForeColor = GetColor(Cache.Current.FindByName(kvpCorporation.Key));
                    tnCorp.ImageKey = "neutral";
                    foreach (KeyValuePair<string, Contact> kvpContact in kvpCorporation.Value)
                    {
                        TreeNode tnContact = tnCorp.Nodes.Add(kvpContact.Value.Nickname);
                        // The icon comes from the contact's own standing, while ForeColor comes
                        // from the project standings list, so the two can disagree.
                        tnContact.ImageKey = Util.StandingsImageKey(kvpContact.Value.Standing);
                        tnContact.SelectedImageKey = Util.StandingsImageKey(kvpContact.Value.Standing);
                        tnContact.ForeColor = GetColor(Cache.Current.FindByName(kvpContact.Key));
                        // The Tag is what GetContact tests to tell a contact node from a grouping
                        // node.
                        tnContact.Tag = kvpContact.Value;
                        count++;
                    }
                }
                tn.Text = kvpAlliance.Key + " (" + count.ToString() + ")";
                tn.ForeColor = GetColor(Cache.Current.FindByName(kvpAlliance.Key));
                tn.ImageKey = "neutral";
                
                treeSelectName.Nodes.Add(tn);
            }

            if (sortCorp.Count > 0)
                treeSelectName.Nodes.Add("Corporations").NodeFont = HeaderFont;
            foreach (KeyValuePair<string, SortedList<string, Contact>> kvp in sortCorp)
            {
                // Corporation nodes here sit at the top level with contacts directly beneath, one
                // level shallower than under an alliance.
                TreeNode tn = new TreeNode(kvp.Key + " (" + kvp.Value.Count + ")");
                tn.ForeColor = GetColor(Cache.Current.FindByName(kvp.Key));
                tn.ImageKey = "neutral";
                foreach (KeyValuePair<string, Contact> kvpContact in kvp.Value)
                {
                    TreeNode tnCharacter = tn.Nodes.Add(kvpContact.Value.Nickname);
                    tnCharacter.ImageKey = Util.StandingsImageKey(kvpContact.Value.Standing);
                    tnCharacter.SelectedImageKey = Util.StandingsImageKey(kvpContact.Value.Standing);
                    tnCharacter.ForeColor = GetColor(Cache.Current.FindByName(kvpContact.Key));
                    tnCharacter.Tag = kvpContact.Value;

                }
                treeSelectName.Nodes.Add(tn);
            }

            treeSelectName.ResumeLayout(true);
        }

        /// <summary>
        ///  Changed the filter, repopulate
        /// </summary>
        private void comboListFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the whole tree for the new filter text.
            PopulateContactList();
        }

        /// <summary>
        ///  Treenode is selected, figure out what they clicked on, and show accordingly
        /// </summary>
        private void treeSelectName_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // GetContact returns LastContact when a grouping node is clicked, so the panels are
            // refilled with the same contact.
            Contact c = GetContact();
            if (c == null) return; // No contact selected yet

            this.SuspendLayout();

			characterHeader.FillHeader(c.CharInfo);

            employmentHistoryList.FillControl(c.CharInfo);

            // Examples: 5 gives "+5" in Blue, -5 gives "-5" in Red, 0 gives "0" in Black.
            labelOverviewStandings.Text = (c.Standing > 0 ? "+" : "") + c.Standing.ToString();
            labelOverviewStandings.ForeColor = (c.Standing > 0) ? Color.Blue :
                                                    ((c.Standing < 0) ? Color.Red : Color.Black);
            pictureOverviewContactList.Image = c.ContactList ? Properties.Resources.tick : Properties.Resources.cross;
            labelOverviewTransactions.Text = c.Transactions.Count.ToString();
            // Figure out contracts
            int acount = 0;
            int itemexchangecount = 0;
            int couriercount = 0;
            // Contract types other than these three strings are counted nowhere.
            foreach (ContractContainer cc in c.ContractList)
            {
                if (cc.Contract.type == "ItemExchange")
                    itemexchangecount++;
                else if (cc.Contract.type == "Courier")
                    couriercount++;
                else if (cc.Contract.type == "Auction")
                    acount++;
            }
            labelOverviewContractsAuction.Text = acount.ToString();
            labelOverviewContractsItemExchange.Text = itemexchangecount.ToString();
            labelOverviewContractsCourier.Text = couriercount.ToString();

            // Figure out kills
            {
                int murdered = 0;
                int murderer = 0;
                foreach (KeyValuePair<string, Kill> kvp in c.KillList)
                {
                    // A kill whose victim is this contact counts toward the "Against:" label; any
                    // other kill in the list counts toward "By:".
                    if (kvp.Value.victimID == c.ID)
                        murderer++;
                    else
                        murdered++;
                }

                labelOverviewKillsInvolved.Text = murderer.ToString();
                labelOverviewKillsVictim.Text = murdered.ToString();
            }

            // Figure out mail
            {
                int receive = 0;
                int send = 0;
                foreach (KeyValuePair<EVE.Net.Character.MailMessages.Message, EVE.Net.Character.MailBodies.Message> kvp in c.MailList)
                {
                    // Mail whose sender is this contact counts as received; all other mail in the
                    // list counts as sent.
                    if (kvp.Key.senderID == c.ID)
                        receive++;
                    else
                        send++;
                }
                labelOverviewEvemailReceived.Text = receive.ToString();
                labelOverviewEvemailSent.Text = send.ToString();
            }


            // The wallet and market tabs are fed the same transaction collection, each through its
            // own populate call.
            walletHistoryList.WalletList = c.Transactions;
            walletHistoryList.PopulateWalletList();

            marketHistoryList.TransactionList = c.Transactions;
            marketHistoryList.PopulateWalletList();

            // The mail list also gets the window's own character information alongside the
            // contact's messages.
            eveMailList.FillControl(c.MailList, CharInfo);

            contractHistoryList.FillControl(c.ContractList);

            killHistoryList.FillControl(c.KillList);

            this.ResumeLayout(true);
        }

        private void expandAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeSelectName.ExpandAll();
        }

        private void collapseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeSelectName.CollapseAll();
        }

        /// <summary>
        ///  Standings, Red to Blue
        ///  Populates so that all nodes that are not neutral/black are expanded
        /// </summary>
        private void allSignificantEntitiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeSelectName.SuspendLayout();
            // Starts from a fully collapsed tree so only significant branches end up open.
            treeSelectName.CollapseAll();
            foreach (TreeNode tnAlliance in treeSelectName.Nodes)
            {
                bool interesting = false;
                foreach (TreeNode tnCorp in tnAlliance.Nodes)
                {
                    // A child with its own children is a corporation under an alliance; a
                    // childless child is a contact under a top-level corporation.
                    if (tnCorp.Nodes.Count > 0) // Corporations
                    {
                        bool significant = false; // this corporation's own contacts
                        foreach (TreeNode tnContact in tnCorp.Nodes)
                            if (tnContact.ImageKey != "neutral" || tnContact.ForeColor != System.Drawing.Color.Black)
                            {
                                significant = true;
                                break;
                            }
                        // The corporation opens when any of its contacts, or the corporation
                        // itself, is significant, and that also marks the parent as interesting.
                        if (significant || tnCorp.ImageKey != "neutral" || tnCorp.ForeColor != System.Drawing.Color.Black)
                        {
                            tnCorp.Expand();
                            interesting = true;
                        }
                    }
                    else // Characters
                        if (tnCorp.ImageKey != "neutral" || tnCorp.ForeColor != System.Drawing.Color.Black)
                        {
                            interesting = true;
                            // One significant contact is enough to open the top-level corporation,
                            // so the remaining contacts are not checked.
                            break;
                        }
                }
                // The top-level node opens when something beneath it, or the node itself, is
                // significant by icon or colour.
                if (interesting || tnAlliance.ImageKey != "neutral" || tnAlliance.ForeColor != System.Drawing.Color.Black)
                    tnAlliance.Expand();
            }
            treeSelectName.ResumeLayout(true);
        }

        /// <summary>
        ///  Redundant
        /// </summary>
        private void personalStandingsToolStripMenuItem_Click(object sender, EventArgs e)
        {}

        /// <summary>
        /// Redundant
        /// </summary>
        private void projectstandingsToolStripMenuItem_Click(object sender, EventArgs e)
        {}

        /// <summary>
        ///  Hide the control instead of destroying the window
        /// </summary>
        private void SocialLifeWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes from other reasons, such as application exit or system shutdown, go ahead
            // normally.
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            this.Hide();
            // Cancelling keeps the form instance alive, so it can be shown and filled again later.
            e.Cancel = true;
        }

    }
}
