namespace APIchecker
{
	partial class WalletHistoryList
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.labelRefType = new System.Windows.Forms.Label();
			this.comboCurrentPage = new System.Windows.Forms.ComboBox();
			this.numTransactionsPerPage = new System.Windows.Forms.NumericUpDown();
			this.buttonForward = new System.Windows.Forms.Button();
			this.buttonClearFilter = new System.Windows.Forms.Button();
			this.comboRefType = new System.Windows.Forms.ComboBox();
			this.buttonBack = new System.Windows.Forms.Button();
			this.labelTransactionsPerPage = new System.Windows.Forms.Label();
			this.listWallet = new APIchecker.ListViewExt();
			this.columnDate = new System.Windows.Forms.ColumnHeader();
			this.columnType = new System.Windows.Forms.ColumnHeader();
			this.columnFrom = new System.Windows.Forms.ColumnHeader();
			this.columnTo = new System.Windows.Forms.ColumnHeader();
			this.columnAmount = new System.Windows.Forms.ColumnHeader();
			this.columnBalance = new System.Windows.Forms.ColumnHeader();
			this.columnReason = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.numTransactionsPerPage)).BeginInit();
			this.SuspendLayout();
			// 
			// labelRefType
			// 
			this.labelRefType.AutoSize = true;
			this.labelRefType.Location = new System.Drawing.Point(3, 9);
			this.labelRefType.Name = "labelRefType";
			this.labelRefType.Size = new System.Drawing.Size(34, 13);
			this.labelRefType.TabIndex = 35;
			this.labelRefType.Text = "Type:";
			// 
			// comboCurrentPage
			// 
			this.comboCurrentPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.comboCurrentPage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboCurrentPage.FormattingEnabled = true;
			this.comboCurrentPage.Location = new System.Drawing.Point(756, 5);
			this.comboCurrentPage.Name = "comboCurrentPage";
			this.comboCurrentPage.Size = new System.Drawing.Size(35, 21);
			this.comboCurrentPage.TabIndex = 34;
			this.comboCurrentPage.SelectedIndexChanged += new System.EventHandler(this.comboCurrentPage_SelectedIndexChanged);
			// 
			// numTransactionsPerPage
			// 
			this.numTransactionsPerPage.Increment = new decimal(new int[] { 10, 0, 0, 0 });
			this.numTransactionsPerPage.Location = new System.Drawing.Point(624, 5);
			this.numTransactionsPerPage.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
			this.numTransactionsPerPage.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
			this.numTransactionsPerPage.Name = "numTransactionsPerPage";
			this.numTransactionsPerPage.Size = new System.Drawing.Size(46, 20);
			this.numTransactionsPerPage.TabIndex = 33;
			this.numTransactionsPerPage.Value = new decimal(new int[] { 100, 0, 0, 0 });
			// 
			// buttonForward
			// 
			this.buttonForward.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonForward.Location = new System.Drawing.Point(797, 4);
			this.buttonForward.Name = "buttonForward";
			this.buttonForward.Size = new System.Drawing.Size(29, 22);
			this.buttonForward.TabIndex = 32;
			this.buttonForward.Text = ">";
			this.buttonForward.UseVisualStyleBackColor = true;
			this.buttonForward.Click += new System.EventHandler(this.buttonForward_Click);
			// 
			// buttonClearFilter
			// 
			this.buttonClearFilter.Location = new System.Drawing.Point(248, 5);
			this.buttonClearFilter.Name = "buttonClearFilter";
			this.buttonClearFilter.Size = new System.Drawing.Size(83, 21);
			this.buttonClearFilter.TabIndex = 31;
			this.buttonClearFilter.Text = "Clear filter";
			this.buttonClearFilter.UseVisualStyleBackColor = true;
			this.buttonClearFilter.Click += new System.EventHandler(this.buttonClearFilter_Click);
			// 
			// comboRefType
			// 
			this.comboRefType.FormattingEnabled = true;
			this.comboRefType.Location = new System.Drawing.Point(40, 5);
			this.comboRefType.Name = "comboRefType";
			this.comboRefType.Size = new System.Drawing.Size(202, 21);
			this.comboRefType.TabIndex = 30;
			this.comboRefType.SelectedIndexChanged += new System.EventHandler(this.comboRefType_SelectedIndexChanged);
			// 
			// buttonBack
			// 
			this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonBack.Location = new System.Drawing.Point(721, 4);
			this.buttonBack.Name = "buttonBack";
			this.buttonBack.Size = new System.Drawing.Size(29, 22);
			this.buttonBack.TabIndex = 28;
			this.buttonBack.Text = "<";
			this.buttonBack.UseVisualStyleBackColor = true;
			this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
			// 
			// labelTransactionsPerPage
			// 
			this.labelTransactionsPerPage.AutoSize = true;
			this.labelTransactionsPerPage.Location = new System.Drawing.Point(531, 8);
			this.labelTransactionsPerPage.Name = "labelTransactionsPerPage";
			this.labelTransactionsPerPage.Size = new System.Drawing.Size(87, 13);
			this.labelTransactionsPerPage.TabIndex = 36;
			this.labelTransactionsPerPage.Text = "Entries per page:";
			// 
			// listWallet
			// 
			this.listWallet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.listWallet.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnDate,
			this.columnType,
			this.columnFrom,
			this.columnTo,
			this.columnAmount,
			this.columnBalance,
			this.columnReason});
			this.listWallet.FullRowSelect = true;
			this.listWallet.GridLines = true;
			this.listWallet.Location = new System.Drawing.Point(3, 32);
			this.listWallet.Name = "listWallet";
			this.listWallet.ShowItemToolTips = true;
			this.listWallet.Size = new System.Drawing.Size(823, 75);
			this.listWallet.TabIndex = 29;
			this.listWallet.UseCompatibleStateImageBehavior = false;
			this.listWallet.View = System.Windows.Forms.View.Details;
			// 
			// columnDate
			// 
			this.columnDate.Text = "Date";
			this.columnDate.Width = 121;
			// 
			// columnType
			// 
			this.columnType.Text = "Type";
			this.columnType.Width = 135;
			// 
			// columnFrom
			// 
			this.columnFrom.Text = "From";
			this.columnFrom.Width = 83;
			// 
			// columnTo
			// 
			this.columnTo.Text = "To";
			this.columnTo.Width = 90;
			// 
			// columnAmount
			// 
			this.columnAmount.Text = "Amount";
			this.columnAmount.Width = 94;
			// 
			// columnBalance
			// 
			this.columnBalance.Text = "Balance";
			this.columnBalance.Width = 121;
			// 
			// columnReason
			// 
			this.columnReason.Text = "Reason";
			this.columnReason.Width = 167;
			// 
			// WalletHistoryList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.labelTransactionsPerPage);
			this.Controls.Add(this.labelRefType);
			this.Controls.Add(this.comboCurrentPage);
			this.Controls.Add(this.numTransactionsPerPage);
			this.Controls.Add(this.buttonForward);
			this.Controls.Add(this.buttonClearFilter);
			this.Controls.Add(this.comboRefType);
			this.Controls.Add(this.listWallet);
			this.Controls.Add(this.buttonBack);
			this.Name = "WalletHistoryList";
			this.Size = new System.Drawing.Size(829, 110);
			((System.ComponentModel.ISupportInitialize)(this.numTransactionsPerPage)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label labelRefType;
		private System.Windows.Forms.ComboBox comboCurrentPage;
		private System.Windows.Forms.NumericUpDown numTransactionsPerPage;
		private System.Windows.Forms.Button buttonForward;
		private System.Windows.Forms.Button buttonClearFilter;
		private System.Windows.Forms.ComboBox comboRefType;
		private ListViewExt listWallet;
		private System.Windows.Forms.ColumnHeader columnDate;
		private System.Windows.Forms.ColumnHeader columnType;
		private System.Windows.Forms.ColumnHeader columnFrom;
		private System.Windows.Forms.ColumnHeader columnTo;
		private System.Windows.Forms.ColumnHeader columnAmount;
		private System.Windows.Forms.ColumnHeader columnBalance;
		private System.Windows.Forms.ColumnHeader columnReason;
		private System.Windows.Forms.Button buttonBack;
		private System.Windows.Forms.Label labelTransactionsPerPage;
	}
}
