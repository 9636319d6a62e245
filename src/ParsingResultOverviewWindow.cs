/*
 * Shows the parsed results for every character found under the current project's API keys. A tree
 * on the left lists each key with its characters. Selecting a character runs three live API
 * queries (character info, skill in training, account status) and then fills the labels and tab
 * controls from those answers and the scanned data held in CharacterInformation. The constructor
 * sets up the asset and jumpclone tree views with delegates before anything is shown. It then
 * selects the first character, which triggers the first fill. Another thread can enable the social
 * button through the static EnableSocialLifeFunc, which routes the call onto each window's UI
 * thread.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using EVE.Net;
using EVE.Net.Character;
using EVE.Net.Account;
using static APIchecker.EveData;
using BrightIdeasSoftware;

namespace APIchecker
{
    public class ParsingResultOverviewWindow : Form
    {

        /// <summary>
        /// Character last shown. GetCharacter falls back to it when the tree selection is empty or
        /// is a key node rather than a character node.
        /// </summary>
        private CharacterInformation LastCharacter;
        /// <summary>
        /// Delegate bound to EnableSocialLifeButtonFunc in the constructor, so EnableSocialLifeFunc
        /// can pass it to Control.Invoke from another thread.
        /// </summary>
        public Util.CallbackFunction EnableSocialLifeButton;
        /// <summary>
        /// Owns the tooltip and image list, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public ParsingResultOverviewWindow()
        {
            this.InitializeComponent();
            // The tree list view asks this delegate lazily, on each row it draws, whether to show
            // an expand marker. Only the three asset types tested here can answer true; any other
            // object reports no children.
            this.treeListAssets.CanExpandGetter = delegate(object o)
            {
                if (o is AssetLocation)
                {
                    return (o as AssetLocation).HasChildren;
                }
                else if (o is AssetContainer)
                {
                    return (o as AssetContainer).HasChildren;
                }
                else if (o is AssetEntry)
                {
                    return (o as AssetEntry).HasChildren;
                }
                return false;
            };
            // Builds the child rows for an expanded node. A location lists its stations first and
            // then its loose assets; a station lists its assets; an asset entry lists its
            // contents. Any other object gets an empty list.
            this.treeListAssets.ChildrenGetter = delegate(object o)
            {
                ArrayList ret = new ArrayList();
                if(o is AssetLocation)
                {
                    AssetLocation loc = o as AssetLocation;
                    foreach(KeyValuePair<EveData.Station, AssetStation> entry in loc.Stations)
                    {
                        ret.Add(entry.Value);
                    }
                    ret.AddRange(loc.Assets);
                }
                else if(o is AssetStation)
                {
                    AssetStation station = o as AssetStation;
                    ret.AddRange(station.Assets);
                }
                else if (o is AssetEntry)
                {
                    AssetEntry entry = o as AssetEntry;
                    ret.AddRange(entry.Contents);
                }
                return ret;
            };
            // Returns an image-list key for the name column. Each item type's picture is loaded
            // from disk the first time it is needed and cached in imageListAssets under the item
            // ID. The cache is shared with the jumpclone tree, so an implant already seen there
            // costs nothing here.
            this.olvIndex.ImageGetter = delegate(object o)
            {
                if (!(o is AssetEntry))
                    return null;
                AssetEntry entry = o as AssetEntry;
                // Rows with no item, such as locations and stations, draw without an icon.
                if (entry.Item == null)
                    return null;
                if (!this.imageListAssets.Images.ContainsKey(entry.Item.ID))
                {
                    try
                    {
                        // The file name is the item ID plus a 32-pixel suffix. The image list
                        // resizes every added image to its 16x16 ImageSize.
                        Image img = Image.FromFile("Images/"+entry.Item.ID+"_32.png");
                        this.imageListAssets.Images.Add(entry.Item.ID, img);
                    }
                    catch(FileNotFoundException)
                    {
                        MessageBox.Show("Images could not be loaded. Please make sure you download the images archive and place the resulting folder next to this program.");
                        // A missing image file ends the whole process after the message, since
                        // every later row would fail the same way.
                        Environment.Exit(0);
                    }
                    catch(Exception ex)
                    {
                        MessageBox.Show("Image already added? This is a bug, please send me this: "+ex.ToString());
                    }
                }
                // The key is returned even when loading failed through the general catch. The view
                // then finds no image under it.
                return entry.Item.ID;
            };
            // Gives blank quantity cells on location and station rows instead of a number.
            this.olvQuantity.AspectGetter = delegate(object o)
            {
                if (!(o is AssetEntry))
                    return null;
                return (o as AssetEntry).Quantity;
            };


            // A clone is expandable only if it has at least one implant. Implant rows never
            // expand.
            this.treeJumpclones.CanExpandGetter = delegate(object o)
            {
                return (o is Jumpclone && (o as Jumpclone).Implants.Count > 0);
            };
            this.treeJumpclones.ChildrenGetter = delegate(object o)
            {
                ArrayList ret = new ArrayList();
                if (o is Jumpclone)
                {
                    Jumpclone clone = o as Jumpclone;
                    ret.AddRange(clone.Implants);
                }
                return ret;
            };
            // Same lazy load-and-cache scheme as the asset icons, keyed by the implant's type ID
            // as a string and written into the same image list.
            this.olvJumpclone.ImageGetter = delegate(object o)
            {
                if (!(o is CharacterSheet.JumpCloneImplants))
                    return null;
                CharacterSheet.JumpCloneImplants clone = o as CharacterSheet.JumpCloneImplants;
                if (clone == null)
                    return null;
                if (!this.imageListAssets.Images.ContainsKey(clone.typeID.ToString()))
                {
                    try
                    {
                        Image img = Image.FromFile("Images/" + clone.typeID.ToString() + "_32.png");
                        this.imageListAssets.Images.Add(clone.typeID.ToString(), img);
                    }
                    catch (FileNotFoundException)
                    {
                        MessageBox.Show("Images could not be loaded. Please make sure you download the images archive and place the resulting folder next to this program.");
                        Environment.Exit(0);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Image already added? This is a bug, please send me this: " + ex.ToString());
                    }
                }
                return clone.typeID.ToString();
            };
            // Text for the single jumpclone column. For a clone with a non-zero location, the
            // station name is looked up by ID. For example, a clone named "Alpha" at an unknown
            // station shows "Alpha (Unknown location)", and an unnamed one shows just the
            // location. Any object that is not a Jumpclone is treated as an implant row.
            this.olvJumpclone.AspectGetter = delegate(object o)
            {
                if (o is Jumpclone)
                {
                    Jumpclone clone = o as Jumpclone;
                    if (clone.JumpClone.locationID != 0)
                    {
                        string loc = "Unknown location";
                        if (EveData.Data.Stations.ContainsKey(clone.JumpClone.locationID.ToString()))
                        {
                            loc = EveData.Data.Stations[clone.JumpClone.locationID.ToString()].Name;
                        }
                        if (string.IsNullOrEmpty(clone.JumpClone.cloneName))
                            return loc;
                        return clone.JumpClone.cloneName + " (" + loc + ")";
                    }
                    // A zero location ID means no station to look up, so only the clone name is
                    // shown, which may be empty.
                    return clone.JumpClone.cloneName;
                }
                else
                {
                    return (o as CharacterSheet.JumpCloneImplants).typeName;
                }
            };
            this.LastCharacter = null;
            // Assigned before the project check so EnableSocialLifeFunc can still invoke it on a
            // window that is closing.
            this.EnableSocialLifeButton = new Util.CallbackFunction(EnableSocialLifeButtonFunc);

            // Without a project there are no keys to list, so the window closes itself straight
            // from the constructor.
            if (Settings.Current.Project == null)
            {
                this.Close();
                return;
            }
            // Layout is suspended while the tree is filled and the first character populates every
            // control, then resumed once with a full layout pass.
            this.SuspendLayout();
            bool first = true;
            // Permanent and temporary keys are merged into one list. Permanent keys come first, so
            // the first character shown belongs to them when any have characters.
            List<APIKey> keys = new List<APIKey>(Settings.Current.Project.Keys);
            keys.AddRange(Settings.Current.Project.TemporaryKeys);
            foreach (APIKey key in keys)
            {
                // Keys with no parsed characters get no node at all. A node shows the key ID and
                // its character count, such as "1234 (3)".
                if (key.CharInfoList.Count > 0)
                {
                    TreeNode keyNode = this.treeAPIKeys.Nodes.Add(string.Format("{0} ({1})", key.KeyID, key.CharInfoList.Count));
                    keyNode.Tag = key;
                    foreach (CharacterInformation character in key.CharInfoList)
                    {
                        // Each character node is labeled with the alliance name when allianceID is
                        // positive, otherwise the corporation name. The node's Tag holds the
                        // CharacterInformation that GetCharacter reads.
                        TreeNode node = keyNode.Nodes.Add(string.Format("{0} ({1})", character.CharSheet.name, character.CharSheet.allianceID > 0 ? character.CharSheet.allianceName : character.CharSheet.corporationName));
                        node.Tag = character;
                        // Only the first character found is selected and displayed. LastCharacter
                        // is set before the handler runs, so GetCharacter has a value even if the
                        // selection is not yet visible. The handler ignores its null arguments.
                        if (first)
                        {
                            first = false;
                            this.treeAPIKeys.SelectedNode = node;
                            this.LastCharacter = character;
                            this.treeAPIKeys_AfterSelect(null, null);
                        }
                    }
                }
            }
            // Fittings and skill sets are assigned after the first character has already been
            // drawn.
            this.fittingList.Fits = Settings.Current.Project.Fittings;
            this.skillSetList.SkillSets = Settings.Current.Project.SkillSets;
            this.ResumeLayout(true);
        }

        /// <summary>
        /// Resolves which character to show. With no selection it returns LastCharacter unchanged,
        /// which may be null. A selected character node replaces LastCharacter. A selected key node
        /// keeps the previous character, so clicking a key leaves the last character on screen.
        /// </summary>
        public CharacterInformation GetCharacter()
        {
            CharacterInformation charInfo = this.LastCharacter;
            if (this.treeAPIKeys.SelectedNode == null)
            {
                return charInfo;
            }
            if (this.treeAPIKeys.SelectedNode.Tag is CharacterInformation)
            {
                this.LastCharacter = this.treeAPIKeys.SelectedNode.Tag as CharacterInformation;
            }
            return LastCharacter;
        }

        // Helper
        private void DisplayScanResult(Label label, CharacterInformation.ScanResult result)
        {
            if (label == null)
                return;
            switch (result)
            {
                case CharacterInformation.ScanResult.NotRan:
                    label.ForeColor = Color.Black;
                    label.Text = "Not ran";
                    break;
                case CharacterInformation.ScanResult.Failure:
                    label.ForeColor = Color.Red;
                    label.Text = "Failure";
                    break;
                case CharacterInformation.ScanResult.Success:
                    label.ForeColor = Color.Green;
                    label.Text = "Success";
                    break;
            }
        }

        /// <summary>
        /// Refreshes every control for the current character. The three API queries run
        /// synchronously on the UI thread. If the first query fails, it logs and returns before
        /// touching any control, so the previous character's data stays on screen. Failures of the
        /// other two queries only skip their own labels.
        /// </summary>
        private void treeAPIKeys_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (this.GetCharacter() == null)
            {
                return;
            }
            // This local hides the field of the same name for the rest of the method. It holds the
            // value GetCharacter just settled on.
            CharacterInformation LastCharacter = this.LastCharacter;
            CharacterSheet charSheet = LastCharacter.CharSheet;
            CharacterInfo characterInfo = new CharacterInfo(charSheet.keyID, charSheet.vCode, charSheet.actorID);
            characterInfo.Query();
            if (characterInfo.error != null)
            {
                Logger.Log(LogType.Basic, "Error fetching character information. Supplied key was ( {0}. {1} ) Error: {2}", new object[]
                {
                    charSheet.keyID,
                    charSheet.vCode,
                    characterInfo.error.errorMsg
                });
                return;
            }
            // Tooltips from the previous character are removed. Only the skill-in-training label
            // sets one again below.
            this.toolTip.RemoveAll();
            this.characterHeader.FillHeader(this.GetCharacter().CharInfo);
            this.labelWalletBalance.Text = Util.FormatNumber(LastCharacter.CharSheet.balance);
            this.labelWallet.Text = LastCharacter.WalletList.Count.ToString();
            this.labelTransactions.Text = LastCharacter.TransactionList.Count.ToString();
            this.labelMails.Text = LastCharacter.MailList.Count.ToString();
            this.labelKillmails.Text = LastCharacter.KillList.Count.ToString();
            this.labelContracts.Text = LastCharacter.ContractList.Count.ToString();
            this.labelContacts.Text = LastCharacter.ContactList.Count.ToString();
            SkillInTraining skillInTraining = new SkillInTraining(charSheet.keyID, charSheet.vCode, charSheet.actorID);
            skillInTraining.Query();
            // On failure the training label keeps whatever text the last character left there.
            if (skillInTraining.error != null)
            {
                Logger.Log(LogType.Full, "Could not find the currently training skills. API returned this error: {0}", new object[]
                {
                    skillInTraining.error.errorMsg
                });
            }
            else
            {
                if (skillInTraining.skillInTraining)
                {
                    string skillName = "Unknown skill";
                    EveData.Type type = null;
                    // Skill type names come from the static data keyed by type ID as a string. An
                    // ID missing there shows as "Unknown skill".
                    if (EveData.Data.Types.TryGetValue(skillInTraining.trainingTypeID.ToString(), out type))
                    {
                        skillName = type.Name;
                    }
                    string skillText = string.Format("{0} to level {1}", skillName, skillInTraining.trainingToLevel);
                    this.labelSkillInTraining.Text = skillText;
                    this.toolTip.SetToolTip(this.labelSkillInTraining, skillText);
                }
                else
                {
                    this.labelSkillInTraining.Text = "None";
                }
            }
            this.labelSP.Text = Util.FormatThousands(LastCharacter.CharInfo.skillPoints);
            this.labelFreeSP.Text = charSheet.freeSkillPoints.ToString();
            // Attributes are packed into one compact line in the order intelligence, memory,
            // charisma, perception, willpower, such as "i20 m19 c17 p21 w17".
            this.labelRemap.Text = string.Format("i{0} m{1} c{2} p{3} w{4}", new object[]
            {
                charSheet.attributes.intelligence, charSheet.attributes.memory, charSheet.attributes.charisma, charSheet.attributes.perception, charSheet.attributes.willpower
            });
            this.labelRespec.Text = charSheet.lastRespecDate.ToString("G");
            this.labelFreeRespec.Text = charSheet.freeRespecs.ToString();
            // A home station ID missing from the static data shows as "Unknown".
            this.labelHomeStation.Text = (EveData.Data.Stations.ContainsKey(charSheet.homestationID.ToString()) ? EveData.Data.Stations[charSheet.homestationID.ToString()].Name : "Unknown");
            this.labelCloneJump.Text = charSheet.cloneJumpDate.ToString("G");
            this.treeJumpclones.SetObjects(LastCharacter.JumpCloneList);
            this.linkLocation.Text = characterInfo.lastKnownLocation;
            this.labelShip.Text = characterInfo.shipTypeName;
            this.labelShipName.Text = characterInfo.shipName;
            this.labelJumpActivation.Text = charSheet.jumpActivation.ToString("G");
            this.labelJumpFatigue.Text = charSheet.jumpFatigue.ToString("G");
            this.labelJumpLastUpdate.Text = charSheet.jumpLastUpdate.ToString("G");
            // totalAwox counts every kill flagged Awox. characterAwox counts kills where
            // DetectAwoxing matches this character's name. The two counts are independent, so
            // either can be the larger.
            int totalAwox = 0;
            int characterAwox = 0;
            foreach (KeyValuePair<string, Kill> entry in LastCharacter.KillList)
            {
                if (entry.Value.Awox)
                {
                    totalAwox++;
                }
                if (entry.Value.DetectAwoxing(LastCharacter.CharInfo.characterName))
                {
                    characterAwox++;
                }
            }
            // Maps characterAwox to a wording. 0 gives Unlikely, 1–2 gives Possible, 3–8 gives
            // Likely, and 9 or more gives Highly likely. For example, 3 matching kills show
            // "Likely".
            string awoxProbability = "Unlikely";
            if (characterAwox > 8)
            {
                awoxProbability = "Highly likely";
            }
            else if (characterAwox > 2)
            {
                awoxProbability = "Likely";
            }
            else if (characterAwox > 0)
            {
                awoxProbability = "Possible";
            }
            this.labelTotalAwox.Text = totalAwox.ToString();
            this.labelAwox.Text = characterAwox.ToString();
            this.labelAwoxProbability.Text = awoxProbability;
            // Each recorded scan setting is matched to its status label. Settings without a label
            // in this switch are skipped, and labels for scans absent from ScanResults keep their
            // previous text.
            foreach (KeyValuePair<CharacterInformation.ScanSettings, CharacterInformation.ScanResult> scan in LastCharacter.ScanResults)
            {
                Label label = null;
                switch (scan.Key)
                {
                    case CharacterInformation.ScanSettings.Contacts:
                        label = this.labelScanContacts;
                        break;
                    case CharacterInformation.ScanSettings.Contracts:
                        label = this.labelScanContracts;
                        break;
                    case CharacterInformation.ScanSettings.Mail:
                        label = this.labelScanMail;
                        break;
                    case CharacterInformation.ScanSettings.Wallet:
                        label = this.labelScanWallet;
                        break;
                    case CharacterInformation.ScanSettings.Transactions:
                        label = this.labelScanTransactions;
                        break;
                    case CharacterInformation.ScanSettings.Notifications:
                        label = this.labelScanNotifications;
                        break;
                    case CharacterInformation.ScanSettings.KillsEveKill:
                        label = this.labelScanKillsEvEKill;
                        break;
                    case CharacterInformation.ScanSettings.KillsAPI:
                        label = this.labelScanKillsAPI;
                        break;
                    case CharacterInformation.ScanSettings.Assets:
                        label = this.labelScanAssets;
                        break;
                }
                if (label != null)
                {
                    DisplayScanResult(label, scan.Value);
                }
            }
            AccountStatus accountStatus = new AccountStatus(charSheet.keyID, charSheet.vCode, charSheet.actorID);
            accountStatus.Query();
            if (accountStatus.error != null)
            {
                Logger.Log(LogType.Full, "Could not query the account status for {0}: {1}", new object[]
                {
                    charSheet.name,
                    accountStatus.error.errorMsg
                });
            }
            else
            {
                this.labelCreationDate.Text = accountStatus.createDate.ToString("G");
                this.labelPaidUntil.Text = accountStatus.paidUntil.ToString("G");
                this.labelLoginAmount.Text = accountStatus.logonCount.ToString() + "x";
                // logonMinutes goes into the minutes slot of the TimeSpan, which carries the
                // overflow into hours and days. For example, 1500 minutes becomes 1 day 1 hour.
                TimeSpan ts = new TimeSpan(0, accountStatus.logonMinutes, 0);
                this.labelPlayTime.Text = Util.FormatTimeSpan(ts, false);
            }
            // The asset summary is computed from the character resolved again through
            // GetCharacter, which is the same one set above.
            this.FillAssetInformation();
            this.fittingList.SetImages(charSheet.skills);
            this.fittingList.UpdateList();
            this.employmentHistoryList.FillControl(characterInfo);
            this.eveMailList.FillControl(LastCharacter.MailList, LastCharacter);
            this.notificationList.FillControl(LastCharacter.NoticeList);
            this.walletHistoryList.WalletList = LastCharacter.WalletList;
            this.walletHistoryList.PopulateWalletList();
            // Market transactions are taken from the dictionary's values and wrapped as
            // WalletEntry objects with a null first argument, so the market list can reuse the
            // wallet list's element type.
            this.marketHistoryList.TransactionList = new List<WalletTransactions.Transaction>(LastCharacter.TransactionList.Values).ConvertAll(t => new WalletEntry(null, t));
            this.marketHistoryList.PopulateWalletList();
            this.contractHistoryList.FillControl(LastCharacter.ContractList);
            this.killHistoryList.FillControl(LastCharacter.KillList);
            this.labelSkillTotalSP.Text = Util.FormatThousands(LastCharacter.CharInfo.skillPoints);
            this.skillTree.FillControl(charSheet.skills);
            this.skillSetList.SetImages(charSheet.skills);
            this.skillSetList.UpdateList();
            // Top-level asset rows are the AssetList values. Deeper rows come from the
            // ChildrenGetter set in the constructor.
            this.treeListAssets.SetObjects(LastCharacter.AssetList.Values);
        }

        /// <summary>
        /// Recomputes the asset summary from the flat asset list. Only entries with a positive Cost
        /// add Cost × Quantity to the total. All others are counted as without price. For example,
        /// items at 10 ISK × 5 and 0 ISK × 2 give a total of 50 and the text "2 (1 without price)".
        /// </summary>
        public void FillAssetInformation()
        {
            CharacterInformation LastCharacter = this.GetCharacter();
            if (LastCharacter == null)
                return;
            int withoutPrice = 0;
            double totalValue = 0.0;
            foreach (AssetEntry asset in LastCharacter.AssetListUnsorted)
            {
                if (asset.Cost > 0.0)
                {
                    totalValue += asset.Cost * asset.Quantity;
                }
                else
                {
                    withoutPrice++;
                }
            }
            this.labelAssetsAmount.Text = string.Format("{0} ({1} without price)", LastCharacter.AssetListUnsorted.Count.ToString(), withoutPrice.ToString());
            this.labelAssetsLocations.Text = LastCharacter.AssetList.Count.ToString();
            // The double total is cast to decimal for formatting. That cast throws
            // OverflowException if the sum exceeds decimal's range.
            this.labelAssetsTotal.Text = Util.FormatNumber((decimal)totalValue);
        }

        /// <summary>
        /// Re-runs the summary so costs filled in since the last pass are included. The tree rows
        /// are not rebuilt.
        /// </summary>
        private void linkAssetsRefresh_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.FillAssetInformation();
        }

        private void listImplants_KeyDown(object sender, KeyEventArgs e)
        {
            Util.ListViewOnKeyDownHandler(sender, e);
        }

        /// <summary>
        /// Enables the social button on every open result window that is an MDI child of the main
        /// window. Windows touched from another thread are reached through Invoke with the stored
        /// delegate, so the button changes only on its own UI thread.
        /// </summary>
        public static void EnableSocialLifeFunc()
        {
            foreach (Form child in Settings.Current.MainWindow.MdiChildren)
            {
                if (child is ParsingResultOverviewWindow)
                {
                    ParsingResultOverviewWindow parsingResultOverviewWindow = child as ParsingResultOverviewWindow;
                    if (parsingResultOverviewWindow.InvokeRequired)
                    {
                        parsingResultOverviewWindow.Invoke(parsingResultOverviewWindow.EnableSocialLifeButton);
                    }
                    else
                    {
                        parsingResultOverviewWindow.EnableSocialLifeButtonFunc();
                    }
                }
            }
        }

        /// <summary>
        /// The button starts disabled in the designer code and is only ever turned on here.
        /// </summary>
        public void EnableSocialLifeButtonFunc()
        {
            this.buttonSocial.Enabled = true;
        }

        /// <summary>
        /// Shows the character's social window if one has been created. Without a window the click
        /// does nothing.
        /// </summary>
        private void buttonSocial_Click(object sender, EventArgs e)
        {
            if (this.LastCharacter.Window != null)
            {
                this.LastCharacter.Window.Show();
                this.LastCharacter.Window.SendToBack(); // Mono raises a shown MDI child only when its z-order changes
                this.LastCharacter.Window.BringToFront();
            }
        }

        /// <summary>
        /// Builds a web address from the displayed system name and opens it with the default
        /// program. An empty location still opens the bare address.
        /// </summary>
        private void linkLocation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Util.OpenWithDefaultProgram("http://evemaps.dotlan.net/system/" + this.linkLocation.Text);
        }

        /// <summary>
        /// Releases designer components, including the tooltip and the image list, when disposing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code: the split container holds the key tree on the left, and the
        /// header, stats box, social button and tab pages on the right. The same imageListAssets is
        /// attached to both tree list views, which is why the image cache is shared.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.treeAPIKeys = new System.Windows.Forms.TreeView();
            this.buttonSocial = new System.Windows.Forms.Button();
            this.tabResultView = new System.Windows.Forms.TabControl();
            this.tabOverview = new System.Windows.Forms.TabPage();
            this.groupJumpStats = new System.Windows.Forms.GroupBox();
            this.labelJumpLastUpdate = new System.Windows.Forms.Label();
            this.labelJumpActivation = new System.Windows.Forms.Label();
            this.labelJumpActivationText = new System.Windows.Forms.Label();
            this.labelJumpFatigue = new System.Windows.Forms.Label();
            this.labelJumpFatigueText = new System.Windows.Forms.Label();
            this.labelJumpLastUpdateText = new System.Windows.Forms.Label();
            this.groupJumpclones = new System.Windows.Forms.GroupBox();
            this.treeJumpclones = new BrightIdeasSoftware.TreeListView();
            this.olvJumpclone = new BrightIdeasSoftware.OLVColumn();
            this.imageListAssets = new System.Windows.Forms.ImageList(this.components);
            this.labelCloneJump = new System.Windows.Forms.Label();
            this.labelCloneJumpText = new System.Windows.Forms.Label();
            this.groupAssets = new System.Windows.Forms.GroupBox();
            this.labelAssetsInformation = new System.Windows.Forms.Label();
            this.labelAssetsLocations = new System.Windows.Forms.Label();
            this.labelAssetsLocationsText = new System.Windows.Forms.Label();
            this.labelAssetsAmount = new System.Windows.Forms.Label();
            this.labelAssetsAmountText = new System.Windows.Forms.Label();
            this.labelAssetsTotal = new System.Windows.Forms.Label();
            this.labelAssetsTotalText = new System.Windows.Forms.Label();
            this.linkAssetsRefresh = new System.Windows.Forms.LinkLabel();
            this.groupScanResults = new System.Windows.Forms.GroupBox();
            this.labelScanAssets = new System.Windows.Forms.Label();
            this.labelScanAssetsText = new System.Windows.Forms.Label();
            this.labelScanTransactions = new System.Windows.Forms.Label();
            this.labelScanTransactionsText = new System.Windows.Forms.Label();
            this.labelScanContacts = new System.Windows.Forms.Label();
            this.labelScanContactsText = new System.Windows.Forms.Label();
            this.labelScanKillsEvEKill = new System.Windows.Forms.Label();
            this.labelScanKillsEvEKillText = new System.Windows.Forms.Label();
            this.labelScanKillsAPI = new System.Windows.Forms.Label();
            this.labelScanKillsAPIText = new System.Windows.Forms.Label();
            this.labelScanNotifications = new System.Windows.Forms.Label();
            this.labelScanNotificationsText = new System.Windows.Forms.Label();
            this.labelScanContracts = new System.Windows.Forms.Label();
            this.labelScanContractsText = new System.Windows.Forms.Label();
            this.labelScanMail = new System.Windows.Forms.Label();
            this.labelScanMailText = new System.Windows.Forms.Label();
            this.labelScanWallet = new System.Windows.Forms.Label();
            this.labelScanWalletText = new System.Windows.Forms.Label();
            this.groupDanger = new System.Windows.Forms.GroupBox();
            this.labelAwoxProbability = new System.Windows.Forms.Label();
            this.labelAwoxProbabilityText = new System.Windows.Forms.Label();
            this.labelAwox = new System.Windows.Forms.Label();
            this.labelAwoxText = new System.Windows.Forms.Label();
            this.labelTotalAwox = new System.Windows.Forms.Label();
            this.labelTotalAwoxText = new System.Windows.Forms.Label();
            this.groupAccount = new System.Windows.Forms.GroupBox();
            this.labelPlayTime = new System.Windows.Forms.Label();
            this.labelPlayTimeText = new System.Windows.Forms.Label();
            this.labelLoginAmount = new System.Windows.Forms.Label();
            this.labelLoginAmountText = new System.Windows.Forms.Label();
            this.labelPaidUntil = new System.Windows.Forms.Label();
            this.labelPaidUntilText = new System.Windows.Forms.Label();
            this.labelCreationDate = new System.Windows.Forms.Label();
            this.labelCreationDateText = new System.Windows.Forms.Label();
            this.groupShip = new System.Windows.Forms.GroupBox();
            this.linkLocation = new System.Windows.Forms.LinkLabel();
            this.labelShipName = new System.Windows.Forms.Label();
            this.labelShipNameText = new System.Windows.Forms.Label();
            this.labelShip = new System.Windows.Forms.Label();
            this.labelShipText = new System.Windows.Forms.Label();
            this.labelLocationText = new System.Windows.Forms.Label();
            this.groupPilotSpecs = new System.Windows.Forms.GroupBox();
            this.labelHomeStation = new System.Windows.Forms.Label();
            this.labelHomeStationText = new System.Windows.Forms.Label();
            this.labelFreeRespec = new System.Windows.Forms.Label();
            this.labelFreeRespecText = new System.Windows.Forms.Label();
            this.labelRespec = new System.Windows.Forms.Label();
            this.labelRespecText = new System.Windows.Forms.Label();
            this.labelSPText = new System.Windows.Forms.Label();
            this.labelSP = new System.Windows.Forms.Label();
            this.labelWalletBalance = new System.Windows.Forms.Label();
            this.labelWalletBalanceText = new System.Windows.Forms.Label();
            this.labelSkillInTraining = new System.Windows.Forms.Label();
            this.labelSkillInTrainingText = new System.Windows.Forms.Label();
            this.labelFreeSPText = new System.Windows.Forms.Label();
            this.labelRemap = new System.Windows.Forms.Label();
            this.labelRemapText = new System.Windows.Forms.Label();
            this.labelFreeSP = new System.Windows.Forms.Label();
            this.tabCorpHistory = new System.Windows.Forms.TabPage();
            this.employmentHistoryList = new APIchecker.EmploymentHistoryList();
            this.tabMail = new System.Windows.Forms.TabPage();
            this.eveMailList = new APIchecker.EveMailList();
            this.tabNotifications = new System.Windows.Forms.TabPage();
            this.notificationList = new APIchecker.NotificationList();
            this.tabWallet = new System.Windows.Forms.TabPage();
            this.walletHistoryList = new APIchecker.WalletHistoryList();
            this.tabMarket = new System.Windows.Forms.TabPage();
            this.marketHistoryList = new APIchecker.MarketHistoryList();
            this.tabContracts = new System.Windows.Forms.TabPage();
            this.contractHistoryList = new APIchecker.ContractHistoryList();
            this.tabKills = new System.Windows.Forms.TabPage();
            this.killHistoryList = new APIchecker.KillHistoryList();
            this.tabFittingSkills = new System.Windows.Forms.TabPage();
            this.fittingList = new APIchecker.FittingList();
            this.tabSkills = new System.Windows.Forms.TabPage();
            this.labelSkillTotalSP = new System.Windows.Forms.Label();
            this.labelSkillTotalSPText = new System.Windows.Forms.Label();
            this.skillTree = new APIchecker.SkillTree();
            this.tabSkillsets = new System.Windows.Forms.TabPage();
            this.skillSetList = new APIchecker.SkillSetList();
            this.tabAssets = new System.Windows.Forms.TabPage();
            this.treeListAssets = new BrightIdeasSoftware.TreeListView();
            this.olvIndex = new BrightIdeasSoftware.OLVColumn();
            this.olvQuantity = new BrightIdeasSoftware.OLVColumn();
            this.olvCost = new BrightIdeasSoftware.OLVColumn();
            this.groupStats = new System.Windows.Forms.GroupBox();
            this.labelTransactions = new System.Windows.Forms.Label();
            this.labelTransactionsText = new System.Windows.Forms.Label();
            this.labelContacts = new System.Windows.Forms.Label();
            this.labelContracts = new System.Windows.Forms.Label();
            this.labelKillmails = new System.Windows.Forms.Label();
            this.labelMails = new System.Windows.Forms.Label();
            this.labelWallet = new System.Windows.Forms.Label();
            this.labelContactsText = new System.Windows.Forms.Label();
            this.labelContractsText = new System.Windows.Forms.Label();
            this.labelKillsText = new System.Windows.Forms.Label();
            this.labelMailText = new System.Windows.Forms.Label();
            this.labelWalletText = new System.Windows.Forms.Label();
            this.characterHeader = new APIchecker.CharacterHeader();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.tabResultView.SuspendLayout();
            this.tabOverview.SuspendLayout();
            this.groupJumpStats.SuspendLayout();
            this.groupJumpclones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeJumpclones)).BeginInit();
            this.groupAssets.SuspendLayout();
            this.groupScanResults.SuspendLayout();
            this.groupDanger.SuspendLayout();
            this.groupAccount.SuspendLayout();
            this.groupShip.SuspendLayout();
            this.groupPilotSpecs.SuspendLayout();
            this.tabCorpHistory.SuspendLayout();
            this.tabMail.SuspendLayout();
            this.tabNotifications.SuspendLayout();
            this.tabWallet.SuspendLayout();
            this.tabMarket.SuspendLayout();
            this.tabContracts.SuspendLayout();
            this.tabKills.SuspendLayout();
            this.tabFittingSkills.SuspendLayout();
            this.tabSkills.SuspendLayout();
            this.tabSkillsets.SuspendLayout();
            this.tabAssets.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListAssets)).BeginInit();
            this.groupStats.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.treeAPIKeys);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.AutoScroll = true;
            this.splitContainer.Panel2.Controls.Add(this.buttonSocial);
            this.splitContainer.Panel2.Controls.Add(this.tabResultView);
            this.splitContainer.Panel2.Controls.Add(this.groupStats);
            this.splitContainer.Panel2.Controls.Add(this.characterHeader);
            this.splitContainer.Size = new System.Drawing.Size(1105, 638);
            this.splitContainer.SplitterDistance = 204;
            this.splitContainer.TabIndex = 1;
            // 
            // treeAPIKeys
            // 
            this.treeAPIKeys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeAPIKeys.HideSelection = false;
            this.treeAPIKeys.Location = new System.Drawing.Point(0, 0);
            this.treeAPIKeys.Name = "treeAPIKeys";
            this.treeAPIKeys.Size = new System.Drawing.Size(204, 638);
            this.treeAPIKeys.TabIndex = 1;
            this.treeAPIKeys.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeAPIKeys_AfterSelect);
            // 
            // buttonSocial
            // 
            this.buttonSocial.Enabled = false;
            this.buttonSocial.Location = new System.Drawing.Point(559, 76);
            this.buttonSocial.Name = "buttonSocial";
            this.buttonSocial.Size = new System.Drawing.Size(110, 61);
            this.buttonSocial.TabIndex = 57;
            this.buttonSocial.Text = "Totally well placed button to show social life";
            this.buttonSocial.UseVisualStyleBackColor = true;
            this.buttonSocial.Click += new System.EventHandler(this.buttonSocial_Click);
            // 
            // tabResultView
            // 
            this.tabResultView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabResultView.Controls.Add(this.tabOverview);
            this.tabResultView.Controls.Add(this.tabCorpHistory);
            this.tabResultView.Controls.Add(this.tabMail);
            this.tabResultView.Controls.Add(this.tabNotifications);
            this.tabResultView.Controls.Add(this.tabWallet);
            this.tabResultView.Controls.Add(this.tabMarket);
            this.tabResultView.Controls.Add(this.tabContracts);
            this.tabResultView.Controls.Add(this.tabKills);
            this.tabResultView.Controls.Add(this.tabFittingSkills);
            this.tabResultView.Controls.Add(this.tabSkills);
            this.tabResultView.Controls.Add(this.tabSkillsets);
            this.tabResultView.Controls.Add(this.tabAssets);
            this.tabResultView.Location = new System.Drawing.Point(3, 143);
            this.tabResultView.Name = "tabResultView";
            this.tabResultView.SelectedIndex = 0;
            this.tabResultView.Size = new System.Drawing.Size(891, 492);
            this.tabResultView.TabIndex = 62;
            // 
            // tabOverview
            // 
            this.tabOverview.AutoScroll = true;
            this.tabOverview.Controls.Add(this.groupJumpStats);
            this.tabOverview.Controls.Add(this.groupJumpclones);
            this.tabOverview.Controls.Add(this.groupAssets);
            this.tabOverview.Controls.Add(this.groupScanResults);
            this.tabOverview.Controls.Add(this.groupDanger);
            this.tabOverview.Controls.Add(this.groupAccount);
            this.tabOverview.Controls.Add(this.groupShip);
            this.tabOverview.Controls.Add(this.groupPilotSpecs);
            this.tabOverview.Location = new System.Drawing.Point(4, 22);
            this.tabOverview.Name = "tabOverview";
            this.tabOverview.Padding = new System.Windows.Forms.Padding(3);
            this.tabOverview.Size = new System.Drawing.Size(883, 466);
            this.tabOverview.TabIndex = 0;
            this.tabOverview.Text = "Overview";
            this.tabOverview.UseVisualStyleBackColor = true;
            // 
            // groupJumpStats
            // 
            this.groupJumpStats.Controls.Add(this.labelJumpLastUpdate);
            this.groupJumpStats.Controls.Add(this.labelJumpActivation);
            this.groupJumpStats.Controls.Add(this.labelJumpActivationText);
            this.groupJumpStats.Controls.Add(this.labelJumpFatigue);
            this.groupJumpStats.Controls.Add(this.labelJumpFatigueText);
            this.groupJumpStats.Controls.Add(this.labelJumpLastUpdateText);
            this.groupJumpStats.Location = new System.Drawing.Point(291, 156);
            this.groupJumpStats.Name = "groupJumpStats";
            this.groupJumpStats.Size = new System.Drawing.Size(279, 62);
            this.groupJumpStats.TabIndex = 69;
            this.groupJumpStats.TabStop = false;
            this.groupJumpStats.Text = "Jumpdrive statistics";
            // 
            // labelJumpLastUpdate
            // 
            this.labelJumpLastUpdate.AutoSize = true;
            this.labelJumpLastUpdate.Location = new System.Drawing.Point(120, 42);
            this.labelJumpLastUpdate.Name = "labelJumpLastUpdate";
            this.labelJumpLastUpdate.Size = new System.Drawing.Size(0, 13);
            this.labelJumpLastUpdate.TabIndex = 64;
            // 
            // labelJumpActivation
            // 
            this.labelJumpActivation.AutoSize = true;
            this.labelJumpActivation.Location = new System.Drawing.Point(120, 29);
            this.labelJumpActivation.Name = "labelJumpActivation";
            this.labelJumpActivation.Size = new System.Drawing.Size(0, 13);
            this.labelJumpActivation.TabIndex = 63;
            // 
            // labelJumpActivationText
            // 
            this.labelJumpActivationText.AutoSize = true;
            this.labelJumpActivationText.Location = new System.Drawing.Point(6, 29);
            this.labelJumpActivationText.Name = "labelJumpActivationText";
            this.labelJumpActivationText.Size = new System.Drawing.Size(79, 13);
            this.labelJumpActivationText.TabIndex = 62;
            this.labelJumpActivationText.Text = "Last activation:";
            // 
            // labelJumpFatigue
            // 
            this.labelJumpFatigue.AutoSize = true;
            this.labelJumpFatigue.Location = new System.Drawing.Point(120, 16);
            this.labelJumpFatigue.Name = "labelJumpFatigue";
            this.labelJumpFatigue.Size = new System.Drawing.Size(0, 13);
            this.labelJumpFatigue.TabIndex = 61;
            // 
            // labelJumpFatigueText
            // 
            this.labelJumpFatigueText.AutoSize = true;
            this.labelJumpFatigueText.Location = new System.Drawing.Point(6, 16);
            this.labelJumpFatigueText.Name = "labelJumpFatigueText";
            this.labelJumpFatigueText.Size = new System.Drawing.Size(45, 13);
            this.labelJumpFatigueText.TabIndex = 60;
            this.labelJumpFatigueText.Text = "Fatigue:";
            // 
            // labelJumpLastUpdateText
            // 
            this.labelJumpLastUpdateText.AutoSize = true;
            this.labelJumpLastUpdateText.Location = new System.Drawing.Point(6, 42);
            this.labelJumpLastUpdateText.Name = "labelJumpLastUpdateText";
            this.labelJumpLastUpdateText.Size = new System.Drawing.Size(66, 13);
            this.labelJumpLastUpdateText.TabIndex = 59;
            this.labelJumpLastUpdateText.Text = "Last update:";
            // 
            // groupJumpclones
            // 
            this.groupJumpclones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.groupJumpclones.Controls.Add(this.treeJumpclones);
            this.groupJumpclones.Controls.Add(this.labelCloneJump);
            this.groupJumpclones.Controls.Add(this.labelCloneJumpText);
            this.groupJumpclones.Location = new System.Drawing.Point(6, 142);
            this.groupJumpclones.Name = "groupJumpclones";
            this.groupJumpclones.Size = new System.Drawing.Size(279, 318);
            this.groupJumpclones.TabIndex = 68;
            this.groupJumpclones.TabStop = false;
            this.groupJumpclones.Text = "Jumpclones";
            // 
            // treeJumpclones
            // 
            this.treeJumpclones.AllColumns.Add(this.olvJumpclone);
            this.treeJumpclones.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvJumpclone});
            this.treeJumpclones.Location = new System.Drawing.Point(6, 32);
            this.treeJumpclones.Name = "treeJumpclones";
            this.treeJumpclones.OwnerDraw = true;
            this.treeJumpclones.ShowGroups = false;
            this.treeJumpclones.Size = new System.Drawing.Size(267, 280);
            this.treeJumpclones.SmallImageList = this.imageListAssets;
            this.treeJumpclones.TabIndex = 60;
            this.treeJumpclones.UseCompatibleStateImageBehavior = false;
            this.treeJumpclones.View = System.Windows.Forms.View.Details;
            this.treeJumpclones.VirtualMode = true;
            // 
            // olvJumpclone
            // 
            this.olvJumpclone.AspectName = "";
            this.olvJumpclone.Text = "Jumpclone";
            this.olvJumpclone.Width = 242;
            // 
            // imageListAssets
            // 
            this.imageListAssets.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageListAssets.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListAssets.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // labelCloneJump
            // 
            this.labelCloneJump.AutoSize = true;
            this.labelCloneJump.Location = new System.Drawing.Point(139, 16);
            this.labelCloneJump.Name = "labelCloneJump";
            this.labelCloneJump.Size = new System.Drawing.Size(0, 13);
            this.labelCloneJump.TabIndex = 59;
            // 
            // labelCloneJumpText
            // 
            this.labelCloneJumpText.AutoSize = true;
            this.labelCloneJumpText.Location = new System.Drawing.Point(6, 16);
            this.labelCloneJumpText.Name = "labelCloneJumpText";
            this.labelCloneJumpText.Size = new System.Drawing.Size(81, 13);
            this.labelCloneJumpText.TabIndex = 58;
            this.labelCloneJumpText.Text = "Last clonejump:";
            // 
            // groupAssets
            // 
            this.groupAssets.Controls.Add(this.linkAssetsRefresh);
            this.groupAssets.Controls.Add(this.labelAssetsInformation);
            this.groupAssets.Controls.Add(this.labelAssetsLocations);
            this.groupAssets.Controls.Add(this.labelAssetsLocationsText);
            this.groupAssets.Controls.Add(this.labelAssetsAmount);
            this.groupAssets.Controls.Add(this.labelAssetsAmountText);
            this.groupAssets.Controls.Add(this.labelAssetsTotal);
            this.groupAssets.Controls.Add(this.labelAssetsTotalText);
            this.groupAssets.Location = new System.Drawing.Point(291, 223);
            this.groupAssets.Name = "groupAssets";
            this.groupAssets.Size = new System.Drawing.Size(279, 101);
            this.groupAssets.TabIndex = 67;
            this.groupAssets.TabStop = false;
            this.groupAssets.Text = "Assets";
            // 
            // labelAssetsInformation
            // 
            this.labelAssetsInformation.AutoSize = true;
            this.labelAssetsInformation.Location = new System.Drawing.Point(6, 57);
            this.labelAssetsInformation.Name = "labelAssetsInformation";
            this.labelAssetsInformation.Size = new System.Drawing.Size(263, 39);
            this.labelAssetsInformation.TabIndex = 6;
            this.labelAssetsInformation.Text = "It takes a while to fetch all the prices from Eve-Central.\r\nGive it some time.\r\nT" +
                "o refresh these values, click";
            // 
            // labelAssetsLocations
            // 
            this.labelAssetsLocations.AutoSize = true;
            this.labelAssetsLocations.Location = new System.Drawing.Point(120, 44);
            this.labelAssetsLocations.Name = "labelAssetsLocations";
            this.labelAssetsLocations.Size = new System.Drawing.Size(0, 13);
            this.labelAssetsLocations.TabIndex = 5;
            // 
            // labelAssetsLocationsText
            // 
            this.labelAssetsLocationsText.AutoSize = true;
            this.labelAssetsLocationsText.Location = new System.Drawing.Point(6, 44);
            this.labelAssetsLocationsText.Name = "labelAssetsLocationsText";
            this.labelAssetsLocationsText.Size = new System.Drawing.Size(103, 13);
            this.labelAssetsLocationsText.TabIndex = 4;
            this.labelAssetsLocationsText.Text = "Amount of locations:";
            // 
            // labelAssetsAmount
            // 
            this.labelAssetsAmount.AutoSize = true;
            this.labelAssetsAmount.Location = new System.Drawing.Point(120, 29);
            this.labelAssetsAmount.Name = "labelAssetsAmount";
            this.labelAssetsAmount.Size = new System.Drawing.Size(0, 13);
            this.labelAssetsAmount.TabIndex = 3;
            // 
            // labelAssetsAmountText
            // 
            this.labelAssetsAmountText.AutoSize = true;
            this.labelAssetsAmountText.Location = new System.Drawing.Point(6, 29);
            this.labelAssetsAmountText.Name = "labelAssetsAmountText";
            this.labelAssetsAmountText.Size = new System.Drawing.Size(91, 13);
            this.labelAssetsAmountText.TabIndex = 2;
            this.labelAssetsAmountText.Text = "Amount of assets:";
            // 
            // labelAssetsTotal
            // 
            this.labelAssetsTotal.AutoSize = true;
            this.labelAssetsTotal.Location = new System.Drawing.Point(120, 16);
            this.labelAssetsTotal.Name = "labelAssetsTotal";
            this.labelAssetsTotal.Size = new System.Drawing.Size(0, 13);
            this.labelAssetsTotal.TabIndex = 1;
            // 
            // labelAssetsTotalText
            // 
            this.labelAssetsTotalText.AutoSize = true;
            this.labelAssetsTotalText.Location = new System.Drawing.Point(6, 16);
            this.labelAssetsTotalText.Name = "labelAssetsTotalText";
            this.labelAssetsTotalText.Size = new System.Drawing.Size(108, 13);
            this.labelAssetsTotalText.TabIndex = 0;
            this.labelAssetsTotalText.Text = "Estimated total value:";
            // 
            // linkAssetsRefresh
            // 
            this.linkAssetsRefresh.AutoSize = true;
            this.linkAssetsRefresh.Location = new System.Drawing.Point(147, 83);
            this.linkAssetsRefresh.Name = "linkAssetsRefresh";
            this.linkAssetsRefresh.Size = new System.Drawing.Size(31, 13);
            this.linkAssetsRefresh.TabIndex = 7;
            this.linkAssetsRefresh.TabStop = true;
            this.linkAssetsRefresh.Text = "here.";
            this.linkAssetsRefresh.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkAssetsRefresh_LinkClicked);
            // 
            // groupScanResults
            // 
            this.groupScanResults.Controls.Add(this.labelScanAssets);
            this.groupScanResults.Controls.Add(this.labelScanAssetsText);
            this.groupScanResults.Controls.Add(this.labelScanTransactions);
            this.groupScanResults.Controls.Add(this.labelScanTransactionsText);
            this.groupScanResults.Controls.Add(this.labelScanContacts);
            this.groupScanResults.Controls.Add(this.labelScanContactsText);
            this.groupScanResults.Controls.Add(this.labelScanKillsEvEKill);
            this.groupScanResults.Controls.Add(this.labelScanKillsEvEKillText);
            this.groupScanResults.Controls.Add(this.labelScanKillsAPI);
            this.groupScanResults.Controls.Add(this.labelScanKillsAPIText);
            this.groupScanResults.Controls.Add(this.labelScanNotifications);
            this.groupScanResults.Controls.Add(this.labelScanNotificationsText);
            this.groupScanResults.Controls.Add(this.labelScanContracts);
            this.groupScanResults.Controls.Add(this.labelScanContractsText);
            this.groupScanResults.Controls.Add(this.labelScanMail);
            this.groupScanResults.Controls.Add(this.labelScanMailText);
            this.groupScanResults.Controls.Add(this.labelScanWallet);
            this.groupScanResults.Controls.Add(this.labelScanWalletText);
            this.groupScanResults.Location = new System.Drawing.Point(576, 74);
            this.groupScanResults.Name = "groupScanResults";
            this.groupScanResults.Size = new System.Drawing.Size(279, 139);
            this.groupScanResults.TabIndex = 66;
            this.groupScanResults.TabStop = false;
            this.groupScanResults.Text = "Scan results";
            // 
            // labelScanAssets
            // 
            this.labelScanAssets.AutoSize = true;
            this.labelScanAssets.Location = new System.Drawing.Point(198, 120);
            this.labelScanAssets.Name = "labelScanAssets";
            this.labelScanAssets.Size = new System.Drawing.Size(0, 13);
            this.labelScanAssets.TabIndex = 17;
            // 
            // labelScanAssetsText
            // 
            this.labelScanAssetsText.AutoSize = true;
            this.labelScanAssetsText.Location = new System.Drawing.Point(6, 120);
            this.labelScanAssetsText.Name = "labelScanAssetsText";
            this.labelScanAssetsText.Size = new System.Drawing.Size(41, 13);
            this.labelScanAssetsText.TabIndex = 16;
            this.labelScanAssetsText.Text = "Assets:";
            // 
            // labelScanTransactions
            // 
            this.labelScanTransactions.AutoSize = true;
            this.labelScanTransactions.Location = new System.Drawing.Point(198, 29);
            this.labelScanTransactions.Name = "labelScanTransactions";
            this.labelScanTransactions.Size = new System.Drawing.Size(0, 13);
            this.labelScanTransactions.TabIndex = 15;
            // 
            // labelScanTransactionsText
            // 
            this.labelScanTransactionsText.AutoSize = true;
            this.labelScanTransactionsText.Location = new System.Drawing.Point(6, 29);
            this.labelScanTransactionsText.Name = "labelScanTransactionsText";
            this.labelScanTransactionsText.Size = new System.Drawing.Size(71, 13);
            this.labelScanTransactionsText.TabIndex = 14;
            this.labelScanTransactionsText.Text = "Transactions:";
            // 
            // labelScanContacts
            // 
            this.labelScanContacts.AutoSize = true;
            this.labelScanContacts.Location = new System.Drawing.Point(198, 107);
            this.labelScanContacts.Name = "labelScanContacts";
            this.labelScanContacts.Size = new System.Drawing.Size(0, 13);
            this.labelScanContacts.TabIndex = 13;
            // 
            // labelScanContactsText
            // 
            this.labelScanContactsText.AutoSize = true;
            this.labelScanContactsText.Location = new System.Drawing.Point(6, 107);
            this.labelScanContactsText.Name = "labelScanContactsText";
            this.labelScanContactsText.Size = new System.Drawing.Size(52, 13);
            this.labelScanContactsText.TabIndex = 12;
            this.labelScanContactsText.Text = "Contacts:";
            // 
            // labelScanKillsEvEKill
            // 
            this.labelScanKillsEvEKill.AutoSize = true;
            this.labelScanKillsEvEKill.Location = new System.Drawing.Point(198, 94);
            this.labelScanKillsEvEKill.Name = "labelScanKillsEvEKill";
            this.labelScanKillsEvEKill.Size = new System.Drawing.Size(0, 13);
            this.labelScanKillsEvEKill.TabIndex = 11;
            // 
            // labelScanKillsEvEKillText
            // 
            this.labelScanKillsEvEKillText.AutoSize = true;
            this.labelScanKillsEvEKillText.Location = new System.Drawing.Point(6, 94);
            this.labelScanKillsEvEKillText.Name = "labelScanKillsEvEKillText";
            this.labelScanKillsEvEKillText.Size = new System.Drawing.Size(73, 13);
            this.labelScanKillsEvEKillText.TabIndex = 10;
            this.labelScanKillsEvEKillText.Text = "Kills: (EvE-Kill)";
            // 
            // labelScanKillsAPI
            // 
            this.labelScanKillsAPI.AutoSize = true;
            this.labelScanKillsAPI.Location = new System.Drawing.Point(198, 81);
            this.labelScanKillsAPI.Name = "labelScanKillsAPI";
            this.labelScanKillsAPI.Size = new System.Drawing.Size(0, 13);
            this.labelScanKillsAPI.TabIndex = 9;
            // 
            // labelScanKillsAPIText
            // 
            this.labelScanKillsAPIText.AutoSize = true;
            this.labelScanKillsAPIText.Location = new System.Drawing.Point(6, 81);
            this.labelScanKillsAPIText.Name = "labelScanKillsAPIText";
            this.labelScanKillsAPIText.Size = new System.Drawing.Size(54, 13);
            this.labelScanKillsAPIText.TabIndex = 8;
            this.labelScanKillsAPIText.Text = "Kills: (API)";
            // 
            // labelScanNotifications
            // 
            this.labelScanNotifications.AutoSize = true;
            this.labelScanNotifications.Location = new System.Drawing.Point(198, 68);
            this.labelScanNotifications.Name = "labelScanNotifications";
            this.labelScanNotifications.Size = new System.Drawing.Size(0, 13);
            this.labelScanNotifications.TabIndex = 7;
            // 
            // labelScanNotificationsText
            // 
            this.labelScanNotificationsText.AutoSize = true;
            this.labelScanNotificationsText.Location = new System.Drawing.Point(6, 68);
            this.labelScanNotificationsText.Name = "labelScanNotificationsText";
            this.labelScanNotificationsText.Size = new System.Drawing.Size(68, 13);
            this.labelScanNotificationsText.TabIndex = 6;
            this.labelScanNotificationsText.Text = "Notifications:";
            // 
            // labelScanContracts
            // 
            this.labelScanContracts.AutoSize = true;
            this.labelScanContracts.Location = new System.Drawing.Point(198, 55);
            this.labelScanContracts.Name = "labelScanContracts";
            this.labelScanContracts.Size = new System.Drawing.Size(0, 13);
            this.labelScanContracts.TabIndex = 5;
            // 
            // labelScanContractsText
            // 
            this.labelScanContractsText.AutoSize = true;
            this.labelScanContractsText.Location = new System.Drawing.Point(6, 55);
            this.labelScanContractsText.Name = "labelScanContractsText";
            this.labelScanContractsText.Size = new System.Drawing.Size(55, 13);
            this.labelScanContractsText.TabIndex = 4;
            this.labelScanContractsText.Text = "Contracts:";
            // 
            // labelScanMail
            // 
            this.labelScanMail.AutoSize = true;
            this.labelScanMail.Location = new System.Drawing.Point(198, 42);
            this.labelScanMail.Name = "labelScanMail";
            this.labelScanMail.Size = new System.Drawing.Size(0, 13);
            this.labelScanMail.TabIndex = 3;
            // 
            // labelScanMailText
            // 
            this.labelScanMailText.AutoSize = true;
            this.labelScanMailText.Location = new System.Drawing.Point(6, 42);
            this.labelScanMailText.Name = "labelScanMailText";
            this.labelScanMailText.Size = new System.Drawing.Size(29, 13);
            this.labelScanMailText.TabIndex = 2;
            this.labelScanMailText.Text = "Mail:";
            // 
            // labelScanWallet
            // 
            this.labelScanWallet.AutoSize = true;
            this.labelScanWallet.Location = new System.Drawing.Point(198, 16);
            this.labelScanWallet.Name = "labelScanWallet";
            this.labelScanWallet.Size = new System.Drawing.Size(0, 13);
            this.labelScanWallet.TabIndex = 1;
            // 
            // labelScanWalletText
            // 
            this.labelScanWalletText.AutoSize = true;
            this.labelScanWalletText.Location = new System.Drawing.Point(6, 16);
            this.labelScanWalletText.Name = "labelScanWalletText";
            this.labelScanWalletText.Size = new System.Drawing.Size(40, 13);
            this.labelScanWalletText.TabIndex = 0;
            this.labelScanWalletText.Text = "Wallet:";
            // 
            // groupDanger
            // 
            this.groupDanger.Controls.Add(this.labelAwoxProbability);
            this.groupDanger.Controls.Add(this.labelAwoxProbabilityText);
            this.groupDanger.Controls.Add(this.labelAwox);
            this.groupDanger.Controls.Add(this.labelAwoxText);
            this.groupDanger.Controls.Add(this.labelTotalAwox);
            this.groupDanger.Controls.Add(this.labelTotalAwoxText);
            this.groupDanger.Location = new System.Drawing.Point(576, 6);
            this.groupDanger.Name = "groupDanger";
            this.groupDanger.Size = new System.Drawing.Size(279, 62);
            this.groupDanger.TabIndex = 65;
            this.groupDanger.TabStop = false;
            this.groupDanger.Text = "Danger assessment";
            // 
            // labelAwoxProbability
            // 
            this.labelAwoxProbability.AutoSize = true;
            this.labelAwoxProbability.Location = new System.Drawing.Point(198, 42);
            this.labelAwoxProbability.Name = "labelAwoxProbability";
            this.labelAwoxProbability.Size = new System.Drawing.Size(0, 13);
            this.labelAwoxProbability.TabIndex = 60;
            // 
            // labelAwoxProbabilityText
            // 
            this.labelAwoxProbabilityText.AutoSize = true;
            this.labelAwoxProbabilityText.Location = new System.Drawing.Point(6, 42);
            this.labelAwoxProbabilityText.Name = "labelAwoxProbabilityText";
            this.labelAwoxProbabilityText.Size = new System.Drawing.Size(112, 13);
            this.labelAwoxProbabilityText.TabIndex = 59;
            this.labelAwoxProbabilityText.Text = "Probability of awoxing:";
            // 
            // labelAwox
            // 
            this.labelAwox.AutoSize = true;
            this.labelAwox.Location = new System.Drawing.Point(198, 29);
            this.labelAwox.Name = "labelAwox";
            this.labelAwox.Size = new System.Drawing.Size(0, 13);
            this.labelAwox.TabIndex = 58;
            // 
            // labelAwoxText
            // 
            this.labelAwoxText.AutoSize = true;
            this.labelAwoxText.Location = new System.Drawing.Point(6, 29);
            this.labelAwoxText.Name = "labelAwoxText";
            this.labelAwoxText.Size = new System.Drawing.Size(131, 13);
            this.labelAwoxText.TabIndex = 57;
            this.labelAwoxText.Text = "Awoxing by this character:";
            // 
            // labelTotalAwox
            // 
            this.labelTotalAwox.AutoSize = true;
            this.labelTotalAwox.Location = new System.Drawing.Point(198, 16);
            this.labelTotalAwox.Name = "labelTotalAwox";
            this.labelTotalAwox.Size = new System.Drawing.Size(0, 13);
            this.labelTotalAwox.TabIndex = 56;
            // 
            // labelTotalAwoxText
            // 
            this.labelTotalAwoxText.AutoSize = true;
            this.labelTotalAwoxText.Location = new System.Drawing.Point(6, 16);
            this.labelTotalAwoxText.Name = "labelTotalAwoxText";
            this.labelTotalAwoxText.Size = new System.Drawing.Size(140, 13);
            this.labelTotalAwoxText.TabIndex = 0;
            this.labelTotalAwoxText.Text = "Total awoxing kills in history:";
            // 
            // groupAccount
            // 
            this.groupAccount.Controls.Add(this.labelPlayTime);
            this.groupAccount.Controls.Add(this.labelPlayTimeText);
            this.groupAccount.Controls.Add(this.labelLoginAmount);
            this.groupAccount.Controls.Add(this.labelLoginAmountText);
            this.groupAccount.Controls.Add(this.labelPaidUntil);
            this.groupAccount.Controls.Add(this.labelPaidUntilText);
            this.groupAccount.Controls.Add(this.labelCreationDate);
            this.groupAccount.Controls.Add(this.labelCreationDateText);
            this.groupAccount.Location = new System.Drawing.Point(291, 74);
            this.groupAccount.Name = "groupAccount";
            this.groupAccount.Size = new System.Drawing.Size(279, 76);
            this.groupAccount.TabIndex = 64;
            this.groupAccount.TabStop = false;
            this.groupAccount.Text = "Account";
            // 
            // labelPlayTime
            // 
            this.labelPlayTime.AutoSize = true;
            this.labelPlayTime.Location = new System.Drawing.Point(120, 55);
            this.labelPlayTime.Name = "labelPlayTime";
            this.labelPlayTime.Size = new System.Drawing.Size(0, 13);
            this.labelPlayTime.TabIndex = 7;
            // 
            // labelPlayTimeText
            // 
            this.labelPlayTimeText.AutoSize = true;
            this.labelPlayTimeText.Location = new System.Drawing.Point(6, 55);
            this.labelPlayTimeText.Name = "labelPlayTimeText";
            this.labelPlayTimeText.Size = new System.Drawing.Size(75, 13);
            this.labelPlayTimeText.TabIndex = 6;
            this.labelPlayTimeText.Text = "Total playtime:";
            // 
            // labelLoginAmount
            // 
            this.labelLoginAmount.AutoSize = true;
            this.labelLoginAmount.Location = new System.Drawing.Point(120, 42);
            this.labelLoginAmount.Name = "labelLoginAmount";
            this.labelLoginAmount.Size = new System.Drawing.Size(0, 13);
            this.labelLoginAmount.TabIndex = 5;
            // 
            // labelLoginAmountText
            // 
            this.labelLoginAmountText.AutoSize = true;
            this.labelLoginAmountText.Location = new System.Drawing.Point(6, 42);
            this.labelLoginAmountText.Name = "labelLoginAmountText";
            this.labelLoginAmountText.Size = new System.Drawing.Size(57, 13);
            this.labelLoginAmountText.TabIndex = 4;
            this.labelLoginAmountText.Text = "Logged in:";
            // 
            // labelPaidUntil
            // 
            this.labelPaidUntil.AutoSize = true;
            this.labelPaidUntil.Location = new System.Drawing.Point(120, 29);
            this.labelPaidUntil.Name = "labelPaidUntil";
            this.labelPaidUntil.Size = new System.Drawing.Size(0, 13);
            this.labelPaidUntil.TabIndex = 3;
            // 
            // labelPaidUntilText
            // 
            this.labelPaidUntilText.AutoSize = true;
            this.labelPaidUntilText.Location = new System.Drawing.Point(6, 29);
            this.labelPaidUntilText.Name = "labelPaidUntilText";
            this.labelPaidUntilText.Size = new System.Drawing.Size(53, 13);
            this.labelPaidUntilText.TabIndex = 2;
            this.labelPaidUntilText.Text = "Paid until:";
            // 
            // labelCreationDate
            // 
            this.labelCreationDate.AutoSize = true;
            this.labelCreationDate.Location = new System.Drawing.Point(120, 16);
            this.labelCreationDate.Name = "labelCreationDate";
            this.labelCreationDate.Size = new System.Drawing.Size(0, 13);
            this.labelCreationDate.TabIndex = 1;
            // 
            // labelCreationDateText
            // 
            this.labelCreationDateText.AutoSize = true;
            this.labelCreationDateText.Location = new System.Drawing.Point(6, 16);
            this.labelCreationDateText.Name = "labelCreationDateText";
            this.labelCreationDateText.Size = new System.Drawing.Size(47, 13);
            this.labelCreationDateText.TabIndex = 0;
            this.labelCreationDateText.Text = "Created:";
            // 
            // groupShip
            // 
            this.groupShip.Controls.Add(this.linkLocation);
            this.groupShip.Controls.Add(this.labelShipName);
            this.groupShip.Controls.Add(this.labelShipNameText);
            this.groupShip.Controls.Add(this.labelShip);
            this.groupShip.Controls.Add(this.labelShipText);
            this.groupShip.Controls.Add(this.labelLocationText);
            this.groupShip.Location = new System.Drawing.Point(291, 6);
            this.groupShip.Name = "groupShip";
            this.groupShip.Size = new System.Drawing.Size(279, 62);
            this.groupShip.TabIndex = 63;
            this.groupShip.TabStop = false;
            this.groupShip.Text = "Current location";
            // 
            // linkLocation
            // 
            this.linkLocation.AutoSize = true;
            this.linkLocation.Location = new System.Drawing.Point(120, 42);
            this.linkLocation.Name = "linkLocation";
            this.linkLocation.Size = new System.Drawing.Size(0, 13);
            this.linkLocation.TabIndex = 58;
            this.linkLocation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLocation_LinkClicked);
            // 
            // labelShipName
            // 
            this.labelShipName.AutoSize = true;
            this.labelShipName.Location = new System.Drawing.Point(120, 29);
            this.labelShipName.Name = "labelShipName";
            this.labelShipName.Size = new System.Drawing.Size(0, 13);
            this.labelShipName.TabIndex = 57;
            // 
            // labelShipNameText
            // 
            this.labelShipNameText.AutoSize = true;
            this.labelShipNameText.Location = new System.Drawing.Point(6, 29);
            this.labelShipNameText.Name = "labelShipNameText";
            this.labelShipNameText.Size = new System.Drawing.Size(60, 13);
            this.labelShipNameText.TabIndex = 56;
            this.labelShipNameText.Text = "Ship name:";
            // 
            // labelShip
            // 
            this.labelShip.AutoSize = true;
            this.labelShip.Location = new System.Drawing.Point(120, 16);
            this.labelShip.Name = "labelShip";
            this.labelShip.Size = new System.Drawing.Size(0, 13);
            this.labelShip.TabIndex = 55;
            // 
            // labelShipText
            // 
            this.labelShipText.AutoSize = true;
            this.labelShipText.Location = new System.Drawing.Point(6, 16);
            this.labelShipText.Name = "labelShipText";
            this.labelShipText.Size = new System.Drawing.Size(31, 13);
            this.labelShipText.TabIndex = 54;
            this.labelShipText.Text = "Ship:";
            // 
            // labelLocationText
            // 
            this.labelLocationText.AutoSize = true;
            this.labelLocationText.Location = new System.Drawing.Point(6, 42);
            this.labelLocationText.Name = "labelLocationText";
            this.labelLocationText.Size = new System.Drawing.Size(51, 13);
            this.labelLocationText.TabIndex = 52;
            this.labelLocationText.Text = "Location:";
            // 
            // groupPilotSpecs
            // 
            this.groupPilotSpecs.Controls.Add(this.labelHomeStation);
            this.groupPilotSpecs.Controls.Add(this.labelHomeStationText);
            this.groupPilotSpecs.Controls.Add(this.labelFreeRespec);
            this.groupPilotSpecs.Controls.Add(this.labelFreeRespecText);
            this.groupPilotSpecs.Controls.Add(this.labelRespec);
            this.groupPilotSpecs.Controls.Add(this.labelRespecText);
            this.groupPilotSpecs.Controls.Add(this.labelSPText);
            this.groupPilotSpecs.Controls.Add(this.labelSP);
            this.groupPilotSpecs.Controls.Add(this.labelWalletBalance);
            this.groupPilotSpecs.Controls.Add(this.labelWalletBalanceText);
            this.groupPilotSpecs.Controls.Add(this.labelSkillInTraining);
            this.groupPilotSpecs.Controls.Add(this.labelSkillInTrainingText);
            this.groupPilotSpecs.Controls.Add(this.labelFreeSPText);
            this.groupPilotSpecs.Controls.Add(this.labelRemap);
            this.groupPilotSpecs.Controls.Add(this.labelRemapText);
            this.groupPilotSpecs.Controls.Add(this.labelFreeSP);
            this.groupPilotSpecs.Location = new System.Drawing.Point(6, 6);
            this.groupPilotSpecs.Name = "groupPilotSpecs";
            this.groupPilotSpecs.Size = new System.Drawing.Size(279, 130);
            this.groupPilotSpecs.TabIndex = 62;
            this.groupPilotSpecs.TabStop = false;
            this.groupPilotSpecs.Text = "Pilot specifics";
            // 
            // labelHomeStation
            // 
            this.labelHomeStation.AutoSize = true;
            this.labelHomeStation.Location = new System.Drawing.Point(139, 110);
            this.labelHomeStation.Name = "labelHomeStation";
            this.labelHomeStation.Size = new System.Drawing.Size(0, 13);
            this.labelHomeStation.TabIndex = 64;
            // 
            // labelHomeStationText
            // 
            this.labelHomeStationText.AutoSize = true;
            this.labelHomeStationText.Location = new System.Drawing.Point(6, 110);
            this.labelHomeStationText.Name = "labelHomeStationText";
            this.labelHomeStationText.Size = new System.Drawing.Size(72, 13);
            this.labelHomeStationText.TabIndex = 65;
            this.labelHomeStationText.Text = "Home station:";
            // 
            // labelFreeRespec
            // 
            this.labelFreeRespec.AutoSize = true;
            this.labelFreeRespec.Location = new System.Drawing.Point(139, 81);
            this.labelFreeRespec.Name = "labelFreeRespec";
            this.labelFreeRespec.Size = new System.Drawing.Size(0, 13);
            this.labelFreeRespec.TabIndex = 63;
            // 
            // labelFreeRespecText
            // 
            this.labelFreeRespecText.AutoSize = true;
            this.labelFreeRespecText.Location = new System.Drawing.Point(6, 81);
            this.labelFreeRespecText.Name = "labelFreeRespecText";
            this.labelFreeRespecText.Size = new System.Drawing.Size(68, 13);
            this.labelFreeRespecText.TabIndex = 62;
            this.labelFreeRespecText.Text = "Free remaps:";
            // 
            // labelRespec
            // 
            this.labelRespec.AutoSize = true;
            this.labelRespec.Location = new System.Drawing.Point(139, 68);
            this.labelRespec.Name = "labelRespec";
            this.labelRespec.Size = new System.Drawing.Size(0, 13);
            this.labelRespec.TabIndex = 61;
            // 
            // labelRespecText
            // 
            this.labelRespecText.AutoSize = true;
            this.labelRespecText.Location = new System.Drawing.Point(6, 68);
            this.labelRespecText.Name = "labelRespecText";
            this.labelRespecText.Size = new System.Drawing.Size(62, 13);
            this.labelRespecText.TabIndex = 60;
            this.labelRespecText.Text = "Last remap:";
            // 
            // labelSPText
            // 
            this.labelSPText.AutoSize = true;
            this.labelSPText.Location = new System.Drawing.Point(6, 29);
            this.labelSPText.Name = "labelSPText";
            this.labelSPText.Size = new System.Drawing.Size(57, 13);
            this.labelSPText.TabIndex = 59;
            this.labelSPText.Text = "Skillpoints:";
            // 
            // labelSP
            // 
            this.labelSP.AutoSize = true;
            this.labelSP.Location = new System.Drawing.Point(139, 29);
            this.labelSP.Name = "labelSP";
            this.labelSP.Size = new System.Drawing.Size(0, 13);
            this.labelSP.TabIndex = 58;
            // 
            // labelWalletBalance
            // 
            this.labelWalletBalance.AutoSize = true;
            this.labelWalletBalance.Location = new System.Drawing.Point(139, 16);
            this.labelWalletBalance.Name = "labelWalletBalance";
            this.labelWalletBalance.Size = new System.Drawing.Size(0, 13);
            this.labelWalletBalance.TabIndex = 57;
            // 
            // labelWalletBalanceText
            // 
            this.labelWalletBalanceText.AutoSize = true;
            this.labelWalletBalanceText.Location = new System.Drawing.Point(6, 16);
            this.labelWalletBalanceText.Name = "labelWalletBalanceText";
            this.labelWalletBalanceText.Size = new System.Drawing.Size(81, 13);
            this.labelWalletBalanceText.TabIndex = 56;
            this.labelWalletBalanceText.Text = "Wallet balance:";
            // 
            // labelSkillInTraining
            // 
            this.labelSkillInTraining.AutoSize = true;
            this.labelSkillInTraining.Location = new System.Drawing.Point(139, 94);
            this.labelSkillInTraining.Name = "labelSkillInTraining";
            this.labelSkillInTraining.Size = new System.Drawing.Size(0, 13);
            this.labelSkillInTraining.TabIndex = 55;
            // 
            // labelSkillInTrainingText
            // 
            this.labelSkillInTrainingText.AutoSize = true;
            this.labelSkillInTrainingText.Location = new System.Drawing.Point(6, 94);
            this.labelSkillInTrainingText.Name = "labelSkillInTrainingText";
            this.labelSkillInTrainingText.Size = new System.Drawing.Size(88, 13);
            this.labelSkillInTrainingText.TabIndex = 55;
            this.labelSkillInTrainingText.Text = "Currently training:";
            // 
            // labelFreeSPText
            // 
            this.labelFreeSPText.AutoSize = true;
            this.labelFreeSPText.Location = new System.Drawing.Point(6, 42);
            this.labelFreeSPText.Name = "labelFreeSPText";
            this.labelFreeSPText.Size = new System.Drawing.Size(79, 13);
            this.labelFreeSPText.TabIndex = 46;
            this.labelFreeSPText.Text = "Free skillpoints:";
            // 
            // labelRemap
            // 
            this.labelRemap.AutoSize = true;
            this.labelRemap.Location = new System.Drawing.Point(139, 55);
            this.labelRemap.Name = "labelRemap";
            this.labelRemap.Size = new System.Drawing.Size(0, 13);
            this.labelRemap.TabIndex = 50;
            // 
            // labelRemapText
            // 
            this.labelRemapText.AutoSize = true;
            this.labelRemapText.Location = new System.Drawing.Point(6, 55);
            this.labelRemapText.Name = "labelRemapText";
            this.labelRemapText.Size = new System.Drawing.Size(76, 13);
            this.labelRemapText.TabIndex = 49;
            this.labelRemapText.Text = "Current remap:";
            // 
            // labelFreeSP
            // 
            this.labelFreeSP.AutoSize = true;
            this.labelFreeSP.Location = new System.Drawing.Point(139, 42);
            this.labelFreeSP.Name = "labelFreeSP";
            this.labelFreeSP.Size = new System.Drawing.Size(0, 13);
            this.labelFreeSP.TabIndex = 45;
            // 
            // tabCorpHistory
            // 
            this.tabCorpHistory.Controls.Add(this.employmentHistoryList);
            this.tabCorpHistory.Location = new System.Drawing.Point(4, 22);
            this.tabCorpHistory.Name = "tabCorpHistory";
            this.tabCorpHistory.Padding = new System.Windows.Forms.Padding(3);
            this.tabCorpHistory.Size = new System.Drawing.Size(883, 466);
            this.tabCorpHistory.TabIndex = 9;
            this.tabCorpHistory.Text = "Corp history";
            this.tabCorpHistory.UseVisualStyleBackColor = true;
            // 
            // employmentHistoryList
            // 
            this.employmentHistoryList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.employmentHistoryList.Location = new System.Drawing.Point(3, 3);
            this.employmentHistoryList.Name = "employmentHistoryList";
            this.employmentHistoryList.Size = new System.Drawing.Size(877, 460);
            this.employmentHistoryList.TabIndex = 0;
            // 
            // tabMail
            // 
            this.tabMail.Controls.Add(this.eveMailList);
            this.tabMail.Location = new System.Drawing.Point(4, 22);
            this.tabMail.Name = "tabMail";
            this.tabMail.Padding = new System.Windows.Forms.Padding(3);
            this.tabMail.Size = new System.Drawing.Size(883, 466);
            this.tabMail.TabIndex = 1;
            this.tabMail.Text = "Evemail";
            this.tabMail.UseVisualStyleBackColor = true;
            // 
            // eveMailList
            // 
            this.eveMailList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eveMailList.Location = new System.Drawing.Point(3, 3);
            this.eveMailList.Name = "eveMailList";
            this.eveMailList.Size = new System.Drawing.Size(877, 460);
            this.eveMailList.TabIndex = 0;
            // 
            // tabNotifications
            // 
            this.tabNotifications.Controls.Add(this.notificationList);
            this.tabNotifications.Location = new System.Drawing.Point(4, 22);
            this.tabNotifications.Name = "tabNotifications";
            this.tabNotifications.Padding = new System.Windows.Forms.Padding(3);
            this.tabNotifications.Size = new System.Drawing.Size(883, 466);
            this.tabNotifications.TabIndex = 2;
            this.tabNotifications.Text = "Notifications";
            this.tabNotifications.UseVisualStyleBackColor = true;
            // 
            // notificationList
            // 
            this.notificationList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.notificationList.Location = new System.Drawing.Point(3, 3);
            this.notificationList.Name = "notificationList";
            this.notificationList.Size = new System.Drawing.Size(877, 460);
            this.notificationList.TabIndex = 0;
            // 
            // tabWallet
            // 
            this.tabWallet.Controls.Add(this.walletHistoryList);
            this.tabWallet.Location = new System.Drawing.Point(4, 22);
            this.tabWallet.Name = "tabWallet";
            this.tabWallet.Padding = new System.Windows.Forms.Padding(3);
            this.tabWallet.Size = new System.Drawing.Size(883, 466);
            this.tabWallet.TabIndex = 3;
            this.tabWallet.Text = "Wallet journal";
            this.tabWallet.UseVisualStyleBackColor = true;
            // 
            // walletHistoryList
            // 
            this.walletHistoryList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.walletHistoryList.Location = new System.Drawing.Point(3, 3);
            this.walletHistoryList.Name = "walletHistoryList";
            this.walletHistoryList.Size = new System.Drawing.Size(877, 460);
            this.walletHistoryList.TabIndex = 0;
            // 
            // tabMarket
            // 
            this.tabMarket.Controls.Add(this.marketHistoryList);
            this.tabMarket.Location = new System.Drawing.Point(4, 22);
            this.tabMarket.Name = "tabMarket";
            this.tabMarket.Padding = new System.Windows.Forms.Padding(3);
            this.tabMarket.Size = new System.Drawing.Size(883, 466);
            this.tabMarket.TabIndex = 10;
            this.tabMarket.Text = "Market transactions";
            this.tabMarket.UseVisualStyleBackColor = true;
            // 
            // marketHistoryList
            // 
            this.marketHistoryList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.marketHistoryList.Filter = null;
            this.marketHistoryList.Location = new System.Drawing.Point(3, 3);
            this.marketHistoryList.Name = "marketHistoryList";
            this.marketHistoryList.Size = new System.Drawing.Size(877, 460);
            this.marketHistoryList.TabIndex = 0;
            // 
            // tabContracts
            // 
            this.tabContracts.Controls.Add(this.contractHistoryList);
            this.tabContracts.Location = new System.Drawing.Point(4, 22);
            this.tabContracts.Name = "tabContracts";
            this.tabContracts.Padding = new System.Windows.Forms.Padding(3);
            this.tabContracts.Size = new System.Drawing.Size(883, 466);
            this.tabContracts.TabIndex = 4;
            this.tabContracts.Text = "Contracts";
            this.tabContracts.UseVisualStyleBackColor = true;
            // 
            // contractHistoryList
            // 
            this.contractHistoryList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contractHistoryList.Location = new System.Drawing.Point(3, 3);
            this.contractHistoryList.Name = "contractHistoryList";
            this.contractHistoryList.Size = new System.Drawing.Size(877, 460);
            this.contractHistoryList.TabIndex = 0;
            // 
            // tabKills
            // 
            this.tabKills.Controls.Add(this.killHistoryList);
            this.tabKills.Location = new System.Drawing.Point(4, 22);
            this.tabKills.Name = "tabKills";
            this.tabKills.Padding = new System.Windows.Forms.Padding(3);
            this.tabKills.Size = new System.Drawing.Size(883, 466);
            this.tabKills.TabIndex = 5;
            this.tabKills.Text = "Kill history";
            this.tabKills.UseVisualStyleBackColor = true;
            // 
            // killHistoryList
            // 
            this.killHistoryList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.killHistoryList.Location = new System.Drawing.Point(3, 3);
            this.killHistoryList.Name = "killHistoryList";
            this.killHistoryList.Size = new System.Drawing.Size(877, 460);
            this.killHistoryList.TabIndex = 0;
            // 
            // tabFittingSkills
            // 
            this.tabFittingSkills.Controls.Add(this.fittingList);
            this.tabFittingSkills.Location = new System.Drawing.Point(4, 22);
            this.tabFittingSkills.Name = "tabFittingSkills";
            this.tabFittingSkills.Padding = new System.Windows.Forms.Padding(3);
            this.tabFittingSkills.Size = new System.Drawing.Size(883, 466);
            this.tabFittingSkills.TabIndex = 6;
            this.tabFittingSkills.Text = "Fitting requirements";
            this.tabFittingSkills.UseVisualStyleBackColor = true;
            // 
            // fittingList
            // 
            this.fittingList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fittingList.Location = new System.Drawing.Point(3, 3);
            this.fittingList.Name = "fittingList";
            this.fittingList.Size = new System.Drawing.Size(877, 460);
            this.fittingList.TabIndex = 68;
            // 
            // tabSkills
            // 
            this.tabSkills.AutoScroll = true;
            this.tabSkills.Controls.Add(this.labelSkillTotalSP);
            this.tabSkills.Controls.Add(this.labelSkillTotalSPText);
            this.tabSkills.Controls.Add(this.skillTree);
            this.tabSkills.Location = new System.Drawing.Point(4, 22);
            this.tabSkills.Name = "tabSkills";
            this.tabSkills.Padding = new System.Windows.Forms.Padding(3);
            this.tabSkills.Size = new System.Drawing.Size(883, 466);
            this.tabSkills.TabIndex = 7;
            this.tabSkills.Text = "Skills";
            this.tabSkills.UseVisualStyleBackColor = true;
            // 
            // labelSkillTotalSP
            // 
            this.labelSkillTotalSP.AutoSize = true;
            this.labelSkillTotalSP.Location = new System.Drawing.Point(163, 3);
            this.labelSkillTotalSP.Name = "labelSkillTotalSP";
            this.labelSkillTotalSP.Size = new System.Drawing.Size(0, 13);
            this.labelSkillTotalSP.TabIndex = 2;
            // 
            // labelSkillTotalSPText
            // 
            this.labelSkillTotalSPText.AutoSize = true;
            this.labelSkillTotalSPText.Location = new System.Drawing.Point(3, 3);
            this.labelSkillTotalSPText.Name = "labelSkillTotalSPText";
            this.labelSkillTotalSPText.Size = new System.Drawing.Size(57, 13);
            this.labelSkillTotalSPText.TabIndex = 1;
            this.labelSkillTotalSPText.Text = "Skillpoints:";
            // 
            // skillTree
            // 
            this.skillTree.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.skillTree.AutoScroll = true;
            this.skillTree.Location = new System.Drawing.Point(6, 19);
            this.skillTree.Name = "skillTree";
            this.skillTree.Size = new System.Drawing.Size(350, 441);
            this.skillTree.TabIndex = 0;
            // 
            // tabSkillsets
            // 
            this.tabSkillsets.Controls.Add(this.skillSetList);
            this.tabSkillsets.Location = new System.Drawing.Point(4, 22);
            this.tabSkillsets.Name = "tabSkillsets";
            this.tabSkillsets.Padding = new System.Windows.Forms.Padding(3);
            this.tabSkillsets.Size = new System.Drawing.Size(883, 466);
            this.tabSkillsets.TabIndex = 8;
            this.tabSkillsets.Text = "Skillsets";
            this.tabSkillsets.UseVisualStyleBackColor = true;
            // 
            // skillSetList
            // 
            this.skillSetList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skillSetList.Location = new System.Drawing.Point(3, 3);
            this.skillSetList.Name = "skillSetList";
            this.skillSetList.Size = new System.Drawing.Size(877, 460);
            this.skillSetList.TabIndex = 0;
            // 
            // tabAssets
            // 
            this.tabAssets.Controls.Add(this.treeListAssets);
            this.tabAssets.Location = new System.Drawing.Point(4, 22);
            this.tabAssets.Name = "tabAssets";
            this.tabAssets.Padding = new System.Windows.Forms.Padding(3);
            this.tabAssets.Size = new System.Drawing.Size(883, 466);
            this.tabAssets.TabIndex = 11;
            this.tabAssets.Text = "Assets";
            this.tabAssets.UseVisualStyleBackColor = true;
            // 
            // treeListAssets
            // 
            this.treeListAssets.AllColumns.Add(this.olvIndex);
            this.treeListAssets.AllColumns.Add(this.olvQuantity);
            this.treeListAssets.AllColumns.Add(this.olvCost);
            this.treeListAssets.AllowColumnReorder = true;
            this.treeListAssets.AlternateRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.treeListAssets.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvIndex,
            this.olvQuantity,
            this.olvCost});
            this.treeListAssets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListAssets.FullRowSelect = true;
            this.treeListAssets.GridLines = true;
            this.treeListAssets.HideSelection = false;
            this.treeListAssets.Location = new System.Drawing.Point(3, 3);
            this.treeListAssets.Name = "treeListAssets";
            this.treeListAssets.OwnerDraw = true;
            this.treeListAssets.ShowGroups = false;
            this.treeListAssets.ShowImagesOnSubItems = true;
            this.treeListAssets.Size = new System.Drawing.Size(877, 460);
            this.treeListAssets.SmallImageList = this.imageListAssets;
            this.treeListAssets.TabIndex = 0;
            this.treeListAssets.UseCompatibleStateImageBehavior = false;
            this.treeListAssets.View = System.Windows.Forms.View.Details;
            this.treeListAssets.VirtualMode = true;
            // 
            // olvIndex
            // 
            this.olvIndex.AspectName = "Name";
            this.olvIndex.Text = "";
            this.olvIndex.Width = 307;
            // 
            // olvQuantity
            // 
            this.olvQuantity.AspectName = "";
            this.olvQuantity.AspectToStringFormat = "{0:G}";
            this.olvQuantity.Text = "Qty";
            // 
            // olvCost
            // 
            this.olvCost.AspectName = "Cost";
            this.olvCost.AspectToStringFormat = "{0:N2} ISK";
            this.olvCost.Text = "Cost";
            this.olvCost.Width = 146;
            // 
            // groupStats
            // 
            this.groupStats.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupStats.Controls.Add(this.labelTransactions);
            this.groupStats.Controls.Add(this.labelTransactionsText);
            this.groupStats.Controls.Add(this.labelContacts);
            this.groupStats.Controls.Add(this.labelContracts);
            this.groupStats.Controls.Add(this.labelKillmails);
            this.groupStats.Controls.Add(this.labelMails);
            this.groupStats.Controls.Add(this.labelWallet);
            this.groupStats.Controls.Add(this.labelContactsText);
            this.groupStats.Controls.Add(this.labelContractsText);
            this.groupStats.Controls.Add(this.labelKillsText);
            this.groupStats.Controls.Add(this.labelMailText);
            this.groupStats.Controls.Add(this.labelWalletText);
            this.groupStats.Location = new System.Drawing.Point(675, 12);
            this.groupStats.Name = "groupStats";
            this.groupStats.Size = new System.Drawing.Size(210, 100);
            this.groupStats.TabIndex = 1;
            this.groupStats.TabStop = false;
            this.groupStats.Text = "Parsing details";
            // 
            // labelTransactions
            // 
            this.labelTransactions.AutoSize = true;
            this.labelTransactions.Location = new System.Drawing.Point(171, 29);
            this.labelTransactions.Name = "labelTransactions";
            this.labelTransactions.Size = new System.Drawing.Size(0, 13);
            this.labelTransactions.TabIndex = 11;
            // 
            // labelTransactionsText
            // 
            this.labelTransactionsText.AutoSize = true;
            this.labelTransactionsText.Location = new System.Drawing.Point(6, 29);
            this.labelTransactionsText.Name = "labelTransactionsText";
            this.labelTransactionsText.Size = new System.Drawing.Size(103, 13);
            this.labelTransactionsText.TabIndex = 10;
            this.labelTransactionsText.Text = "Market transactions:";
            // 
            // labelContacts
            // 
            this.labelContacts.AutoSize = true;
            this.labelContacts.Location = new System.Drawing.Point(171, 81);
            this.labelContacts.Name = "labelContacts";
            this.labelContacts.Size = new System.Drawing.Size(0, 13);
            this.labelContacts.TabIndex = 9;
            // 
            // labelContracts
            // 
            this.labelContracts.AutoSize = true;
            this.labelContracts.Location = new System.Drawing.Point(171, 68);
            this.labelContracts.Name = "labelContracts";
            this.labelContracts.Size = new System.Drawing.Size(0, 13);
            this.labelContracts.TabIndex = 8;
            // 
            // labelKillmails
            // 
            this.labelKillmails.AutoSize = true;
            this.labelKillmails.Location = new System.Drawing.Point(171, 55);
            this.labelKillmails.Name = "labelKillmails";
            this.labelKillmails.Size = new System.Drawing.Size(0, 13);
            this.labelKillmails.TabIndex = 7;
            // 
            // labelMails
            // 
            this.labelMails.AutoSize = true;
            this.labelMails.Location = new System.Drawing.Point(171, 42);
            this.labelMails.Name = "labelMails";
            this.labelMails.Size = new System.Drawing.Size(0, 13);
            this.labelMails.TabIndex = 6;
            // 
            // labelWallet
            // 
            this.labelWallet.AutoSize = true;
            this.labelWallet.Location = new System.Drawing.Point(171, 16);
            this.labelWallet.Name = "labelWallet";
            this.labelWallet.Size = new System.Drawing.Size(0, 13);
            this.labelWallet.TabIndex = 5;
            // 
            // labelContactsText
            // 
            this.labelContactsText.AutoSize = true;
            this.labelContactsText.Location = new System.Drawing.Point(6, 81);
            this.labelContactsText.Name = "labelContactsText";
            this.labelContactsText.Size = new System.Drawing.Size(73, 13);
            this.labelContactsText.TabIndex = 4;
            this.labelContactsText.Text = "Relationships:";
            // 
            // labelContractsText
            // 
            this.labelContractsText.AutoSize = true;
            this.labelContractsText.Location = new System.Drawing.Point(6, 68);
            this.labelContractsText.Name = "labelContractsText";
            this.labelContractsText.Size = new System.Drawing.Size(55, 13);
            this.labelContractsText.TabIndex = 3;
            this.labelContractsText.Text = "Contracts:";
            // 
            // labelKillsText
            // 
            this.labelKillsText.AutoSize = true;
            this.labelKillsText.Location = new System.Drawing.Point(6, 55);
            this.labelKillsText.Name = "labelKillsText";
            this.labelKillsText.Size = new System.Drawing.Size(46, 13);
            this.labelKillsText.TabIndex = 2;
            this.labelKillsText.Text = "Killmails:";
            // 
            // labelMailText
            // 
            this.labelMailText.AutoSize = true;
            this.labelMailText.Location = new System.Drawing.Point(6, 42);
            this.labelMailText.Name = "labelMailText";
            this.labelMailText.Size = new System.Drawing.Size(57, 13);
            this.labelMailText.TabIndex = 1;
            this.labelMailText.Text = "EVE mails:";
            // 
            // labelWalletText
            // 
            this.labelWalletText.AutoSize = true;
            this.labelWalletText.Location = new System.Drawing.Point(6, 16);
            this.labelWalletText.Name = "labelWalletText";
            this.labelWalletText.Size = new System.Drawing.Size(100, 13);
            this.labelWalletText.TabIndex = 0;
            this.labelWalletText.Text = "Wallet transactions:";
            // 
            // characterHeader
            // 
            this.characterHeader.Location = new System.Drawing.Point(3, 3);
            this.characterHeader.Name = "characterHeader";
            this.characterHeader.Size = new System.Drawing.Size(557, 134);
            this.characterHeader.TabIndex = 0;
            // 
            // ParsingResultOverviewWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1105, 638);
            this.Controls.Add(this.splitContainer);
            this.Name = "ParsingResultOverviewWindow";
            this.Text = "Result overview";
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.tabResultView.ResumeLayout(false);
            this.tabOverview.ResumeLayout(false);
            this.groupJumpStats.ResumeLayout(false);
            this.groupJumpStats.PerformLayout();
            this.groupJumpclones.ResumeLayout(false);
            this.groupJumpclones.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeJumpclones)).EndInit();
            this.groupAssets.ResumeLayout(false);
            this.groupAssets.PerformLayout();
            this.groupScanResults.ResumeLayout(false);
            this.groupScanResults.PerformLayout();
            this.groupDanger.ResumeLayout(false);
            this.groupDanger.PerformLayout();
            this.groupAccount.ResumeLayout(false);
            this.groupAccount.PerformLayout();
            this.groupShip.ResumeLayout(false);
            this.groupShip.PerformLayout();
            this.groupPilotSpecs.ResumeLayout(false);
            this.groupPilotSpecs.PerformLayout();
            this.tabCorpHistory.ResumeLayout(false);
            this.tabMail.ResumeLayout(false);
            this.tabNotifications.ResumeLayout(false);
            this.tabWallet.ResumeLayout(false);
            this.tabMarket.ResumeLayout(false);
            this.tabContracts.ResumeLayout(false);
            this.tabKills.ResumeLayout(false);
            this.tabFittingSkills.ResumeLayout(false);
            this.tabSkills.ResumeLayout(false);
            this.tabSkills.PerformLayout();
            this.tabSkillsets.ResumeLayout(false);
            this.tabAssets.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListAssets)).EndInit();
            this.groupStats.ResumeLayout(false);
            this.groupStats.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The left panel holds the key tree. The right panel scrolls when its contents exceed the
        /// window.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer;
        /// <summary>
        /// Node Tags hold either an APIKey (top level) or a CharacterInformation (second level).
        /// GetCharacter depends on that distinction.
        /// </summary>
        private System.Windows.Forms.TreeView treeAPIKeys;
        private APIchecker.CharacterHeader characterHeader;
        private System.Windows.Forms.GroupBox groupStats;
        private System.Windows.Forms.Label labelContacts;
        private System.Windows.Forms.Label labelContracts;
        private System.Windows.Forms.Label labelKillmails;
        private System.Windows.Forms.Label labelMails;
        private System.Windows.Forms.Label labelWallet;
        private System.Windows.Forms.Label labelContactsText;
        private System.Windows.Forms.Label labelContractsText;
        private System.Windows.Forms.Label labelKillsText;
        private System.Windows.Forms.Label labelMailText;
        private System.Windows.Forms.Label labelWalletText;
        /// <summary>
        /// Disabled until EnableSocialLifeButtonFunc runs.
        /// </summary>
        private System.Windows.Forms.Button buttonSocial;
        /// <summary>
        /// Cleared on each character change before the training skill tooltip is set.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.TabControl tabResultView;
        private System.Windows.Forms.TabPage tabOverview;
        private System.Windows.Forms.GroupBox groupAccount;
        private System.Windows.Forms.Label labelPlayTime;
        private System.Windows.Forms.Label labelPlayTimeText;
        private System.Windows.Forms.Label labelLoginAmount;
        private System.Windows.Forms.Label labelLoginAmountText;
        private System.Windows.Forms.Label labelPaidUntil;
        private System.Windows.Forms.Label labelPaidUntilText;
        private System.Windows.Forms.Label labelCreationDate;
        private System.Windows.Forms.Label labelCreationDateText;
        private System.Windows.Forms.GroupBox groupShip;
        /// <summary>
        /// Its text is the last known location, and clicking it uses that text to build the
        /// address.
        /// </summary>
        private System.Windows.Forms.LinkLabel linkLocation;
        private System.Windows.Forms.Label labelShipName;
        private System.Windows.Forms.Label labelShipNameText;
        private System.Windows.Forms.Label labelShip;
        private System.Windows.Forms.Label labelShipText;
        private System.Windows.Forms.Label labelLocationText;
        private System.Windows.Forms.GroupBox groupPilotSpecs;
        private System.Windows.Forms.Label labelWalletBalance;
        private System.Windows.Forms.Label labelWalletBalanceText;
        private System.Windows.Forms.Label labelSkillInTraining;
        private System.Windows.Forms.Label labelSkillInTrainingText;
        private System.Windows.Forms.Label labelFreeSPText;
        private System.Windows.Forms.Label labelRemap;
        private System.Windows.Forms.Label labelRemapText;
        private System.Windows.Forms.Label labelFreeSP;
        private System.Windows.Forms.TabPage tabMail;
        private APIchecker.EveMailList eveMailList;
        private System.Windows.Forms.TabPage tabNotifications;
        private System.Windows.Forms.TabPage tabWallet;
        private APIchecker.WalletHistoryList walletHistoryList;
        private System.Windows.Forms.TabPage tabContracts;
        private System.Windows.Forms.TabPage tabKills;
        private APIchecker.ContractHistoryList contractHistoryList;
        private APIchecker.KillHistoryList killHistoryList;
        private APIchecker.NotificationList notificationList;
        private System.Windows.Forms.TabPage tabFittingSkills;
        private APIchecker.FittingList fittingList;
        private System.Windows.Forms.TabPage tabSkills;
        private APIchecker.SkillTree skillTree;
        private System.Windows.Forms.TabPage tabSkillsets;
        private APIchecker.SkillSetList skillSetList;
        private System.Windows.Forms.Label labelSPText;
        private System.Windows.Forms.Label labelSP;
        private System.Windows.Forms.Label labelSkillTotalSP;
        private System.Windows.Forms.Label labelSkillTotalSPText;
        /// <summary>
        /// Displays the two awox counts and the wording chosen from characterAwox.
        /// </summary>
        private System.Windows.Forms.GroupBox groupDanger;
        private System.Windows.Forms.Label labelTotalAwox;
        private System.Windows.Forms.Label labelTotalAwoxText;
        private System.Windows.Forms.Label labelAwox;
        private System.Windows.Forms.Label labelAwoxText;
        private System.Windows.Forms.Label labelAwoxProbability;
        private System.Windows.Forms.Label labelAwoxProbabilityText;
        /// <summary>
        /// Each status label here is filled by DisplayScanResult through the switch in
        /// treeAPIKeys_AfterSelect.
        /// </summary>
        private System.Windows.Forms.GroupBox groupScanResults;
        private System.Windows.Forms.Label labelScanContacts;
        private System.Windows.Forms.Label labelScanContactsText;
        private System.Windows.Forms.Label labelScanKillsEvEKill;
        private System.Windows.Forms.Label labelScanKillsEvEKillText;
        private System.Windows.Forms.Label labelScanKillsAPI;
        private System.Windows.Forms.Label labelScanKillsAPIText;
        private System.Windows.Forms.Label labelScanNotifications;
        private System.Windows.Forms.Label labelScanNotificationsText;
        private System.Windows.Forms.Label labelScanContracts;
        private System.Windows.Forms.Label labelScanContractsText;
        private System.Windows.Forms.Label labelScanMail;
        private System.Windows.Forms.Label labelScanMailText;
        private System.Windows.Forms.Label labelScanWallet;
        private System.Windows.Forms.Label labelScanWalletText;
        private System.Windows.Forms.TabPage tabCorpHistory;
        private APIchecker.EmploymentHistoryList employmentHistoryList;
        private System.Windows.Forms.Label labelScanTransactions;
        private System.Windows.Forms.Label labelScanTransactionsText;
        private System.Windows.Forms.Label labelTransactions;
        private System.Windows.Forms.Label labelTransactionsText;
        private System.Windows.Forms.TabPage tabMarket;
        private APIchecker.MarketHistoryList marketHistoryList;
        private System.Windows.Forms.Label labelScanAssets;
        private System.Windows.Forms.Label labelScanAssetsText;
        private System.Windows.Forms.TabPage tabAssets;
        /// <summary>
        /// Virtual-mode tree. Its rows and expansion come only from the delegates wired in the
        /// constructor.
        /// </summary>
        private BrightIdeasSoftware.TreeListView treeListAssets;
        /// <summary>
        /// Bound to the Name property, with its icon from the ImageGetter keyed by item ID.
        /// </summary>
        private BrightIdeasSoftware.OLVColumn olvIndex;
        /// <summary>
        /// Cache of item icons keyed by type ID string, filled lazily by both ImageGetter
        /// delegates.
        /// </summary>
        private System.Windows.Forms.ImageList imageListAssets;
        /// <summary>
        /// Has no aspect name, so its value comes only from the AspectGetter, which is blank for
        /// non-entries.
        /// </summary>
        private BrightIdeasSoftware.OLVColumn olvQuantity;
        /// <summary>
        /// Shows the Cost property with two decimals and an ISK suffix.
        /// </summary>
        private BrightIdeasSoftware.OLVColumn olvCost;
        private System.Windows.Forms.GroupBox groupAssets;
        /// <summary>
        /// Re-runs FillAssetInformation when clicked.
        /// </summary>
        private System.Windows.Forms.LinkLabel linkAssetsRefresh;
        private System.Windows.Forms.Label labelAssetsInformation;
        private System.Windows.Forms.Label labelAssetsLocations;
        private System.Windows.Forms.Label labelAssetsLocationsText;
        private System.Windows.Forms.Label labelAssetsAmount;
        private System.Windows.Forms.Label labelAssetsAmountText;
        private System.Windows.Forms.Label labelAssetsTotal;
        private System.Windows.Forms.Label labelAssetsTotalText;
        private System.Windows.Forms.Label labelRespec;
        private System.Windows.Forms.Label labelRespecText;
        private System.Windows.Forms.Label labelFreeRespec;
        private System.Windows.Forms.Label labelFreeRespecText;
        private System.Windows.Forms.GroupBox groupJumpStats;
        private System.Windows.Forms.Label labelJumpLastUpdate;
        private System.Windows.Forms.Label labelJumpActivation;
        private System.Windows.Forms.Label labelJumpActivationText;
        private System.Windows.Forms.Label labelJumpFatigue;
        private System.Windows.Forms.Label labelJumpFatigueText;
        private System.Windows.Forms.Label labelJumpLastUpdateText;
        private System.Windows.Forms.GroupBox groupJumpclones;
        private System.Windows.Forms.Label labelCloneJump;
        private System.Windows.Forms.Label labelCloneJumpText;
        /// <summary>
        /// Virtual-mode tree of jumpclones with their implants as children, using the delegates set
        /// in the constructor.
        /// </summary>
        private BrightIdeasSoftware.TreeListView treeJumpclones;
        private BrightIdeasSoftware.OLVColumn olvJumpclone;
        private System.Windows.Forms.Label labelHomeStation;
        private System.Windows.Forms.Label labelHomeStationText;
    }
}
