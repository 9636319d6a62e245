/*
 * Collects one character's data from the EVE API and zKillboard on a background thread, then
 * groups it into contacts, one per counterparty. The constructor starts the static Fetch on a new
 * thread and passes the instance as its argument. Fetch fills the private list fields one section
 * at a time, records an outcome per ScanSettings flag in ScanResults, and sets FetchComplete last.
 * A list getter calls Complete while its field is still null, and Complete joins that thread.
 * Contact building runs last because it consumes copies of the wallet, mail, contract and kill
 * results. PreloadWindow is called separately; it builds the display window on the UI thread and
 * exposes it through Window.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Net;
using System.Threading;

using EVE.Net;
using EVE.Net.Character;
using static APIchecker.EveData;
using APIchecker.Properties;

namespace APIchecker
{
    /// <summary>
    /// Holds the results for one character. Among the list fields, only the fetch thread writes
    /// them; PreloadWindow writes only the window fields.
    /// </summary>
    public class CharacterInformation
    {
        #region "Properties"
        /// <summary>
        /// Stays null when the constructor rejects its arguments, and then Complete does nothing.
        /// </summary>
        public Thread BackgroundThread;
        /// <summary>
        /// Fetch sets this as its last step, after every list field is assigned. It stays false if
        /// Fetch returns early on a character sheet error.
        /// </summary>
        private Boolean FetchComplete;
        private Boolean _PreloadComplete = false;
        /// <summary>
        /// Left null, like _CharInfo, when the constructor rejects its arguments.
        /// </summary>
        private APIKey _Key;
        public APIKey Key
        {
            get
            {
                return _Key;
            }
        }
        private CharacterInfo _CharInfo;
        public CharacterInfo CharInfo
        {
            get
            {
                return _CharInfo;
            }
        }
        /// <summary>
        /// Reads actorID from _CharInfo, so it throws NullReferenceException if the constructor
        /// left _CharInfo null.
        /// </summary>
        public String CharacterID
        {
            get
            {
                return _CharInfo.actorID;
            }
        }
        private CharacterSheet _CharSheet;
        public CharacterSheet CharSheet
        {
            get
            {
                return _CharSheet;
            }
        }
        
        /// <summary>
        /// Each member is a distinct bit, so settings combine with | and Fetch tests them with
        /// HasFlag. Declaration order does not follow bit order. Example: Wallet | Mail is 1 | 2 =
        /// 3; HasFlag(Mail) on 3 is true, while HasFlag(Contracts) tests 3 &amp; 8 = 0 and is
        /// false.
        /// </summary>
        public enum ScanSettings
        {
            Wallet = 1 << 0,
            Transactions = 1 << 7,
            Mail = 1 << 1,
            KillsAPI = 1 << 2,
            KillsEveKill = 1 << 6,
            Contracts = 1 << 3,
            Contacts = 1 << 4,
            Notifications = 1 << 5,
            Assets = 1 << 8,
            /// <summary>
            /// The union of all nine bits is 511 (0x1FF), so every HasFlag test in Fetch passes.
            /// </summary>
            All = Wallet | Transactions | Mail | KillsAPI | KillsEveKill | Contracts | Contacts | Notifications | Assets
        }
        /// <summary>
        /// The values are bits, but Fetch stores a single value per scan. NotRan means the flag was
        /// off. Failure covers both a missing access-mask permission and an API error.
        /// </summary>
        public enum ScanResult
        {
            Success = 1 << 0,
            Failure = 1 << 1,
            NotRan = 1 << 2
        }
        private ScanSettings _ScanSettings;
        /// <summary>
        /// Fetch fills this with one entry per scan it reaches. The usual pattern is Add on the
        /// first outcome and the indexer to record Failure inside paging or batch loops. A
        /// ContainsKey check before adding Success keeps an earlier Failure from being replaced.
        /// </summary>
        private Dictionary<ScanSettings, ScanResult> _ScanResults = new Dictionary<ScanSettings, ScanResult>();
        public ScanSettings ScanParameters
        {
            get
            {
                return _ScanSettings;
            }
        }
        public Dictionary<ScanSettings, ScanResult> ScanResults
        {
            get
            {
                return _ScanResults;
            }
        }

        private List<WalletEntry> _WalletList;
        /// <summary>
        /// Each list getter below has this shape: a null field means Fetch has not assigned it yet,
        /// so Complete blocks on the fetch thread first. If Fetch ended early, the join returns at
        /// once and null comes back.
        /// </summary>
        public List<WalletEntry> WalletList
        {
            get
            {
                if (_WalletList == null)
                    Complete();
                return _WalletList;
            }
        }
        /// <summary>
        /// Keyed by transaction ID text; the wallet journal section looks entries up in it.
        /// </summary>
        private Dictionary<String, WalletTransactions.Transaction> _TransactionList;
        public Dictionary<String, WalletTransactions.Transaction> TransactionList
        {
            get
            {
                if (_TransactionList == null)
                    Complete();
                return _TransactionList;
            }
        }
        /// <summary>
        /// Pairs each mail header with its body. A header whose body was not returned is absent.
        /// </summary>
        private Dictionary<MailMessages.Message, MailBodies.Message> _MailList;
        public Dictionary<MailMessages.Message, MailBodies.Message> MailList
        {
            get
            {
                if (_MailList == null)
                    Complete();
                return _MailList;
            }
        }
        /// <summary>
        /// Pairs each notification header with its text, matched by notification ID.
        /// </summary>
        private Dictionary<Notifications.Notice, NotificationTexts.Notice> _NoticeList;
        public Dictionary<Notifications.Notice, NotificationTexts.Notice> NoticeList
        {
            get
            {
                if (_NoticeList == null)
                    Complete();
                return _NoticeList;
            }
        }
        /// <summary>
        /// Keyed by kill ID text. zKillboard kills and API kills share the keys and merge on them.
        /// </summary>
        private Dictionary<String, Kill> _KillList;
        public Dictionary<String, Kill> KillList
        {
            get
            {
                if (_KillList == null)
                    Complete();
                return _KillList;
            }
        }
        private List<ContractContainer> _ContractList;
        public List<ContractContainer> ContractList
        {
            get
            {
                if (_ContractList == null)
                    Complete();
                return _ContractList;
            }
        }
        /// <summary>
        /// Keyed by contact name, not ID, so every lookup and merge below goes by name.
        /// </summary>
        private Dictionary<String, Contact> _ContactList;
        public Dictionary<String, Contact> ContactList
        {
            get
            {
                if (_ContactList == null)
                    Complete();
                return _ContactList;
            }
        }
        /// <summary>
        /// Groups assets by solar system. Inside each system, loose assets and per-station assets
        /// are kept apart.
        /// </summary>
        private Dictionary<SolarSystem, AssetLocation> _AssetList;
        public Dictionary<SolarSystem, AssetLocation> AssetList
        {
            get
            {
                if (_AssetList == null)
                    Complete();
                return _AssetList;
            }
        }
        /// <summary>
        /// Flat list, in API order, of every asset whose solar system could be resolved.
        /// </summary>
        private List<AssetEntry> _AssetListUnsorted;
        public List<AssetEntry> AssetListUnsorted
        {
            get
            {
                if (_AssetListUnsorted == null)
                    Complete();
                return _AssetListUnsorted;
            }
        }
        /// <summary>
        /// The first entry is the current clone, which Fetch builds itself; the character's jump
        /// clones follow.
        /// </summary>
        private List<Jumpclone> _JumpCloneList;
        public List<Jumpclone> JumpCloneList
        {
            get
            {
                if (_JumpCloneList == null)
                    Complete();
                return _JumpCloneList;
            }
        }
        public Boolean PreloadComplete
        {
            get
            {
                return _PreloadComplete;
            }
        }

        private SocialLifeWindow _Window;
        /// <summary>
        /// Returns null until PreloadWindow has finished, even if _Window has been assigned.
        /// </summary>
        public SocialLifeWindow Window
        {
            get
            {
                if (!_PreloadComplete)
                    return null;
                return _Window;
            }
        }
        #endregion

        /// <summary>
        /// A null or invalid key or a null info makes the constructor return before any field is
        /// set. No thread starts, and the list getters return null without blocking.
        /// </summary>
        public CharacterInformation(APIKey key, CharacterInfo info, ScanSettings settings)
        {
            if (key == null || !key.Valid || info == null)
                return;
            _Key = key;
            _CharInfo = info;
            _CharSheet = null;
            _ScanSettings = settings;
            _Window = null;

            // Fetch is static and takes the instance as its object argument, which is the
            // ParameterizedThreadStart shape.
            BackgroundThread = new Thread(CharacterInformation.Fetch);
            // A background thread does not keep the process alive if the application exits while a
            // fetch is running.
            BackgroundThread.IsBackground = true;
            BackgroundThread.Start(this);
        }

        /// <summary>
        /// Blocks the caller until Fetch returns; once FetchComplete is true the join is skipped.
        /// Fetch itself reads only private fields and a few non-list getters, because a list
        /// getter's Join called on the fetch thread would wait on itself forever.
        /// </summary>
        public void Complete()
        {
            if (FetchComplete == false && BackgroundThread != null)
                BackgroundThread.Join();
        }

        #region "Pull data from API"

        /// <summary>
        /// Runs these sections in this order: character sheet, clones, transactions, wallet
        /// journal, mail, notifications, contracts, kills, assets, contacts. Each scan is gated
        /// first by its ScanSettings flag and then by the key's access mask. The order matters
        /// because the wallet journal reads the transactions, and contact building consumes the
        /// wallet, mail, contract and kill results.
        /// </summary>
        public static void Fetch(Object data)
        {
            // Any other object ends the method at once, so FetchComplete stays false.
            if (!(data is CharacterInformation))
                return;
            CharacterInformation info = (data as CharacterInformation);
            // Used only for the elapsed time in the finish message.
            DateTime startTime = DateTime.Now;
            //Read the access mask from the apikeyinfo
            UInt64 accessMask = info.Key.APIKeyInfo.accessMask;

            #region "Pull API information"
            //Start pulling account data
            CharacterSheet sheet = new CharacterSheet(info.Key.KeyID, info.Key.vCode, info.CharacterID);
            // The character sheet is required, because its name labels every progress step and log
            // line and its actorID drives the kill crawl.
            sheet.Query();
            // On error, Fetch returns before it assigns any list field or ScanResults entry. The
            // getters then join the finished thread and return null.
            if (sheet.error != null)
            {
                Logger.Log(LogType.Basic, "An unexpected error occured while fetching data from the EVE API. Key used: {0} Error: {1}", info.Key.KeyID, sheet.error.errorMsg);
                return;
            }

            info._CharSheet = sheet;
            // Passes the character's own ID and name to the shared cache. Cache.Current.Find later
            // resolves counterparty IDs to names.
            Cache.Current.Handle(sheet.actorID, sheet.name);

            List<Jumpclone> jumps = new List<Jumpclone>();
            // Builds a current-clone entry from sheet.implants, with locationID 0 and jumpCloneID
            // 0 on its implants, so the active implants come first in the list.
            Jumpclone clone = new Jumpclone( new CharacterSheet.JumpClone() );
            clone.JumpClone.cloneName = "Current clone";
            clone.JumpClone.locationID = 0;
            foreach (CharacterSheet.Implant implant in sheet.implants)
            {
                CharacterSheet.JumpCloneImplants imp = new CharacterSheet.JumpCloneImplants();
                imp.jumpCloneID = 0;
                imp.typeID = implant.typeID;
                imp.typeName = implant.typeName;
                clone.Implants.Add(imp);
            }
            jumps.Add(clone);
            // Each jump clone collects the implants whose jumpCloneID matches its own. Example:
            // implant rows with clone IDs 5, 5 and 7 give clone 5 two implants and clone 7 one.
            foreach (CharacterSheet.JumpClone jump in sheet.jumpClones)
            {
                clone = new Jumpclone(jump);
                foreach (CharacterSheet.JumpCloneImplants implant in sheet.jumpCloneImplants)
                {
                    if (implant.jumpCloneID == jump.jumpCloneID)
                        clone.Implants.Add(implant);
                }
                jumps.Add(clone);
            }
            info._JumpCloneList = jumps;

            #region "Wallet fetching"
            // Declared outside the flag check, so the journal lookup below has a dictionary to
            // search even when transactions were not scanned; it then stays empty.
            Dictionary<String, WalletTransactions.Transaction> transList = new Dictionary<string, WalletTransactions.Transaction>();

            // Transactions are fetched before the wallet journal because journal entries look up
            // their matching transaction in transList.
            if ((info._ScanSettings.HasFlag(ScanSettings.Transactions)))
            {
                if (Util.CallFlags.IsSet(accessMask, Util.CallFlags.WalletTransactions) == true)
                {
                    // A lastID of 0 marks the first page, which is queried without a starting ID.
                    Int64 lastID = 0;             

                    do
                    {
                        WalletTransactions transactions = new WalletTransactions(info.Key.KeyID, info.Key.vCode, info.CharacterID);
                        // Later pages pass the lowest transaction ID seen on the previous page, so
                        // paging walks backward through older transactions.
                        if (lastID != 0)
                            transactions.Query(2560, lastID.ToString());
                        else
                            transactions.Query(2560);
                        // Reset here so that the page's loop below sets it to that page's lowest
                        // ID.
                        lastID = 0;
                        // An error records Failure through the indexer, but control still reaches
                        // the count check below.
                        if (transactions.error != null)
                        {
                            Logger.Log(LogType.Full, "An unexpected error occured while trying to fetch wallet transactions for character {0}: {1}", info.CharSheet.name, transactions.error.errorMsg);
                            info._ScanResults[ScanSettings.Transactions] = ScanResult.Failure;
                        }
                        // An empty page ends the loop. Example: page one returns IDs 900 down to
                        // 800, so lastID becomes 800 and the next query starts from 800; when a
                        // query returns nothing, paging stops.
                        if (transactions.transactions.Count > 0)
                        {
                            foreach (WalletTransactions.Transaction trans in transactions.transactions)
                            {
                                if ((lastID == 0) || (lastID > trans.transactionID))
                                    lastID = trans.transactionID;
                                // Dictionary.Add throws on a repeated key, so transaction IDs must
                                // be unique across all pages.
                                transList.Add(trans.transactionID.ToString(), trans);
                                Cache.Current.Handle(trans);
                            }
                        }
                        else break;
                    } while (true);

                    // Adds Success only when no Failure was recorded during paging.
                    if (!info._ScanResults.ContainsKey(ScanSettings.Transactions))
                        info._ScanResults.Add(ScanSettings.Transactions, ScanResult.Success);
                }
                else info._ScanResults.Add(ScanSettings.Transactions, ScanResult.Failure);
            }
            else info._ScanResults.Add(ScanSettings.Transactions, ScanResult.NotRan);
            
            // Assigned even when the wallet scan is off, so WalletList then returns an empty list,
            // not null.
            List<WalletEntry> walletList = new List<WalletEntry>();
            if ((info._ScanSettings.HasFlag(ScanSettings.Wallet)))
            {
                if (Util.CallFlags.IsSet(accessMask, Util.CallFlags.WalletJournal) == true)
                {
                    Int64 lastID = 0;

                    do
                    {
                        // Paging works as in the transactions loop, with refID as the cursor.
                        WalletJournal journal = new WalletJournal(info.Key.KeyID, info.Key.vCode, info.CharacterID);
                        if (lastID != 0)
                            journal.Query(2560, lastID.ToString());
                        else
                            journal.Query(2560);
                        lastID = 0;
                        if (journal.error != null)
                        {
                            Logger.Log(LogType.Full, "An unexpected error occured while trying to fetch wallet information for character {0}: {1}", info.CharSheet.name, journal.error.errorMsg);
                            info._ScanResults[ScanSettings.Wallet] = ScanResult.Failure;
                        }
                        if (journal.transactions.Count > 0)
                        {
                            foreach (WalletJournal.Entry entry in journal.transactions)
                            {
                                if ((lastID == 0) || (lastID > entry.refID))
                                    lastID = entry.refID;
                                // Entries with refTypeID 2 are paired with the transaction whose
                                // ID text equals their argName1. All other entries are stored on
                                // their own.
                                if (entry.refTypeID == 2)
                                {
                                    WalletTransactions.Transaction trans = null;
                                    // When no transaction matches, for example because
                                    // transactions were not scanned, the journal entry is stored
                                    // alone.
                                    if (transList.TryGetValue(entry.argName1, out trans))
                                        walletList.Add(new WalletEntry(entry, trans));
                                    else walletList.Add(entry);
                                }
                                else walletList.Add(entry);
                                Cache.Current.Handle(entry);
                            }
                        }
                        else break;
                    } while (true);
                    if (!info._ScanResults.ContainsKey(ScanSettings.Wallet))
                        info._ScanResults.Add(ScanSettings.Wallet, ScanResult.Success);
                }
                else info._ScanResults.Add(ScanSettings.Wallet, ScanResult.Failure);
            }
            else info._ScanResults.Add(ScanSettings.Wallet, ScanResult.NotRan);
            
            // Once these fields are assigned they are non-null, so their getters stop calling
            // Complete and return at once while Fetch is still running later sections.
            info._WalletList = walletList;
            info._TransactionList = transList;

            // Keeps only the entries whose refTypeID appears in Util.RefTypes.RefTypesList().
            // Contact matching takes entries out of this list, and the entries left over become
            // contacts of their own.
            List<WalletEntry> remaining = new List<WalletEntry>();
            List<int> refTypes = Util.RefTypes.RefTypesList();
            foreach (WalletEntry entry in walletList)
            {
                if (refTypes.Contains(entry.Entry.refTypeID))
                    remaining.Add(entry);
            }
            #endregion

            #region "Mail fetching"
            Job.PerformStep("Pulling Evemails for " + info.CharSheet.name);
            Dictionary<MailMessages.Message, MailBodies.Message> MailList = new Dictionary<MailMessages.Message, MailBodies.Message>();
            // ListAlt keeps header order for pairing. SortTemp maps message ID text to body and is
            // kept until the end, because contact matching checks it.
            List<MailMessages.Message> ListAlt = new List<MailMessages.Message>();
            Dictionary<String, MailBodies.Message> SortTemp = new Dictionary<String, MailBodies.Message>();

            if ((info._ScanSettings.HasFlag(ScanSettings.Mail)))
            {
                // Both the header call and the body call must be allowed, or the scan is recorded
                // as Failure.
                if (Util.CallFlags.IsSet(accessMask, Util.CallFlags.MailBodies) && Util.CallFlags.IsSet(accessMask, Util.CallFlags.MailMessages))
                {
                    MailMessages mailMessage = new MailMessages(info.Key.KeyID, info.Key.vCode, info.CharacterID);
                    mailMessage.Query();
                    if (mailMessage.error != null)
                    {
                        Logger.Log(LogType.Full, "An unexpected error occured while trying to fetch mail data from character {0}: {1}", info.CharSheet.name, mailMessage.error.errorMsg);
                        // Add is used here because this is the first Mail outcome; later batch
                        // errors use the indexer.
                        info._ScanResults.Add(ScanSettings.Mail, ScanResult.Failure);
                    }
                    else
                    {
                        // Splits the message IDs into batches of 25 for the MailBodies requests.
                        // Example: 60 messages give batches of 25, 25 and 10. Exactly 50 give 25,
                        // 25 and a trailing empty list, because a new list opens as soon as one
                        // reaches 25.
                        List<List<String>> integrList = new List<List<String>>();
                        integrList.Add(new List<String>());
                        Int32 integrCount = 0;
                        foreach (MailMessages.Message mesg in mailMessage.messages)
                        {
                            ListAlt.Add(mesg);
                            integrList[integrCount].Add(mesg.messageID.ToString());
                            if (integrList[integrCount].Count >= 25)
                            {
                                integrCount++;
                                integrList.Add(new List<String>());
                            }
                        }
                        foreach (List<String> listElm in integrList)
                        {
                            // Only the last list can be empty, and only when the message count is
                            // a multiple of 25.
                            if (listElm.Count <= 0)
                                break;
                            
                            // Each request carries one batch as a comma-joined ID string.
                            MailBodies body = new MailBodies(info.Key.KeyID, info.Key.vCode, info.CharacterID, string.Join(",", listElm));
                            body.Query();

                            if (body.error != null)
                            {
                                Logger.Log(LogType.Full, "An unexpected error occured while trying to fetch mail data from character {0}: {1}", info.CharSheet.name, body.error.errorMsg);
                                // A failed batch leaves its messages without bodies, so they drop
                                // out of MailList; the other batches are still fetched.
                                info._ScanResults[ScanSettings.Mail] = ScanResult.Failure;
                            }
                            else
                            {
                                foreach (MailBodies.Message mess in body.messages)
                                {
                                    // A null body becomes an empty string, so later readers never
                                    // see null content.
                                    if (mess.content == null)
                                        mess.content = "";
                                    SortTemp.Add(mess.messageID.ToString(), mess);
                                }
                            }
                        }
                        // Headers are paired in ListAlt order, and only those whose body came back
                        // are kept.
                        foreach (MailMessages.Message alt in ListAlt)
                        {
                            if (SortTemp.ContainsKey(alt.messageID.ToString()))
                                MailList.Add(alt, SortTemp[alt.messageID.ToString()]);
                        }
                        ListAlt.Clear();
                        if (!info._ScanResults.ContainsKey(ScanSettings.Mail))
                            info._ScanResults.Add(ScanSettings.Mail, ScanResult.Success);
                    }
                }
                else info._ScanResults.Add(ScanSettings.Mail, ScanResult.Failure);
            }
            else info._ScanResults.Add(ScanSettings.Mail, ScanResult.NotRan);

            info._MailList = MailList;

            // A separate copy lets contact matching remove entries without changing the MailList
            // exposed through info._MailList.
            Dictionary<MailMessages.Message, MailBodies.Message> newMail = new Dictionary<MailMessages.Message, MailBodies.Message>();
            foreach (var entry in MailList)
            {
                newMail.Add(entry.Key, entry.Value);
            }


            #endregion

            #region "Notification fetching"
            Job.PerformStep("Pulling notifications for " + info.CharSheet.name);
            Dictionary<Notifications.Notice, NotificationTexts.Notice> NoticeList = new Dictionary<Notifications.Notice, NotificationTexts.Notice>();
            if ((info._ScanSettings.HasFlag(ScanSettings.Notifications)))
            {
                // Maps notification ID text to its header, so each returned text can find its
                // header.
                Dictionary<String, Notifications.Notice> SortByID = new Dictionary<string, Notifications.Notice>();
                
                if (Util.CallFlags.IsSet(accessMask, Util.CallFlags.Notifications) && Util.CallFlags.IsSet(accessMask, Util.CallFlags.NotificationTexts))
                {
                    Notifications notices = new Notifications(info.Key.KeyID, info.Key.vCode, info.CharacterID);
                    notices.Query();
                    // An empty notification list counts as Success without a texts request.
                    if (notices.error != null)
                    {
                        Logger.Log(LogType.Full, "There was an unexpected error fetching notifications from character {0}: {1}", info.CharSheet.name, notices.error.errorMsg);
                        // Unlike the mail batches, every Notifications outcome here is recorded
                        // with Add.
                        info._ScanResults.Add(ScanSettings.Notifications, ScanResult.Failure);
                    }
                    else if (notices.notifications.Count > 0)
                    {
                        List<String> NoticeIDList = new List<string>();
                        foreach (Notifications.Notice entry in notices.notifications)
                        {
                            NoticeIDList.Add(entry.notificationID.ToString());
                            SortByID.Add(entry.notificationID.ToString(), entry);
                        }

                        // One texts request carries every notification ID at once.
                        NotificationTexts noticeText = new NotificationTexts(info.Key.KeyID, info.Key.vCode, info.CharacterID, NoticeIDList.ToArray());
                        noticeText.Query();

                        if (noticeText.error != null)
                        {
                            Logger.Log(LogType.Full, "There was an unexpected error fetching notifications from character {0}: {1}", info.CharSheet.name, noticeText.error.errorMsg);
                            info._ScanResults.Add(ScanSettings.Notifications, ScanResult.Failure);
                        }
                        else
                        {
                            foreach (NotificationTexts.Notice txt in noticeText.notifications)
                            {
                                Notifications.Notice ntc = null;
                                // A text with no matching header is skipped.
                                if (SortByID.TryGetValue(txt.notificationID.ToString(), out ntc))
                                    NoticeList.Add(ntc, txt);
                            }
                            info._ScanResults.Add(ScanSettings.Notifications, ScanResult.Success);
                        }
                    }
                    else info._ScanResults.Add(ScanSettings.Notifications, ScanResult.Success);
                    SortByID.Clear();
                }
                else info._ScanResults.Add(ScanSettings.Notifications, ScanResult.Failure);
            }
            else info._ScanResults.Add(ScanSettings.Notifications, ScanResult.NotRan);

            info._NoticeList = NoticeList;
            #endregion

            #region "Contract fetching"
            Job.PerformStep("Pulling contracts for " + info.CharSheet.name);
            // Assigned even when the contracts scan is off, so ContractList then returns an empty
            // list.
            List<ContractContainer> ContractList = new List<ContractContainer>();
            if ((info._ScanSettings.HasFlag(ScanSettings.Contracts)))
            {
                if (Util.CallFlags.IsSet(accessMask, Util.CallFlags.Contracts) == true)
                {
                    EVE.Net.Character.Contracts cContracts = new EVE.Net.Character.Contracts(info.Key.KeyID, info.Key.vCode, info.CharacterID);
                    cContracts.Query();
                    if (cContracts.error != null)
                    {
                        Logger.Log(LogType.Full, "An unexpected error occured while trying to fetch contract data from character {0}: {1}", info.CharSheet.name, cContracts.error.errorMsg);
                        // The error is recorded, and the loop below still runs over contractList.
                        info._ScanResults.Add(ScanSettings.Contracts, ScanResult.Failure);
                    }
                    foreach (var entry in cContracts.contractList)
                    {
                        // Sends one ContractItems request per contract, so the number of requests
                        // grows with the contract count.
                        EVE.Net.Character.ContractItems items = new ContractItems(info.Key.KeyID, info.Key.vCode, info.CharacterID, entry.contractID.ToString());
                        items.Query();
                        ContractList.Add(new ContractContainer(entry, items.itemList));
                    }

                    if (!info._ScanResults.ContainsKey(ScanSettings.Contracts))
                        info._ScanResults.Add(ScanSettings.Contracts, ScanResult.Success);
                }
                else info._ScanResults.Add(ScanSettings.Contracts, ScanResult.Failure);
            }
            else info._ScanResults.Add(ScanSettings.Contracts, ScanResult.NotRan);
            info._ContractList = ContractList;
            // Contact matching removes entries from CRemain. It holds the same container objects
            // as ContractList, so names set on them later also show through ContractList.
            List<ContractContainer> CRemain = new List<ContractContainer>();
            CRemain.AddRange(ContractList);

            #endregion

            #region "Kill mail parsing"            
            Job.PerformStep("Pulling killmails for " + info.CharSheet.name);
            // Both kill sources fill this one dictionary: zKillboard first, then API kills merge
            // into it.
            Dictionary<String, Kill> KillList = new Dictionary<String, Kill>();
            if ((info._ScanSettings.HasFlag(ScanSettings.KillsEveKill)))
            {
                #region "zkill"
                try
                {
                    // Starts from the first day of the current month so that AddMonths steps back
                    // whole calendar months.
                    DateTime CurrentTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                    for (Int32 month = 0; month < Settings.Current.KillboardCrawlMonths; month++)
                    {
                        // Month 0 is the current month, and each later pass steps back one month.
                        // Example: with KillboardCrawlMonths 3 in March, the passes cover March,
                        // February and January.
                        if (month != 0)
                            CurrentTime = CurrentTime.AddMonths(-1);
                        // An exception in one month is logged, and the crawl moves on to the next
                        // month.
                        try
                        {
                            ProcessKills("kills", sheet.actorID, CurrentTime, ref KillList);
                            ProcessKills("losses", sheet.actorID, CurrentTime, ref KillList);
                        }
                        catch (Exception ex2)
                        {
                            Logger.Log(LogType.Full, "An error occured while trying to poke zKillboard. Error: {0}", ex2.Message);
                        }
                    }
                    // Success is recorded once the loop ends, even if some months failed inside
                    // it.
                    info._ScanResults.Add(ScanSettings.KillsEveKill, ScanResult.Success);
                }
                catch (Exception ex)
                {
                    info._ScanResults.Add(ScanSettings.KillsEveKill, ScanResult.Failure);
                    Logger.Log(LogType.Full, "An unexpected error occured while trying to get EvE-kill data for {0}: {1}", sheet.name, ex.ToString());
                }
                #endregion
            }
            else info._ScanResults.Add(ScanSettings.KillsEveKill, ScanResult.NotRan);
            if ((info._ScanSettings.HasFlag(ScanSettings.KillsAPI)))
            {
                #region "Pull API"
                EVE.Net.Character.KillMails kills = new KillMails(info.Key.KeyID, info.Key.vCode, info.CharacterID);
                kills.Query();
                if (kills.error != null)
                {
                    Logger.Log(LogType.Full, "An unexpected error occured while trying to fetch kill data from character {0}: {1}", info.CharSheet.name, kills.error.errorMsg);
                    info._ScanResults.Add(ScanSettings.KillsAPI, ScanResult.Failure);
                }
                else
                {
                    foreach (KillMails.Kill kill in kills.kills)
                    {
                        // An API kill already found on zKillboard gets the API source bit OR-ed in
                        // and its API record attached. This relies on both sources using the same
                        // kill ID text as key.
                        if (KillList.ContainsKey(kill.killID.ToString()))
                        {
                            KillList[kill.killID.ToString()].source |= Kill.Source.API;
                            KillList[kill.killID.ToString()].APIbase = kill;
                        }
                        else
                        {
                            // A new API kill is kept only if its victim ship was resolved.
                            Kill newKill = new Kill(kill);
                            if (newKill.victimShip != null)
                            {
                                KillList.Add(newKill.externalID, newKill);
                            }
                        }
                    }
                    info._ScanResults.Add(ScanSettings.KillsAPI, ScanResult.Success);
                }
                #endregion
            }
            else info._ScanResults.Add(ScanSettings.KillsAPI, ScanResult.NotRan);
            info._KillList = KillList;
            #endregion
            
            #region "Asset List"
            Job.PerformStep("Collecting assets for " + info.CharSheet.name);
            // Assigned even when the assets scan is off, so the asset getters then return empty
            // collections.
            Dictionary<SolarSystem, AssetLocation> assetList = new Dictionary<SolarSystem, AssetLocation>();
            List<AssetEntry> assetListUnsorted = new List<AssetEntry>();

            if ((info._ScanSettings.HasFlag(ScanSettings.Assets)))
            {
                if (Util.CallFlags.IsSet(accessMask, Util.CallFlags.AssetList))
                {
                    EVE.Net.Character.AssetList assets = new AssetList(info.Key.KeyID, info.Key.vCode, info.CharacterID);
                    assets.Query();
                    if (assets.error != null)
                    {
                        Logger.Log(LogType.Full, "An unexpected error occured while trying to fetch assets from character {0}: {1}", info.CharSheet.name, assets.error.errorMsg);
                        // The error is recorded with Add, and the loop below still runs over
                        // assets.assets.
                        info._ScanResults.Add(ScanSettings.Assets, ScanResult.Failure);
                    }
                    foreach (var asset in assets.assets)
                    {
                        AssetEntry newAsset = new AssetEntry();
                        // Assets that LoadFromAPI rejects are skipped without a log line.
                        if (newAsset.LoadFromAPI(asset, asset.locationID))
                        {
                            SolarSystem system = newAsset.SolarSystem;
                            // With no direct solar system, the system is looked up from the
                            // station's SolarSystemID in Data.SolarSystems.
                            if (system == null)
                            {
                                if (newAsset.Station == null || !(Data.SolarSystems.TryGetValue(newAsset.Station.SolarSystemID, out system)))
                                {
                                    // A skipped asset is left out of both assetList and
                                    // assetListUnsorted.
                                    Logger.Log(LogType.Full, "Error while fetching assets: {0} appears to have no location. ({1} unit{2})", newAsset.Item.Name, newAsset.Quantity, newAsset.Quantity == 1 ? "" : "s");
                                    continue;
                                }
                            }
                            assetListUnsorted.Add(newAsset);
                            AssetLocation location = null;
                            // The first asset seen in a system creates its AssetLocation, which is
                            // then read back so that location is set.
                            if (!assetList.TryGetValue(system, out location))
                            {
                                assetList.Add(system, new AssetLocation(system));
                                if (!assetList.TryGetValue(system, out location))
                                    continue;
                            }
                            // Assets with no station go straight into the system's list; the rest
                            // are grouped per station in the same way.
                            if (newAsset.Station == null)
                                location.Assets.Add(newAsset);
                            else
                            {
                                AssetStation station = null;
                                if (!location.Stations.TryGetValue(newAsset.Station, out station))
                                {
                                    location.Stations.Add(newAsset.Station, new AssetStation(newAsset.Station));
                                    if (!location.Stations.TryGetValue(newAsset.Station, out station))
                                        continue;
                                }
                                station.Assets.Add(newAsset);
                            }
                        }
                    }
                    if (!info._ScanResults.ContainsKey(ScanSettings.Assets))
                        info._ScanResults.Add(ScanSettings.Assets, ScanResult.Success);
                }
                else info._ScanResults.Add(ScanSettings.Assets, ScanResult.Failure);
            }
            else info._ScanResults.Add(ScanSettings.Assets, ScanResult.NotRan);
            info._AssetList = assetList;
            info._AssetListUnsorted = assetListUnsorted;
            #endregion
            #endregion
            #region "Build contact list"
            Job.PerformStep("Parsing social life for " + info.CharSheet.name);
            // Assigned even when contacts are not scanned, because the leftover passes after this
            // block add to it regardless of the flag.
            Dictionary<String, Contact> ContactList = new Dictionary<String, Contact>();
            if ((info._ScanSettings.HasFlag(ScanSettings.Contacts)))
            {
                if (Util.CallFlags.IsSet(accessMask, Util.CallFlags.ContactList))
                {
                    EVE.Net.Character.ContactList contacts = new ContactList(info.Key.KeyID, info.Key.vCode, info.CharacterID);
                    contacts.Query();
                    if (contacts.error != null)
                    {
                        Logger.Log(LogType.Full, "An unexpected error occured while trying to fetch contact data from character {0}: {1}", info.CharSheet.name, contacts.error.errorMsg);
                        info._ScanResults.Add(ScanSettings.Contacts, ScanResult.Failure);
                    }

                    foreach (var entry in contacts.contactList)
                    {
                        // Agents are skipped here. Their wallet entries and mail stay in remaining
                        // and newMail for the leftover passes.
                        if (Data.Agents.ContainsKey(entry.contactID.ToString()) == true)
                            continue;
                        Cache.Current.Handle(entry);
                        // The standing is cast to int. The trailing true separates these contacts
                        // from the ones created from leftovers, which use the two-argument
                        // constructor.
                        Contact contact = new Contact(entry.contactID, entry.contactName, (int)entry.standing, true);
                    
                        List<WalletEntry> walletTemp = new List<WalletEntry>();
                        // Matches are collected first and removed afterwards, because removing
                        // from a List while enumerating it throws InvalidOperationException.
                        foreach (var WalletEntry in remaining)
                        {
                            if ((WalletEntry.Entry.ownerID1 == entry.contactID) || (WalletEntry.Entry.ownerID2 == entry.contactID))
                            {
                                contact.Transactions.Add(WalletEntry);
                                walletTemp.Add(WalletEntry);
                            }
                        }
                        foreach (var WalletEntry in walletTemp)
                        {
                            remaining.Remove(WalletEntry);
                        }

                        // A mail matches when the contact is its sender or one of its
                        // comma-separated recipients.
                        if (newMail.Count > 0)
                        {
                            List<MailMessages.Message> mailTemp = new List<MailMessages.Message>();
                            foreach (var MailEntry in newMail)
                            {
                                // An empty recipient string splits into a single empty element, so
                                // its length is 1.
                                String[] toIDs = MailEntry.Key.toCharacterIDs.Split(",".ToCharArray());
                                if ((MailEntry.Key.senderID != entry.contactID) && (!(toIDs.Contains(entry.contactID.ToString()))))
                                    continue;
                                if (SortTemp.ContainsKey(MailEntry.Key.messageID.ToString()))
                                {
                                    contact.MailList.Add(MailEntry.Key, MailEntry.Value);
                                }
                                // Only mail with at most one recipient is taken out of newMail.
                                // Example: "11,22" splits into two IDs and stays for other
                                // contacts to match, while "11" is removed.
                                if (toIDs.Length <= 1)
                                    mailTemp.Add(MailEntry.Key);
                            }
                            foreach (var MailEntry in mailTemp)
                            {
                                newMail.Remove(MailEntry);
                            }
                        }
                        {
                            List<ContractContainer> contractTemp = new List<ContractContainer>();
                            foreach (var container in CRemain)
                            {
                                if ((container.Contract.acceptorID == entry.contactID) || (container.Contract.issuerID == entry.contactID))
                                {
                                    // If the contact accepted the contract, the contact is the
                                    // acceptor and this character the issuer; otherwise the names
                                    // are swapped. Example: acceptorID equals contactID, so
                                    // AcceptorName is the contact's name and IssuerName is the
                                    // sheet name.
                                    String acceptor = (container.Contract.acceptorID == entry.contactID) ? entry.contactName : sheet.name;
                                    String issuer = (container.Contract.acceptorID == entry.contactID) ? sheet.name : entry.contactName;
                                    container.AcceptorName = acceptor;
                                    container.IssuerName = issuer;
                                    contact.ContractList.Add(container);
                                    contractTemp.Add(container);
                                }
                            }
                            foreach (var container in contractTemp)
                            {
                                CRemain.Remove(container);
                            }

                            // Kills are not taken out of KillList, so the final kill pass can meet
                            // them again; its ContainsKey checks stop duplicates.
                            foreach (var kvp in KillList)
                            {
                                if (kvp.Value.victimName == sheet.name)
                                {
                                    // On this character's own loss, the kill goes to the contact
                                    // only if the contact is listed among the involved pilots.
                                    if (kvp.Value.involved.Any(x => x.characterName == entry.contactName))
                                        contact.KillList.Add(kvp.Key, kvp.Value);
                                }
                                else if (kvp.Value.victimName == entry.contactName)
                                {
                                    contact.KillList.Add(kvp.Key, kvp.Value);
                                }
                            }
                            // Keyed by name, and Dictionary.Add throws if two contacts share a
                            // name.
                            ContactList.Add(entry.contactName, contact);
                        }
                    }
                    if (!info._ScanResults.ContainsKey(ScanSettings.Contacts))
                        info._ScanResults.Add(ScanSettings.Contacts, ScanResult.Success);
                }
                else info._ScanResults.Add(ScanSettings.Contacts, ScanResult.Failure);
            }
            else info._ScanResults.Add(ScanSettings.Contacts, ScanResult.NotRan);

            // Each leftover wallet entry goes to the owner that is not this character. The ID is
            // chosen by comparing IDs and the name by comparing names.
            foreach (var entry in remaining)
            {
                // Example: ownerID1 equals CharacterID, so the counterparty ID is ownerID2.
                Int64 id = (entry.Entry.ownerID1.ToString() == info.CharacterID) ? entry.Entry.ownerID2 : entry.Entry.ownerID1;
                String name = (entry.Entry.ownerName1 == info.CharSheet.name) ? entry.Entry.ownerName2 : entry.Entry.ownerName1;
                if (ContactList.ContainsKey(name))
                    ContactList[name].Transactions.Add(entry);
                else
                {
                    Contact contact = new Contact(id, name);
                    contact.Transactions.Add(entry);
                    ContactList.Add(name, contact);
                }
            }
            remaining.Clear();

            // Mail not yet attached goes to its recipients when this character sent it, and
            // otherwise to the sender.
            foreach (var entry in newMail)
            {
                if (entry.Key.senderID.ToString() == info.CharacterID)
                {
                    // Recipients are looked up when the mail has no corporation or alliance
                    // target, or when it lists character IDs.
                    if ((entry.Key.toCorpOrAllianceID <= 0) || (!(String.IsNullOrEmpty(entry.Key.toCharacterIDs))))
                    {
                        // The comma-joined recipient IDs are passed as a single array element, and
                        // each character the query returns gets the mail.
                        CharacterName addresses = new CharacterName(new string[] { entry.Key.toCharacterIDs });
                        addresses.Query();
                        foreach (var entity in addresses.characters)
                        {
                            if (ContactList.ContainsKey(entity.name))
                            {
                                if (!ContactList[entity.name].MailList.ContainsKey(entry.Key))
                                    ContactList[entity.name].MailList.Add(entry.Key, entry.Value);
                            }
                            else
                            {
                                Contact contact = new Contact(entity.characterID, entity.name);
                                contact.MailList.Add(entry.Key, entry.Value);
                                ContactList.Add(entity.name, contact);
                            }
                        }
                    }
                }
                else
                {
                    // The sender's name comes from the shared cache. A null result leaves the mail
                    // unattached.
                    String name = Cache.Current.Find(entry.Key.senderID.ToString());
                    if (name != null)
                    {
                        if (ContactList.ContainsKey(name))
                        {
                            if (!ContactList[name].MailList.ContainsKey(entry.Key))
                                ContactList[name].MailList.Add(entry.Key, entry.Value);
                        }
                        else
                        {
                            Contact contact = new Contact(entry.Key.senderID, name);
                            contact.MailList.Add(entry.Key, entry.Value);
                            ContactList.Add(name, contact);
                        }
                    }
                }
            }
            // SortTemp is cleared here because nothing after this point checks bodies.
            newMail.Clear();
            SortTemp.Clear();

            // The counterparty of a leftover contract is its issuer, unless the issuer is this
            // character; then it is the acceptor.
            foreach (var contract in CRemain)
            {
                // Example: issuerID equals CharacterID, so RetrieveID becomes acceptorID. The
                // cached name is then set as AcceptorName and this character as IssuerName.
                Int64 RetrieveID = contract.Contract.issuerID;
                if (RetrieveID.ToString() == info.CharacterID)
                    RetrieveID = contract.Contract.acceptorID;
                String name = Cache.Current.Find(RetrieveID.ToString());
                // Contracts whose counterparty name is not in the cache are not attached to any
                // contact.
                if (name != null)
                {
                    if (RetrieveID == contract.Contract.issuerID)
                    {
                        contract.IssuerName = name;
                        contract.AcceptorName = info.CharSheet.name;
                    }
                    else
                    {
                        contract.AcceptorName = name;
                        contract.IssuerName = info.CharSheet.name;
                    }
                    if (ContactList.ContainsKey(name))
                    {
                        ContactList[name].ContractList.Add(contract);
                    }
                    else
                    {
                        Contact contact = new Contact(RetrieveID, name);
                        contact.ContractList.Add(contract);
                        ContactList.Add(name, contact);
                    }
                }
            }
            CRemain.Clear();

            // In this pass, own losses go to every involved pilot, and all other kills go to the
            // victim.
            foreach (var entry in KillList)
            {
                if (entry.Value.victimName == info.CharSheet.name)
                {
                    foreach (var pilot in entry.Value.involved)
                    {
                        if (ContactList.ContainsKey(pilot.characterName))
                        {
                            Contact pilotTemp = ContactList[pilot.characterName];
                            if (!pilotTemp.KillList.ContainsKey(entry.Key))
                                pilotTemp.KillList.Add(entry.Key, entry.Value);
                        }
                        else
                        {
                            // The involved pilot's characterID is text here and is parsed to long
                            // for the Contact.
                            Contact contact = new Contact(long.Parse(pilot.characterID), pilot.characterName);
                            contact.KillList.Add(entry.Key, entry.Value);
                            ContactList.Add(pilot.characterName, contact);
                        }
                    }
                    // Skips the victim branch, which would otherwise attach the character's own
                    // loss to a contact named after the character.
                    continue;
                }
                // Kills this character took part in, but did not lose, go to the victim.
                if (ContactList.ContainsKey(entry.Value.victimName))
                {
                    Contact pilotTemp = ContactList[entry.Value.victimName];
                    if (!pilotTemp.KillList.ContainsKey(entry.Key))
                        pilotTemp.KillList.Add(entry.Key, entry.Value);
                }
                else
                {
                    Contact contact = new Contact(entry.Value.victimID, entry.Value.victimName);
                    contact.KillList.Add(entry.Key, entry.Value);
                    ContactList.Add(entry.Value.victimName, contact);
                }
            }

            info._ContactList = ContactList;
            #endregion
            // Set only after ContactList is assigned, so getters stop joining only after every
            // field has its value.
            info.FetchComplete = true;
            // The {1:0} format rounds elapsed seconds to a whole number.
            String FinishMessage = String.Format("Finished social parsing for {0}; completed in {1:0}s.", sheet.name, (DateTime.Now - startTime).TotalSeconds);
            Job.PerformStep(FinishMessage);
            Logger.Log(LogType.Full, FinishMessage);
        }

        /// <summary>
        /// Pages through one zKillboard list for one month, starting at page 1, until a page
        /// decodes to an empty array, and adds new kills to KillList. It always returns true;
        /// network and decoding exceptions propagate to the per-month catch in Fetch.
        /// </summary>
        public static Boolean ProcessKills(String type, String charID, DateTime CurrentTime, ref Dictionary<String, Kill> KillList)
        {
            Int32 pageNum = 1;
            do
            {
                //Do it manually with a 20-second timeout to avoid hanging on poor internet connections
                HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(String.Format(Resources.zKillboardAPIURI, type, charID, CurrentTime.Year, CurrentTime.Month, pageNum));
                // Timeout bounds GetResponse; reading the body falls under ReadWriteTimeout, which
                // is left at its default.
                req.Timeout = ((15 * 1000) + (5 * 1000));
                WebResponse webResponse = req.GetResponse();
                StreamReader reader = new StreamReader(webResponse.GetResponseStream());
                String response = reader.ReadToEnd();
                reader.Close();
                webResponse.Close();

                // If the reply is not a JSON array, this cast throws and the month is logged as
                // failed in Fetch.
                ArrayList Decoded = (ArrayList)JSON.JsonDecode(response);

                // An empty page marks the end of the list for this month and type.
                if (Decoded.Count <= 0)
                {
                    pageNum = 1;
                    break;
                }
                foreach (var entry in Decoded)
                {
                    // Entries that are not JSON objects are ignored.
                    if (entry is Hashtable)
                    {
                        Kill newKill = new Kill((Hashtable)entry);
                        // A kill is added only if its ID is not "0", its victim ship was resolved
                        // and the key is new; a kill seen twice keeps its first copy.
                        if ((newKill.externalID != "0") && (newKill.victimShip != null) && (!KillList.ContainsKey(newKill.externalID)))
                            KillList.Add(newKill.externalID, newKill);
                    }
                }
                pageNum += 1;
            } while (true);

            return true;
        }

        /// <summary>
        /// Reads CharSheet directly, without Complete, so it needs Fetch to have assigned the
        /// character sheet already. Each UI step runs through MainWindow.Invoke.
        /// </summary>
        public void PreloadWindow()
        {
            DateTime startTime = DateTime.Now;
            Job.PerformStep("Preloading social life window for " + this.CharSheet.name);
            // Created on the UI thread: under Mono a control's window belongs to the thread that creates it
            SocialLifeWindow TemporaryWindow = (SocialLifeWindow)Settings.Current.MainWindow.Invoke(new Func<SocialLifeWindow>(() => new SocialLifeWindow()));
            // CharInfo is set before FillWindow runs, so the fill can read this instance.
            TemporaryWindow.CharInfo = this;
            Settings.Current.MainWindow.Invoke(new Action(TemporaryWindow.FillWindow));
            // Passes the finished window to the main window's MDIParentInvoke delegate on the UI
            // thread.
            Settings.Current.MainWindow.Invoke(Settings.Current.MainWindow.MDIParentInvoke, TemporaryWindow);
            // _Window is assigned before the flag, so the Window getter never sees the flag set
            // without the window.
            _Window = TemporaryWindow;
            _PreloadComplete = true;
            String FinishMessage = String.Format("Finished preloading social life window for {0}; completed in {1:0}s.", this.CharSheet.name, (DateTime.Now - startTime).TotalSeconds);
            Job.PerformStep(FinishMessage);
        }

        #endregion
    }
}
