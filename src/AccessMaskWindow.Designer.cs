namespace APIchecker {
    partial class AccessMaskWindow {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.labelAccessMaskText = new System.Windows.Forms.Label();
            this.groupPublicInfo = new System.Windows.Forms.GroupBox();
            this.checkFacWarStats = new System.Windows.Forms.CheckBox();
            this.checkKillLog = new System.Windows.Forms.CheckBox();
            this.checkMedals = new System.Windows.Forms.CheckBox();
            this.checkStandings = new System.Windows.Forms.CheckBox();
            this.checkPublicCharacterInfo = new System.Windows.Forms.CheckBox();
            this.labelFullAPI = new System.Windows.Forms.Label();
            this.groupPrivateInfo = new System.Windows.Forms.GroupBox();
            this.checkAssetList = new System.Windows.Forms.CheckBox();
            this.checkCalendarEventAttendees = new System.Windows.Forms.CheckBox();
            this.checkCharacterSheet = new System.Windows.Forms.CheckBox();
            this.checkSkillInTraining = new System.Windows.Forms.CheckBox();
            this.checkSkillQueue = new System.Windows.Forms.CheckBox();
            this.checkUpcomingCalendarEvents = new System.Windows.Forms.CheckBox();
            this.checkPrivateCharacterInfo = new System.Windows.Forms.CheckBox();
            this.checkAccountStatus = new System.Windows.Forms.CheckBox();
            this.checkContracts = new System.Windows.Forms.CheckBox();
            this.checkLocations = new System.Windows.Forms.CheckBox();
            this.groupCommunications = new System.Windows.Forms.GroupBox();
            this.checkChatChannels = new System.Windows.Forms.CheckBox();
            this.checkContactList = new System.Windows.Forms.CheckBox();
            this.checkContactNotifications = new System.Windows.Forms.CheckBox();
            this.checkMailBodies = new System.Windows.Forms.CheckBox();
            this.checkMailingLists = new System.Windows.Forms.CheckBox();
            this.checkMailMessages = new System.Windows.Forms.CheckBox();
            this.checkNotifications = new System.Windows.Forms.CheckBox();
            this.checkNotificationTexts = new System.Windows.Forms.CheckBox();
            this.groupScienceAndIndustry = new System.Windows.Forms.GroupBox();
            this.checkIndustryJobs = new System.Windows.Forms.CheckBox();
            this.checkResearch = new System.Windows.Forms.CheckBox();
            this.groupAccountAndMarket = new System.Windows.Forms.GroupBox();
            this.checkClones = new System.Windows.Forms.CheckBox();
            this.checkSkills = new System.Windows.Forms.CheckBox();
            this.checkBookmarks = new System.Windows.Forms.CheckBox();
            this.checkAccountBalance = new System.Windows.Forms.CheckBox();
            this.checkMarketOrders = new System.Windows.Forms.CheckBox();
            this.checkWalletJournal = new System.Windows.Forms.CheckBox();
            this.checkWalletTransactions = new System.Windows.Forms.CheckBox();
            this.pictureFullAPI = new System.Windows.Forms.PictureBox();
            this.labelAccessTypeText = new System.Windows.Forms.Label();
            this.labelAccessMask = new System.Windows.Forms.Label();
            this.labelAccessType = new System.Windows.Forms.Label();
            this.labelExpiryText = new System.Windows.Forms.Label();
            this.labelExpiry = new System.Windows.Forms.Label();
            this.groupPublicInfo.SuspendLayout();
            this.groupPrivateInfo.SuspendLayout();
            this.groupCommunications.SuspendLayout();
            this.groupScienceAndIndustry.SuspendLayout();
            this.groupAccountAndMarket.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureFullAPI)).BeginInit();
            this.SuspendLayout();
            // 
            // labelAccessMaskText
            // 
            this.labelAccessMaskText.AutoSize = true;
            this.labelAccessMaskText.Location = new System.Drawing.Point(12, 26);
            this.labelAccessMaskText.Name = "labelAccessMaskText";
            this.labelAccessMaskText.Size = new System.Drawing.Size(73, 13);
            this.labelAccessMaskText.TabIndex = 0;
            this.labelAccessMaskText.Text = "Access mask:";
            // 
            // groupPublicInfo
            // 
            this.groupPublicInfo.Controls.Add(this.checkFacWarStats);
            this.groupPublicInfo.Controls.Add(this.checkKillLog);
            this.groupPublicInfo.Controls.Add(this.checkMedals);
            this.groupPublicInfo.Controls.Add(this.checkStandings);
            this.groupPublicInfo.Controls.Add(this.checkPublicCharacterInfo);
            this.groupPublicInfo.Location = new System.Drawing.Point(12, 47);
            this.groupPublicInfo.Name = "groupPublicInfo";
            this.groupPublicInfo.Size = new System.Drawing.Size(200, 133);
            this.groupPublicInfo.TabIndex = 1;
            this.groupPublicInfo.TabStop = false;
            this.groupPublicInfo.Text = "Public information";
            // 
            // checkFacWarStats
            // 
            this.checkFacWarStats.AutoCheck = false;
            this.checkFacWarStats.AutoSize = true;
            this.checkFacWarStats.Location = new System.Drawing.Point(6, 111);
            this.checkFacWarStats.Name = "checkFacWarStats";
            this.checkFacWarStats.Size = new System.Drawing.Size(88, 17);
            this.checkFacWarStats.TabIndex = 6;
            this.checkFacWarStats.Text = "FacWarStats";
            this.checkFacWarStats.UseVisualStyleBackColor = true;
            // 
            // checkKillLog
            // 
            this.checkKillLog.AutoCheck = false;
            this.checkKillLog.AutoSize = true;
            this.checkKillLog.Location = new System.Drawing.Point(6, 88);
            this.checkKillLog.Name = "checkKillLog";
            this.checkKillLog.Size = new System.Drawing.Size(57, 17);
            this.checkKillLog.TabIndex = 5;
            this.checkKillLog.Text = "KillLog";
            this.checkKillLog.UseVisualStyleBackColor = true;
            // 
            // checkMedals
            // 
            this.checkMedals.AutoCheck = false;
            this.checkMedals.AutoSize = true;
            this.checkMedals.Location = new System.Drawing.Point(6, 65);
            this.checkMedals.Name = "checkMedals";
            this.checkMedals.Size = new System.Drawing.Size(60, 17);
            this.checkMedals.TabIndex = 4;
            this.checkMedals.Text = "Medals";
            this.checkMedals.UseVisualStyleBackColor = true;
            // 
            // checkStandings
            // 
            this.checkStandings.AutoCheck = false;
            this.checkStandings.AutoSize = true;
            this.checkStandings.Location = new System.Drawing.Point(6, 42);
            this.checkStandings.Name = "checkStandings";
            this.checkStandings.Size = new System.Drawing.Size(73, 17);
            this.checkStandings.TabIndex = 3;
            this.checkStandings.Text = "Standings";
            this.checkStandings.UseVisualStyleBackColor = true;
            // 
            // checkPublicCharacterInfo
            // 
            this.checkPublicCharacterInfo.AutoCheck = false;
            this.checkPublicCharacterInfo.AutoSize = true;
            this.checkPublicCharacterInfo.Location = new System.Drawing.Point(6, 19);
            this.checkPublicCharacterInfo.Name = "checkPublicCharacterInfo";
            this.checkPublicCharacterInfo.Size = new System.Drawing.Size(90, 17);
            this.checkPublicCharacterInfo.TabIndex = 2;
            this.checkPublicCharacterInfo.Text = "CharacterInfo";
            this.checkPublicCharacterInfo.UseVisualStyleBackColor = true;
            // 
            // labelFullAPI
            // 
            this.labelFullAPI.AutoSize = true;
            this.labelFullAPI.Location = new System.Drawing.Point(221, 9);
            this.labelFullAPI.Name = "labelFullAPI";
            this.labelFullAPI.Size = new System.Drawing.Size(46, 13);
            this.labelFullAPI.TabIndex = 2;
            this.labelFullAPI.Text = "Full API:";
            // 
            // groupPrivateInfo
            // 
            this.groupPrivateInfo.Controls.Add(this.checkBookmarks);
            this.groupPrivateInfo.Controls.Add(this.checkSkills);
            this.groupPrivateInfo.Controls.Add(this.checkClones);
            this.groupPrivateInfo.Controls.Add(this.checkAssetList);
            this.groupPrivateInfo.Controls.Add(this.checkCalendarEventAttendees);
            this.groupPrivateInfo.Controls.Add(this.checkCharacterSheet);
            this.groupPrivateInfo.Controls.Add(this.checkSkillInTraining);
            this.groupPrivateInfo.Controls.Add(this.checkSkillQueue);
            this.groupPrivateInfo.Controls.Add(this.checkUpcomingCalendarEvents);
            this.groupPrivateInfo.Controls.Add(this.checkPrivateCharacterInfo);
            this.groupPrivateInfo.Controls.Add(this.checkAccountStatus);
            this.groupPrivateInfo.Controls.Add(this.checkContracts);
            this.groupPrivateInfo.Controls.Add(this.checkLocations);
            this.groupPrivateInfo.Location = new System.Drawing.Point(218, 47);
            this.groupPrivateInfo.Name = "groupPrivateInfo";
            this.groupPrivateInfo.Size = new System.Drawing.Size(200, 316);
            this.groupPrivateInfo.TabIndex = 3;
            this.groupPrivateInfo.TabStop = false;
            this.groupPrivateInfo.Text = "Private Information";
            // 
            // checkAssetList
            // 
            this.checkAssetList.AutoCheck = false;
            this.checkAssetList.AutoSize = true;
            this.checkAssetList.Location = new System.Drawing.Point(6, 295);
            this.checkAssetList.Name = "checkAssetList";
            this.checkAssetList.Size = new System.Drawing.Size(68, 17);
            this.checkAssetList.TabIndex = 12;
            this.checkAssetList.Text = "AssetList";
            this.checkAssetList.UseVisualStyleBackColor = true;
            // 
            // checkCalendarEventAttendees
            // 
            this.checkCalendarEventAttendees.AutoCheck = false;
            this.checkCalendarEventAttendees.AutoSize = true;
            this.checkCalendarEventAttendees.Location = new System.Drawing.Point(6, 272);
            this.checkCalendarEventAttendees.Name = "checkCalendarEventAttendees";
            this.checkCalendarEventAttendees.Size = new System.Drawing.Size(144, 17);
            this.checkCalendarEventAttendees.TabIndex = 11;
            this.checkCalendarEventAttendees.Text = "CalendarEventAttendees";
            this.checkCalendarEventAttendees.UseVisualStyleBackColor = true;
            // 
            // checkCharacterSheet
            // 
            this.checkCharacterSheet.AutoCheck = false;
            this.checkCharacterSheet.AutoSize = true;
            this.checkCharacterSheet.Location = new System.Drawing.Point(6, 249);
            this.checkCharacterSheet.Name = "checkCharacterSheet";
            this.checkCharacterSheet.Size = new System.Drawing.Size(100, 17);
            this.checkCharacterSheet.TabIndex = 10;
            this.checkCharacterSheet.Text = "CharacterSheet";
            this.checkCharacterSheet.UseVisualStyleBackColor = true;
            // 
            // checkSkillInTraining
            // 
            this.checkSkillInTraining.AutoCheck = false;
            this.checkSkillInTraining.AutoSize = true;
            this.checkSkillInTraining.Location = new System.Drawing.Point(6, 226);
            this.checkSkillInTraining.Name = "checkSkillInTraining";
            this.checkSkillInTraining.Size = new System.Drawing.Size(92, 17);
            this.checkSkillInTraining.TabIndex = 9;
            this.checkSkillInTraining.Text = "SkillInTraining";
            this.checkSkillInTraining.UseVisualStyleBackColor = true;
            // 
            // checkSkillQueue
            // 
            this.checkSkillQueue.AutoCheck = false;
            this.checkSkillQueue.AutoSize = true;
            this.checkSkillQueue.Location = new System.Drawing.Point(6, 203);
            this.checkSkillQueue.Name = "checkSkillQueue";
            this.checkSkillQueue.Size = new System.Drawing.Size(77, 17);
            this.checkSkillQueue.TabIndex = 8;
            this.checkSkillQueue.Text = "SkillQueue";
            this.checkSkillQueue.UseVisualStyleBackColor = true;
            // 
            // checkUpcomingCalendarEvents
            // 
            this.checkUpcomingCalendarEvents.AutoCheck = false;
            this.checkUpcomingCalendarEvents.AutoSize = true;
            this.checkUpcomingCalendarEvents.Location = new System.Drawing.Point(6, 180);
            this.checkUpcomingCalendarEvents.Name = "checkUpcomingCalendarEvents";
            this.checkUpcomingCalendarEvents.Size = new System.Drawing.Size(149, 17);
            this.checkUpcomingCalendarEvents.TabIndex = 7;
            this.checkUpcomingCalendarEvents.Text = "UpcomingCalendarEvents";
            this.checkUpcomingCalendarEvents.UseVisualStyleBackColor = true;
            // 
            // checkPrivateCharacterInfo
            // 
            this.checkPrivateCharacterInfo.AutoCheck = false;
            this.checkPrivateCharacterInfo.AutoSize = true;
            this.checkPrivateCharacterInfo.Location = new System.Drawing.Point(6, 157);
            this.checkPrivateCharacterInfo.Name = "checkPrivateCharacterInfo";
            this.checkPrivateCharacterInfo.Size = new System.Drawing.Size(90, 17);
            this.checkPrivateCharacterInfo.TabIndex = 6;
            this.checkPrivateCharacterInfo.Text = "CharacterInfo";
            this.checkPrivateCharacterInfo.UseVisualStyleBackColor = true;
            // 
            // checkAccountStatus
            // 
            this.checkAccountStatus.AutoCheck = false;
            this.checkAccountStatus.AutoSize = true;
            this.checkAccountStatus.Location = new System.Drawing.Point(6, 134);
            this.checkAccountStatus.Name = "checkAccountStatus";
            this.checkAccountStatus.Size = new System.Drawing.Size(96, 17);
            this.checkAccountStatus.TabIndex = 5;
            this.checkAccountStatus.Text = "AccountStatus";
            this.checkAccountStatus.UseVisualStyleBackColor = true;
            // 
            // checkContracts
            // 
            this.checkContracts.AutoCheck = false;
            this.checkContracts.AutoSize = true;
            this.checkContracts.Location = new System.Drawing.Point(6, 111);
            this.checkContracts.Name = "checkContracts";
            this.checkContracts.Size = new System.Drawing.Size(71, 17);
            this.checkContracts.TabIndex = 4;
            this.checkContracts.Text = "Contracts";
            this.checkContracts.UseVisualStyleBackColor = true;
            // 
            // checkLocations
            // 
            this.checkLocations.AutoCheck = false;
            this.checkLocations.AutoSize = true;
            this.checkLocations.Location = new System.Drawing.Point(6, 88);
            this.checkLocations.Name = "checkLocations";
            this.checkLocations.Size = new System.Drawing.Size(72, 17);
            this.checkLocations.TabIndex = 3;
            this.checkLocations.Text = "Locations";
            this.checkLocations.UseVisualStyleBackColor = true;
            // 
            // groupCommunications
            // 
            this.groupCommunications.Controls.Add(this.checkChatChannels);
            this.groupCommunications.Controls.Add(this.checkContactList);
            this.groupCommunications.Controls.Add(this.checkContactNotifications);
            this.groupCommunications.Controls.Add(this.checkMailBodies);
            this.groupCommunications.Controls.Add(this.checkMailingLists);
            this.groupCommunications.Controls.Add(this.checkMailMessages);
            this.groupCommunications.Controls.Add(this.checkNotifications);
            this.groupCommunications.Controls.Add(this.checkNotificationTexts);
            this.groupCommunications.Location = new System.Drawing.Point(12, 186);
            this.groupCommunications.Name = "groupCommunications";
            this.groupCommunications.Size = new System.Drawing.Size(200, 204);
            this.groupCommunications.TabIndex = 4;
            this.groupCommunications.TabStop = false;
            this.groupCommunications.Text = "Communications";
            // 
            // checkChatChannels
            // 
            this.checkChatChannels.AutoCheck = false;
            this.checkChatChannels.AutoSize = true;
            this.checkChatChannels.Location = new System.Drawing.Point(6, 19);
            this.checkChatChannels.Name = "checkChatChannels";
            this.checkChatChannels.Size = new System.Drawing.Size(92, 17);
            this.checkChatChannels.TabIndex = 10;
            this.checkChatChannels.Text = "ChatChannels";
            this.checkChatChannels.UseVisualStyleBackColor = true;
            // 
            // checkContactList
            // 
            this.checkContactList.AutoCheck = false;
            this.checkContactList.AutoSize = true;
            this.checkContactList.Location = new System.Drawing.Point(6, 183);
            this.checkContactList.Name = "checkContactList";
            this.checkContactList.Size = new System.Drawing.Size(79, 17);
            this.checkContactList.TabIndex = 9;
            this.checkContactList.Text = "ContactList";
            this.checkContactList.UseVisualStyleBackColor = true;
            // 
            // checkContactNotifications
            // 
            this.checkContactNotifications.AutoCheck = false;
            this.checkContactNotifications.AutoSize = true;
            this.checkContactNotifications.Location = new System.Drawing.Point(6, 160);
            this.checkContactNotifications.Name = "checkContactNotifications";
            this.checkContactNotifications.Size = new System.Drawing.Size(121, 17);
            this.checkContactNotifications.TabIndex = 8;
            this.checkContactNotifications.Text = "ContactNotifications";
            this.checkContactNotifications.UseVisualStyleBackColor = true;
            // 
            // checkMailBodies
            // 
            this.checkMailBodies.AutoCheck = false;
            this.checkMailBodies.AutoSize = true;
            this.checkMailBodies.Location = new System.Drawing.Point(6, 137);
            this.checkMailBodies.Name = "checkMailBodies";
            this.checkMailBodies.Size = new System.Drawing.Size(77, 17);
            this.checkMailBodies.TabIndex = 7;
            this.checkMailBodies.Text = "MailBodies";
            this.checkMailBodies.UseVisualStyleBackColor = true;
            // 
            // checkMailingLists
            // 
            this.checkMailingLists.AutoCheck = false;
            this.checkMailingLists.AutoSize = true;
            this.checkMailingLists.Location = new System.Drawing.Point(6, 114);
            this.checkMailingLists.Name = "checkMailingLists";
            this.checkMailingLists.Size = new System.Drawing.Size(80, 17);
            this.checkMailingLists.TabIndex = 6;
            this.checkMailingLists.Text = "MailingLists";
            this.checkMailingLists.UseVisualStyleBackColor = true;
            // 
            // checkMailMessages
            // 
            this.checkMailMessages.AutoCheck = false;
            this.checkMailMessages.AutoSize = true;
            this.checkMailMessages.Location = new System.Drawing.Point(6, 88);
            this.checkMailMessages.Name = "checkMailMessages";
            this.checkMailMessages.Size = new System.Drawing.Size(93, 17);
            this.checkMailMessages.TabIndex = 5;
            this.checkMailMessages.Text = "MailMessages";
            this.checkMailMessages.UseVisualStyleBackColor = true;
            // 
            // checkNotifications
            // 
            this.checkNotifications.AutoCheck = false;
            this.checkNotifications.AutoSize = true;
            this.checkNotifications.Location = new System.Drawing.Point(6, 65);
            this.checkNotifications.Name = "checkNotifications";
            this.checkNotifications.Size = new System.Drawing.Size(84, 17);
            this.checkNotifications.TabIndex = 4;
            this.checkNotifications.Text = "Notifications";
            this.checkNotifications.UseVisualStyleBackColor = true;
            // 
            // checkNotificationTexts
            // 
            this.checkNotificationTexts.AutoCheck = false;
            this.checkNotificationTexts.AutoSize = true;
            this.checkNotificationTexts.Location = new System.Drawing.Point(6, 42);
            this.checkNotificationTexts.Name = "checkNotificationTexts";
            this.checkNotificationTexts.Size = new System.Drawing.Size(105, 17);
            this.checkNotificationTexts.TabIndex = 3;
            this.checkNotificationTexts.Text = "NotificationTexts";
            this.checkNotificationTexts.UseVisualStyleBackColor = true;
            // 
            // groupScienceAndIndustry
            // 
            this.groupScienceAndIndustry.Controls.Add(this.checkIndustryJobs);
            this.groupScienceAndIndustry.Controls.Add(this.checkResearch);
            this.groupScienceAndIndustry.Location = new System.Drawing.Point(12, 396);
            this.groupScienceAndIndustry.Name = "groupScienceAndIndustry";
            this.groupScienceAndIndustry.Size = new System.Drawing.Size(200, 63);
            this.groupScienceAndIndustry.TabIndex = 5;
            this.groupScienceAndIndustry.TabStop = false;
            this.groupScienceAndIndustry.Text = "Science and industry";
            // 
            // checkIndustryJobs
            // 
            this.checkIndustryJobs.AutoCheck = false;
            this.checkIndustryJobs.AutoSize = true;
            this.checkIndustryJobs.Location = new System.Drawing.Point(6, 42);
            this.checkIndustryJobs.Name = "checkIndustryJobs";
            this.checkIndustryJobs.Size = new System.Drawing.Size(85, 17);
            this.checkIndustryJobs.TabIndex = 5;
            this.checkIndustryJobs.Text = "IndustryJobs";
            this.checkIndustryJobs.UseVisualStyleBackColor = true;
            // 
            // checkResearch
            // 
            this.checkResearch.AutoCheck = false;
            this.checkResearch.AutoSize = true;
            this.checkResearch.Location = new System.Drawing.Point(6, 19);
            this.checkResearch.Name = "checkResearch";
            this.checkResearch.Size = new System.Drawing.Size(72, 17);
            this.checkResearch.TabIndex = 4;
            this.checkResearch.Text = "Research";
            this.checkResearch.UseVisualStyleBackColor = true;
            // 
            // groupAccountAndMarket
            // 
            this.groupAccountAndMarket.Controls.Add(this.checkAccountBalance);
            this.groupAccountAndMarket.Controls.Add(this.checkMarketOrders);
            this.groupAccountAndMarket.Controls.Add(this.checkWalletJournal);
            this.groupAccountAndMarket.Controls.Add(this.checkWalletTransactions);
            this.groupAccountAndMarket.Location = new System.Drawing.Point(218, 369);
            this.groupAccountAndMarket.Name = "groupAccountAndMarket";
            this.groupAccountAndMarket.Size = new System.Drawing.Size(200, 109);
            this.groupAccountAndMarket.TabIndex = 6;
            this.groupAccountAndMarket.TabStop = false;
            this.groupAccountAndMarket.Text = "Account and market";
            // 
            // checkAccountBalance
            // 
            this.checkAccountBalance.AutoCheck = false;
            this.checkAccountBalance.AutoSize = true;
            this.checkAccountBalance.Location = new System.Drawing.Point(6, 88);
            this.checkAccountBalance.Name = "checkAccountBalance";
            this.checkAccountBalance.Size = new System.Drawing.Size(105, 17);
            this.checkAccountBalance.TabIndex = 8;
            this.checkAccountBalance.Text = "AccountBalance";
            this.checkAccountBalance.UseVisualStyleBackColor = true;
            // 
            // checkMarketOrders
            // 
            this.checkMarketOrders.AutoCheck = false;
            this.checkMarketOrders.AutoSize = true;
            this.checkMarketOrders.Location = new System.Drawing.Point(6, 65);
            this.checkMarketOrders.Name = "checkMarketOrders";
            this.checkMarketOrders.Size = new System.Drawing.Size(90, 17);
            this.checkMarketOrders.TabIndex = 7;
            this.checkMarketOrders.Text = "MarketOrders";
            this.checkMarketOrders.UseVisualStyleBackColor = true;
            // 
            // checkWalletJournal
            // 
            this.checkWalletJournal.AutoCheck = false;
            this.checkWalletJournal.AutoSize = true;
            this.checkWalletJournal.Location = new System.Drawing.Point(6, 42);
            this.checkWalletJournal.Name = "checkWalletJournal";
            this.checkWalletJournal.Size = new System.Drawing.Size(90, 17);
            this.checkWalletJournal.TabIndex = 6;
            this.checkWalletJournal.Text = "WalletJournal";
            this.checkWalletJournal.UseVisualStyleBackColor = true;
            // 
            // checkWalletTransactions
            // 
            this.checkWalletTransactions.AutoCheck = false;
            this.checkWalletTransactions.AutoSize = true;
            this.checkWalletTransactions.Location = new System.Drawing.Point(6, 19);
            this.checkWalletTransactions.Name = "checkWalletTransactions";
            this.checkWalletTransactions.Size = new System.Drawing.Size(117, 17);
            this.checkWalletTransactions.TabIndex = 5;
            this.checkWalletTransactions.Text = "WalletTransactions";
            this.checkWalletTransactions.UseVisualStyleBackColor = true;
            // 
            // pictureFullAPI
            // 
            this.pictureFullAPI.Image = global::APIchecker.Properties.Resources.cross;
            this.pictureFullAPI.Location = new System.Drawing.Point(307, 7);
            this.pictureFullAPI.Name = "pictureFullAPI";
            this.pictureFullAPI.Size = new System.Drawing.Size(16, 16);
            this.pictureFullAPI.TabIndex = 7;
            this.pictureFullAPI.TabStop = false;
            // 
            // labelAccessTypeText
            // 
            this.labelAccessTypeText.AutoSize = true;
            this.labelAccessTypeText.Location = new System.Drawing.Point(12, 9);
            this.labelAccessTypeText.Name = "labelAccessTypeText";
            this.labelAccessTypeText.Size = new System.Drawing.Size(68, 13);
            this.labelAccessTypeText.TabIndex = 8;
            this.labelAccessTypeText.Text = "Access type:";
            // 
            // labelAccessMask
            // 
            this.labelAccessMask.AutoSize = true;
            this.labelAccessMask.Location = new System.Drawing.Point(139, 26);
            this.labelAccessMask.Name = "labelAccessMask";
            this.labelAccessMask.Size = new System.Drawing.Size(0, 13);
            this.labelAccessMask.TabIndex = 9;
            // 
            // labelAccessType
            // 
            this.labelAccessType.AutoSize = true;
            this.labelAccessType.Location = new System.Drawing.Point(139, 9);
            this.labelAccessType.Name = "labelAccessType";
            this.labelAccessType.Size = new System.Drawing.Size(0, 13);
            this.labelAccessType.TabIndex = 10;
            // 
            // labelExpiryText
            // 
            this.labelExpiryText.AutoSize = true;
            this.labelExpiryText.Location = new System.Drawing.Point(221, 26);
            this.labelExpiryText.Name = "labelExpiryText";
            this.labelExpiryText.Size = new System.Drawing.Size(38, 13);
            this.labelExpiryText.TabIndex = 11;
            this.labelExpiryText.Text = "Expiry:";
            // 
            // labelExpiry
            // 
            this.labelExpiry.AutoSize = true;
            this.labelExpiry.Location = new System.Drawing.Point(306, 26);
            this.labelExpiry.Name = "labelExpiry";
            this.labelExpiry.Size = new System.Drawing.Size(0, 13);
            this.labelExpiry.TabIndex = 12;
            // 
            // checkClones
            // 
            this.checkClones.AutoCheck = false;
            this.checkClones.AutoSize = true;
            this.checkClones.Location = new System.Drawing.Point(6, 19);
            this.checkClones.Name = "checkClones";
            this.checkClones.Size = new System.Drawing.Size(123, 17);
            this.checkClones.TabIndex = 13;
            this.checkClones.Text = "Clones (not required)";
            this.checkClones.UseVisualStyleBackColor = true;
            // 
            // checkSkills
            // 
            this.checkSkills.AutoCheck = false;
            this.checkSkills.AutoSize = true;
            this.checkSkills.Location = new System.Drawing.Point(6, 42);
            this.checkSkills.Name = "checkSkills";
            this.checkSkills.Size = new System.Drawing.Size(115, 17);
            this.checkSkills.TabIndex = 14;
            this.checkSkills.Text = "Skills (not required)";
            this.checkSkills.UseVisualStyleBackColor = true;
            // 
            // checkBookmarks
            // 
            this.checkBookmarks.AutoCheck = false;
            this.checkBookmarks.AutoSize = true;
            this.checkBookmarks.Location = new System.Drawing.Point(6, 65);
            this.checkBookmarks.Name = "checkBookmarks";
            this.checkBookmarks.Size = new System.Drawing.Size(79, 17);
            this.checkBookmarks.TabIndex = 15;
            this.checkBookmarks.Text = "Bookmarks";
            this.checkBookmarks.UseVisualStyleBackColor = true;
            // 
            // AccessMaskWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(431, 484);
            this.Controls.Add(this.labelExpiry);
            this.Controls.Add(this.labelExpiryText);
            this.Controls.Add(this.labelAccessType);
            this.Controls.Add(this.labelAccessMask);
            this.Controls.Add(this.labelAccessTypeText);
            this.Controls.Add(this.pictureFullAPI);
            this.Controls.Add(this.groupAccountAndMarket);
            this.Controls.Add(this.groupScienceAndIndustry);
            this.Controls.Add(this.groupCommunications);
            this.Controls.Add(this.groupPrivateInfo);
            this.Controls.Add(this.labelFullAPI);
            this.Controls.Add(this.groupPublicInfo);
            this.Controls.Add(this.labelAccessMaskText);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AccessMaskWindow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "API Access Mask";
            this.groupPublicInfo.ResumeLayout(false);
            this.groupPublicInfo.PerformLayout();
            this.groupPrivateInfo.ResumeLayout(false);
            this.groupPrivateInfo.PerformLayout();
            this.groupCommunications.ResumeLayout(false);
            this.groupCommunications.PerformLayout();
            this.groupScienceAndIndustry.ResumeLayout(false);
            this.groupScienceAndIndustry.PerformLayout();
            this.groupAccountAndMarket.ResumeLayout(false);
            this.groupAccountAndMarket.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureFullAPI)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Label labelAccessMaskText;
        public System.Windows.Forms.GroupBox groupPublicInfo;
        public System.Windows.Forms.Label labelFullAPI;
        public System.Windows.Forms.CheckBox checkFacWarStats;
        public System.Windows.Forms.CheckBox checkKillLog;
        public System.Windows.Forms.CheckBox checkMedals;
        public System.Windows.Forms.CheckBox checkStandings;
        public System.Windows.Forms.CheckBox checkPublicCharacterInfo;
        public System.Windows.Forms.CheckBox checkContracts;
        public System.Windows.Forms.CheckBox checkLocations;
        public System.Windows.Forms.CheckBox checkAccountStatus;
        public System.Windows.Forms.CheckBox checkAssetList;
        public System.Windows.Forms.CheckBox checkCalendarEventAttendees;
        public System.Windows.Forms.CheckBox checkCharacterSheet;
        public System.Windows.Forms.CheckBox checkSkillInTraining;
        public System.Windows.Forms.CheckBox checkSkillQueue;
        public System.Windows.Forms.CheckBox checkUpcomingCalendarEvents;
        public System.Windows.Forms.CheckBox checkPrivateCharacterInfo;
        private System.Windows.Forms.GroupBox groupCommunications;
        public System.Windows.Forms.CheckBox checkContactList;
        public System.Windows.Forms.CheckBox checkContactNotifications;
        public System.Windows.Forms.CheckBox checkMailBodies;
        public System.Windows.Forms.CheckBox checkMailingLists;
        public System.Windows.Forms.CheckBox checkMailMessages;
        public System.Windows.Forms.CheckBox checkNotifications;
        public System.Windows.Forms.CheckBox checkNotificationTexts;
        private System.Windows.Forms.GroupBox groupScienceAndIndustry;
        public System.Windows.Forms.CheckBox checkIndustryJobs;
        public System.Windows.Forms.CheckBox checkResearch;
        private System.Windows.Forms.GroupBox groupAccountAndMarket;
        public System.Windows.Forms.CheckBox checkWalletTransactions;
        public System.Windows.Forms.CheckBox checkAccountBalance;
        public System.Windows.Forms.CheckBox checkMarketOrders;
        public System.Windows.Forms.CheckBox checkWalletJournal;
        public System.Windows.Forms.PictureBox pictureFullAPI;
        public System.Windows.Forms.Label labelAccessTypeText;
        public System.Windows.Forms.Label labelAccessMask;
        public System.Windows.Forms.Label labelAccessType;
        public System.Windows.Forms.Label labelExpiryText;
        public System.Windows.Forms.Label labelExpiry;
        public System.Windows.Forms.GroupBox groupPrivateInfo;
        public System.Windows.Forms.CheckBox checkChatChannels;
        public System.Windows.Forms.CheckBox checkBookmarks;
        public System.Windows.Forms.CheckBox checkSkills;
        public System.Windows.Forms.CheckBox checkClones;
    }
}
