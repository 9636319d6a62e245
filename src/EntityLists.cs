/*
 * Two Windows Forms user controls that show a character's employment history and a set of kills as
 * sortable detail rows in a ListViewExt. Each control is filled by a call to FillControl, which
 * keeps the data it was given in a public field, rebuilds the rows while layout is suspended, and
 * tags each row with its source object. A "Show details" handler reads that tag back to open a
 * details view. Employment rows query a corporation sheet per entry and take their icon from the
 * current project's standings. Kill rows take their icon from the kill's source flags.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using EVE.Net;
using EVE.Net.Character;

namespace APIchecker
{
	#region Employment History

	//Windows Forms Controls
	public class EmploymentHistoryList : UserControl
	{
		/// <summary>
		/// Holds the last error-free info passed to FillControl, kept even when no project is
		/// loaded and the rows are left unchanged.
		/// </summary>
		public CharacterInfo CharInfo;

		private System.ComponentModel.IContainer components;
		private ColumnHeader columnEmploymentHistoryCorp;
		private ColumnHeader columnEmploymentHistoryAlliance;
		private ColumnHeader columnEmploymentHistoryDate;
		private ContextMenuStrip contextMenu;
		private ToolStripMenuItem showdetailsToolStripMenuItem;
		private ImageList imageList;
		private ColumnHeader columnEmploymentHistoryDuration;
		private ListViewExt listView;

		public EmploymentHistoryList()
        {
            InitializeComponent();
            CharInfo = null;
        }

        public void FillControl(CharacterInfo info)
        {
            // Null or failed info leaves both the field and the existing rows untouched.
            if (info == null || info.error != null) return;
            CharInfo = info;
            if (Settings.Current.Project == null) return;
            this.SuspendLayout();
            listView.Items.Clear();
			
			// Each entry's duration runs from its start date to "before", which starts at now and
			// then takes the previous entry's start date. Durations come out positive only when
			// entries arrive newest first: starts of 2020 then 2018 give now−2020 and 2020−2018.
			DateTime before = DateTime.Now;
            foreach (var d in info.employmentHistory)
            {
                // One corporation query per history entry runs here, inside the layout suspension;
                // an entry whose query reports an error gets no row.
                EVE.Net.Corporation.CorporationSheet sheet = new EVE.Net.Corporation.CorporationSheet();
                sheet.Query(d.corporationID.ToString());
                if (sheet.error == null)
                {
                    ListViewItem item = listView.Items.Add(sheet.corporationName);
                    // The alliance column stays blank unless the sheet reports an alliance ID
                    // above zero.
                    item.SubItems.Add(sheet.allianceID > 0 ? sheet.allianceName : "");
					item.SubItems.Add(d.startDate.ToString("G"));
					item.SubItems.Add(Util.FormatTimeSpan((before - d.startDate), false));

                    Standing standing = null;
                    // Standings are keyed by the corporation ID as a string; with no match the row
                    // gets no ImageKey and so no icon.
                    if (Settings.Current.Project.Standings.TryGetValue(sheet.corporationID.ToString(), out standing))
                    {
                        switch (standing.EntityStanding)
                        {
                            case (Standing.Level.Red):
                                item.ImageKey = "minusten";
                                break;

                            case (Standing.Level.Orange):
                                item.ImageKey = "minusfive";
                                break;

                            case (Standing.Level.Neutral):
                                item.ImageKey = "neutral";
                                break;

                            case (Standing.Level.Friendly):
                                item.ImageKey = "plusfive";
                                break;

                            case (Standing.Level.Blue):
                                item.ImageKey = "plusten";
                                break;

                            default:
                                item.ImageKey = "neutral";
                                break;
                        }
                    }
                    // The sheet kept here is what the details handler opens.
                    item.Tag = sheet;
                }
                // This advances even for skipped entries, so the next duration still ends at the
                // skipped entry's start.
                before = d.startDate;
            }
            // Sorts by the ListViewExt settings made in InitializeComponent: column 2, descending.
            listView.Sort();
            this.ResumeLayout(true);
        }

        /// <summary>
        /// Opens details only when exactly one row tagged with a corporation sheet is selected.
        /// </summary>
        private void showdetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView.SelectedItems.Count != 1) return;
            ListViewItem itemclicked = listView.SelectedItems[0];
            if (!(itemclicked.Tag is EVE.Net.Corporation.CorporationSheet)) return;
            EVE.Net.Corporation.CorporationSheet sheet = itemclicked.Tag as EVE.Net.Corporation.CorporationSheet;
            new EntityInformation(null, sheet).Box.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmploymentHistoryList));
            listView = new ListViewExt();
            columnEmploymentHistoryCorp = new ColumnHeader();
            columnEmploymentHistoryAlliance = new ColumnHeader();
            columnEmploymentHistoryDate = new ColumnHeader();
            columnEmploymentHistoryDuration = new ColumnHeader();
            contextMenu = new ContextMenuStrip(components);
            showdetailsToolStripMenuItem = new ToolStripMenuItem();
            imageList = new ImageList(components);
            contextMenu.SuspendLayout();
            this.SuspendLayout();

            // listView
            listView.Columns.AddRange(new ColumnHeader[] {
                columnEmploymentHistoryCorp,
                columnEmploymentHistoryAlliance,
                columnEmploymentHistoryDate,
                columnEmploymentHistoryDuration});
            listView.ContextMenuStrip = contextMenu;
            listView.Dock = DockStyle.Fill;
            listView.FullRowSelect = true;
            listView.GridLines = true;
            listView.Location = new Point(0, 0);
            listView.Name = "listView";
            listView.Size = new Size(800, 112);
            listView.SmallImageList = imageList;
            listView.SortingColumn = 2;
            listView.SortingEnabled = true;
            listView.SortingOrder = SortOrder.Descending;
            listView.TabIndex = 12;
            listView.UseCompatibleStateImageBehavior = false;
            listView.View = View.Details;

            // columns
            columnEmploymentHistoryCorp.Text = "Corporation";
            columnEmploymentHistoryCorp.Width = 312;
            columnEmploymentHistoryAlliance.Text = "Current alliance";
            columnEmploymentHistoryAlliance.Width = 252;
            columnEmploymentHistoryDate.Text = "Date joined";
            columnEmploymentHistoryDate.Width = 210;
            columnEmploymentHistoryDuration.Text = "Duration";
            columnEmploymentHistoryDuration.Width = 66;

            // contextMenu
            contextMenu.Items.AddRange(new ToolStripItem[] { showdetailsToolStripMenuItem });
            contextMenu.Name = "contextMenu";
            contextMenu.Size = new Size(141, 26);

            // showdetailsToolStripMenuItem
            showdetailsToolStripMenuItem.Name = "showdetailsToolStripMenuItem";
            showdetailsToolStripMenuItem.Size = new Size(140, 22);
            showdetailsToolStripMenuItem.Text = "Show &details";
            showdetailsToolStripMenuItem.Click += new EventHandler(showdetailsToolStripMenuItem_Click);

            // imageList
            imageList.ImageStream = (ImageListStreamer)resources.GetObject("imageList.ImageStream");
            imageList.TransparentColor = Color.Transparent;
            imageList.Images.SetKeyName(0, "minusten");
            imageList.Images.SetKeyName(1, "minusfive");
            imageList.Images.SetKeyName(2, "neutral");
            imageList.Images.SetKeyName(3, "plusfive");
            imageList.Images.SetKeyName(4, "plusten");

            // EmploymentHistoryList
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(listView);
            this.Name = "EmploymentHistoryList";
            this.Size = new Size(800, 112);
            contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
	}

	#endregion
	
	#region Kills History

	//Windows Forms Controls
	public class KillHistoryList : UserControl
	{
		/// <summary>
		/// Keyed by string; replaced wholesale on each FillControl call.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, Kill> KillList;

		private System.ComponentModel.IContainer components;
		private ColumnHeader columnKillSource;
		private ColumnHeader columnKillDate;
		private ColumnHeader columnKillShip;
		private ColumnHeader columnKillVictim;
		private ColumnHeader columnKillFinalBlow;
		private ColumnHeader columnKillLocation;
		private ColumnHeader columnKillStats;
		private ImageList imageKillSourceIcons;
		private ContextMenuStrip contextMenu;
		private ToolStripMenuItem showdetailsToolStripMenuItem;
		private ListViewExt listKillHistory;

        public KillHistoryList()
        {
            InitializeComponent();
            KillList = null;
        }

        public void FillControl(System.Collections.Generic.Dictionary<string, Kill> list)
        {
            // Stored before the null check, so null clears the field but leaves the old rows
            // shown.
            KillList = list;
            if (KillList == null) return;
            this.SuspendLayout();
            listKillHistory.Items.Clear();
            foreach (KeyValuePair<string, Kill> it in KillList)
            {
                Kill val = it.Value;
                // The first column has no text and shows only the source icon chosen below.
                ListViewItem item = new ListViewItem("");
                
                // Both flags take precedence; a kill with neither flag gets no icon.
                if (val.source.HasFlag(Kill.Source.API) && val.source.HasFlag(Kill.Source.EveKill))
                    item.ImageKey = "both";
                else if (val.source.HasFlag(Kill.Source.API))
                    item.ImageKey = "ccp";
                else if (val.source.HasFlag(Kill.Source.EveKill))
                    item.ImageKey = "evekill";
                item.SubItems.Add(val.timestamp.ToString("G"));
                item.SubItems.Add(val.victimShip.Name);
                // The alliance name is shown when non-empty, otherwise the corporation name; the
                // final-blow column follows the same rule.
                item.SubItems.Add(val.victimName + " (" + (string.IsNullOrEmpty(val.victimAllianceName) ? val.victimCorpName : val.victimAllianceName) + ")");
                item.SubItems.Add(val.FinalBlow.characterName + " (" + (string.IsNullOrEmpty(val.FinalBlow.allianceName) ? val.FinalBlow.corporationName : val.FinalBlow.allianceName) + ")");
                // The region is looked up by the system's RegionID, and security is formatted
                // through a decimal conversion.
                item.SubItems.Add(string.Format("{0} - {1} ({2})", EveData.Data.Regions[val.solarSystem.RegionID].Name, val.solarSystem.Name, Util.FormatNumber(Convert.ToDecimal(val.solarSystem.Security))));
                item.SubItems.Add(string.Format("Involved: {0} / Damage taken: {1} / Estimated value: {2}", val.involvedPartyCount, val.damageTaken, Util.FormatNumber(Convert.ToDecimal(val.ISK))));
                item.Tag = it.Value;
                if (val.Awox)
                    item.BackColor = Settings.Current.AwoxColor;
                listKillHistory.Items.Add(item);
            }
            this.ResumeLayout(true);
        }

        /// <summary>
        /// Wired to both the context menu item and a double-click on the list.
        /// </summary>
        private void showdetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listKillHistory.SelectedItems.Count != 1) return;
            ListViewItem itemclicked = listKillHistory.SelectedItems[0];
            if (!(itemclicked.Tag is Kill)) return;
            Kill kill = itemclicked.Tag as Kill;
            // Kills from EveKill with a URL open externally; all others show their generated
            // killmail text in a scrollable multiline popup.
            if (kill.source.HasFlag(Kill.Source.EveKill) && !string.IsNullOrEmpty(kill.url))
            {
                Util.OpenWithDefaultProgram(kill.url);
                return;
            }

            PopUpBox win = new PopUpBox();
            TextBox textbox = new TextBox();
            textbox.Size = new System.Drawing.Size(400, 300);
            textbox.Multiline = true;
            textbox.Text = kill.GenerateKillmail();
            textbox.ScrollBars = ScrollBars.Vertical;
            win.AddControl(textbox, true);
            win.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KillHistoryList));
            listKillHistory = new ListViewExt();
            columnKillSource = new ColumnHeader();
            columnKillDate = new ColumnHeader();
            columnKillShip = new ColumnHeader();
            columnKillVictim = new ColumnHeader();
            columnKillFinalBlow = new ColumnHeader();
            columnKillLocation = new ColumnHeader();
            columnKillStats = new ColumnHeader();
            contextMenu = new ContextMenuStrip(components);
            showdetailsToolStripMenuItem = new ToolStripMenuItem();
            imageKillSourceIcons = new ImageList(components);
            contextMenu.SuspendLayout();
            this.SuspendLayout();

            // listKillHistory
            listKillHistory.Columns.AddRange(new ColumnHeader[] {
                columnKillSource,
                columnKillDate,
                columnKillShip,
                columnKillVictim,
                columnKillFinalBlow,
                columnKillLocation,
                columnKillStats});
            listKillHistory.ContextMenuStrip = contextMenu;
            listKillHistory.Dock = DockStyle.Fill;
            listKillHistory.FullRowSelect = true;
            listKillHistory.GridLines = true;
            listKillHistory.Location = new Point(0, 0);
            listKillHistory.Name = "listKillHistory";
            listKillHistory.Size = new Size(832, 106);
            listKillHistory.SmallImageList = imageKillSourceIcons;
            listKillHistory.SortingColumn = 1;
            listKillHistory.SortingEnabled = true;
            listKillHistory.SortingOrder = SortOrder.Descending;
            listKillHistory.TabIndex = 1;
            listKillHistory.UseCompatibleStateImageBehavior = false;
            listKillHistory.View = View.Details;
            listKillHistory.DoubleClick += new EventHandler(showdetailsToolStripMenuItem_Click);

            // columns
            columnKillSource.Text = "Source";
            columnKillSource.Width = 43;
            columnKillDate.Text = "Date";
            columnKillDate.Width = 123;
            columnKillShip.Text = "Ship type";
            columnKillShip.Width = 65;
            columnKillVictim.Text = "Victim";
            columnKillVictim.Width = 145;
            columnKillFinalBlow.Text = "Final blow";
            columnKillFinalBlow.Width = 145;
            columnKillLocation.Text = "Location";
            columnKillLocation.Width = 118;
            columnKillStats.Text = "Details";
            columnKillStats.Width = 183;

            // contextMenu
            contextMenu.Items.AddRange(new ToolStripItem[] { showdetailsToolStripMenuItem });
            contextMenu.Name = "contextMenu";
            contextMenu.Size = new Size(141, 26);

            // showdetailsToolStripMenuItem
            showdetailsToolStripMenuItem.Name = "showdetailsToolStripMenuItem";
            showdetailsToolStripMenuItem.Size = new Size(140, 22);
            showdetailsToolStripMenuItem.Text = "Show &details";
            showdetailsToolStripMenuItem.Click += new EventHandler(showdetailsToolStripMenuItem_Click);

            // imageKillSourceIcons
            imageKillSourceIcons.ImageStream = (ImageListStreamer)resources.GetObject("imageKillSourceIcons.ImageStream");
            imageKillSourceIcons.TransparentColor = Color.Transparent;
            imageKillSourceIcons.Images.SetKeyName(0, "ccp");
            imageKillSourceIcons.Images.SetKeyName(1, "evekill");
            imageKillSourceIcons.Images.SetKeyName(2, "both");

            // KillHistoryList
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(listKillHistory);
            this.Name = "KillHistoryList";
            this.Size = new Size(832, 106);
            contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
	}

    #endregion
}
