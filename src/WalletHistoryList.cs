/*
 * Shows wallet entries one page at a time, optionally filtered by a reference type picked by name
 * in comboRefType. PopulateWalletList reads the filter text, the page number in comboCurrentPage
 * and the page size in numTransactionsPerPage, fills the list and rebuilds the page choices; the
 * filter, clear and page controls all lead back to it. Assigning WalletList only resets the
 * controls, so the caller repopulates afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using EVE.Net.Character;

namespace APIchecker
{
	public partial class WalletHistoryList : UserControl
	{
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		private List<WalletEntry> _WalletList;
		
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<WalletEntry> WalletList {
			get {
				return _WalletList;
			}
			set {
				Reset();
				_WalletList = value;
			}
		}
		
		public WalletHistoryList() {
			InitializeComponent();
			_WalletList = null;
			Prepare();
		}

		public void Prepare() 
		{
			comboRefType.Items.Clear();
			if (EveData.Data == null)
				return;
			foreach (KeyValuePair<long, string> KVP in EveData.Data.RefTypes)
				comboRefType.Items.Add(KVP.Value);
			// The autocomplete setup runs through the main window's Invoke, so
			// Settings.Current.MainWindow must exist when the control is built.
			Settings.Current.MainWindow.Invoke(Settings.Current.MainWindow.ComboBoxAutoComplete, new object[] { comboRefType });
		}

		public void Reset() 
		{
			comboRefType.Text = "";
			comboCurrentPage.Text = "1";
		}

		public void PopulateWalletList() 
		{
			if (WalletList == null)
				return;

			SuspendLayout();

			listWallet.Items.Clear();

			long refType = -1;
			// Reverse lookup from name to ID. If several IDs share a name, the last one enumerated
			// wins, and unmatched text leaves -1, meaning no filter.
			if (comboRefType.Text != "" && EveData.Data.RefTypes.ContainsValue(comboRefType.Text)) {
				foreach (long refID in EveData.Data.RefTypes.Keys)
					if (EveData.Data.RefTypes[refID] == comboRefType.Text)
						refType = refID;
			}

			int numTransactionsToDisplay = (int)numTransactionsPerPage.Value;
			// Zero-based page index: the text "3" gives 2.
			int page = Convert.ToInt32(string.IsNullOrEmpty(comboCurrentPage.Text) ? "1" : comboCurrentPage.Text) - 1;
			List<WalletEntry> EntriesToDisplay = new List<WalletEntry>();
			if (refType != -1) {
				foreach (WalletEntry ent in WalletList) {
					if (ent.Entry.refTypeID == refType)
						EntriesToDisplay.Add(ent);
				}
			} else
				EntriesToDisplay = WalletList;

			// With 250 entries, 100 per page and page index 2, 300 >= 250, so 250 - 200 = 50 rows
			// are shown; index 1 shows the full 100.
			if ((page + 1) * numTransactionsToDisplay >= EntriesToDisplay.Count)
				numTransactionsToDisplay = EntriesToDisplay.Count - page * numTransactionsToDisplay;

			// Starts from the configured page size, not the count clamped above.
			int index = page * (int)numTransactionsPerPage.Value;
			for (int i = 0; i < numTransactionsToDisplay; ++i) {
				WalletJournal.Entry ent = (WalletJournal.Entry)EntriesToDisplay[index];
				WalletTransactions.Transaction tr = EntriesToDisplay[index].MarketTransaction;

				ListViewItem lvi = new ListViewItem(ent.date.ToString("G"));

				if (EveData.Data.RefTypes.ContainsKey(ent.refTypeID))
					lvi.SubItems.Add(EveData.Data.RefTypes[ent.refTypeID]);
				else
					lvi.SubItems.Add(ent.refTypeID.ToString() + " (unknown)");
				lvi.SubItems.Add(ent.ownerName1);
				lvi.SubItems.Add(ent.ownerName2);
				lvi.SubItems.Add(Util.FormatNumber(ent.amount));
				lvi.SubItems.Add(Util.FormatNumber(ent.balance));
				lvi.SubItems.Add(ent.reason);

				// Entries of ref type 2 that have a linked market transaction get a tooltip with
				// its quantity, item and price.
				if (ent.refTypeID == 2 && tr != null) {
					lvi.ToolTipText = string.Format(
						"{0} sold {1} {2} unit(s) of {3} for {4} ISK.",
						ent.ownerName2, ent.ownerName1, tr.quantity, tr.typeName, Util.FormatNumber(tr.price)
						);
				}

				listWallet.Items.Add(lvi);

				++index;
			}

			// Two placeholder rows, the second also carrying text in the Type column.
			if (listWallet.Items.Count <= 0) {
				listWallet.Items.Add("No transactions found.");
				listWallet.Items.Add("Note that the API only").SubItems.Add("returns the last 3 months.");
			}

			numTransactionsToDisplay = (int)numTransactionsPerPage.Value;
			// Ceiling division: 250 entries at 100 per page gives 2, plus 1 for the remainder, so
			// 3 pages.
			int numPages = EntriesToDisplay.Count / numTransactionsToDisplay;
			if (EntriesToDisplay.Count % numTransactionsToDisplay > 0)
				++numPages;
			// The page items are rebuilt only when their count changes, so an unchanged count
			// keeps the current selection.
			if (numPages != comboCurrentPage.Items.Count) {
				comboCurrentPage.Items.Clear();
				for (int i = 1; i <= numPages; ++i)
					comboCurrentPage.Items.Add(i.ToString());
			}

			ResumeLayout(true);
		}

		private void buttonClearFilter_Click(object sender, EventArgs e) 
		{
			Reset();
			PopulateWalletList();
		}

		private void comboCurrentPage_SelectedIndexChanged(object sender, EventArgs e) 
		{
			PopulateWalletList();
		}

		private void buttonBack_Click(object sender, EventArgs e) 
		{
			int currentPage = 1;
			if (!string.IsNullOrEmpty(comboCurrentPage.Text))
				currentPage = Convert.ToInt32(comboCurrentPage.Text);
			if (currentPage < comboCurrentPage.Items.Count)
				comboCurrentPage.SelectedIndex = currentPage;
		}

		private void buttonForward_Click(object sender, EventArgs e) 
		{
			if (string.IsNullOrEmpty(comboCurrentPage.Text))
				return;
			int currentPage = Convert.ToInt32(comboCurrentPage.Text);
			if (currentPage > 1)
				comboCurrentPage.SelectedIndex = currentPage - 2;
		}

		private void comboRefType_SelectedIndexChanged(object sender, EventArgs e) 
		{
			PopulateWalletList();
		}
	}
}
