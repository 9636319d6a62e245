/*
 * A Windows Forms dialog that shows one contract taken from a ContractContainer. The header labels
 * get the contract's text fields, station names looked up in EveData.Data.Stations, formatted
 * dates, and the price and reward. The contract's items are split between two list views. The
 * constructor builds the controls and gives each list its own Util.ListViewItemComparer, starting
 * on column 0 ascending. Clicking a column header passes that column to the list's comparer and
 * re-sorts the list. DisplayContract never clears the lists, so each call adds rows to whatever is
 * already there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace APIchecker
{
    public class ContractDetails : Form
    {
        /// <summary>
        /// Kept as a field so the column-click handler updates the same comparer instance that the
        /// list view sorts with.
        /// </summary>
        public Util.ListViewItemComparer listOfferedItemsComparer;
        public Util.ListViewItemComparer listRequestedItemsComparer;
        private IContainer components;
        private Label labelNotesText;
        private Label labelTypeText;
        private Label labelIssuerText;
        private Label labelAvailabilityText;
        private Label labelAcceptorText;
        private Label labelStatusText;
        private Label labelLocationText;
        private Label labelDateIssuedText;
        private Label labelDateCompletedText;
        public Label labelDateCompleted;
        public Label labelDateIssued;
        public Label labelLocation;
        public Label labelStatus;
        public Label labelAcceptor;
        public Label labelAvailability;
        public Label labelIssuer;
        public Label labelType;
        public Label labelNotes;
        private Label labelRewardText;
        private Label labelPriceText;
        public Label labelReward;
        public Label labelPrice;
        private Label labelOfferedItemsText;
        private ColumnHeader columnItemsType;
        private ColumnHeader columnItemsAmount;
        private ColumnHeader columnRequestedItemsType;
        private ColumnHeader columnRequestedItemsAmount;
        private Label labelRequestedItemsText;
        public ListView listOfferedItems;
        public ListView listRequestedItems;
        private SplitContainer splitItems;

        public ContractDetails()
        {
            InitializeComponent();
            // This must run after InitializeComponent, because the list views are only created
            // there.
            this.listOfferedItemsComparer = new APIchecker.Util.ListViewItemComparer(0, SortOrder.Ascending);
            this.listOfferedItems.ListViewItemSorter = this.listOfferedItemsComparer;
            this.listRequestedItemsComparer = new APIchecker.Util.ListViewItemComparer(0, SortOrder.Ascending);
            this.listRequestedItems.ListViewItemSorter = this.listRequestedItemsComparer;
        }

        private void listOfferedItems_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The comparer receives the clicked column before Sort is called, so the re-sort uses
            // its updated state.
            this.listOfferedItemsComparer.Handle(e.Column);
            this.listOfferedItems.Sort();
        }

        private void listRequestedItems_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            this.listRequestedItemsComparer.Handle(e.Column);
            this.listRequestedItems.Sort();
        }

        public void DisplayContract(ContractContainer c)
        {
            this.labelNotes.Text = c.Contract.title;
            this.labelType.Text = c.Contract.type;
            this.labelIssuer.Text = c.IssuerName;
            this.labelAvailability.Text = c.Contract.availability;
            this.labelAcceptor.Text = c.AcceptorName;
            this.labelStatus.Text = c.Contract.status;
            // An ID of zero or less is treated like an ID missing from the lookup, and both show
            // "Unknown". Lookup keys are the ID's decimal string.
            if (c.Contract.startStationID > 0L)
            {
                if (EveData.Data.Stations.ContainsKey(c.Contract.startStationID.ToString()))
                {
                    this.labelLocation.Text = EveData.Data.Stations[c.Contract.startStationID.ToString()].Name;
                }
                else
                {
                    this.labelLocation.Text = "Unknown";
                }
            }
            else
            {
                this.labelLocation.Text = "Unknown";
            }
            // The end station only extends the type text, for example "T" with end station S
            // becomes "T (to S)". An unknown or absent end station leaves the type text as it was.
            if (c.Contract.endStationID > 0L)
            {
                if (EveData.Data.Stations.ContainsKey(c.Contract.endStationID.ToString()))
                {
                    this.labelType.Text = this.labelType.Text + " (to " + EveData.Data.Stations[c.Contract.endStationID.ToString()].Name + ")";
                }
            }
            this.labelDateIssued.Text = c.Contract.dateIssued.ToString("G");
            // A year of 1 or less matches an unset default DateTime, which is shown as not
            // completed.
            this.labelDateCompleted.Text = (c.Contract.dateCompleted.Year <= 1) ? "Not completed." : c.Contract.dateCompleted.ToString("G");
            this.labelPrice.Text = Util.FormatNumber(c.Contract.price);
            this.labelReward.Text = Util.FormatNumber(c.Contract.reward);
            if (c.Items.Count > 0)
            {
                // Rows with included == 1 go to the offered list, and any other value goes to the
                // requested list. A type ID missing from the table, such as 34, shows as "Unknown
                // type - 34".
                foreach (EVE.Net.Character.ContractItems.Item t in c.Items)
                {
                    ListViewItem itm = new ListViewItem();
                    if (EveData.Data.Types.ContainsKey(t.typeID.ToString()))
                    {
                        itm.Text = EveData.Data.Types[t.typeID.ToString()].Name;
                    }
                    else
                    {
                        itm.Text = "Unknown type - " + t.typeID.ToString();
                    }
                    // The "N0" format drops decimals and adds group separators for the current
                    // culture, for example 1500 becomes "1,500" under en-US.
                    itm.SubItems.Add(t.quantity.ToString("N0"));
                    if (t.included == 1)
                    {
                        this.listOfferedItems.Items.Add(itm);
                    }
                    else
                    {
                        this.listRequestedItems.Items.Add(itm);
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Caption labels sit at x=12 and value labels at x=229, one row every 13 pixels. Both
        /// lists sit in the split container's panels and are anchored on all four sides so they
        /// resize with the form, and their ColumnClick events are wired to the sort handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelNotesText = new System.Windows.Forms.Label();
            this.labelTypeText = new System.Windows.Forms.Label();
            this.labelIssuerText = new System.Windows.Forms.Label();
            this.labelAvailabilityText = new System.Windows.Forms.Label();
            this.labelAcceptorText = new System.Windows.Forms.Label();
            this.labelStatusText = new System.Windows.Forms.Label();
            this.labelLocationText = new System.Windows.Forms.Label();
            this.labelDateIssuedText = new System.Windows.Forms.Label();
            this.labelDateCompletedText = new System.Windows.Forms.Label();
            this.labelDateCompleted = new System.Windows.Forms.Label();
            this.labelDateIssued = new System.Windows.Forms.Label();
            this.labelLocation = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.labelAcceptor = new System.Windows.Forms.Label();
            this.labelAvailability = new System.Windows.Forms.Label();
            this.labelIssuer = new System.Windows.Forms.Label();
            this.labelType = new System.Windows.Forms.Label();
            this.labelNotes = new System.Windows.Forms.Label();
            this.labelRewardText = new System.Windows.Forms.Label();
            this.labelPriceText = new System.Windows.Forms.Label();
            this.labelReward = new System.Windows.Forms.Label();
            this.labelPrice = new System.Windows.Forms.Label();
            this.labelOfferedItemsText = new System.Windows.Forms.Label();
            this.listOfferedItems = new ListViewExt();
            this.columnItemsType = new System.Windows.Forms.ColumnHeader();
            this.columnItemsAmount = new System.Windows.Forms.ColumnHeader();
            this.listRequestedItems = new ListViewExt();
            this.columnRequestedItemsType = new System.Windows.Forms.ColumnHeader();
            this.columnRequestedItemsAmount = new System.Windows.Forms.ColumnHeader();
            this.labelRequestedItemsText = new System.Windows.Forms.Label();
            this.splitItems = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.splitItems)).BeginInit();
            this.splitItems.Panel1.SuspendLayout();
            this.splitItems.Panel2.SuspendLayout();
            this.splitItems.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelNotesText
            // 
            this.labelNotesText.AutoSize = true;
            this.labelNotesText.Location = new System.Drawing.Point(12, 9);
            this.labelNotesText.Name = "labelNotesText";
            this.labelNotesText.Size = new System.Drawing.Size(69, 13);
            this.labelNotesText.TabIndex = 0;
            this.labelNotesText.Text = "Info by issuer";
            // 
            // labelTypeText
            // 
            this.labelTypeText.AutoSize = true;
            this.labelTypeText.Location = new System.Drawing.Point(12, 22);
            this.labelTypeText.Name = "labelTypeText";
            this.labelTypeText.Size = new System.Drawing.Size(31, 13);
            this.labelTypeText.TabIndex = 1;
            this.labelTypeText.Text = "Type";
            // 
            // labelIssuerText
            // 
            this.labelIssuerText.AutoSize = true;
            this.labelIssuerText.Location = new System.Drawing.Point(12, 35);
            this.labelIssuerText.Name = "labelIssuerText";
            this.labelIssuerText.Size = new System.Drawing.Size(52, 13);
            this.labelIssuerText.TabIndex = 2;
            this.labelIssuerText.Text = "Issued by";
            // 
            // labelAvailabilityText
            // 
            this.labelAvailabilityText.AutoSize = true;
            this.labelAvailabilityText.Location = new System.Drawing.Point(12, 48);
            this.labelAvailabilityText.Name = "labelAvailabilityText";
            this.labelAvailabilityText.Size = new System.Drawing.Size(56, 13);
            this.labelAvailabilityText.TabIndex = 3;
            this.labelAvailabilityText.Text = "Availability";
            // 
            // labelAcceptorText
            // 
            this.labelAcceptorText.AutoSize = true;
            this.labelAcceptorText.Location = new System.Drawing.Point(12, 61);
            this.labelAcceptorText.Name = "labelAcceptorText";
            this.labelAcceptorText.Size = new System.Drawing.Size(67, 13);
            this.labelAcceptorText.TabIndex = 4;
            this.labelAcceptorText.Text = "Accepted by";
            // 
            // labelStatusText
            // 
            this.labelStatusText.AutoSize = true;
            this.labelStatusText.Location = new System.Drawing.Point(12, 74);
            this.labelStatusText.Name = "labelStatusText";
            this.labelStatusText.Size = new System.Drawing.Size(37, 13);
            this.labelStatusText.TabIndex = 5;
            this.labelStatusText.Text = "Status";
            // 
            // labelLocationText
            // 
            this.labelLocationText.AutoSize = true;
            this.labelLocationText.Location = new System.Drawing.Point(12, 87);
            this.labelLocationText.Name = "labelLocationText";
            this.labelLocationText.Size = new System.Drawing.Size(48, 13);
            this.labelLocationText.TabIndex = 6;
            this.labelLocationText.Text = "Location";
            // 
            // labelDateIssuedText
            // 
            this.labelDateIssuedText.AutoSize = true;
            this.labelDateIssuedText.Location = new System.Drawing.Point(12, 100);
            this.labelDateIssuedText.Name = "labelDateIssuedText";
            this.labelDateIssuedText.Size = new System.Drawing.Size(63, 13);
            this.labelDateIssuedText.TabIndex = 7;
            this.labelDateIssuedText.Text = "Date issued";
            // 
            // labelDateCompletedText
            // 
            this.labelDateCompletedText.AutoSize = true;
            this.labelDateCompletedText.Location = new System.Drawing.Point(12, 113);
            this.labelDateCompletedText.Name = "labelDateCompletedText";
            this.labelDateCompletedText.Size = new System.Drawing.Size(82, 13);
            this.labelDateCompletedText.TabIndex = 8;
            this.labelDateCompletedText.Text = "Date completed";
            // 
            // labelDateCompleted
            // 
            this.labelDateCompleted.AutoSize = true;
            this.labelDateCompleted.Location = new System.Drawing.Point(229, 113);
            this.labelDateCompleted.Name = "labelDateCompleted";
            this.labelDateCompleted.Size = new System.Drawing.Size(0, 13);
            this.labelDateCompleted.TabIndex = 17;
            // 
            // labelDateIssued
            // 
            this.labelDateIssued.AutoSize = true;
            this.labelDateIssued.Location = new System.Drawing.Point(229, 100);
            this.labelDateIssued.Name = "labelDateIssued";
            this.labelDateIssued.Size = new System.Drawing.Size(0, 13);
            this.labelDateIssued.TabIndex = 16;
            // 
            // labelLocation
            // 
            this.labelLocation.AutoSize = true;
            this.labelLocation.Location = new System.Drawing.Point(229, 87);
            this.labelLocation.Name = "labelLocation";
            this.labelLocation.Size = new System.Drawing.Size(0, 13);
            this.labelLocation.TabIndex = 15;
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(229, 74);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(0, 13);
            this.labelStatus.TabIndex = 14;
            // 
            // labelAcceptor
            // 
            this.labelAcceptor.AutoSize = true;
            this.labelAcceptor.Location = new System.Drawing.Point(229, 61);
            this.labelAcceptor.Name = "labelAcceptor";
            this.labelAcceptor.Size = new System.Drawing.Size(0, 13);
            this.labelAcceptor.TabIndex = 13;
            // 
            // labelAvailability
            // 
            this.labelAvailability.AutoSize = true;
            this.labelAvailability.Location = new System.Drawing.Point(229, 48);
            this.labelAvailability.Name = "labelAvailability";
            this.labelAvailability.Size = new System.Drawing.Size(0, 13);
            this.labelAvailability.TabIndex = 12;
            // 
            // labelIssuer
            // 
            this.labelIssuer.AutoSize = true;
            this.labelIssuer.Location = new System.Drawing.Point(229, 35);
            this.labelIssuer.Name = "labelIssuer";
            this.labelIssuer.Size = new System.Drawing.Size(0, 13);
            this.labelIssuer.TabIndex = 11;
            // 
            // labelType
            // 
            this.labelType.AutoSize = true;
            this.labelType.Location = new System.Drawing.Point(229, 22);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(0, 13);
            this.labelType.TabIndex = 10;
            // 
            // labelNotes
            // 
            this.labelNotes.AutoSize = true;
            this.labelNotes.Location = new System.Drawing.Point(229, 9);
            this.labelNotes.Name = "labelNotes";
            this.labelNotes.Size = new System.Drawing.Size(0, 13);
            this.labelNotes.TabIndex = 9;
            // 
            // labelRewardText
            // 
            this.labelRewardText.AutoSize = true;
            this.labelRewardText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRewardText.Location = new System.Drawing.Point(12, 141);
            this.labelRewardText.Name = "labelRewardText";
            this.labelRewardText.Size = new System.Drawing.Size(55, 16);
            this.labelRewardText.TabIndex = 18;
            this.labelRewardText.Text = "Reward";
            // 
            // labelPriceText
            // 
            this.labelPriceText.AutoSize = true;
            this.labelPriceText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPriceText.Location = new System.Drawing.Point(12, 157);
            this.labelPriceText.Name = "labelPriceText";
            this.labelPriceText.Size = new System.Drawing.Size(39, 16);
            this.labelPriceText.TabIndex = 19;
            this.labelPriceText.Text = "Price";
            // 
            // labelReward
            // 
            this.labelReward.AutoSize = true;
            this.labelReward.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelReward.ForeColor = System.Drawing.Color.Green;
            this.labelReward.Location = new System.Drawing.Point(229, 141);
            this.labelReward.Name = "labelReward";
            this.labelReward.Size = new System.Drawing.Size(0, 16);
            this.labelReward.TabIndex = 20;
            // 
            // labelPrice
            // 
            this.labelPrice.AutoSize = true;
            this.labelPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPrice.ForeColor = System.Drawing.Color.Red;
            this.labelPrice.Location = new System.Drawing.Point(229, 157);
            this.labelPrice.Name = "labelPrice";
            this.labelPrice.Size = new System.Drawing.Size(0, 16);
            this.labelPrice.TabIndex = 21;
            // 
            // labelOfferedItemsText
            // 
            this.labelOfferedItemsText.AutoSize = true;
            this.labelOfferedItemsText.Location = new System.Drawing.Point(3, 0);
            this.labelOfferedItemsText.Name = "labelOfferedItemsText";
            this.labelOfferedItemsText.Size = new System.Drawing.Size(69, 13);
            this.labelOfferedItemsText.TabIndex = 22;
            this.labelOfferedItemsText.Text = "Offered items";
            // 
            // listOfferedItems
            // 
            this.listOfferedItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listOfferedItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnItemsType,
            this.columnItemsAmount});
            this.listOfferedItems.FullRowSelect = true;
            this.listOfferedItems.GridLines = true;
            this.listOfferedItems.Location = new System.Drawing.Point(0, 16);
            this.listOfferedItems.Name = "listOfferedItems";
            this.listOfferedItems.Size = new System.Drawing.Size(241, 234);
            this.listOfferedItems.TabIndex = 23;
            this.listOfferedItems.UseCompatibleStateImageBehavior = false;
            this.listOfferedItems.View = System.Windows.Forms.View.Details;
            this.listOfferedItems.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listOfferedItems_ColumnClick);
            // 
            // columnItemsType
            // 
            this.columnItemsType.Text = "Type";
            this.columnItemsType.Width = 163;
            // 
            // columnItemsAmount
            // 
            this.columnItemsAmount.Text = "Amount";
            // 
            // listRequestedItems
            // 
            this.listRequestedItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listRequestedItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnRequestedItemsType,
            this.columnRequestedItemsAmount});
            this.listRequestedItems.FullRowSelect = true;
            this.listRequestedItems.GridLines = true;
            this.listRequestedItems.Location = new System.Drawing.Point(1, 16);
            this.listRequestedItems.Name = "listRequestedItems";
            this.listRequestedItems.Size = new System.Drawing.Size(241, 234);
            this.listRequestedItems.TabIndex = 24;
            this.listRequestedItems.UseCompatibleStateImageBehavior = false;
            this.listRequestedItems.View = System.Windows.Forms.View.Details;
            this.listRequestedItems.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listRequestedItems_ColumnClick);
            // 
            // columnRequestedItemsType
            // 
            this.columnRequestedItemsType.Text = "Type";
            this.columnRequestedItemsType.Width = 163;
            // 
            // columnRequestedItemsAmount
            // 
            this.columnRequestedItemsAmount.Text = "Amount";
            // 
            // labelRequestedItemsText
            // 
            this.labelRequestedItemsText.AutoSize = true;
            this.labelRequestedItemsText.Location = new System.Drawing.Point(3, 0);
            this.labelRequestedItemsText.Name = "labelRequestedItemsText";
            this.labelRequestedItemsText.Size = new System.Drawing.Size(86, 13);
            this.labelRequestedItemsText.TabIndex = 25;
            this.labelRequestedItemsText.Text = "Requested items";
            // 
            // splitItems
            // 
            this.splitItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitItems.Location = new System.Drawing.Point(12, 188);
            this.splitItems.Name = "splitItems";
            // 
            // splitItems.Panel1
            // 
            this.splitItems.Panel1.Controls.Add(this.labelOfferedItemsText);
            this.splitItems.Panel1.Controls.Add(this.listOfferedItems);
            // 
            // splitItems.Panel2
            // 
            this.splitItems.Panel2.Controls.Add(this.listRequestedItems);
            this.splitItems.Panel2.Controls.Add(this.labelRequestedItemsText);
            this.splitItems.Size = new System.Drawing.Size(488, 250);
            this.splitItems.SplitterDistance = 242;
            this.splitItems.TabIndex = 26;
            // 
            // ContractDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(512, 450);
            this.Controls.Add(this.labelPrice);
            this.Controls.Add(this.labelReward);
            this.Controls.Add(this.labelPriceText);
            this.Controls.Add(this.labelRewardText);
            this.Controls.Add(this.labelDateCompleted);
            this.Controls.Add(this.labelDateIssued);
            this.Controls.Add(this.labelLocation);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.labelAcceptor);
            this.Controls.Add(this.labelAvailability);
            this.Controls.Add(this.labelIssuer);
            this.Controls.Add(this.labelType);
            this.Controls.Add(this.labelNotes);
            this.Controls.Add(this.labelDateCompletedText);
            this.Controls.Add(this.labelDateIssuedText);
            this.Controls.Add(this.labelLocationText);
            this.Controls.Add(this.labelStatusText);
            this.Controls.Add(this.labelAcceptorText);
            this.Controls.Add(this.labelAvailabilityText);
            this.Controls.Add(this.labelIssuerText);
            this.Controls.Add(this.labelTypeText);
            this.Controls.Add(this.labelNotesText);
            this.Controls.Add(this.splitItems);
            this.Name = "ContractDetails";
            this.ShowIcon = false;
            this.Text = "Contract details";
            this.splitItems.Panel1.ResumeLayout(false);
            this.splitItems.Panel1.PerformLayout();
            this.splitItems.Panel2.ResumeLayout(false);
            this.splitItems.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitItems)).EndInit();
            this.splitItems.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
