namespace APIchecker
{
    partial class ProjectOverview
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelAPIKeys = new System.Windows.Forms.Label();
            this.labelProjectName = new System.Windows.Forms.Label();
            this.contextMenuProject = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureDeleteAPI = new System.Windows.Forms.PictureBox();
            this.labelFittings = new System.Windows.Forms.Label();
            this.pictureDeleteFit = new System.Windows.Forms.PictureBox();
            this.pictureAddFit = new System.Windows.Forms.PictureBox();
            this.buttonStart = new System.Windows.Forms.Button();
            this.pictureDeleteStanding = new System.Windows.Forms.PictureBox();
            this.pictureAddStanding = new System.Windows.Forms.PictureBox();
            this.labelStandings = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabAPIKeys = new System.Windows.Forms.TabPage();
            this.pictureImportAPI = new System.Windows.Forms.PictureBox();
            this.apiKeyList = new APIchecker.APIKeyList();
            this.pictureAddAPI = new System.Windows.Forms.PictureBox();
            this.tabFittings = new System.Windows.Forms.TabPage();
            this.fittingList = new APIchecker.FittingList();
            this.tabStandings = new System.Windows.Forms.TabPage();
            this.pictureImportStanding = new System.Windows.Forms.PictureBox();
            this.standingList = new APIchecker.StandingList();
            this.tabSkillSet = new System.Windows.Forms.TabPage();
            this.pictureAddSkillSet = new System.Windows.Forms.PictureBox();
            this.pictureDeleteSkillSet = new System.Windows.Forms.PictureBox();
            this.labelSkillSets = new System.Windows.Forms.Label();
            this.skillSetList = new APIchecker.SkillSetList();
            this.tabScanSettings = new System.Windows.Forms.TabPage();
            this.checkAssets = new System.Windows.Forms.CheckBox();
            this.checkTransactions = new System.Windows.Forms.CheckBox();
            this.labelScanText = new System.Windows.Forms.Label();
            this.labelScanExplanation2 = new System.Windows.Forms.Label();
            this.labelScanExplanation = new System.Windows.Forms.Label();
            this.checkKillsEveKill = new System.Windows.Forms.CheckBox();
            this.checkWallet = new System.Windows.Forms.CheckBox();
            this.checkKillsAPI = new System.Windows.Forms.CheckBox();
            this.checkMail = new System.Windows.Forms.CheckBox();
            this.labelKills = new System.Windows.Forms.Label();
            this.checkContracts = new System.Windows.Forms.CheckBox();
            this.checkNotifications = new System.Windows.Forms.CheckBox();
            this.checkContacts = new System.Windows.Forms.CheckBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuProject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDeleteAPI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDeleteFit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureAddFit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDeleteStanding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureAddStanding)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabAPIKeys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureImportAPI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureAddAPI)).BeginInit();
            this.tabFittings.SuspendLayout();
            this.tabStandings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureImportStanding)).BeginInit();
            this.tabSkillSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureAddSkillSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDeleteSkillSet)).BeginInit();
            this.tabScanSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelAPIKeys
            // 
            this.labelAPIKeys.AutoSize = true;
            this.labelAPIKeys.Location = new System.Drawing.Point(6, 5);
            this.labelAPIKeys.Name = "labelAPIKeys";
            this.labelAPIKeys.Size = new System.Drawing.Size(52, 13);
            this.labelAPIKeys.TabIndex = 1;
            this.labelAPIKeys.Text = "API keys:";
            // 
            // labelProjectName
            // 
            this.labelProjectName.AutoSize = true;
            this.labelProjectName.ContextMenuStrip = this.contextMenuProject;
            this.labelProjectName.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProjectName.Location = new System.Drawing.Point(7, 9);
            this.labelProjectName.Name = "labelProjectName";
            this.labelProjectName.Size = new System.Drawing.Size(85, 25);
            this.labelProjectName.TabIndex = 3;
            this.labelProjectName.Text = "Project:";
            // 
            // contextMenuProject
            // 
            this.contextMenuProject.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editToolStripMenuItem});
            this.contextMenuProject.Name = "contextMenuProject";
            this.contextMenuProject.Size = new System.Drawing.Size(135, 26);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.editToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.editToolStripMenuItem.Text = "&Edit";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.editToolStripMenuItem_Click);
            // 
            // pictureDeleteAPI
            // 
            this.pictureDeleteAPI.Image = global::APIchecker.Properties.Resources.delete;
            this.pictureDeleteAPI.Location = new System.Drawing.Point(775, 3);
            this.pictureDeleteAPI.Name = "pictureDeleteAPI";
            this.pictureDeleteAPI.Size = new System.Drawing.Size(16, 16);
            this.pictureDeleteAPI.TabIndex = 4;
            this.pictureDeleteAPI.TabStop = false;
            this.toolTip.SetToolTip(this.pictureDeleteAPI, "Delete selected API keys");
            this.pictureDeleteAPI.Click += new System.EventHandler(this.pictureDelete_Click);
            // 
            // labelFittings
            // 
            this.labelFittings.AutoSize = true;
            this.labelFittings.Location = new System.Drawing.Point(6, 5);
            this.labelFittings.Name = "labelFittings";
            this.labelFittings.Size = new System.Drawing.Size(43, 13);
            this.labelFittings.TabIndex = 5;
            this.labelFittings.Text = "Fittings:";
            // 
            // pictureDeleteFit
            // 
            this.pictureDeleteFit.Image = global::APIchecker.Properties.Resources.delete;
            this.pictureDeleteFit.Location = new System.Drawing.Point(424, 3);
            this.pictureDeleteFit.Name = "pictureDeleteFit";
            this.pictureDeleteFit.Size = new System.Drawing.Size(16, 16);
            this.pictureDeleteFit.TabIndex = 8;
            this.pictureDeleteFit.TabStop = false;
            this.toolTip.SetToolTip(this.pictureDeleteFit, "Delete the selected fittings");
            this.pictureDeleteFit.Click += new System.EventHandler(this.pictureDeleteFit_Click);
            // 
            // pictureAddFit
            // 
            this.pictureAddFit.Image = global::APIchecker.Properties.Resources.add;
            this.pictureAddFit.Location = new System.Drawing.Point(402, 3);
            this.pictureAddFit.Name = "pictureAddFit";
            this.pictureAddFit.Size = new System.Drawing.Size(16, 16);
            this.pictureAddFit.TabIndex = 7;
            this.pictureAddFit.TabStop = false;
            this.toolTip.SetToolTip(this.pictureAddFit, "Add fittings");
            this.pictureAddFit.Click += new System.EventHandler(this.pictureAddFit_Click);
            // 
            // buttonStart
            // 
            this.buttonStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonStart.Enabled = false;
            this.buttonStart.Location = new System.Drawing.Point(713, 8);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(104, 30);
            this.buttonStart.TabIndex = 9;
            this.buttonStart.Text = "Run API check";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // pictureDeleteStanding
            // 
            this.pictureDeleteStanding.Image = global::APIchecker.Properties.Resources.delete;
            this.pictureDeleteStanding.Location = new System.Drawing.Point(775, 3);
            this.pictureDeleteStanding.Name = "pictureDeleteStanding";
            this.pictureDeleteStanding.Size = new System.Drawing.Size(16, 16);
            this.pictureDeleteStanding.TabIndex = 12;
            this.pictureDeleteStanding.TabStop = false;
            this.toolTip.SetToolTip(this.pictureDeleteStanding, "Delete standing");
            this.pictureDeleteStanding.Click += new System.EventHandler(this.pictureDeleteStanding_Click);
            // 
            // pictureAddStanding
            // 
            this.pictureAddStanding.Image = global::APIchecker.Properties.Resources.add;
            this.pictureAddStanding.Location = new System.Drawing.Point(753, 3);
            this.pictureAddStanding.Name = "pictureAddStanding";
            this.pictureAddStanding.Size = new System.Drawing.Size(16, 16);
            this.pictureAddStanding.TabIndex = 11;
            this.pictureAddStanding.TabStop = false;
            this.toolTip.SetToolTip(this.pictureAddStanding, "Add standing");
            this.pictureAddStanding.Click += new System.EventHandler(this.pictureAddStanding_Click);
            // 
            // labelStandings
            // 
            this.labelStandings.AutoSize = true;
            this.labelStandings.Location = new System.Drawing.Point(3, 5);
            this.labelStandings.Name = "labelStandings";
            this.labelStandings.Size = new System.Drawing.Size(57, 13);
            this.labelStandings.TabIndex = 13;
            this.labelStandings.Text = "Standings:";
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tabAPIKeys);
            this.tabControl.Controls.Add(this.tabFittings);
            this.tabControl.Controls.Add(this.tabStandings);
            this.tabControl.Controls.Add(this.tabSkillSet);
            this.tabControl.Controls.Add(this.tabScanSettings);
            this.tabControl.Location = new System.Drawing.Point(12, 37);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(805, 406);
            this.tabControl.TabIndex = 14;
            // 
            // tabAPIKeys
            // 
            this.tabAPIKeys.Controls.Add(this.pictureImportAPI);
            this.tabAPIKeys.Controls.Add(this.labelAPIKeys);
            this.tabAPIKeys.Controls.Add(this.apiKeyList);
            this.tabAPIKeys.Controls.Add(this.pictureAddAPI);
            this.tabAPIKeys.Controls.Add(this.pictureDeleteAPI);
            this.tabAPIKeys.Location = new System.Drawing.Point(4, 22);
            this.tabAPIKeys.Name = "tabAPIKeys";
            this.tabAPIKeys.Padding = new System.Windows.Forms.Padding(3);
            this.tabAPIKeys.Size = new System.Drawing.Size(797, 380);
            this.tabAPIKeys.TabIndex = 0;
            this.tabAPIKeys.Text = "API keys";
            this.tabAPIKeys.UseVisualStyleBackColor = true;
            // 
            // pictureImportAPI
            // 
            this.pictureImportAPI.Image = global::APIchecker.Properties.Resources.folder_add;
            this.pictureImportAPI.Location = new System.Drawing.Point(731, 3);
            this.pictureImportAPI.Name = "pictureImportAPI";
            this.pictureImportAPI.Size = new System.Drawing.Size(16, 16);
            this.pictureImportAPI.TabIndex = 5;
            this.pictureImportAPI.TabStop = false;
            this.toolTip.SetToolTip(this.pictureImportAPI, "Import API keys");
            this.pictureImportAPI.Click += new System.EventHandler(this.pictureImportAPI_Click);
            // 
            // apiKeyList
            // 
            this.apiKeyList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.apiKeyList.Location = new System.Drawing.Point(9, 21);
            this.apiKeyList.Name = "apiKeyList";
            this.apiKeyList.Size = new System.Drawing.Size(782, 353);
            this.apiKeyList.TabIndex = 0;
            this.apiKeyList.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.apiKeyList_ItemChecked);
            // 
            // pictureAddAPI
            // 
            this.pictureAddAPI.Image = global::APIchecker.Properties.Resources.add;
            this.pictureAddAPI.Location = new System.Drawing.Point(753, 3);
            this.pictureAddAPI.Name = "pictureAddAPI";
            this.pictureAddAPI.Size = new System.Drawing.Size(16, 16);
            this.pictureAddAPI.TabIndex = 2;
            this.pictureAddAPI.TabStop = false;
            this.toolTip.SetToolTip(this.pictureAddAPI, "Add API key");
            this.pictureAddAPI.Click += new System.EventHandler(this.pictureAdd_Click);
            // 
            // tabFittings
            // 
            this.tabFittings.Controls.Add(this.labelFittings);
            this.tabFittings.Controls.Add(this.pictureAddFit);
            this.tabFittings.Controls.Add(this.pictureDeleteFit);
            this.tabFittings.Controls.Add(this.fittingList);
            this.tabFittings.Location = new System.Drawing.Point(4, 22);
            this.tabFittings.Name = "tabFittings";
            this.tabFittings.Padding = new System.Windows.Forms.Padding(3);
            this.tabFittings.Size = new System.Drawing.Size(797, 380);
            this.tabFittings.TabIndex = 2;
            this.tabFittings.Text = "Fittings";
            this.tabFittings.UseVisualStyleBackColor = true;
            // 
            // fittingList
            // 
            this.fittingList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fittingList.Location = new System.Drawing.Point(9, 21);
            this.fittingList.Name = "fittingList";
            this.fittingList.Size = new System.Drawing.Size(782, 353);
            this.fittingList.TabIndex = 6;
            // 
            // tabStandings
            // 
            this.tabStandings.Controls.Add(this.pictureImportStanding);
            this.tabStandings.Controls.Add(this.pictureAddStanding);
            this.tabStandings.Controls.Add(this.labelStandings);
            this.tabStandings.Controls.Add(this.pictureDeleteStanding);
            this.tabStandings.Controls.Add(this.standingList);
            this.tabStandings.Location = new System.Drawing.Point(4, 22);
            this.tabStandings.Name = "tabStandings";
            this.tabStandings.Padding = new System.Windows.Forms.Padding(3);
            this.tabStandings.Size = new System.Drawing.Size(797, 380);
            this.tabStandings.TabIndex = 1;
            this.tabStandings.Text = "Standings";
            this.tabStandings.UseVisualStyleBackColor = true;
            // 
            // pictureImportStanding
            // 
            this.pictureImportStanding.Image = global::APIchecker.Properties.Resources.folder_add;
            this.pictureImportStanding.Location = new System.Drawing.Point(731, 3);
            this.pictureImportStanding.Name = "pictureImportStanding";
            this.pictureImportStanding.Size = new System.Drawing.Size(16, 16);
            this.pictureImportStanding.TabIndex = 14;
            this.pictureImportStanding.TabStop = false;
            this.toolTip.SetToolTip(this.pictureImportStanding, "Import standings");
            this.pictureImportStanding.Click += new System.EventHandler(this.pictureImportStanding_Click);
            // 
            // standingList
            // 
            this.standingList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.standingList.Location = new System.Drawing.Point(6, 21);
            this.standingList.Name = "standingList";
            this.standingList.Size = new System.Drawing.Size(785, 353);
            this.standingList.TabIndex = 10;
            // 
            // tabSkillSet
            // 
            this.tabSkillSet.Controls.Add(this.pictureAddSkillSet);
            this.tabSkillSet.Controls.Add(this.pictureDeleteSkillSet);
            this.tabSkillSet.Controls.Add(this.labelSkillSets);
            this.tabSkillSet.Controls.Add(this.skillSetList);
            this.tabSkillSet.Location = new System.Drawing.Point(4, 22);
            this.tabSkillSet.Name = "tabSkillSet";
            this.tabSkillSet.Padding = new System.Windows.Forms.Padding(3);
            this.tabSkillSet.Size = new System.Drawing.Size(797, 380);
            this.tabSkillSet.TabIndex = 4;
            this.tabSkillSet.Text = "Skillsets";
            this.tabSkillSet.UseVisualStyleBackColor = true;
            // 
            // pictureAddSkillSet
            // 
            this.pictureAddSkillSet.Image = global::APIchecker.Properties.Resources.add;
            this.pictureAddSkillSet.Location = new System.Drawing.Point(311, 3);
            this.pictureAddSkillSet.Name = "pictureAddSkillSet";
            this.pictureAddSkillSet.Size = new System.Drawing.Size(16, 16);
            this.pictureAddSkillSet.TabIndex = 13;
            this.pictureAddSkillSet.TabStop = false;
            this.toolTip.SetToolTip(this.pictureAddSkillSet, "Add skillset");
            this.pictureAddSkillSet.Click += new System.EventHandler(this.pictureAddSkillSet_Click);
            // 
            // pictureDeleteSkillSet
            // 
            this.pictureDeleteSkillSet.Image = global::APIchecker.Properties.Resources.delete;
            this.pictureDeleteSkillSet.Location = new System.Drawing.Point(333, 3);
            this.pictureDeleteSkillSet.Name = "pictureDeleteSkillSet";
            this.pictureDeleteSkillSet.Size = new System.Drawing.Size(16, 16);
            this.pictureDeleteSkillSet.TabIndex = 14;
            this.pictureDeleteSkillSet.TabStop = false;
            this.toolTip.SetToolTip(this.pictureDeleteSkillSet, "Delete the selected skillsets");
            this.pictureDeleteSkillSet.Click += new System.EventHandler(this.pictureDeleteSkillSet_Click);
            // 
            // labelSkillSets
            // 
            this.labelSkillSets.AutoSize = true;
            this.labelSkillSets.Location = new System.Drawing.Point(3, 5);
            this.labelSkillSets.Name = "labelSkillSets";
            this.labelSkillSets.Size = new System.Drawing.Size(51, 13);
            this.labelSkillSets.TabIndex = 0;
            this.labelSkillSets.Text = "Skill sets:";
            // 
            // skillSetList
            // 
            this.skillSetList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skillSetList.Location = new System.Drawing.Point(6, 21);
            this.skillSetList.Name = "skillSetList";
            this.skillSetList.Size = new System.Drawing.Size(785, 353);
            this.skillSetList.TabIndex = 1;
            // 
            // tabScanSettings
            // 
            this.tabScanSettings.Controls.Add(this.checkAssets);
            this.tabScanSettings.Controls.Add(this.checkTransactions);
            this.tabScanSettings.Controls.Add(this.labelScanText);
            this.tabScanSettings.Controls.Add(this.labelScanExplanation2);
            this.tabScanSettings.Controls.Add(this.labelScanExplanation);
            this.tabScanSettings.Controls.Add(this.checkKillsEveKill);
            this.tabScanSettings.Controls.Add(this.checkWallet);
            this.tabScanSettings.Controls.Add(this.checkKillsAPI);
            this.tabScanSettings.Controls.Add(this.checkMail);
            this.tabScanSettings.Controls.Add(this.labelKills);
            this.tabScanSettings.Controls.Add(this.checkContracts);
            this.tabScanSettings.Controls.Add(this.checkNotifications);
            this.tabScanSettings.Controls.Add(this.checkContacts);
            this.tabScanSettings.Location = new System.Drawing.Point(4, 22);
            this.tabScanSettings.Name = "tabScanSettings";
            this.tabScanSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabScanSettings.Size = new System.Drawing.Size(797, 380);
            this.tabScanSettings.TabIndex = 3;
            this.tabScanSettings.Text = "Scan settings";
            this.tabScanSettings.UseVisualStyleBackColor = true;
            // 
            // checkAssets
            // 
            this.checkAssets.AutoSize = true;
            this.checkAssets.Location = new System.Drawing.Point(9, 201);
            this.checkAssets.Name = "checkAssets";
            this.checkAssets.Size = new System.Drawing.Size(57, 17);
            this.checkAssets.TabIndex = 12;
            this.checkAssets.Text = "Assets";
            this.checkAssets.UseVisualStyleBackColor = true;
            // 
            // checkTransactions
            // 
            this.checkTransactions.AutoSize = true;
            this.checkTransactions.Location = new System.Drawing.Point(9, 86);
            this.checkTransactions.Name = "checkTransactions";
            this.checkTransactions.Size = new System.Drawing.Size(119, 17);
            this.checkTransactions.TabIndex = 11;
            this.checkTransactions.Text = "Market transactions";
            this.checkTransactions.UseVisualStyleBackColor = true;
            // 
            // labelScanText
            // 
            this.labelScanText.AutoSize = true;
            this.labelScanText.Location = new System.Drawing.Point(6, 47);
            this.labelScanText.Name = "labelScanText";
            this.labelScanText.Size = new System.Drawing.Size(122, 13);
            this.labelScanText.TabIndex = 10;
            this.labelScanText.Text = "Scan for connections in:";
            // 
            // labelScanExplanation2
            // 
            this.labelScanExplanation2.AutoSize = true;
            this.labelScanExplanation2.Location = new System.Drawing.Point(6, 16);
            this.labelScanExplanation2.Name = "labelScanExplanation2";
            this.labelScanExplanation2.Size = new System.Drawing.Size(207, 13);
            this.labelScanExplanation2.TabIndex = 9;
            this.labelScanExplanation2.Text = "Simply untick the items you want to ignore.";
            // 
            // labelScanExplanation
            // 
            this.labelScanExplanation.AutoSize = true;
            this.labelScanExplanation.Location = new System.Drawing.Point(6, 3);
            this.labelScanExplanation.Name = "labelScanExplanation";
            this.labelScanExplanation.Size = new System.Drawing.Size(362, 13);
            this.labelScanExplanation.TabIndex = 8;
            this.labelScanExplanation.Text = "If you wish to ignore certain parts of a user's social life, you can do so here. ";
            // 
            // checkKillsEveKill
            // 
            this.checkKillsEveKill.AutoSize = true;
            this.checkKillsEveKill.Location = new System.Drawing.Point(84, 224);
            this.checkKillsEveKill.Name = "checkKillsEveKill";
            this.checkKillsEveKill.Size = new System.Drawing.Size(61, 17);
            this.checkKillsEveKill.TabIndex = 7;
            this.checkKillsEveKill.Text = "Eve-Kill";
            this.checkKillsEveKill.UseVisualStyleBackColor = true;
            // 
            // checkWallet
            // 
            this.checkWallet.AutoSize = true;
            this.checkWallet.Location = new System.Drawing.Point(9, 63);
            this.checkWallet.Name = "checkWallet";
            this.checkWallet.Size = new System.Drawing.Size(56, 17);
            this.checkWallet.TabIndex = 0;
            this.checkWallet.Text = "Wallet";
            this.checkWallet.UseVisualStyleBackColor = true;
            // 
            // checkKillsAPI
            // 
            this.checkKillsAPI.AutoSize = true;
            this.checkKillsAPI.Location = new System.Drawing.Point(35, 224);
            this.checkKillsAPI.Name = "checkKillsAPI";
            this.checkKillsAPI.Size = new System.Drawing.Size(43, 17);
            this.checkKillsAPI.TabIndex = 6;
            this.checkKillsAPI.Text = "API";
            this.checkKillsAPI.UseVisualStyleBackColor = true;
            // 
            // checkMail
            // 
            this.checkMail.AutoSize = true;
            this.checkMail.Location = new System.Drawing.Point(9, 109);
            this.checkMail.Name = "checkMail";
            this.checkMail.Size = new System.Drawing.Size(45, 17);
            this.checkMail.TabIndex = 1;
            this.checkMail.Text = "Mail";
            this.checkMail.UseVisualStyleBackColor = true;
            // 
            // labelKills
            // 
            this.labelKills.AutoSize = true;
            this.labelKills.Location = new System.Drawing.Point(4, 225);
            this.labelKills.Name = "labelKills";
            this.labelKills.Size = new System.Drawing.Size(25, 13);
            this.labelKills.TabIndex = 5;
            this.labelKills.Text = "Kills";
            // 
            // checkContracts
            // 
            this.checkContracts.AutoSize = true;
            this.checkContracts.Location = new System.Drawing.Point(9, 132);
            this.checkContracts.Name = "checkContracts";
            this.checkContracts.Size = new System.Drawing.Size(71, 17);
            this.checkContracts.TabIndex = 2;
            this.checkContracts.Text = "Contracts";
            this.checkContracts.UseVisualStyleBackColor = true;
            // 
            // checkNotifications
            // 
            this.checkNotifications.AutoSize = true;
            this.checkNotifications.Location = new System.Drawing.Point(9, 178);
            this.checkNotifications.Name = "checkNotifications";
            this.checkNotifications.Size = new System.Drawing.Size(84, 17);
            this.checkNotifications.TabIndex = 4;
            this.checkNotifications.Text = "Notifications";
            this.checkNotifications.UseVisualStyleBackColor = true;
            // 
            // checkContacts
            // 
            this.checkContacts.AutoSize = true;
            this.checkContacts.Location = new System.Drawing.Point(9, 155);
            this.checkContacts.Name = "checkContacts";
            this.checkContacts.Size = new System.Drawing.Size(68, 17);
            this.checkContacts.TabIndex = 3;
            this.checkContacts.Text = "Contacts";
            this.checkContacts.UseVisualStyleBackColor = true;
            // 
            // ProjectOverview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(829, 450);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.labelProjectName);
            this.Name = "ProjectOverview";
            this.Text = "Project overview";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProjectOverview_FormClosing);
            this.contextMenuProject.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureDeleteAPI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDeleteFit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureAddFit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDeleteStanding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureAddStanding)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabAPIKeys.ResumeLayout(false);
            this.tabAPIKeys.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureImportAPI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureAddAPI)).EndInit();
            this.tabFittings.ResumeLayout(false);
            this.tabFittings.PerformLayout();
            this.tabStandings.ResumeLayout(false);
            this.tabStandings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureImportStanding)).EndInit();
            this.tabSkillSet.ResumeLayout(false);
            this.tabSkillSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureAddSkillSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDeleteSkillSet)).EndInit();
            this.tabScanSettings.ResumeLayout(false);
            this.tabScanSettings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private APIKeyList apiKeyList;
        private System.Windows.Forms.Label labelAPIKeys;
        private System.Windows.Forms.Label labelProjectName;
        private System.Windows.Forms.PictureBox pictureDeleteAPI;
        private System.Windows.Forms.ContextMenuStrip contextMenuProject;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.Label labelFittings;
        private FittingList fittingList;
        private System.Windows.Forms.PictureBox pictureDeleteFit;
        private System.Windows.Forms.PictureBox pictureAddFit;
        private System.Windows.Forms.Button buttonStart;
        private StandingList standingList;
        private System.Windows.Forms.PictureBox pictureDeleteStanding;
        private System.Windows.Forms.PictureBox pictureAddStanding;
        private System.Windows.Forms.Label labelStandings;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabAPIKeys;
        private System.Windows.Forms.TabPage tabStandings;
        private System.Windows.Forms.TabPage tabFittings;
        private System.Windows.Forms.CheckBox checkMail;
        private System.Windows.Forms.CheckBox checkWallet;
        private System.Windows.Forms.CheckBox checkNotifications;
        private System.Windows.Forms.CheckBox checkContacts;
        private System.Windows.Forms.CheckBox checkContracts;
        private System.Windows.Forms.CheckBox checkKillsEveKill;
        private System.Windows.Forms.CheckBox checkKillsAPI;
        private System.Windows.Forms.Label labelKills;
        private System.Windows.Forms.TabPage tabScanSettings;
        private System.Windows.Forms.Label labelScanText;
        private System.Windows.Forms.Label labelScanExplanation2;
        private System.Windows.Forms.Label labelScanExplanation;
        private System.Windows.Forms.TabPage tabSkillSet;
        private System.Windows.Forms.PictureBox pictureAddSkillSet;
        private System.Windows.Forms.PictureBox pictureDeleteSkillSet;
        private SkillSetList skillSetList;
        private System.Windows.Forms.Label labelSkillSets;
        private System.Windows.Forms.PictureBox pictureImportStanding;
        private System.Windows.Forms.CheckBox checkTransactions;
        private System.Windows.Forms.CheckBox checkAssets;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.PictureBox pictureImportAPI;
        private System.Windows.Forms.PictureBox pictureAddAPI;
    }
}
