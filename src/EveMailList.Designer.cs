namespace APIchecker
{
	partial class EveMailList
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EveMailList));
			this.splitContainer = new System.Windows.Forms.SplitContainer();
			this.listMail = new APIchecker.ListViewExt();
			this.columnIcon = new System.Windows.Forms.ColumnHeader();
			this.columnMailFrom = new System.Windows.Forms.ColumnHeader();
			this.columnMailTo = new System.Windows.Forms.ColumnHeader();
			this.columnSubject = new System.Windows.Forms.ColumnHeader();
			this.columnMailDate = new System.Windows.Forms.ColumnHeader();
			this.imageMailIcons = new System.Windows.Forms.ImageList(this.components);
			this.richText = new System.Windows.Forms.RichTextBox();
			this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.allowHTMLMarkupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.showOriginalMailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
			this.splitContainer.Panel1.SuspendLayout();
			this.splitContainer.Panel2.SuspendLayout();
			this.splitContainer.SuspendLayout();
			this.contextMenuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer
			// 
			this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer.Location = new System.Drawing.Point(0, 0);
			this.splitContainer.Name = "splitContainer";
			this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.splitContainer.Panel1.Controls.Add(this.listMail);
			this.splitContainer.Panel2.Controls.Add(this.richText);
			this.splitContainer.Size = new System.Drawing.Size(757, 238);
			this.splitContainer.SplitterDistance = 110;
			this.splitContainer.TabIndex = 0;
			// 
			// listMail
			// 
			this.listMail.Activation = System.Windows.Forms.ItemActivation.OneClick;
			this.listMail.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnIcon,
			this.columnMailFrom,
			this.columnMailTo,
			this.columnSubject,
			this.columnMailDate});
			this.listMail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listMail.FullRowSelect = true;
			this.listMail.GridLines = true;
			this.listMail.HideSelection = false;
			this.listMail.Location = new System.Drawing.Point(0, 0);
			this.listMail.MultiSelect = false;
			this.listMail.Name = "listMail";
			this.listMail.Size = new System.Drawing.Size(757, 110);
			this.listMail.SmallImageList = this.imageMailIcons;
			this.listMail.SortingColumn = 4;
			this.listMail.SortingOrder = System.Windows.Forms.SortOrder.Descending;
			this.listMail.TabIndex = 1;
			this.listMail.UseCompatibleStateImageBehavior = false;
			this.listMail.View = System.Windows.Forms.View.Details;
			this.listMail.Click += new System.EventHandler(this.listMail_Click);
			// 
			// columnIcon
			// 
			this.columnIcon.Text = "";
			this.columnIcon.Width = 30;
			// 
			// columnMailFrom
			// 
			this.columnMailFrom.Text = "From";
			this.columnMailFrom.Width = 127;
			// 
			// columnMailTo
			// 
			this.columnMailTo.Text = "To";
			this.columnMailTo.Width = 124;
			// 
			// columnSubject
			// 
			this.columnSubject.Text = "Subject";
			this.columnSubject.Width = 346;
			// 
			// columnMailDate
			// 
			this.columnMailDate.Text = "Date";
			this.columnMailDate.Width = 119;
			// 
			// imageMailIcons
			// 
			this.imageMailIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageMailIcons.ImageStream")));
			this.imageMailIcons.TransparentColor = System.Drawing.Color.Transparent;
			this.imageMailIcons.Images.SetKeyName(0, "out");
			this.imageMailIcons.Images.SetKeyName(1, "in");
			// 
			// richText
			// 
			this.richText.ContextMenuStrip = this.contextMenuStrip;
			this.richText.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richText.Location = new System.Drawing.Point(0, 0);
			this.richText.Name = "richText";
			this.richText.Size = new System.Drawing.Size(757, 124);
			this.richText.TabIndex = 0;
			this.richText.Text = "";
			this.richText.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.richText_LinkClicked);
			// 
			// contextMenuStrip
			// 
			this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.allowHTMLMarkupToolStripMenuItem,
			this.showOriginalMailToolStripMenuItem});
			this.contextMenuStrip.Name = "contextMenuStrip";
			this.contextMenuStrip.Size = new System.Drawing.Size(185, 48);
			// 
			// allowHTMLMarkupToolStripMenuItem
			// 
			this.allowHTMLMarkupToolStripMenuItem.Name = "allowHTMLMarkupToolStripMenuItem";
			this.allowHTMLMarkupToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
			this.allowHTMLMarkupToolStripMenuItem.Text = "Allow HTML markup";
			this.allowHTMLMarkupToolStripMenuItem.Click += new System.EventHandler(this.allowHTMLMarkupToolStripMenuItem_Click);
			// 
			// showOriginalMailToolStripMenuItem
			// 
			this.showOriginalMailToolStripMenuItem.Name = "showOriginalMailToolStripMenuItem";
			this.showOriginalMailToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
			this.showOriginalMailToolStripMenuItem.Text = "Show original mail";
			this.showOriginalMailToolStripMenuItem.Click += new System.EventHandler(this.showOriginalMailToolStripMenuItem_Click);
			// 
			// EveMailList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainer);
			this.Name = "EveMailList";
			this.Size = new System.Drawing.Size(757, 238);
			this.splitContainer.Panel1.ResumeLayout(false);
			this.splitContainer.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
			this.splitContainer.ResumeLayout(false);
			this.contextMenuStrip.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.SplitContainer splitContainer;
		private System.Windows.Forms.ColumnHeader columnIcon;
		private System.Windows.Forms.ColumnHeader columnMailFrom;
		private System.Windows.Forms.ColumnHeader columnMailTo;
		private System.Windows.Forms.ColumnHeader columnSubject;
		private System.Windows.Forms.ColumnHeader columnMailDate;
		private System.Windows.Forms.ImageList imageMailIcons;
		private System.Windows.Forms.RichTextBox richText;
		private ListViewExt listMail;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem allowHTMLMarkupToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem showOriginalMailToolStripMenuItem;
	}
}
