namespace APIchecker
{
    partial class SocialLifeWindow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SocialLifeWindow));
            this.imageTreeview = new System.Windows.Forms.ImageList(this.components);
            this.imageKillSourceIcons = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuContactTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.expandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expandAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allsignificantEntitiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.collapseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.collapseAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allButsignificantEntitiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.comboListFilter = new System.Windows.Forms.ComboBox();
            this.treeSelectName = new System.Windows.Forms.TreeView();
            this.labelListFilterText = new System.Windows.Forms.Label();
            this.tabControlInformation = new System.Windows.Forms.TabControl();
            this.tabOverview = new System.Windows.Forms.TabPage();
            this.employmentHistoryList = new APIchecker.EmploymentHistoryList();
            this.groupOverviewStats = new System.Windows.Forms.GroupBox();
            this.pictureOverviewContactList = new System.Windows.Forms.PictureBox();
            this.labelOverviewKillsInvolved = new System.Windows.Forms.Label();
            this.labelStandingText = new System.Windows.Forms.Label();
            this.labelWatchlistText = new System.Windows.Forms.Label();
            this.labelOverviewKillsVictim = new System.Windows.Forms.Label();
            this.labelOverviewStandings = new System.Windows.Forms.Label();
            this.labelOverviewKillsInvolvedText = new System.Windows.Forms.Label();
            this.labelOverviewKillsVictimText = new System.Windows.Forms.Label();
            this.labelOverviewKillText = new System.Windows.Forms.Label();
            this.labelOverviewContractsCourier = new System.Windows.Forms.Label();
            this.labelOverviewContractsItemExchange = new System.Windows.Forms.Label();
            this.labelOverviewContractsAuction = new System.Windows.Forms.Label();
            this.labelOverviewEvemailReceived = new System.Windows.Forms.Label();
            this.labelOverviewEvemailSent = new System.Windows.Forms.Label();
            this.labelOverviewTransactions = new System.Windows.Forms.Label();
            this.labelOverviewContractsCourierText = new System.Windows.Forms.Label();
            this.labelOverviewContractsItemText = new System.Windows.Forms.Label();
            this.labelOverviewEvemailsReceivedText = new System.Windows.Forms.Label();
            this.labelOverviewEvemailsSentText = new System.Windows.Forms.Label();
            this.labelOverviewContractsAuctionText = new System.Windows.Forms.Label();
            this.labelOverviewContractsText = new System.Windows.Forms.Label();
            this.labelOverviewEvemailsText = new System.Windows.Forms.Label();
            this.labelOverviewTransactionsText = new System.Windows.Forms.Label();
            this.characterHeader = new APIchecker.CharacterHeader();
            this.tabWallet = new System.Windows.Forms.TabPage();
            this.walletHistoryList = new APIchecker.WalletHistoryList();
            this.tabMail = new System.Windows.Forms.TabPage();
            this.eveMailList = new APIchecker.EveMailList();
            this.tabContracts = new System.Windows.Forms.TabPage();
            this.contractHistoryList = new APIchecker.ContractHistoryList();
            this.tabKillHistory = new System.Windows.Forms.TabPage();
            this.killHistoryList = new APIchecker.KillHistoryList();
            this.tabMarket = new System.Windows.Forms.TabPage();
            this.marketHistoryList = new APIchecker.MarketHistoryList();
            this.contextMenuContactTree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.tabControlInformation.SuspendLayout();
            this.tabOverview.SuspendLayout();
            this.groupOverviewStats.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureOverviewContactList)).BeginInit();
            this.tabWallet.SuspendLayout();
            this.tabMail.SuspendLayout();
            this.tabContracts.SuspendLayout();
            this.tabKillHistory.SuspendLayout();
            this.tabMarket.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageTreeview
            // 
            this.imageTreeview.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageTreeview.ImageStream")));
            this.imageTreeview.TransparentColor = System.Drawing.Color.Transparent;
            this.imageTreeview.Images.SetKeyName(0, "minusten");
            this.imageTreeview.Images.SetKeyName(1, "minusfive");
            this.imageTreeview.Images.SetKeyName(2, "neutral");
            this.imageTreeview.Images.SetKeyName(3, "plusfive");
            this.imageTreeview.Images.SetKeyName(4, "plusten");
            // 
            // imageKillSourceIcons
            // 
            this.imageKillSourceIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageKillSourceIcons.ImageStream")));
            this.imageKillSourceIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imageKillSourceIcons.Images.SetKeyName(0, "ccp");
            this.imageKillSourceIcons.Images.SetKeyName(1, "evekill");
            this.imageKillSourceIcons.Images.SetKeyName(2, "both");
            // 
            // contextMenuContactTree
            // 
            this.contextMenuContactTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.expandToolStripMenuItem,
            this.collapseToolStripMenuItem});
            this.contextMenuContactTree.Name = "contextMenuContactTree";
            this.contextMenuContactTree.Size = new System.Drawing.Size(120, 48);
            // 
            // expandToolStripMenuItem
            // 
            this.expandToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.expandAllToolStripMenuItem,
            this.allsignificantEntitiesToolStripMenuItem});
            this.expandToolStripMenuItem.Name = "expandToolStripMenuItem";
            this.expandToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.expandToolStripMenuItem.Text = "&Expand";
            // 
            // expandAllToolStripMenuItem
            // 
            this.expandAllToolStripMenuItem.Name = "expandAllToolStripMenuItem";
            this.expandAllToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.expandAllToolStripMenuItem.Text = "&All";
            this.expandAllToolStripMenuItem.Click += new System.EventHandler(this.expandAllToolStripMenuItem_Click);
            // 
            // allsignificantEntitiesToolStripMenuItem
            // 
            this.allsignificantEntitiesToolStripMenuItem.Name = "allsignificantEntitiesToolStripMenuItem";
            this.allsignificantEntitiesToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.allsignificantEntitiesToolStripMenuItem.Text = "All &significant entities";
            this.allsignificantEntitiesToolStripMenuItem.Click += new System.EventHandler(this.allSignificantEntitiesToolStripMenuItem_Click);
            // 
            // collapseToolStripMenuItem
            // 
            this.collapseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.collapseAllToolStripMenuItem,
            this.allButsignificantEntitiesToolStripMenuItem});
            this.collapseToolStripMenuItem.Name = "collapseToolStripMenuItem";
            this.collapseToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.collapseToolStripMenuItem.Text = "&Collapse";
            // 
            // collapseAllToolStripMenuItem
            // 
            this.collapseAllToolStripMenuItem.Name = "collapseAllToolStripMenuItem";
            this.collapseAllToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.collapseAllToolStripMenuItem.Text = "&All";
            this.collapseAllToolStripMenuItem.Click += new System.EventHandler(this.collapseAllToolStripMenuItem_Click);
            // 
            // allButsignificantEntitiesToolStripMenuItem
            // 
            this.allButsignificantEntitiesToolStripMenuItem.Name = "allButsignificantEntitiesToolStripMenuItem";
            this.allButsignificantEntitiesToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.allButsignificantEntitiesToolStripMenuItem.Text = "All but &significant entities";
            this.allButsignificantEntitiesToolStripMenuItem.Click += new System.EventHandler(this.allSignificantEntitiesToolStripMenuItem_Click);
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.comboListFilter);
            this.splitContainer.Panel1.Controls.Add(this.treeSelectName);
            this.splitContainer.Panel1.Controls.Add(this.labelListFilterText);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.tabControlInformation);
            this.splitContainer.Size = new System.Drawing.Size(1242, 567);
            this.splitContainer.SplitterDistance = 236;
            this.splitContainer.TabIndex = 0;
            // 
            // comboListFilter
            // 
            this.comboListFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboListFilter.FormattingEnabled = true;
            this.comboListFilter.Items.AddRange(new object[] {
            "All",
            "Mail",
            "Contracts",
            "Transactions",
            "Kills",
            "Contacts"});
            this.comboListFilter.Location = new System.Drawing.Point(62, 6);
            this.comboListFilter.Name = "comboListFilter";
            this.comboListFilter.Size = new System.Drawing.Size(136, 21);
            this.comboListFilter.TabIndex = 23;
            this.comboListFilter.SelectedIndexChanged += new System.EventHandler(this.comboListFilter_SelectedIndexChanged);
            // 
            // treeSelectName
            // 
            this.treeSelectName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeSelectName.ContextMenuStrip = this.contextMenuContactTree;
            this.treeSelectName.HideSelection = false;
            this.treeSelectName.ImageKey = "neutral";
            this.treeSelectName.ImageList = this.imageTreeview;
            this.treeSelectName.Location = new System.Drawing.Point(12, 34);
            this.treeSelectName.Name = "treeSelectName";
            this.treeSelectName.SelectedImageIndex = 2;
            this.treeSelectName.Size = new System.Drawing.Size(220, 530);
            this.treeSelectName.TabIndex = 22;
            this.treeSelectName.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeSelectName_AfterSelect);
            // 
            // labelListFilterText
            // 
            this.labelListFilterText.AutoSize = true;
            this.labelListFilterText.Location = new System.Drawing.Point(12, 9);
            this.labelListFilterText.Name = "labelListFilterText";
            this.labelListFilterText.Size = new System.Drawing.Size(44, 13);
            this.labelListFilterText.TabIndex = 24;
            this.labelListFilterText.Text = "Display:";
            // 
            // tabControlInformation
            // 
            this.tabControlInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlInformation.Controls.Add(this.tabOverview);
            this.tabControlInformation.Controls.Add(this.tabWallet);
            this.tabControlInformation.Controls.Add(this.tabMarket);
            this.tabControlInformation.Controls.Add(this.tabMail);
            this.tabControlInformation.Controls.Add(this.tabContracts);
            this.tabControlInformation.Controls.Add(this.tabKillHistory);
            this.tabControlInformation.Location = new System.Drawing.Point(1, 6);
            this.tabControlInformation.Name = "tabControlInformation";
            this.tabControlInformation.SelectedIndex = 0;
            this.tabControlInformation.Size = new System.Drawing.Size(990, 561);
            this.tabControlInformation.TabIndex = 20;
            // 
            // tabOverview
            // 
            this.tabOverview.Controls.Add(this.employmentHistoryList);
            this.tabOverview.Controls.Add(this.groupOverviewStats);
            this.tabOverview.Controls.Add(this.characterHeader);
            this.tabOverview.Location = new System.Drawing.Point(4, 22);
            this.tabOverview.Name = "tabOverview";
            this.tabOverview.Padding = new System.Windows.Forms.Padding(3);
            this.tabOverview.Size = new System.Drawing.Size(982, 535);
            this.tabOverview.TabIndex = 0;
            this.tabOverview.Text = "Overview";
            this.tabOverview.UseVisualStyleBackColor = true;
            // 
            // employmentHistoryList
            // 
            this.employmentHistoryList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.employmentHistoryList.Location = new System.Drawing.Point(6, 140);
            this.employmentHistoryList.Name = "employmentHistoryList";
            this.employmentHistoryList.Size = new System.Drawing.Size(825, 387);
            this.employmentHistoryList.TabIndex = 18;
            // 
            // groupOverviewStats
            // 
            this.groupOverviewStats.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupOverviewStats.Controls.Add(this.pictureOverviewContactList);
            this.groupOverviewStats.Controls.Add(this.labelOverviewKillsInvolved);
            this.groupOverviewStats.Controls.Add(this.labelStandingText);
            this.groupOverviewStats.Controls.Add(this.labelWatchlistText);
            this.groupOverviewStats.Controls.Add(this.labelOverviewKillsVictim);
            this.groupOverviewStats.Controls.Add(this.labelOverviewStandings);
            this.groupOverviewStats.Controls.Add(this.labelOverviewKillsInvolvedText);
            this.groupOverviewStats.Controls.Add(this.labelOverviewKillsVictimText);
            this.groupOverviewStats.Controls.Add(this.labelOverviewKillText);
            this.groupOverviewStats.Controls.Add(this.labelOverviewContractsCourier);
            this.groupOverviewStats.Controls.Add(this.labelOverviewContractsItemExchange);
            this.groupOverviewStats.Controls.Add(this.labelOverviewContractsAuction);
            this.groupOverviewStats.Controls.Add(this.labelOverviewEvemailReceived);
            this.groupOverviewStats.Controls.Add(this.labelOverviewEvemailSent);
            this.groupOverviewStats.Controls.Add(this.labelOverviewTransactions);
            this.groupOverviewStats.Controls.Add(this.labelOverviewContractsCourierText);
            this.groupOverviewStats.Controls.Add(this.labelOverviewContractsItemText);
            this.groupOverviewStats.Controls.Add(this.labelOverviewEvemailsReceivedText);
            this.groupOverviewStats.Controls.Add(this.labelOverviewEvemailsSentText);
            this.groupOverviewStats.Controls.Add(this.labelOverviewContractsAuctionText);
            this.groupOverviewStats.Controls.Add(this.labelOverviewContractsText);
            this.groupOverviewStats.Controls.Add(this.labelOverviewEvemailsText);
            this.groupOverviewStats.Controls.Add(this.labelOverviewTransactionsText);
            this.groupOverviewStats.Location = new System.Drawing.Point(473, 6);
            this.groupOverviewStats.Name = "groupOverviewStats";
            this.groupOverviewStats.Size = new System.Drawing.Size(358, 128);
            this.groupOverviewStats.TabIndex = 8;
            this.groupOverviewStats.TabStop = false;
            this.groupOverviewStats.Text = "Statistics";
            // 
            // pictureOverviewContactList
            // 
            this.pictureOverviewContactList.Location = new System.Drawing.Point(326, 106);
            this.pictureOverviewContactList.Name = "pictureOverviewContactList";
            this.pictureOverviewContactList.Size = new System.Drawing.Size(16, 16);
            this.pictureOverviewContactList.TabIndex = 16;
            this.pictureOverviewContactList.TabStop = false;
            // 
            // labelOverviewKillsInvolved
            // 
            this.labelOverviewKillsInvolved.AutoSize = true;
            this.labelOverviewKillsInvolved.Location = new System.Drawing.Point(311, 42);
            this.labelOverviewKillsInvolved.Name = "labelOverviewKillsInvolved";
            this.labelOverviewKillsInvolved.Size = new System.Drawing.Size(0, 13);
            this.labelOverviewKillsInvolved.TabIndex = 26;
            // 
            // labelStandingText
            // 
            this.labelStandingText.AutoSize = true;
            this.labelStandingText.Location = new System.Drawing.Point(206, 94);
            this.labelStandingText.Name = "labelStandingText";
            this.labelStandingText.Size = new System.Drawing.Size(57, 13);
            this.labelStandingText.TabIndex = 9;
            this.labelStandingText.Text = "Standings:";
            // 
            // labelWatchlistText
            // 
            this.labelWatchlistText.AutoSize = true;
            this.labelWatchlistText.Location = new System.Drawing.Point(206, 107);
            this.labelWatchlistText.Name = "labelWatchlistText";
            this.labelWatchlistText.Size = new System.Drawing.Size(87, 13);
            this.labelWatchlistText.TabIndex = 15;
            this.labelWatchlistText.Text = "From contact list:";
            // 
            // labelOverviewKillsVictim
            // 
            this.labelOverviewKillsVictim.AutoSize = true;
            this.labelOverviewKillsVictim.Location = new System.Drawing.Point(311, 29);
            this.labelOverviewKillsVictim.Name = "labelOverviewKillsVictim";
            this.labelOverviewKillsVictim.Size = new System.Drawing.Size(0, 13);
            this.labelOverviewKillsVictim.TabIndex = 25;
            // 
            // labelOverviewStandings
            // 
            this.labelOverviewStandings.AutoSize = true;
            this.labelOverviewStandings.Location = new System.Drawing.Point(323, 94);
            this.labelOverviewStandings.Name = "labelOverviewStandings";
            this.labelOverviewStandings.Size = new System.Drawing.Size(0, 13);
            this.labelOverviewStandings.TabIndex = 10;
            // 
            // labelOverviewKillsInvolvedText
            // 
            this.labelOverviewKillsInvolvedText.AutoSize = true;
            this.labelOverviewKillsInvolvedText.Location = new System.Drawing.Point(221, 42);
            this.labelOverviewKillsInvolvedText.Name = "labelOverviewKillsInvolvedText";
            this.labelOverviewKillsInvolvedText.Size = new System.Drawing.Size(45, 13);
            this.labelOverviewKillsInvolvedText.TabIndex = 24;
            this.labelOverviewKillsInvolvedText.Text = "Against:";
            // 
            // labelOverviewKillsVictimText
            // 
            this.labelOverviewKillsVictimText.AutoSize = true;
            this.labelOverviewKillsVictimText.Location = new System.Drawing.Point(221, 29);
            this.labelOverviewKillsVictimText.Name = "labelOverviewKillsVictimText";
            this.labelOverviewKillsVictimText.Size = new System.Drawing.Size(22, 13);
            this.labelOverviewKillsVictimText.TabIndex = 23;
            this.labelOverviewKillsVictimText.Text = "By:";
            // 
            // labelOverviewKillText
            // 
            this.labelOverviewKillText.AutoSize = true;
            this.labelOverviewKillText.Location = new System.Drawing.Point(206, 16);
            this.labelOverviewKillText.Name = "labelOverviewKillText";
            this.labelOverviewKillText.Size = new System.Drawing.Size(28, 13);
            this.labelOverviewKillText.TabIndex = 22;
            this.labelOverviewKillText.Text = "Kills:";
            // 
            // labelOverviewContractsCourier
            // 
            this.labelOverviewContractsCourier.AutoSize = true;
            this.labelOverviewContractsCourier.Location = new System.Drawing.Point(149, 107);
            this.labelOverviewContractsCourier.Name = "labelOverviewContractsCourier";
            this.labelOverviewContractsCourier.Size = new System.Drawing.Size(0, 13);
            this.labelOverviewContractsCourier.TabIndex = 17;
            // 
            // labelOverviewContractsItemExchange
            // 
            this.labelOverviewContractsItemExchange.AutoSize = true;
            this.labelOverviewContractsItemExchange.Location = new System.Drawing.Point(149, 94);
            this.labelOverviewContractsItemExchange.Name = "labelOverviewContractsItemExchange";
            this.labelOverviewContractsItemExchange.Size = new System.Drawing.Size(0, 13);
            this.labelOverviewContractsItemExchange.TabIndex = 21;
            // 
            // labelOverviewContractsAuction
            // 
            this.labelOverviewContractsAuction.AutoSize = true;
            this.labelOverviewContractsAuction.Location = new System.Drawing.Point(149, 81);
            this.labelOverviewContractsAuction.Name = "labelOverviewContractsAuction";
            this.labelOverviewContractsAuction.Size = new System.Drawing.Size(0, 13);
            this.labelOverviewContractsAuction.TabIndex = 20;
            // 
            // labelOverviewEvemailReceived
            // 
            this.labelOverviewEvemailReceived.AutoSize = true;
            this.labelOverviewEvemailReceived.Location = new System.Drawing.Point(149, 55);
            this.labelOverviewEvemailReceived.Name = "labelOverviewEvemailReceived";
            this.labelOverviewEvemailReceived.Size = new System.Drawing.Size(0, 13);
            this.labelOverviewEvemailReceived.TabIndex = 19;
            // 
            // labelOverviewEvemailSent
            // 
            this.labelOverviewEvemailSent.AutoSize = true;
            this.labelOverviewEvemailSent.Location = new System.Drawing.Point(149, 42);
            this.labelOverviewEvemailSent.Name = "labelOverviewEvemailSent";
            this.labelOverviewEvemailSent.Size = new System.Drawing.Size(0, 13);
            this.labelOverviewEvemailSent.TabIndex = 18;
            // 
            // labelOverviewTransactions
            // 
            this.labelOverviewTransactions.AutoSize = true;
            this.labelOverviewTransactions.Location = new System.Drawing.Point(149, 16);
            this.labelOverviewTransactions.Name = "labelOverviewTransactions";
            this.labelOverviewTransactions.Size = new System.Drawing.Size(0, 13);
            this.labelOverviewTransactions.TabIndex = 17;
            // 
            // labelOverviewContractsCourierText
            // 
            this.labelOverviewContractsCourierText.AutoSize = true;
            this.labelOverviewContractsCourierText.Location = new System.Drawing.Point(21, 107);
            this.labelOverviewContractsCourierText.Name = "labelOverviewContractsCourierText";
            this.labelOverviewContractsCourierText.Size = new System.Drawing.Size(43, 13);
            this.labelOverviewContractsCourierText.TabIndex = 16;
            this.labelOverviewContractsCourierText.Text = "Courier:";
            // 
            // labelOverviewContractsItemText
            // 
            this.labelOverviewContractsItemText.AutoSize = true;
            this.labelOverviewContractsItemText.Location = new System.Drawing.Point(21, 94);
            this.labelOverviewContractsItemText.Name = "labelOverviewContractsItemText";
            this.labelOverviewContractsItemText.Size = new System.Drawing.Size(80, 13);
            this.labelOverviewContractsItemText.TabIndex = 15;
            this.labelOverviewContractsItemText.Text = "Item exchange:";
            // 
            // labelOverviewEvemailsReceivedText
            // 
            this.labelOverviewEvemailsReceivedText.AutoSize = true;
            this.labelOverviewEvemailsReceivedText.Location = new System.Drawing.Point(21, 55);
            this.labelOverviewEvemailsReceivedText.Name = "labelOverviewEvemailsReceivedText";
            this.labelOverviewEvemailsReceivedText.Size = new System.Drawing.Size(56, 13);
            this.labelOverviewEvemailsReceivedText.TabIndex = 11;
            this.labelOverviewEvemailsReceivedText.Text = "Received:";
            // 
            // labelOverviewEvemailsSentText
            // 
            this.labelOverviewEvemailsSentText.AutoSize = true;
            this.labelOverviewEvemailsSentText.Location = new System.Drawing.Point(21, 42);
            this.labelOverviewEvemailsSentText.Name = "labelOverviewEvemailsSentText";
            this.labelOverviewEvemailsSentText.Size = new System.Drawing.Size(32, 13);
            this.labelOverviewEvemailsSentText.TabIndex = 10;
            this.labelOverviewEvemailsSentText.Text = "Sent:";
            // 
            // labelOverviewContractsAuctionText
            // 
            this.labelOverviewContractsAuctionText.AutoSize = true;
            this.labelOverviewContractsAuctionText.Location = new System.Drawing.Point(21, 81);
            this.labelOverviewContractsAuctionText.Name = "labelOverviewContractsAuctionText";
            this.labelOverviewContractsAuctionText.Size = new System.Drawing.Size(46, 13);
            this.labelOverviewContractsAuctionText.TabIndex = 15;
            this.labelOverviewContractsAuctionText.Text = "Auction:";
            // 
            // labelOverviewContractsText
            // 
            this.labelOverviewContractsText.AutoSize = true;
            this.labelOverviewContractsText.Location = new System.Drawing.Point(6, 68);
            this.labelOverviewContractsText.Name = "labelOverviewContractsText";
            this.labelOverviewContractsText.Size = new System.Drawing.Size(55, 13);
            this.labelOverviewContractsText.TabIndex = 9;
            this.labelOverviewContractsText.Text = "Contracts:";
            // 
            // labelOverviewEvemailsText
            // 
            this.labelOverviewEvemailsText.AutoSize = true;
            this.labelOverviewEvemailsText.Location = new System.Drawing.Point(6, 29);
            this.labelOverviewEvemailsText.Name = "labelOverviewEvemailsText";
            this.labelOverviewEvemailsText.Size = new System.Drawing.Size(52, 13);
            this.labelOverviewEvemailsText.TabIndex = 1;
            this.labelOverviewEvemailsText.Text = "Evemails:";
            // 
            // labelOverviewTransactionsText
            // 
            this.labelOverviewTransactionsText.AutoSize = true;
            this.labelOverviewTransactionsText.Location = new System.Drawing.Point(6, 16);
            this.labelOverviewTransactionsText.Name = "labelOverviewTransactionsText";
            this.labelOverviewTransactionsText.Size = new System.Drawing.Size(71, 13);
            this.labelOverviewTransactionsText.TabIndex = 0;
            this.labelOverviewTransactionsText.Text = "Transactions:";
            // 
            // characterHeader
            // 
            this.characterHeader.Location = new System.Drawing.Point(3, 3);
            this.characterHeader.Name = "characterHeader";
            this.characterHeader.Size = new System.Drawing.Size(467, 134);
            this.characterHeader.TabIndex = 17;
            // 
            // tabWallet
            // 
            this.tabWallet.Controls.Add(this.walletHistoryList);
            this.tabWallet.Location = new System.Drawing.Point(4, 22);
            this.tabWallet.Name = "tabWallet";
            this.tabWallet.Padding = new System.Windows.Forms.Padding(3);
            this.tabWallet.Size = new System.Drawing.Size(982, 535);
            this.tabWallet.TabIndex = 1;
            this.tabWallet.Text = "Transaction history";
            this.tabWallet.UseVisualStyleBackColor = true;
            // 
            // walletHistoryList
            // 
            this.walletHistoryList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.walletHistoryList.Location = new System.Drawing.Point(3, 3);
            this.walletHistoryList.Name = "walletHistoryList";
            this.walletHistoryList.Size = new System.Drawing.Size(976, 529);
            this.walletHistoryList.TabIndex = 0;
            // 
            // tabMail
            // 
            this.tabMail.Controls.Add(this.eveMailList);
            this.tabMail.Location = new System.Drawing.Point(4, 22);
            this.tabMail.Name = "tabMail";
            this.tabMail.Padding = new System.Windows.Forms.Padding(3);
            this.tabMail.Size = new System.Drawing.Size(982, 535);
            this.tabMail.TabIndex = 2;
            this.tabMail.Text = "Evemail";
            this.tabMail.UseVisualStyleBackColor = true;
            // 
            // eveMailList
            // 
            this.eveMailList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eveMailList.Location = new System.Drawing.Point(3, 3);
            this.eveMailList.Name = "eveMailList";
            this.eveMailList.Size = new System.Drawing.Size(976, 529);
            this.eveMailList.TabIndex = 0;
            // 
            // tabContracts
            // 
            this.tabContracts.Controls.Add(this.contractHistoryList);
            this.tabContracts.Location = new System.Drawing.Point(4, 22);
            this.tabContracts.Name = "tabContracts";
            this.tabContracts.Padding = new System.Windows.Forms.Padding(3);
            this.tabContracts.Size = new System.Drawing.Size(982, 535);
            this.tabContracts.TabIndex = 3;
            this.tabContracts.Text = "Contract history";
            this.tabContracts.UseVisualStyleBackColor = true;
            // 
            // contractHistoryList
            // 
            this.contractHistoryList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contractHistoryList.Location = new System.Drawing.Point(3, 3);
            this.contractHistoryList.Name = "contractHistoryList";
            this.contractHistoryList.Size = new System.Drawing.Size(976, 529);
            this.contractHistoryList.TabIndex = 0;
            // 
            // tabKillHistory
            // 
            this.tabKillHistory.Controls.Add(this.killHistoryList);
            this.tabKillHistory.Location = new System.Drawing.Point(4, 22);
            this.tabKillHistory.Name = "tabKillHistory";
            this.tabKillHistory.Padding = new System.Windows.Forms.Padding(3);
            this.tabKillHistory.Size = new System.Drawing.Size(982, 535);
            this.tabKillHistory.TabIndex = 4;
            this.tabKillHistory.Text = "Kill history";
            this.tabKillHistory.UseVisualStyleBackColor = true;
            // 
            // killHistoryList
            // 
            this.killHistoryList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.killHistoryList.Location = new System.Drawing.Point(3, 3);
            this.killHistoryList.Name = "killHistoryList";
            this.killHistoryList.Size = new System.Drawing.Size(976, 529);
            this.killHistoryList.TabIndex = 0;
            // 
            // tabMarket
            // 
            this.tabMarket.Controls.Add(this.marketHistoryList);
            this.tabMarket.Location = new System.Drawing.Point(4, 22);
            this.tabMarket.Name = "tabMarket";
            this.tabMarket.Size = new System.Drawing.Size(982, 535);
            this.tabMarket.TabIndex = 5;
            this.tabMarket.Text = "Market transactions";
            this.tabMarket.UseVisualStyleBackColor = true;
            // 
            // marketHistoryList
            // 
            this.marketHistoryList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.marketHistoryList.Filter = null;
            this.marketHistoryList.Location = new System.Drawing.Point(0, 0);
            this.marketHistoryList.Name = "marketHistoryList";
            this.marketHistoryList.Size = new System.Drawing.Size(982, 535);
            this.marketHistoryList.TabIndex = 0;
            // 
            // SocialLifeWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1242, 567);
            this.Controls.Add(this.splitContainer);
            this.DoubleBuffered = true;
            this.MinimizeBox = false;
            this.Name = "SocialLifeWindow";
            this.ShowIcon = false;
            this.Text = "Social life";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SocialLifeWindow_FormClosing);
            this.contextMenuContactTree.ResumeLayout(false);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.tabControlInformation.ResumeLayout(false);
            this.tabOverview.ResumeLayout(false);
            this.groupOverviewStats.ResumeLayout(false);
            this.groupOverviewStats.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureOverviewContactList)).EndInit();
            this.tabWallet.ResumeLayout(false);
            this.tabMail.ResumeLayout(false);
            this.tabContracts.ResumeLayout(false);
            this.tabKillHistory.ResumeLayout(false);
            this.tabMarket.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.ComboBox comboListFilter;
        public System.Windows.Forms.TreeView treeSelectName;
        private System.Windows.Forms.Label labelListFilterText;
        private System.Windows.Forms.ImageList imageTreeview;
        public System.Windows.Forms.TabControl tabControlInformation;
        private System.Windows.Forms.TabPage tabOverview;
        private System.Windows.Forms.PictureBox pictureOverviewContactList;
        private System.Windows.Forms.Label labelWatchlistText;
        private System.Windows.Forms.Label labelOverviewStandings;
        private System.Windows.Forms.Label labelStandingText;
        private System.Windows.Forms.GroupBox groupOverviewStats;
        private System.Windows.Forms.Label labelOverviewKillsInvolved;
        private System.Windows.Forms.Label labelOverviewKillsVictim;
        private System.Windows.Forms.Label labelOverviewKillsInvolvedText;
        private System.Windows.Forms.Label labelOverviewKillsVictimText;
        private System.Windows.Forms.Label labelOverviewKillText;
        private System.Windows.Forms.Label labelOverviewContractsCourier;
        private System.Windows.Forms.Label labelOverviewContractsItemExchange;
        private System.Windows.Forms.Label labelOverviewContractsAuction;
        private System.Windows.Forms.Label labelOverviewEvemailReceived;
        private System.Windows.Forms.Label labelOverviewEvemailSent;
        private System.Windows.Forms.Label labelOverviewTransactions;
        private System.Windows.Forms.Label labelOverviewContractsCourierText;
        private System.Windows.Forms.Label labelOverviewContractsItemText;
        private System.Windows.Forms.Label labelOverviewEvemailsReceivedText;
        private System.Windows.Forms.Label labelOverviewEvemailsSentText;
        private System.Windows.Forms.Label labelOverviewContractsAuctionText;
        private System.Windows.Forms.Label labelOverviewContractsText;
        private System.Windows.Forms.Label labelOverviewEvemailsText;
        private System.Windows.Forms.Label labelOverviewTransactionsText;
        private System.Windows.Forms.TabPage tabWallet;
        public System.Windows.Forms.TabPage tabMail;
        private System.Windows.Forms.TabPage tabContracts;
        private System.Windows.Forms.TabPage tabKillHistory;
        private System.Windows.Forms.ImageList imageKillSourceIcons;
        private CharacterHeader characterHeader;
        private EmploymentHistoryList employmentHistoryList;
        private ContractHistoryList contractHistoryList;
        private KillHistoryList killHistoryList;
        private System.Windows.Forms.ContextMenuStrip contextMenuContactTree;
        private WalletHistoryList walletHistoryList;
        private EveMailList eveMailList;
        private System.Windows.Forms.ToolStripMenuItem expandToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem expandAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem allsignificantEntitiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem collapseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem collapseAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem allButsignificantEntitiesToolStripMenuItem;
        private System.Windows.Forms.TabPage tabMarket;
        private MarketHistoryList marketHistoryList;
    }
}
