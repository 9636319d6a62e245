using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using EVE.Net.Character;

namespace APIchecker
{
	public partial class MarketHistoryList : UserControl
	{
		/// <summary>
		/// Hidden from the designer so it is never serialized into designer code. Set it before
		/// calling PopulateWalletList; null shows only the placeholder rows.
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<WalletEntry> TransactionList { get; set; }

		public string Filter {
			get {
				return textFilter.Text;
			}
			set {
				textFilter.Text = value;
			}
		}

		public MarketHistoryList() {
			InitializeComponent();
			TransactionList = null;
		}

		public void PopulateWalletList() 
		{
			SuspendLayout();

			listMarket.Items.Clear();

			if (TransactionList != null) {
				foreach (WalletEntry entry in TransactionList) {
					WalletTransactions.Transaction tr = entry.MarketTransaction;
					// && binds tighter than ||, so an entry is skipped when it has no market
					// transaction or when neither the item nor the client matches the filter.
					if (tr == null || !Matches(tr.typeName) && !Matches(tr.clientName))
						continue;

					ListViewItem lvi = new ListViewItem(tr.transactionDateTime.ToString("G"));
					lvi.SubItems.Add(tr.transactionType == "buy" ? "Buy" : "Sell");
					lvi.SubItems.Add(tr.typeName);
					lvi.SubItems.Add(tr.quantity.ToString());
					lvi.SubItems.Add(Util.FormatNumber(tr.price));
					lvi.SubItems.Add(tr.clientName);
					listMarket.Items.Add(lvi);
				}
			}

			// Shown both when the list is null and when the filter matched nothing.
			if (listMarket.Items.Count <= 0) {
				listMarket.Items.Add("No transactions found.");
				listMarket.Items.Add("Note that the API only").SubItems.Add("returns the last 3 months.");
			}

			ResumeLayout(true);
		}

		private bool Matches(string text) 
		{
			// An empty filter matches everything; otherwise this is a case-insensitive substring
			// test.
			return string.IsNullOrEmpty(Filter) || text.IndexOf(Filter, StringComparison.OrdinalIgnoreCase) >= 0;
		}

		private void buttonClearFilter_Click(object sender, EventArgs e) 
		{
			// Setting Filter raises TextChanged, which rebuilds the list.
			Filter = "";
		}

		private void textFilter_TextChanged(object sender, EventArgs e) 
		{
			PopulateWalletList();
		}
	}
}
