using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using Notice = EVE.Net.Character.Notifications.Notice;
using System.Text.RegularExpressions;
using static APIchecker.EveData;

namespace APIchecker {
    /// <summary>
    /// Shows notifications in a list above a rich-text pane. Clicking a single row renders that
    /// notification's full text in the pane.
    /// </summary>
    public class NotificationList : UserControl {
        private Util.ListViewItemComparer listNotificationsComparer;
        private Dictionary<Notice, EVE.Net.Character.NotificationTexts.Notice> NoticeList;
        /// <summary>
        /// These fonts are static, so every instance shares them.
        /// </summary>
        private static readonly System.Drawing.Font TitleFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 16);
        private static readonly System.Drawing.Font TextFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25f);

        private System.ComponentModel.IContainer components;
        private ColumnHeader columnRead;
        private ColumnHeader columnDate;
        private ColumnHeader columnType;
        private SplitContainer splitContainer;
        private ImageList imageList;
        private RichTextBox richText;
        private ColumnHeader columnMessage;
        private ListViewExt listNotifications;

        public NotificationList() {
            InitializeComponent();
            // Sorts on column 1, the date, newest first. This matches SortingColumn and
            // SortingOrder set in InitializeComponent.
            listNotificationsComparer = new Util.ListViewItemComparer(1, SortOrder.Descending);
            listNotifications.ListViewItemSorter = listNotificationsComparer;
            NoticeList = null;
        }

        public void FillControl(Dictionary<Notice, EVE.Net.Character.NotificationTexts.Notice> list) {
            // A null list is stored but returns early, leaving the current rows and detail text as
            // they were.
            NoticeList = list;
            if (NoticeList == null)
                return;

            SuspendLayout();
            richText.ResetText();
            listNotifications.Items.Clear();

            foreach (KeyValuePair<Notice, EVE.Net.Character.NotificationTexts.Notice> kvP in NoticeList) {
                ListViewItem lVI = new ListViewItem();

                // These keys must match the names given to imageList entries in
                // InitializeComponent.
                lVI.ImageKey = kvP.Key.read ? "tick" : "cross";                
                lVI.SubItems.Add(Util.DisplayDate(kvP.Key.sentDate));

                // An unmapped typeID is shown with its number rather than being skipped.
                if (EVE.Net.Character.Notifications.NotificationIDMap.ContainsKey(kvP.Key.typeID))
                    lVI.SubItems.Add(EVE.Net.Character.Notifications.NotificationIDMap[kvP.Key.typeID]);
                else
                    lVI.SubItems.Add("Unknown notification ID: " + kvP.Key.typeID.ToString());

                // The parser result is not used here, because the list cell needs only plain text.
                MailParser parser = null;
                lVI.SubItems.Add(ParseMessage(kvP.Key, kvP.Value, ref parser));

                // The whole pair is stored in Tag, and listNotifications_Click relies on this
                // exact type.
                lVI.Tag = kvP;

                listNotifications.Items.Add(lVI);
            }

            ResumeLayout(true);
        }

        private void listNotifications_Click(object sender, EventArgs e) {
            // Nothing is rendered for zero or multiple selections.
            if (listNotifications.SelectedItems.Count != 1)
                return;

            if (!(listNotifications.SelectedItems[0].Tag is KeyValuePair<Notice, EVE.Net.Character.NotificationTexts.Notice>))
                return;

            KeyValuePair<Notice, EVE.Net.Character.NotificationTexts.Notice> noticePair = (KeyValuePair<Notice, EVE.Net.Character.NotificationTexts.Notice>)listNotifications.SelectedItems[0].Tag;
            richText.SuspendLayout();
            richText.ResetText();
            
            if (EVE.Net.Character.Notifications.NotificationIDMap.ContainsKey(noticePair.Key.typeID))
                richText.Text = EVE.Net.Character.Notifications.NotificationIDMap[noticePair.Key.typeID] + "\n";
            else
                richText.Text = "Unknown notification ID: " + noticePair.Key.typeID.ToString() + "\n";

            // At this point the text holds only the heading line, so only the heading gets
            // TitleFont.
            richText.SelectAll();
            richText.SelectionFont = TitleFont;
            richText.DeselectAll();
            // TextFont is set after clearing the selection, so the heading keeps TitleFont.
            richText.SelectionFont = TextFont;

            richText.AppendText(String.Format("Sent: {0}\n\n", noticePair.Key.sentDate));

            MailParser parser = null;
            richText.AppendText(ParseMessage(noticePair.Key, noticePair.Value, ref parser));

            // A parser exists only when ParseMessage created one. It then renders the extra text
            // after the summary, honoring KeepHTMLMarkup.
            if (parser != null)
                parser.ToRichTextBox(richText, Settings.Current.KeepHTMLMarkup);

            richText.ResumeLayout(true);
        }

        /// <summary>
        /// Turns notification content into readable text. "key: value" lines go into a dictionary,
        /// and a per-typeID case formats them. Each case requires the keys it reads to be present.
        /// Returns the raw content when a case cannot resolve its names or static data, or when the
        /// typeID has no case.
        /// </summary>
        public static string ParseMessage(Notice header, EVE.Net.Character.NotificationTexts.Notice content, ref MailParser parser) {
            // Empty content is returned unchanged, so no parsing is attempted.
            if (content.content.Length <= 0)
                return content.content;

            // A key is a run of letters at the very start of the line, followed by ": ". Indented
            // lines fail this match and are treated as continuations.
            Regex regex = new Regex("^([a-zA-Z]+): (.+)"); // keys start the line, continued text is indented
            Dictionary<string, string> keyValuePairs = new Dictionary<string,string>();

            string[] arrLines = content.content.Split('\n');
            foreach (string strLine in arrLines) {
                // Split('\n') leaves a trailing '\r' on CRLF lines, and ".+" would capture it into
                // the value. TrimEnd removes it before matching.
                Match m = regex.Match(strLine.TrimEnd());
                if (!m.Success) {
                    // Continuation lines are kept only for applicationText, and only once that key
                    // has been seen. Continuations of any other key, or lines before it, are
                    // dropped.
                    if (keyValuePairs.ContainsKey("applicationText"))
                        keyValuePairs["applicationText"] += "\n" + strLine.Trim();

                    continue;
                }
                
                // A literal "null" value is stored as "0". Numeric reads later on, such as
                // aggressorAllianceID, then parse as 0 instead of failing.
                if (m.Groups[2].Value == "null") {
                    if (!keyValuePairs.ContainsKey(m.Groups[1].Value))
                        keyValuePairs.Add(m.Groups[1].Value, "0");
                    continue;
                }

                // The first occurrence of a key wins, and later duplicates are ignored. A "null"
                // entry also claims the key first.
                if (!keyValuePairs.ContainsKey(m.Groups[1].Value))
                    keyValuePairs.Add(m.Groups[1].Value, m.Groups[2].Value);
            }

            #region Declare variables

            // This is the fallback result. Each case overwrites it only when every lookup it needs
            // succeeded.
            string retVal = content.content;

            string charName = null, toCorpOrAllianceName = null, corpMemberName = null, corp = null;
            int shieldPercentage = 0, armorPercentage = 0, hullPercentage = 0;

            string attackerName = null, attackerOwner = null;

            SolarSystem pSolarSystem = null;

            #endregion

            switch (header.typeID) {
                case 5:
                    charName = Cache.Current.Find(keyValuePairs["declaredByID"]);
                    toCorpOrAllianceName = Cache.Current.Find(keyValuePairs["againstID"]);
                
                    // The war message replaces the raw text only when both parties resolve to
                    // names.
                    if (!String.IsNullOrEmpty(charName) && !String.IsNullOrEmpty(toCorpOrAllianceName))
                        retVal = String.Format("{0} has declared war on {1}.\nHostilities can commence in {2}h.\n" +
                            "Weekly cost is {3} for the attacking party.", charName, toCorpOrAllianceName,
                            keyValuePairs["delayHours"], Util.FormatNumber(keyValuePairs["cost"]));
                    break;

                case 6:
                    charName = Cache.Current.Find(keyValuePairs["declaredByID"]);
                    toCorpOrAllianceName = Cache.Current.Find(keyValuePairs["againstID"]);
                
                    if (!String.IsNullOrEmpty(charName) && !String.IsNullOrEmpty(toCorpOrAllianceName))
                        retVal = String.Format("The war between {0} and {1} is coming to an end.\n{1} has surrendered." +
                            "\nThe war will be declared as being over after approximately 24 hours.", charName, toCorpOrAllianceName);
                    break;

                case 7:
                    charName = Cache.Current.Find(keyValuePairs["declaredByID"]);
                    toCorpOrAllianceName = Cache.Current.Find(keyValuePairs["againstID"]);
                
                    if (!String.IsNullOrEmpty(charName) && !String.IsNullOrEmpty(toCorpOrAllianceName))
                        retVal = String.Format("The war between {0} and {1} is coming to an end.\n{0} has retracted the war." +
                            "\nThe war will be declared as being over after approximately 24 hours.", charName, toCorpOrAllianceName);
                    break;

                case 8:
                    charName = Cache.Current.Find(keyValuePairs["againstID"]);
                    toCorpOrAllianceName = Cache.Current.Find(keyValuePairs["declaredByID"]);
                
                    if (!String.IsNullOrEmpty(charName) && !String.IsNullOrEmpty(toCorpOrAllianceName))
                        retVal = String.Format("The war between {0} and {1} is coming to an end.\n" +
                            "The war will be declared as being over after approximately 24 hours.", charName, toCorpOrAllianceName);
                    break;
                    
                case 14:
                    charName = Cache.Current.Find(keyValuePairs["charID"]);

                    if (!String.IsNullOrEmpty(charName))
                        retVal = String.Format("For the termination of {0} this character has received {1} ISK.", charName, Util.FormatNumber(keyValuePairs["amount"]));
                    break;

                case 16:
                    corpMemberName = Cache.Current.Find(keyValuePairs["charID"]);
                    string applicationCorpName = Cache.Current.Find(keyValuePairs["corpID"]);

                    if (!String.IsNullOrEmpty(corpMemberName) && !String.IsNullOrEmpty(applicationCorpName)) {
                        // In the list cell the parser is discarded, so only this summary line
                        // appears there.
                        retVal = String.Format("{0} has put in an application to join {1}.\n\n\n", corpMemberName, applicationCorpName);
                        // This is the only case that creates a parser. The trailing blank lines
                        // above separate the summary from the application text that the parser
                        // renders afterwards.
                        parser = new MailParser(keyValuePairs["applicationText"]);
                    }
                    break;

                case 18:
                    charName = Cache.Current.Find(keyValuePairs["charID"]);
                    toCorpOrAllianceName = Cache.Current.Find(keyValuePairs["corpID"]);
                
                    if (!String.IsNullOrEmpty(charName) && !String.IsNullOrEmpty(toCorpOrAllianceName))
                        retVal = String.Format("{0} has been accepted into {1}.\nHe/she applied with the following text:\n\n{2}",
                            charName, toCorpOrAllianceName, keyValuePairs["applicationText"]);
                    break;

                case 27:
                    charName = Cache.Current.Find(keyValuePairs["declaredByID"]);
                    toCorpOrAllianceName = Cache.Current.Find(keyValuePairs["againstID"]);
                
                    if (!String.IsNullOrEmpty(charName) && !String.IsNullOrEmpty(toCorpOrAllianceName))
                        retVal = String.Format("{0} has declared war on {1}.", charName, toCorpOrAllianceName);
                    break;

                case 34:
                    EveData.Type newShipFromType = null;
                    if (EveData.Data.Types.TryGetValue(keyValuePairs["shipTypeID"], out newShipFromType))
                        retVal = String.Format("A new {0} was awarded for docking in an empty hangar.", newShipFromType.Name);
                    else
                        retVal = String.Format("A new rookie ship was awarded for docking in an empty hangar.");
                    break;

                case 35:
                    retVal = String.Format("Insurance paid: {0}", Util.FormatNumber(keyValuePairs["amount"]));
                    break;

                case 52:
                    Station oldStationPos = null, newStationPos = null;
                    corp = Cache.Current.Find(keyValuePairs["charsInCorpID"]);
                    if (EveData.Data.Stations.TryGetValue(keyValuePairs["newStationID"], out newStationPos) &&
                        EveData.Data.Stations.TryGetValue(keyValuePairs["stationID"], out oldStationPos))
                        retVal = String.Format("Clones belonging to {0} have been moved from {1} to {2}.", corp, oldStationPos.Name, newStationPos.Name);
                    break;

                case 73:
                    retVal = "A storyline was offered.";
                    break;

                case 75:
                    // Values are fractions scaled to whole percents using the invariant culture,
                    // so "." is always the decimal separator. For example, "0.987" becomes 98.7,
                    // which Convert.ToInt32 rounds to 99.
                    shieldPercentage = Convert.ToInt32(Convert.ToDouble(keyValuePairs["shieldValue"], CultureInfo.InvariantCulture) * 100.0);
                    armorPercentage = Convert.ToInt32(Convert.ToDouble(keyValuePairs["armorValue"], CultureInfo.InvariantCulture) * 100.0);
                    hullPercentage = Convert.ToInt32(Convert.ToDouble(keyValuePairs["hullValue"], CultureInfo.InvariantCulture) * 100.0);

                    EveData.Type pPOSType = null;
                    pSolarSystem = null;

                    attackerName = Cache.Current.Find(keyValuePairs["aggressorID"]);
                    // A positive alliance ID is preferred as the attacker's owner; otherwise the
                    // corporation is used. A missing alliance arrives as "null" and was stored as
                    // "0", so it falls back to the corporation.
                    attackerOwner = Cache.Current.Find(Convert.ToInt32(keyValuePairs["aggressorAllianceID"]) > 0 ?
                        keyValuePairs["aggressorAllianceID"] : keyValuePairs["aggressorCorpID"]);

                    if (EveData.Data.Types.TryGetValue(keyValuePairs["typeID"], out pPOSType) &&
                        EveData.Data.SolarSystems.TryGetValue(keyValuePairs["solarSystemID"], out pSolarSystem) &&
                        !String.IsNullOrEmpty(attackerName) && !String.IsNullOrEmpty(attackerOwner))
                        retVal = String.Format("A POS is under attack.\n\nLocation: {0}\nType: {1}\nHealth: {2}% / {3}% / {4}%" +
                            "\n\nAttacker: {5} ({6})", pSolarSystem.Name, pPOSType.Name, shieldPercentage, armorPercentage,
                            hullPercentage, attackerName, attackerOwner);
                    break;

                case 86:
                    shieldPercentage = Convert.ToInt32(Convert.ToDouble(keyValuePairs["shieldValue"], CultureInfo.InvariantCulture) * 100.0);
                    armorPercentage = Convert.ToInt32(Convert.ToDouble(keyValuePairs["armorValue"], CultureInfo.InvariantCulture) * 100.0);
                    hullPercentage = Convert.ToInt32(Convert.ToDouble(keyValuePairs["hullValue"], CultureInfo.InvariantCulture) * 100.0);

                    pSolarSystem = null;

                    attackerName = Cache.Current.Find(keyValuePairs["aggressorID"]);
                    attackerOwner = Cache.Current.Find(Convert.ToInt32(keyValuePairs["aggressorAllianceID"]) > 0 ?
                        keyValuePairs["aggressorAllianceID"] : keyValuePairs["aggressorCorpID"]);

                    if (EveData.Data.SolarSystems.TryGetValue(keyValuePairs["solarSystemID"], out pSolarSystem) &&
                        !String.IsNullOrEmpty(attackerName) && !String.IsNullOrEmpty(attackerOwner))
                        retVal = String.Format("A Territorial Claim Unit is under attack.\n\nLocation: {0}\nHealth: {1}% / {2}% / {3}%" +
                            "\n\nAttacker: {4} ({5})", pSolarSystem.Name, shieldPercentage, armorPercentage,
                            hullPercentage, attackerName, attackerOwner);
                    break;

                case 87:
                    shieldPercentage = Convert.ToInt32(Convert.ToDouble(keyValuePairs["shieldValue"], CultureInfo.InvariantCulture) * 100.0);
                    armorPercentage = Convert.ToInt32(Convert.ToDouble(keyValuePairs["armorValue"], CultureInfo.InvariantCulture) * 100.0);
                    hullPercentage = Convert.ToInt32(Convert.ToDouble(keyValuePairs["hullValue"], CultureInfo.InvariantCulture) * 100.0);

                    pSolarSystem = null;

                    attackerName = Cache.Current.Find(keyValuePairs["aggressorID"]);
                    attackerOwner = Cache.Current.Find(Convert.ToInt32(keyValuePairs["aggressorAllianceID"]) > 0 ?
                        keyValuePairs["aggressorAllianceID"] : keyValuePairs["aggressorCorpID"]);

                    if (EveData.Data.SolarSystems.TryGetValue(keyValuePairs["solarSystemID"], out pSolarSystem) &&
                        !String.IsNullOrEmpty(attackerName) && !String.IsNullOrEmpty(attackerOwner))
                        retVal = String.Format("A Sovereignty Blockade Unit is under attack.\n\nLocation: {0}\nHealth: {1}% / {2}% / {3}%" +
                            "\n\nAttacker: {4} ({5})", pSolarSystem.Name, shieldPercentage, armorPercentage,
                            hullPercentage, attackerName, attackerOwner);
                    break;

                case 88:
                    shieldPercentage = Convert.ToInt32(Convert.ToDouble(keyValuePairs["shieldValue"], CultureInfo.InvariantCulture) * 100.0);
                    armorPercentage = Convert.ToInt32(Convert.ToDouble(keyValuePairs["armorValue"], CultureInfo.InvariantCulture) * 100.0);
                    hullPercentage = Convert.ToInt32(Convert.ToDouble(keyValuePairs["hullValue"], CultureInfo.InvariantCulture) * 100.0);

                    pSolarSystem = null;

                    attackerName = Cache.Current.Find(keyValuePairs["aggressorID"]);
                    attackerOwner = Cache.Current.Find(Convert.ToInt32(keyValuePairs["aggressorAllianceID"]) > 0 ?
                        keyValuePairs["aggressorAllianceID"] : keyValuePairs["aggressorCorpID"]);

                    if (EveData.Data.SolarSystems.TryGetValue(keyValuePairs["solarSystemID"], out pSolarSystem) &&
                        !String.IsNullOrEmpty(attackerName) && !String.IsNullOrEmpty(attackerOwner))
                        retVal = String.Format("The infrastructure hub in {0} is under attack.\n\n" + 
                            "Health: {1}% / {2}% / {3}%\n\nAttacker: {4} ({5})",
                            pSolarSystem.Name, shieldPercentage, armorPercentage,
                            hullPercentage, attackerName, attackerOwner);
                    break;

                case 92:
                    charName = Cache.Current.Find(keyValuePairs["corpID"]);

                    if (!String.IsNullOrEmpty(charName))
                        retVal = String.Format("{0} has been kicked.", charName);
                    break;

                case 94:
                    pSolarSystem = null;

                    attackerName = Cache.Current.Find(keyValuePairs["aggressorID"]);
                    attackerOwner = Cache.Current.Find(Convert.ToInt32(keyValuePairs["aggressorAllianceID"]) > 0 ?
                        keyValuePairs["aggressorAllianceID"] : keyValuePairs["aggressorCorpID"]);

                    if (EveData.Data.SolarSystems.TryGetValue(keyValuePairs["solarSystemID"], out pSolarSystem) &&
                        !String.IsNullOrEmpty(attackerName) && !String.IsNullOrEmpty(attackerOwner))
                        retVal = String.Format("A customs office has entered reinforced mode.\n\nSolarsystem: {0}\nExit time: {1}" +
                            "\n\nAttacker: {2} ({3})", pSolarSystem.Name,
                            Util.DisplayDate(DateTime.FromFileTime(Convert.ToInt64(keyValuePairs["reinforceExitTime"]))), attackerName, attackerOwner);
                    break;

                case 95:
                    // These names come straight from the content, with no cache lookup, so this
                    // text is always produced.
                    retVal = String.Format("A customs office has been transferred from {0} to {1}.\nCustoms office involved: {2}.",
                        keyValuePairs["fromCorporationName"], keyValuePairs["toCorporationName"], keyValuePairs["structureName"]);
                    break;

                case 112:
                    charName = Cache.Current.Find(keyValuePairs["bountyPlacerID"]);

                    if (!String.IsNullOrEmpty(charName))
                        retVal = String.Format("{0} placed a {1} ISK bounty on this character.", charName, Util.FormatNumber(keyValuePairs["bounty"]));
                    break;

                case 115:
                    charName = Cache.Current.Find(keyValuePairs["charID"]);
                    toCorpOrAllianceName = Cache.Current.Find(keyValuePairs["toEntityID"]);
                    
                    if (!String.IsNullOrEmpty(charName) && !String.IsNullOrEmpty(toCorpOrAllianceName))
                        retVal = String.Format("The kill right {0} has on this character has been made available to {2} for {1} ISK.",
                            charName, Util.FormatNumber(keyValuePairs["price"]), toCorpOrAllianceName);
                    break;

                case 116:
                    charName = Cache.Current.Find(keyValuePairs["charID"]);

                    if (!String.IsNullOrEmpty(charName))
                        retVal = String.Format("The kill right {0} has on this character has been made available to all for {1} ISK.",
                            charName, Util.FormatNumber(keyValuePairs["price"]));
                    break;

                case 119:
                    charName = Cache.Current.Find(keyValuePairs["charID"]);
                    toCorpOrAllianceName = Cache.Current.Find(keyValuePairs["toEntityID"]);
                    
                    if (!String.IsNullOrEmpty(charName) && !String.IsNullOrEmpty(toCorpOrAllianceName))
                        retVal = String.Format("The kill right {0} has on this character has been made unavailable to {1}.",
                            charName, toCorpOrAllianceName);
                    break;

                case 128:
                    charName = Cache.Current.Find(keyValuePairs["charID"]);
                    toCorpOrAllianceName = Cache.Current.Find(keyValuePairs["corpID"]);

                    if (!String.IsNullOrEmpty(charName) && !String.IsNullOrEmpty(toCorpOrAllianceName))
                        retVal = String.Format("{0} has accepted the invitation into {1}.\nHe/she applied with the following text:" +
                            "\n\n{2}", charName, toCorpOrAllianceName, keyValuePairs["applicationText"]);
                    break;

                case 132:
                    pSolarSystem = null;

                    attackerName = Cache.Current.Find(keyValuePairs["attackerID"]);

                    if (EveData.Data.SolarSystems.TryGetValue(keyValuePairs["solarSystemID"], out pSolarSystem) && !String.IsNullOrEmpty(attackerName))
                        retVal = String.Format("{0} {1} - District {2} has been attacked.\nAttacker: {3}", pSolarSystem.Name,
                            keyValuePairs["celestialIndex"], keyValuePairs["districtIndex"], attackerName);
                    break;

                case 138:
                    Station cloneStationPos = null;
                    if (EveData.Data.Stations.TryGetValue(keyValuePairs["cloneStationID"], out cloneStationPos))
                        retVal = String.Format("A new clone has been activated at {0} on {1}.", cloneStationPos.Name,
                            Util.DisplayDate(DateTime.FromFileTime(Convert.ToInt64(keyValuePairs["lastCloned"]))));
                    break;

                case 140:
                    EveData.Type pTypeLoss = null;
                    if (EveData.Data.Types.TryGetValue(keyValuePairs["victimShipTypeID"], out pTypeLoss))
                        retVal = String.Format("A loss report is available for the recent loss of your {0}.", pTypeLoss.Name);
                    break;

                case 141:
                    EveData.Type pTypeKill = null;
                    charName = Cache.Current.Find(keyValuePairs["victimID"]);
                    if (EveData.Data.Types.TryGetValue(keyValuePairs["victimShipTypeID"], out pTypeKill) && !String.IsNullOrEmpty(charName))
                        retVal = String.Format("A kill report is available for the destruction {0}'s {1}.", charName, pTypeKill.Name);
                    break;

                case 147:
                    EveData.Type structureType = null;
                    pSolarSystem = null;
                    if (EveData.Data.Types.TryGetValue(keyValuePairs["structureTypeID"], out structureType) &&
                        EveData.Data.SolarSystems.TryGetValue(keyValuePairs["solarSystemID"], out pSolarSystem))
                        retVal = String.Format("The cycle of an Entosis link has started on {0} in {1}.", structureType.Name, pSolarSystem.Name);
                    break;
            }

            return retVal;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NotificationList));
            listNotifications = new ListViewExt();
            columnRead = new ColumnHeader();
            columnDate = new ColumnHeader();
            columnType = new ColumnHeader();
            columnMessage = new ColumnHeader();
            imageList = new ImageList(components);
            splitContainer = new SplitContainer();
            richText = new RichTextBox();
            ((System.ComponentModel.ISupportInitialize)splitContainer).BeginInit();
            splitContainer.Panel1.SuspendLayout();
            splitContainer.Panel2.SuspendLayout();
            splitContainer.SuspendLayout();
            SuspendLayout();
            // 
            // listNotifications
            // 
            listNotifications.Columns.AddRange(new ColumnHeader[] { columnRead, columnDate, columnType, columnMessage });
            listNotifications.Dock = DockStyle.Fill;
            listNotifications.FullRowSelect = true;
            listNotifications.GridLines = true;
            listNotifications.Location = new System.Drawing.Point(0, 0);
            listNotifications.Name = "listNotifications";
            listNotifications.Size = new System.Drawing.Size(436, 83);
            listNotifications.SmallImageList = imageList;
            listNotifications.SortingColumn = 1;
            listNotifications.SortingEnabled = true;
            listNotifications.SortingOrder = SortOrder.Descending;
            listNotifications.TabIndex = 0;
            listNotifications.UseCompatibleStateImageBehavior = false;
            listNotifications.View = View.Details;
            listNotifications.Click += new EventHandler(listNotifications_Click);
            // 
            // columnRead
            // 
            columnRead.Text = "Read";
            columnRead.Width = 38;
            // 
            // columnDate
            // 
            columnDate.Text = "Date";
            columnDate.Width = 103;
            // 
            // columnType
            // 
            columnType.Text = "Type";
            columnType.Width = 252;
            // 
            // columnMessage
            // 
            columnMessage.Text = "Message";
            columnMessage.Width = 340;
            // 
            // imageList
            // 
            imageList.ImageStream = (ImageListStreamer)resources.GetObject("imageList.ImageStream");
            imageList.TransparentColor = System.Drawing.Color.Transparent;
            imageList.Images.SetKeyName(0, "tick");
            imageList.Images.SetKeyName(1, "cross");
            // 
            // splitContainer
            // 
            splitContainer.Dock = DockStyle.Fill;
            splitContainer.Location = new System.Drawing.Point(0, 0);
            splitContainer.Name = "splitContainer";
            splitContainer.Orientation = Orientation.Horizontal;
            splitContainer.Panel1.Controls.Add(listNotifications);
            splitContainer.Panel2.Controls.Add(richText);
            splitContainer.Size = new System.Drawing.Size(436, 157);
            splitContainer.SplitterDistance = 83;
            splitContainer.TabIndex = 1;
            // 
            // richText
            // 
            richText.Dock = DockStyle.Fill;
            richText.Location = new System.Drawing.Point(0, 0);
            richText.Name = "richText";
            richText.Size = new System.Drawing.Size(436, 70);
            richText.TabIndex = 0;
            richText.Text = "";
            // 
            // NotificationList
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(splitContainer);
            Name = "NotificationList";
            Size = new System.Drawing.Size(436, 157);
            splitContainer.Panel1.ResumeLayout(false);
            splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer).EndInit();
            splitContainer.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
