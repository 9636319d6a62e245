/*
 * A list view of an EventDictionary of Standing objects keyed by string, with one row per standing
 * showing entity name, level, notes and a level icon. Assigning Standings moves the OnChange
 * subscription from the old dictionary to the new one and rebuilds the rows. Change notices from
 * other threads reach the UI thread through the DoUpdateList delegate. Double-clicking a row, or
 * choosing Show details, opens a StandingEntry popup for a single selected row. On accept, that
 * row's Standing object is edited in place and the list is rebuilt.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace APIchecker
{
	public class StandingList : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.ColumnHeader columnEntity;
		private System.Windows.Forms.ColumnHeader columnStanding;
		private System.Windows.Forms.ColumnHeader columnNotes;
		private System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.ContextMenuStrip contextMenu;
		private System.Windows.Forms.ToolStripMenuItem showdetailsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem selectToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem allToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem noneToolStripMenuItem;
		private ListViewExt listStandings;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Gets/sets the Standings property.
		/// </summary>
		[
		EditorBrowsable(EditorBrowsableState.Never),
		Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public EventDictionary<string, Standing> Standings
		{
			set 
			{
				// Unsubscribing from the old dictionary first stops it from triggering rebuilds of
				// this list. Assigning null only drops the subscription and leaves the current
				// rows in place.
				if (_Standings != null)
					_Standings.OnChange -= new Util.ParameterizedCallbackFunction(this.Standings_OnChange);

				_Standings = value;

				if (_Standings != null)
				{
					_Standings.OnChange += new Util.ParameterizedCallbackFunction(this.Standings_OnChange);
					UpdateList();
				}
			}
			get 
			{
				return _Standings;
			}
		}

		/// <summary>
		/// Backing field, null until the constructor assigns an empty dictionary.
		/// </summary>
		[
		EditorBrowsable(EditorBrowsableState.Never),
		Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		private EventDictionary<string, Standing> _Standings;


		/// <summary>
		/// Gets a ref to the listview
		/// </summary>
		public ListView List
		{
			get
			{
				return listStandings;
			}
		}
			
		/// <summary>
		/// Gets a ref to the selected items
		/// </summary>
		public ListView.SelectedListViewItemCollection SelectedItems
		{
			get
			{
				return listStandings.SelectedItems;
			}
		}

		/// <summary>
		/// Gets a ref to the items
		/// </summary>
		public ListView.ListViewItemCollection Items
		{
			get
			{
				return listStandings.Items;
			}
		}

		// Constructor
		public StandingList()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// create the default sorted list and callback functions
			Standings = new EventDictionary<string, Standing>();
			// Wraps UpdateList in a parameterless delegate so Invoke can run it on the UI thread;
			// the Standings assignment above has already rebuilt the list directly.
			DoUpdateList = new Util.CallbackFunction(this.DoUpdateListFunc);
		}

		// Destructor
		~StandingList()
		{
			// Assigning null runs the setter, which removes the OnChange handler from the
			// dictionary.
			Standings = null;
		}

		public Util.CallbackFunction DoUpdateList;

		public void DoUpdateListFunc()
		{
			UpdateList();
		}

		// Updates the listview
		public void UpdateList()
		{
			// With no dictionary the existing rows are left untouched.
			if (_Standings == null)
				return;

			this.SuspendLayout();
			// Every call is a full rebuild, so the current selection is lost.
			listStandings.Items.Clear();

			foreach (System.Collections.Generic.KeyValuePair<string, Standing> pair in _Standings)
			{
				Standing standing = pair.Value;
				string name = Cache.Current.Find(standing.EntityID);

				// Standings whose entity ID is not found in the cache get no row, so the row count
				// can be lower than the dictionary count.
				if (null != name)
				{
					ListViewItem item = new ListViewItem(name);
					// The Standing column shows the enum member name, not a number.
					item.SubItems.Add(standing.EntityStanding.ToString());
					item.SubItems.Add(standing.Notes);

					// Set the icon
					switch (standing.EntityStanding)
					{
						// Keys match the names given to the imageList entries in
						// InitializeComponent; any other level leaves the row without an icon.
						case Standing.Level.Red :		item.ImageKey = "minusten";		break;
						case Standing.Level.Orange :	item.ImageKey = "minusfive";	break;
						case Standing.Level.Neutral :	item.ImageKey = "neutral";		break;
						case Standing.Level.Friendly :	item.ImageKey = "plusfive";		break;
						case Standing.Level.Blue :		item.ImageKey = "plusten";		break;
					}

					// Set the tag
					item.Tag = standing;

					listStandings.Items.Add(item);
				}
			}
            this.ResumeLayout(true);
		}

		private void Standings_OnChange(object a)
		{
			// if the show is tied to another thread, invoke in the main thread to prevent cross-threading exceptions
			if (this.InvokeRequired)
			{
				// Invoke blocks the calling thread until the UI thread has rebuilt the list.
				this.Invoke(this.DoUpdateList);
				return;
			}

			// otherwise, update the list
			UpdateList();
		}



		private void allToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			foreach (System.Windows.Forms.ListViewItem item in listStandings.Items)
				item.Selected = true;
		}

		private void noneToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			foreach (System.Windows.Forms.ListViewItem item in listStandings.Items)
				item.Selected = false;
		}

		private void listStandings_DoubleClick(object sender, System.EventArgs e)
		{
			// A double-click follows the same path as the Show details menu item.
			showdetailsToolStripMenuItem_Click(sender, e);
		}

		private void showdetailsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// verify there is only one selected, and it has a valid tag
			if (listStandings.SelectedItems.Count != 1)
				return;

			// Details only open for exactly one selected row whose tag is a Standing.
			if (!(listStandings.SelectedItems[0].Tag is Standing))
				return;

			// create a popup
			Standing info = listStandings.SelectedItems[0].Tag as Standing;
			// A null box makes the entry create its own PopUpBox. Passing info disables the name
			// combo, and the tag carries the same Standing object through to entry_OnAccept.
			StandingEntry entry = new StandingEntry(null, info);
			entry.Tag = info;
			entry.OnAccept += new Util.WindowCallbackFunction(this.entry_OnAccept);

			entry.Box.Show();
		}

		// confirm handler
		private void entry_OnAccept(object sender, System.EventArgs e)
		{
			if (!(sender is StandingEntry))
				return;

			StandingEntry entry = sender as StandingEntry;

			if (!(entry.Tag is Standing))
				return;

			Standing info = entry.Tag as Standing;
			// Changes the existing Standing object rather than replacing the dictionary entry, so
			// the list is rebuilt explicitly below. The int-to-Level cast relies on Level's
			// numeric values being the five steps, and the entry's resolved ID is not used here.
			info.EntityStanding = (Standing.Level) entry.Standing;
			info.Notes = entry.Notes;

			// if the show is tied to another thread, invoke in the main thread to prevent cross-threading exceptions
			if (this.InvokeRequired)
			{
				this.Invoke(this.DoUpdateList);
				return;
			}

			// otherwise, update the list
			UpdateList();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
				if (_Standings != null)
				{
					// Detaching here stops a disposed control from receiving change notices.
					_Standings.OnChange -= new Util.ParameterizedCallbackFunction(this.Standings_OnChange);
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StandingList));
			this.listStandings = new APIchecker.ListViewExt();
			this.columnEntity = new System.Windows.Forms.ColumnHeader();
			this.columnStanding = new System.Windows.Forms.ColumnHeader();
			this.columnNotes = new System.Windows.Forms.ColumnHeader();
			this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.showdetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.selectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.allToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.noneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.contextMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// listStandings
			// 
			this.listStandings.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnEntity,
            this.columnStanding,
            this.columnNotes});
			this.listStandings.ContextMenuStrip = this.contextMenu;
			this.listStandings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listStandings.FullRowSelect = true;
			this.listStandings.GridLines = true;
			this.listStandings.Location = new System.Drawing.Point(0, 0);
			this.listStandings.Name = "listStandings";
			this.listStandings.Size = new System.Drawing.Size(334, 62);
			this.listStandings.SmallImageList = this.imageList;
			this.listStandings.SortingColumn = 0;
			this.listStandings.SortingEnabled = true;
			this.listStandings.SortingOrder = System.Windows.Forms.SortOrder.Ascending;
			this.listStandings.TabIndex = 0;
			this.listStandings.UseCompatibleStateImageBehavior = false;
			this.listStandings.View = System.Windows.Forms.View.Details;
			this.listStandings.DoubleClick += new System.EventHandler(this.listStandings_DoubleClick);
			// 
			// columnEntity
			// 
			this.columnEntity.Text = "Entity";
			this.columnEntity.Width = 101;
			// 
			// columnStanding
			// 
			this.columnStanding.Text = "Standing";
			this.columnStanding.Width = 55;
			// 
			// columnNotes
			// 
			this.columnNotes.Text = "Notes";
			this.columnNotes.Width = 171;
			// 
			// contextMenu
			// 
			this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showdetailsToolStripMenuItem,
            this.selectToolStripMenuItem});
			this.contextMenu.Name = "contextMenu";
			this.contextMenu.Size = new System.Drawing.Size(141, 48);
			// 
			// showdetailsToolStripMenuItem
			// 
			this.showdetailsToolStripMenuItem.Name = "showdetailsToolStripMenuItem";
			this.showdetailsToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
			this.showdetailsToolStripMenuItem.Text = "Show &details";
			this.showdetailsToolStripMenuItem.Click += new System.EventHandler(this.showdetailsToolStripMenuItem_Click);
			// 
			// selectToolStripMenuItem
			// 
			this.selectToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.allToolStripMenuItem,
            this.noneToolStripMenuItem});
			this.selectToolStripMenuItem.Name = "selectToolStripMenuItem";
			this.selectToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
			this.selectToolStripMenuItem.Text = "&Select";
			// 
			// allToolStripMenuItem
			// 
			this.allToolStripMenuItem.Name = "allToolStripMenuItem";
			this.allToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
			this.allToolStripMenuItem.Text = "&All";
			this.allToolStripMenuItem.Click += new System.EventHandler(this.allToolStripMenuItem_Click);
			// 
			// noneToolStripMenuItem
			// 
			this.noneToolStripMenuItem.Name = "noneToolStripMenuItem";
			this.noneToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
			this.noneToolStripMenuItem.Text = "&None";
			this.noneToolStripMenuItem.Click += new System.EventHandler(this.noneToolStripMenuItem_Click);
			// 
			// imageList
			// 
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList.Images.SetKeyName(0, "minusten");
			this.imageList.Images.SetKeyName(1, "minusfive");
			this.imageList.Images.SetKeyName(2, "neutral");
			this.imageList.Images.SetKeyName(3, "plusfive");
			this.imageList.Images.SetKeyName(4, "plusten");
			// 
			// StandingList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.listStandings);
			this.Name = "StandingList";
			this.Size = new System.Drawing.Size(334, 62);
			this.contextMenu.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
