namespace APIchecker
{
    partial class FittingList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && (_Fits != null))
            {
                _Fits.OnChange -= _Fits_OnChange;
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FittingList));
            this.listFits = new ListViewExt();
            this.columnShip = new System.Windows.Forms.ColumnHeader();
            this.columnName = new System.Windows.Forms.ColumnHeader();
            this.columnDetails = new System.Windows.Forms.ColumnHeader();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showdetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showskillRequirementsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changenameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.labelShipType = new System.Windows.Forms.Label();
            this.pictureShip = new System.Windows.Forms.PictureBox();
            this.skillComparison = new SkillComparison();
            this.contextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureShip)).BeginInit();
            this.SuspendLayout();
            // 
            // listFits
            // 
            this.listFits.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnShip,
            this.columnName,
            this.columnDetails});
            this.listFits.ContextMenuStrip = this.contextMenu;
            this.listFits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listFits.FullRowSelect = true;
            this.listFits.GridLines = true;
            this.listFits.Location = new System.Drawing.Point(0, 0);
            this.listFits.Name = "listFits";
            this.listFits.Size = new System.Drawing.Size(311, 252);
            this.listFits.SmallImageList = this.imageList;
            this.listFits.SortingColumn = 0;
            this.listFits.SortingEnabled = true;
            this.listFits.SortingOrder = System.Windows.Forms.SortOrder.Ascending;
            this.listFits.TabIndex = 0;
            this.listFits.UseCompatibleStateImageBehavior = false;
            this.listFits.View = System.Windows.Forms.View.Details;
            this.listFits.Click += new System.EventHandler(this.listFits_Click);
            // 
            // columnShip
            // 
            this.columnShip.Text = "Ship";
            this.columnShip.Width = 99;
            // 
            // columnName
            // 
            this.columnName.Text = "Name";
            this.columnName.Width = 105;
            // 
            // columnDetails
            // 
            this.columnDetails.Text = "Details";
            this.columnDetails.Width = 172;
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showdetailsToolStripMenuItem,
            this.showskillRequirementsToolStripMenuItem,
            this.changenameToolStripMenuItem,
            this.selectToolStripMenuItem});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(200, 92);
            // 
            // showdetailsToolStripMenuItem
            // 
            this.showdetailsToolStripMenuItem.Name = "showdetailsToolStripMenuItem";
            this.showdetailsToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.showdetailsToolStripMenuItem.Text = "Show &details";
            this.showdetailsToolStripMenuItem.Click += new System.EventHandler(this.showdetailsToolStripMenuItem_Click);
            // 
            // showskillRequirementsToolStripMenuItem
            // 
            this.showskillRequirementsToolStripMenuItem.Name = "showskillRequirementsToolStripMenuItem";
            this.showskillRequirementsToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.showskillRequirementsToolStripMenuItem.Text = "Show skill &requirements";
            this.showskillRequirementsToolStripMenuItem.Click += new System.EventHandler(this.showskillRequirementsToolStripMenuItem_Click);
            // 
            // changenameToolStripMenuItem
            // 
            this.changenameToolStripMenuItem.Name = "changenameToolStripMenuItem";
            this.changenameToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.changenameToolStripMenuItem.Text = "Change &name";
            this.changenameToolStripMenuItem.Click += new System.EventHandler(this.changenameToolStripMenuItem_Click);
            // 
            // selectToolStripMenuItem
            // 
            this.selectToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.allToolStripMenuItem,
            this.noneToolStripMenuItem});
            this.selectToolStripMenuItem.Name = "selectToolStripMenuItem";
            this.selectToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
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
            this.imageList.Images.SetKeyName(0, "tick");
            this.imageList.Images.SetKeyName(1, "cross");
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.listFits);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.labelShipType);
            this.splitContainer.Panel2.Controls.Add(this.pictureShip);
            this.splitContainer.Panel2.Controls.Add(this.skillComparison);
            this.splitContainer.Size = new System.Drawing.Size(563, 252);
            this.splitContainer.SplitterDistance = 311;
            this.splitContainer.TabIndex = 1;
            // 
            // labelShipType
            // 
            this.labelShipType.AutoSize = true;
            this.labelShipType.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelShipType.Location = new System.Drawing.Point(71, 3);
            this.labelShipType.Name = "labelShipType";
            this.labelShipType.Size = new System.Drawing.Size(0, 25);
            this.labelShipType.TabIndex = 2;
            // 
            // pictureShip
            // 
            this.pictureShip.Location = new System.Drawing.Point(3, 3);
            this.pictureShip.Name = "pictureShip";
            this.pictureShip.Size = new System.Drawing.Size(64, 64);
            this.pictureShip.TabIndex = 1;
            this.pictureShip.TabStop = false;
            this.pictureShip.WaitOnLoad = true;
            // 
            // skillComparison
            // 
            this.skillComparison.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skillComparison.Location = new System.Drawing.Point(2, 73);
            this.skillComparison.Name = "skillComparison";
            this.skillComparison.Size = new System.Drawing.Size(246, 179);
            this.skillComparison.TabIndex = 0;
            // 
            // FittingList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer);
            this.Name = "FittingList";
            this.Size = new System.Drawing.Size(563, 252);
            this.contextMenu.ResumeLayout(false);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureShip)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ColumnHeader columnShip;
        private System.Windows.Forms.ColumnHeader columnName;
        private System.Windows.Forms.ColumnHeader columnDetails;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem showdetailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showskillRequirementsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changenameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem allToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem noneToolStripMenuItem;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.Label labelShipType;
        private System.Windows.Forms.PictureBox pictureShip;
        private SkillComparison skillComparison;
        private ListViewExt listFits;
    }
}
