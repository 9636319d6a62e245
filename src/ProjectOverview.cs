/*
 * Shows one project in tabs for API keys, fittings, standings and skill sets, plus checkboxes for
 * which data sources a scan uses. The constructor binds each list control to the matching project
 * collection and copies the project's scan-setting flags onto the checkboxes; SelectedScanSettings
 * turns them back into flags, and closing the form writes them to the project and asks the main
 * window to save. The add and import icons open popup windows whose OnAccept callbacks change the
 * project's collections. An API check starts in buttonStart_Click or importAPI_OK and goes to
 * RunAPICheck, which builds a Job and a CharacterInformation per character. When the Job reaches
 * its checkpoint, APICheckCompleted starts preload threads and moves to the UI thread, where
 * SocialParsingJobCompletedFunc replaces every open result window.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using EVE.Net;
using EVE.Net.Character;
using APIchecker.Properties;
using System.Threading;

namespace APIchecker
{
    public partial class ProjectOverview : Form
    {
        /// <summary>
        /// We'd like to be able to perform invoking,
        /// and checking for this is costly.
        /// So we keep a reference instead
        /// </summary>
        public Util.CallbackFunction SocialParsingJobCompleted; 

        /// <summary>
        /// The project shown in this window
        /// </summary>
        public ProjectFile Project;

        public ProjectOverview(ProjectFile p)
        {
            // Must run first, because it creates the label, list and checkbox fields that the
            // following lines use.
            InitializeComponent();

            Project = p;
            labelProjectName.Text = "Project: " + Project.Name;
            Text = "Project overview - " + Project.Name;

            Logger.Log(LogType.Full, "Performance check #1");
            // Assigning the project's collections fills each list control from them.
            apiKeyList.APIs = Project.Keys;

            Logger.Log(LogType.Full, "Performance check #2");
            fittingList.Fits = Project.Fittings;

            Logger.Log(LogType.Full, "Performance check #3");
            standingList.Standings = Project.Standings;

            Logger.Log(LogType.Full, "Performance check #4");
            skillSetList.SkillSets = Project.SkillSets;

            Logger.Log(LogType.Full, "Performance check #5");

            // Load and display scanning settings
            if (Project.ScanSettings.HasFlag(CharacterInformation.ScanSettings.Contacts))
                checkContacts.Checked = true;

            // The designer leaves every checkbox unticked, so only flagged boxes are ticked here;
            // for example, ScanSettings of Mail and Wallet ticks only checkMail and checkWallet.
            if (Project.ScanSettings.HasFlag(CharacterInformation.ScanSettings.Contracts))
                checkContracts.Checked = true;

            if (Project.ScanSettings.HasFlag(CharacterInformation.ScanSettings.Mail))
                checkMail.Checked = true;

            if (Project.ScanSettings.HasFlag(CharacterInformation.ScanSettings.Notifications))
                checkNotifications.Checked = true;

            if (Project.ScanSettings.HasFlag(CharacterInformation.ScanSettings.Wallet))
                checkWallet.Checked = true;

            if (Project.ScanSettings.HasFlag(CharacterInformation.ScanSettings.Transactions))
                checkTransactions.Checked = true;

            if (Project.ScanSettings.HasFlag(CharacterInformation.ScanSettings.Assets))
                checkAssets.Checked = true;

            if (Project.ScanSettings.HasFlag(CharacterInformation.ScanSettings.KillsAPI))
                checkKillsAPI.Checked = true;

            if (Project.ScanSettings.HasFlag(CharacterInformation.ScanSettings.KillsEveKill))
                checkKillsEveKill.Checked = true;

            Logger.Log(LogType.Full, "Performance check #6");

            // Built once and kept, so APICheckCompleted can pass it straight to Invoke when it
            // runs on a non-UI thread.
            SocialParsingJobCompleted = new Util.CallbackFunction(SocialParsingJobCompletedFunc);
        }

        /// <summary>
        /// Creates a bitmask of selected scan settings
        /// </summary>
        public CharacterInformation.ScanSettings SelectedScanSettings()
        {
            // Starts with no flags and ORs in one flag per ticked box, so Contacts and Assets
            // ticked gives Contacts|Assets. This mirrors the constructor, so a new scan option
            // needs a checkbox handled in both places.
            CharacterInformation.ScanSettings tempScanSettings = 0;

            if (checkContacts.Checked)
                tempScanSettings |= CharacterInformation.ScanSettings.Contacts;
            if (checkContracts.Checked)
                tempScanSettings |= CharacterInformation.ScanSettings.Contracts;
            if (checkKillsAPI.Checked)
                tempScanSettings |= CharacterInformation.ScanSettings.KillsAPI;
            if (checkKillsEveKill.Checked)
                tempScanSettings |= CharacterInformation.ScanSettings.KillsEveKill;
            if (checkMail.Checked)
                tempScanSettings |= CharacterInformation.ScanSettings.Mail;
            if (checkNotifications.Checked)
                tempScanSettings |= CharacterInformation.ScanSettings.Notifications;
            if (checkWallet.Checked)
                tempScanSettings |= CharacterInformation.ScanSettings.Wallet;
            if (checkTransactions.Checked)
                tempScanSettings |= CharacterInformation.ScanSettings.Transactions;
            if (checkAssets.Checked)
                tempScanSettings |= CharacterInformation.ScanSettings.Assets;

            return tempScanSettings;
        }

        #region API key list

        private void pictureImportAPI_Click(object sender, EventArgs e)
        {
            // The result is not returned here; it arrives later through the OnAccept callback in
            // importAPI_OK.
            APIKeyMassEntry newEntry = new APIKeyMassEntry(null);
            newEntry.OnAccept += new Util.WindowCallbackFunction(importAPI_OK);
            newEntry.Box.Show();
        }

        public void importAPI_OK(object sender, EventArgs e)
        {
            // Ignores callbacks raised by any other kind of window.
            if (!(sender is APIKeyMassEntry))
                return;

            APIKeyMassEntry entry = sender as APIKeyMassEntry;
            // An empty import adds nothing and starts no check.
            if (entry.Keys.Count <= 0)
                return;

            // ask for test, if we are submitting a check of many keys
            if (entry.RunCheck && entry.Keys.Count > 10 &&
                MessageBox.Show(String.Format("Are you sure you want to run a check on {0} keys? CCP might not like this.\nIf you choose No, the keys will be added to your project instead.", entry.Keys.Count), "Are you sure?",
                                 MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == DialogResult.No)
            {
                // The prompt appears only when a check is requested for more than 10 keys, so 10
                // keys run without asking. Answering No with 11 keys turns the check off and
                // stores the keys in the project instead.
                entry.RunCheck = false;
                entry.ImportKeys = true;
            }

            // Imported keys go to the saved key list or to TemporaryKeys; APICheckCompleted reads
            // both lists, so temporary keys still get their result windows preloaded.
            if (entry.ImportKeys)
                Project.Keys.AddRange(entry.Keys);
            else
                Project.TemporaryKeys.AddRange(entry.Keys); // only add temporary keys

            if (entry.RunCheck)
            {
                // All imported keys are passed on as they are, without the validity filter that
                // buttonStart_Click applies.
                RunAPICheck(entry.Keys);
            }
        }

        // Add API key
        private void pictureAdd_Click(object sender, EventArgs e)
        {
            APIKeyEntry newEntry = new APIKeyEntry(null);

            newEntry.OnAccept += new Util.WindowCallbackFunction(newAPIEntry_OK);
            newEntry.Box.Show();
        }

        /// <summary>
        /// If OK has been selected in the popupbox showing up
        /// from pressing pictureAdd, this function is called.
        /// </summary>
        public void newAPIEntry_OK(object sender, EventArgs e)
        {
            if (!(sender is APIKeyEntry))
                return;

            APIKeyEntry entry = sender as APIKeyEntry;

            // A null API means the popup produced no key, so nothing is added.
            if (entry.API == null)
                return;

            // Duplicates are detected by key ID alone.
            foreach (APIKey k in Project.Keys)
            {
                if (entry.API.keyID == k.KeyID)
                {
                    MessageBox.Show("This API key is already in the list.");
                    return;
                }
            }

            APIKey newKey = new APIKey();
            newKey.ReadFromAPI(entry.API, true);

            Project.Keys.Add(newKey);
            // Reassigning the collection makes the list show the new key.
            apiKeyList.APIs = Project.Keys;
        }

        // Delete APIs
        private void pictureDelete_Click(object sender, EventArgs e)
        {
            // Nothing to delete in an empty list.
            if (apiKeyList.Items.Count <= 0)
                return;

            apiKeyList.SuspendLayout();

            // Checked rows are collected first, because removing rows from apiKeyList.Items while
            // looping over it would break the loop.
            List<ListViewItem> itemsToBeDeleted = new List<ListViewItem>();

            foreach (ListViewItem item in apiKeyList.Items)
            {
                if (item.Checked)
                    itemsToBeDeleted.Add(item);
            }

            foreach (ListViewItem item in itemsToBeDeleted)
            {
                if (item.Tag is APIKey)
                {
                    APIKey s = item.Tag as APIKey;

                    Project.Keys.Remove(s, false);
                    apiKeyList.Items.Remove(item);
                }
            }

            apiKeyList.ResumeLayout(true);
            // Re-evaluates the start button after deletion; the handler does not read its
            // arguments, so passing null is fine.
            apiKeyList_ItemChecked(this, null);
        }
        #endregion

        #region Project renaming
        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Logger.Log(LogType.Full, "Attempting to rename project '{0}'.", Project.Name);
            PopUpTextBox window = new PopUpTextBox(null, "Name:", Project.Name);
            window.OnAccept += new Util.WindowCallbackFunction(editProjectNameCallback);
            window.Box.Show();
        }

        private void editProjectNameCallback(object sender, EventArgs e)
        {
            if (!(sender is PopUpTextBox))
                return;

            PopUpTextBox box = sender as PopUpTextBox;
            Logger.Log(LogType.Basic, "Project renamed from '{0}' to '{1}'.", Project.Name, box.Value);
            // The new name is applied as given, and the label and window title are rebuilt with
            // it.
            Project.Name = box.Value;
            labelProjectName.Text = "Project: " + Project.Name;
            Text = "Project overview - " + Project.Name;
        }
        #endregion

        #region Fittings

        private void pictureAddFit_Click(object sender, EventArgs e)
        {
            FittingEntry entry = new FittingEntry(null);

            entry.OnAccept += new Util.WindowCallbackFunction(newFitEntry_Accept);
            entry.Box.Show();
        }

        public void newFitEntry_Accept(object sender, EventArgs e)
        {
            if (!(sender is FittingEntry))
                return;

            FittingEntry entry = sender as FittingEntry;

            // A filename takes priority over pasted text when both are set.
            if (entry.Filename != null)
            {
                string ext = Path.GetExtension(entry.Filename);

                if (!String.IsNullOrEmpty(ext))
                {
                    // Lowercased so ".XML" and ".xml" both choose the XML parser; every other
                    // non-empty extension, such as ".txt", goes to the EFT parser, and a filename
                    // with no extension adds nothing and logs nothing.
                    ext = ext.ToLower();

                    if (ext == ".xml")
                    {
                        Fitting.XMLData data = new Fitting.XMLData(entry.Filename);
                        data.Fits = Project.Fittings;
                        data.Callback += new Util.ParameterizedCallbackFunction(FittingList.InvokeUpdateList);
                        // The static update callback gets this form's list as its data so it knows
                        // which control to refresh.
                        data.Callbackdata = fittingList;

                        Logger.Log(LogType.Full, "XML file queued for parsing: '{0}'", entry.Filename);
                        // Parsing runs on a thread-pool thread, so the fit appears in the list
                        // only when that callback fires.
                        ThreadPool.QueueUserWorkItem(new WaitCallback(Fitting.ReadFromXml), data);
                    }
                    else
                    {
                        // The boolean is true here, where the first argument is a filename, and
                        // false at the pasted-text call below.
                        Fitting.EFTData data = new Fitting.EFTData(entry.Filename, true);
                        data.Fits = Project.Fittings;
                        data.Callback += new Util.ParameterizedCallbackFunction(FittingList.InvokeUpdateList);
                        data.Callbackdata = fittingList;

                        Logger.Log(LogType.Full, "EFT file queued for parsing: '{0}'", entry.Filename);
                        ThreadPool.QueueUserWorkItem(new WaitCallback(Fitting.ReadFromEFT), data);
                    }
                }
            }
            else if (entry.FitText != null)
            {
                Fitting.EFTData data = new Fitting.EFTData(entry.FitText, false);
                data.Fits = Project.Fittings;
                data.Callback += new Util.ParameterizedCallbackFunction(FittingList.InvokeUpdateList);
                data.Callbackdata = fittingList;

                Logger.Log(LogType.Full, "EFT text queued for parsing.");
                ThreadPool.QueueUserWorkItem(new WaitCallback(Fitting.ReadFromEFT), data);
            }
            else
            {
                Logger.Log(LogType.Basic, "Unexpected error while trying to add a fit. Could not find anything to add.");
            }
        }

        private void pictureDeleteFit_Click(object sender, EventArgs e)
        {
            // Works on highlighted rows, unlike API key deletion, which works on checked rows.
            foreach (ListViewItem item in fittingList.SelectedItems)
            {
                if (item.Tag is Fitting)
                {
                    Fitting fit = item.Tag as Fitting;
                    Project.Fittings.Remove(fit, false);
                }
            }
        }
        #endregion

        #region Standings
        private void pictureAddStanding_Click(object sender, EventArgs e)
        {
            StandingEntry entry = new StandingEntry(null, null);

            entry.OnAccept += new Util.WindowCallbackFunction(newStanding_OnAccept);
            entry.Box.Show();
        }

        private void newStanding_OnAccept(object sender, EventArgs e)
        {
            if (!(sender is StandingEntry))
                return;

            StandingEntry entry = sender as StandingEntry;

            // A standing without an entity ID is dropped.
            if (String.IsNullOrEmpty(entry.ID))
                return;

            // The popup's numeric standing is cast straight to Standing.Level.
            Standing newStanding = new Standing(entry.ID, entry.Notes, (Standing.Level)entry.Standing);

            // An entity that already has a standing keeps it; the new entry is dropped without a
            // message.
            if (Project.Standings.ContainsKey(newStanding.EntityID))
                return;

            Project.Standings.Add(newStanding.EntityID, newStanding, false);
        }

        private void pictureDeleteStanding_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in standingList.SelectedItems)
            {
                if (item.Tag is Standing)
                {
                    Standing s = item.Tag as Standing;
                    Project.Standings.Remove(s.EntityID, true);
                }
            }

            // Redraws the list once after all selected standings are removed.
            standingList.UpdateList();
        }

        private void pictureImportStanding_Click(object sender, EventArgs e)
        {
            StandingImport box = new StandingImport(null);

            box.OnAccept += new Util.WindowCallbackFunction(importStanding_OnAccept);
            box.Box.Show();
        }

        private void importStanding_OnAccept(object sender, EventArgs e)
        {
            if (!(sender is StandingImport))
                return;

            StandingImport box = sender as StandingImport;

            // Both a key and a character are needed to build the contact query.
            if (box.Key == null || box.Character == null)
                return;

            Logger.Log(LogType.Full, "Fetching standings from character {0}.", box.Character.characterName);

            string key = box.Key.keyID;
            string code = box.Key.vCode;
            string charID = box.Character.characterID.ToString(); 

            ContactList query = new ContactList(key, code, charID);
            query.Query();

            // On error the method returns before anything is cleared, so a failed fetch leaves
            // existing standings as they were.
            if (query.error != null)
            {
                Logger.Log(LogType.Basic, "An unexpected error occured while trying to fetch standings from the API. Error: {0}",
                    query.error.errorMsg);

                MessageBox.Show("An unexpected error occured while trying to fetch standings from the API.");
                return;
            }

            if (box.Clear)
                Project.Standings.Clear();

            // Corporate contacts are added before alliance ones and existing IDs are skipped, so a
            // contact in both lists keeps its corporate standing, and with Clear off, existing
            // entries win over imported ones.
            foreach (ContactList.Contact c in query.corporateContactList)
            {
                Standing s = new Standing(c.contactID.ToString(), "", Standing.ConvertToStandingLevel(c.standing));

                if (Project.Standings.ContainsKey(s.EntityID)) // Only add if it doesn't exist
                    continue;

                Project.Standings.Add(s.EntityID, s, true);
            }

            foreach (ContactList.Contact c in query.allianceContactList)
            {
                Standing s = new Standing(c.contactID.ToString(), "", Standing.ConvertToStandingLevel(c.standing));

                if (Project.Standings.ContainsKey(s.EntityID)) // Only add if it doesn't exist
                    continue;

                Project.Standings.Add(s.EntityID, s, true);
            }

            standingList.Standings = Project.Standings;
            // The logged count is everything fetched, including skipped duplicates: 5 corporate
            // and 3 alliance contacts with 2 already present log 8 although 6 were added.
            Logger.Log(LogType.Basic, "Imported {0} standings from character {1}.", query.allianceContactList.Count + query.corporateContactList.Count, box.Character.characterName);
        }
        #endregion

        #region Skillsets
        private void pictureAddSkillSet_Click(object sender, EventArgs e)
        {
            SkillSetEntry entry = new SkillSetEntry(null, null);

            entry.OnAccept += new Util.WindowCallbackFunction(newSkillSet_OnAccept);
            entry.Box.Show();
        }

        private void newSkillSet_OnAccept(object sender, EventArgs e)
        {
            if (!(sender is SkillSetEntry))
                return;

            SkillSetEntry entry = sender as SkillSetEntry;

            // A skill set needs a name to be added.
            if (String.IsNullOrEmpty(entry.SetName))
                return;

            Project.SkillSets.Add(entry.SkillSet);
        }

        private void pictureDeleteSkillSet_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in skillSetList.SelectedItems)
            {
                if (item.Tag is SkillSet)
                {
                    SkillSet set = item.Tag as SkillSet;
                    Project.SkillSets.Remove(set, false);
                }
            }
        }
        #endregion

        private void ProjectOverview_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stored before saving so the saved project holds the current checkbox state.
            Project.ScanSettings = SelectedScanSettings();
           
            if (this.MdiParent is MainWindow)
            {
                (this.MdiParent as MainWindow).SaveProject(true, false);
                // Closing goes ahead only when the save leaves no current project; a form without
                // a MainWindow parent closes without saving.
                e.Cancel = Settings.Current.Project != null; // the user cancelled saving it
            }
        }

        //
        // Perform API check pressed
        //
        #region StartScan

        /// <summary>
        /// To prevent double-checks, 
        /// we control the start button with this function
        /// </summary>
        private void apiKeyList_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // While a job runs, the button is left as RunAPICheck set it (disabled) until
            // SocialParsingJobCompletedFunc enables it again.
            if (Job.Current != null)
                return;

            // The button is enabled only while at least one key is checked.
            if (apiKeyList.CheckedItems > 0)
                buttonStart.Enabled = true;
            else
                buttonStart.Enabled = false;
        }

        /// <summary>
        /// Runs an API check on the selected keys
        /// </summary>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            List<APIKey> keys = new List<APIKey>();

            foreach (ListViewItem item in apiKeyList.Items)
            {
                if (item.Checked && item.Tag is APIKey)
                {
                    APIKey key = item.Tag as APIKey;
                    // Invalid keys are logged and skipped; if all checked keys are invalid,
                    // RunAPICheck gets an empty list and takes its nothing-to-do path.
                    if (!key.Valid)
                    {
                        Logger.Log(LogType.Basic, "Can't perform an API check on a non-functional API key. Supplied key ID: {0}", key.KeyID);
                        continue;
                    }

                    keys.Add(key);
                }
            }

            RunAPICheck(keys);
        }

        public void RunAPICheck(List<APIKey> keys)
        {
            // Settings come from the checkboxes at the moment of the check, not from
            // Project.ScanSettings.
            CharacterInformation.ScanSettings tempScanSettings = SelectedScanSettings();

            int numcharacters = 0;

            // Create new checks
            foreach (APIKey k in keys)
            {
                // A key with 3 characters, 3 existing results and the same settings is skipped and
                // adds nothing to the count; with other settings or a changed character list its
                // results are cleared and all 3 characters are counted.
                if (k.CharInfoList.Count != 0)
                {
                    // Keys already checked with the same scan settings are skipped
                    if (k.CharInfoList.Count == k.Characters.Count && k.CharInfoList.First().ScanParameters == tempScanSettings)
                        continue;

                    // If the users added new scan settings or the key's characters changed
                    // we need to discard the old checks
                    k.CharInfoList.Clear();
                }

                foreach (CharacterInfo character in k.Characters)
                {
                    ++numcharacters;
                }
            }

            // When no key needs new work, the existing results are shown directly without creating
            // a Job.
            if (numcharacters <= 0)
            {
                APICheckCompleted(null);
                ParsingResultOverviewWindow.EnableSocialLifeFunc();
                return;
            }

            buttonStart.Enabled = false;
            // Total steps are (StepsCharacterInformation + StepsPreloadingWindows) times the
            // character count, with one checkpoint after StepsCharacterInformation times that
            // count; 4 characters put the checkpoint at 4 × StepsCharacterInformation.
            Job j = new Job((Job.StepsCharacterInformation + Job.StepsPreloadingWindows) * numcharacters, new int[] { Job.StepsCharacterInformation * numcharacters });

            // Both handlers are attached before any CharacterInformation is created below.
            j.OnCheckpointReached += new Util.ParameterizedCallbackFunction(APICheckCompleted);
            j.OnComplete += new Util.CallbackFunction(ParsingResultOverviewWindow.EnableSocialLifeFunc);

            foreach (APIKey k in keys)
            {
                // Only keys cleared above (0 results) differ in count here; skipped keys have
                // equal counts and get nothing new.
                if (k.CharInfoList.Count != k.Characters.Count)
                {
                    foreach (CharacterInfo character in k.Characters)
                    {
                        // Each result stores the settings it was made with, which the skip check
                        // above compares through the first entry.
                        CharacterInformation newChar = new CharacterInformation(k, character, tempScanSettings);
                        k.CharInfoList.Add(newChar);
                        Logger.Log(LogType.Full, "{0} queued for social parsing.", character.characterName);
                    }
                }
            }
        }

        /// <summary>
        /// The check reached its checkpoint, preload the
        /// result windows and present the result
        /// </summary>
        public void APICheckCompleted(object step)
        {
            // Tell Social Life to preload window data
            foreach (APIKey k in Settings.Current.Project.Keys.Concat(Settings.Current.Project.TemporaryKeys))
            {
                // Reads the project from Settings.Current, covering both saved and temporary keys,
                // and starts a thread only for results whose preload has not finished.
                foreach (CharacterInformation c in k.CharInfoList)
                {
                    if (!c.PreloadComplete)
                    {
                        c.BackgroundThread = new Thread(new ThreadStart(c.PreloadWindow));
                        // Background threads do not keep the process running when the application
                        // exits.
                        c.BackgroundThread.IsBackground = true;
                        c.BackgroundThread.Start();
                    }
                }
            }

            // May be called from a job thread; Invoke runs the result step on the UI thread and
            // waits for it.
            if (InvokeRequired)
                Invoke(SocialParsingJobCompleted);
            else
                SocialParsingJobCompletedFunc();
        }

        /// <summary>
        /// A background worker completed, present the result to
        /// the user
        /// </summary>
        public void SocialParsingJobCompletedFunc()
        {
            // Enabled again whatever keys are checked now.
            buttonStart.Enabled = true;

            if (Settings.Current.MainWindow == null)
                return;

            // Windows are gathered first, because closing a form removes it from
            // Application.OpenForms while it is being looped over.
            List<Form> forms = new List<Form>();
            // First: close all ParsingResultOverviewWindows opened
            foreach (Form form in Application.OpenForms)
            {
                if (form is ParsingResultOverviewWindow)
                    forms.Add(form);
            }

            foreach (Form form in forms)
            {
                form.Close();
            }
            forms.Clear();

            // Then: open new ParsingResultOverviewWindow
            ParsingResultOverviewWindow window = new ParsingResultOverviewWindow();
            // The new result window opens as a child of the main window.
            window.MdiParent = Settings.Current.MainWindow;
            window.Show();
        }
        #endregion
    }
}
