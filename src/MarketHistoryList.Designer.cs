namespace APIchecker
{
	partial class MarketHistoryList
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
			this.labelFilter = new System.Windows.Forms.Label();
			this.textFilter = new System.Windows.Forms.TextBox();
			this.buttonClearFilter = new System.Windows.Forms.Button();
			this.listMarket = new APIchecker.ListViewExt();
			this.columnDate = new System.Windows.Forms.ColumnHeader();
			this.columnType = new System.Windows.Forms.ColumnHeader();
			this.columnItem = new System.Windows.Forms.ColumnHeader();
			this.columnQuantity = new System.Windows.Forms.ColumnHeader();
			this.columnPrice = new System.Windows.Forms.ColumnHeader();
			this.columnClient = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// labelFilter
			// 
			this.labelFilter.AutoSize = true;
			this.labelFilter.Location = new System.Drawing.Point(3, 9);
			this.labelFilter.Name = "labelFilter";
			this.labelFilter.Size = new System.Drawing.Size(32, 13);
			this.labelFilter.TabIndex = 0;
			this.labelFilter.Text = "Filter:";
			// 
			// textFilter
			// 
			this.textFilter.Location = new System.Drawing.Point(40, 5);
			this.textFilter.Name = "textFilter";
			this.textFilter.Size = new System.Drawing.Size(202, 20);
			this.textFilter.TabIndex = 1;
			this.textFilter.TextChanged += new System.EventHandler(this.textFilter_TextChanged);
			// 
			// buttonClearFilter
			// 
			this.buttonClearFilter.Location = new System.Drawing.Point(248, 5);
			this.buttonClearFilter.Name = "buttonClearFilter";
			this.buttonClearFilter.Size = new System.Drawing.Size(83, 21);
			this.buttonClearFilter.TabIndex = 2;
			this.buttonClearFilter.Text = "Clear filter";
			this.buttonClearFilter.UseVisualStyleBackColor = true;
			this.buttonClearFilter.Click += new System.EventHandler(this.buttonClearFilter_Click);
			// 
			// listMarket
			// 
			this.listMarket.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.listMarket.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnDate,
			this.columnType,
			this.columnItem,
			this.columnQuantity,
			this.columnPrice,
			this.columnClient});
			this.listMarket.FullRowSelect = true;
			this.listMarket.GridLines = true;
			this.listMarket.Location = new System.Drawing.Point(3, 32);
			this.listMarket.Name = "listMarket";
			this.listMarket.Size = new System.Drawing.Size(823, 75);
			this.listMarket.TabIndex = 3;
			this.listMarket.UseCompatibleStateImageBehavior = false;
			this.listMarket.View = System.Windows.Forms.View.Details;
			// 
			// columnDate
			// 
			this.columnDate.Text = "Date";
			this.columnDate.Width = 121;
			// 
			// columnType
			// 
			this.columnType.Text = "Type";
			this.columnType.Width = 50;
			// 
			// columnItem
			// 
			this.columnItem.Text = "Item";
			this.columnItem.Width = 180;
			// 
			// columnQuantity
			// 
			this.columnQuantity.Text = "Quantity";
			this.columnQuantity.Width = 70;
			// 
			// columnPrice
			// 
			this.columnPrice.Text = "Price";
			this.columnPrice.Width = 110;
			// 
			// columnClient
			// 
			this.columnClient.Text = "Client";
			this.columnClient.Width = 120;
			// 
			// MarketHistoryList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.labelFilter);
			this.Controls.Add(this.textFilter);
			this.Controls.Add(this.buttonClearFilter);
			this.Controls.Add(this.listMarket);
			this.Name = "MarketHistoryList";
			this.Size = new System.Drawing.Size(829, 110);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label labelFilter;
		private System.Windows.Forms.TextBox textFilter;
		private System.Windows.Forms.Button buttonClearFilter;
		private ListViewExt listMarket;
		private System.Windows.Forms.ColumnHeader columnDate;
		private System.Windows.Forms.ColumnHeader columnType;
		private System.Windows.Forms.ColumnHeader columnItem;
		private System.Windows.Forms.ColumnHeader columnQuantity;
		private System.Windows.Forms.ColumnHeader columnPrice;
		private System.Windows.Forms.ColumnHeader columnClient;
	}
}
