namespace APIchecker
{
	partial class SkillComparison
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
			this.listEntries = new System.Windows.Forms.ListView();
			this.columnItem = new System.Windows.Forms.ColumnHeader();
			this.columnMissing = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// listEntries
			// 
			this.listEntries.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnItem,
			this.columnMissing});
			this.listEntries.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listEntries.FullRowSelect = true;
			this.listEntries.Location = new System.Drawing.Point(0, 0);
			this.listEntries.Name = "listEntries";
			this.listEntries.ShowItemToolTips = true;
			this.listEntries.Size = new System.Drawing.Size(246, 179);
			this.listEntries.TabIndex = 0;
			this.listEntries.UseCompatibleStateImageBehavior = false;
			this.listEntries.View = System.Windows.Forms.View.Details;
			// 
			// columnItem
			// 
			this.columnItem.Text = "Item";
			this.columnItem.Width = 160;
			// 
			// columnMissing
			// 
			this.columnMissing.Text = "Missing skills";
			this.columnMissing.Width = 400;
			// 
			// SkillComparison
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.listEntries);
			this.Name = "SkillComparison";
			this.Size = new System.Drawing.Size(246, 179);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.ListView listEntries;
		private System.Windows.Forms.ColumnHeader columnItem;
		private System.Windows.Forms.ColumnHeader columnMissing;
	}
}
