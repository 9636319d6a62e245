namespace APIchecker
{
   partial class SkillSetList
   {
      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose( bool disposing )
      {
         if( disposing && (components != null) )
         {
            components.Dispose( );
         }
         if( disposing && (this._SkillSets != null) )
         {
            this._SkillSets.OnChange -= new Util.ParameterizedCallbackFunction( _SkillSets_OnChange );
         }
         base.Dispose( disposing );
      }

      #region Component Designer generated code

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent( )
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SkillSetList));
         this.splitContainer = new System.Windows.Forms.SplitContainer();
         this.listSkillSet = new APIchecker.ListViewExt();
         this.columnName = new System.Windows.Forms.ColumnHeader();
         this.columnDetails = new System.Windows.Forms.ColumnHeader();
         this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
         this.showdetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.imageList = new System.Windows.Forms.ImageList(this.components);
         this.skillTree = new APIchecker.SkillTree();
         ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
         this.splitContainer.Panel1.SuspendLayout();
         this.splitContainer.Panel2.SuspendLayout();
         this.splitContainer.SuspendLayout();
         this.contextMenu.SuspendLayout();
         this.SuspendLayout();
         // 
         // splitContainer
         // 
         this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
         this.splitContainer.Location = new System.Drawing.Point(0, 0);
         this.splitContainer.Name = "splitContainer";
         // 
         // splitContainer.Panel1
         // 
         this.splitContainer.Panel1.Controls.Add(this.listSkillSet);
         // 
         // splitContainer.Panel2
         // 
         this.splitContainer.Panel2.Controls.Add(this.skillTree);
         this.splitContainer.Size = new System.Drawing.Size(643, 341);
         this.splitContainer.SplitterDistance = 281;
         this.splitContainer.TabIndex = 0;
         // 
         // listSkillSet
         // 
         this.listSkillSet.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnName,
            this.columnDetails});
         this.listSkillSet.ContextMenuStrip = this.contextMenu;
         this.listSkillSet.Dock = System.Windows.Forms.DockStyle.Fill;
         this.listSkillSet.FullRowSelect = true;
         this.listSkillSet.GridLines = true;
         this.listSkillSet.Location = new System.Drawing.Point(0, 0);
         this.listSkillSet.Name = "listSkillSet";
         this.listSkillSet.Size = new System.Drawing.Size(281, 341);
         this.listSkillSet.SmallImageList = this.imageList;
         this.listSkillSet.SortingColumn = 0;
         this.listSkillSet.SortingEnabled = true;
         this.listSkillSet.SortingOrder = System.Windows.Forms.SortOrder.Ascending;
         this.listSkillSet.TabIndex = 0;
         this.listSkillSet.UseCompatibleStateImageBehavior = false;
         this.listSkillSet.View = System.Windows.Forms.View.Details;
         this.listSkillSet.Click += new System.EventHandler(this.listSkillSet_Click);
         // 
         // columnName
         // 
         this.columnName.Text = "Name";
         this.columnName.Width = 136;
         // 
         // columnDetails
         // 
         this.columnDetails.Text = "Details";
         this.columnDetails.Width = 93;
         // 
         // contextMenu
         // 
         this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showdetailsToolStripMenuItem});
         this.contextMenu.Name = "contextMenu";
         this.contextMenu.Size = new System.Drawing.Size(113, 26);
         // 
         // showdetailsToolStripMenuItem
         // 
         this.showdetailsToolStripMenuItem.Name = "showdetailsToolStripMenuItem";
         this.showdetailsToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
         this.showdetailsToolStripMenuItem.Text = "&Modify";
         this.showdetailsToolStripMenuItem.Click += new System.EventHandler(this.showdetailsToolStripMenuItem_Click);
         // 
         // imageList
         // 
         this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
         this.imageList.TransparentColor = System.Drawing.Color.Transparent;
         this.imageList.Images.SetKeyName(0, "tick");
         this.imageList.Images.SetKeyName(1, "cross");
         // 
         // skillTree
         // 
         this.skillTree.AutoScroll = true;
         this.skillTree.Dock = System.Windows.Forms.DockStyle.Fill;
         this.skillTree.Location = new System.Drawing.Point(0, 0);
         this.skillTree.Name = "skillTree";
         this.skillTree.Size = new System.Drawing.Size(358, 341);
         this.skillTree.TabIndex = 0;
         // 
         // SkillSetList
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.splitContainer);
         this.Name = "SkillSetList";
         this.Size = new System.Drawing.Size(643, 341);
         this.splitContainer.Panel1.ResumeLayout(false);
         this.splitContainer.Panel2.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
         this.splitContainer.ResumeLayout(false);
         this.contextMenu.ResumeLayout(false);
         this.ResumeLayout(false);

      }

      #endregion

      private System.Windows.Forms.SplitContainer splitContainer;
      private System.Windows.Forms.ColumnHeader columnName;
      private System.Windows.Forms.ColumnHeader columnDetails;
      private System.Windows.Forms.ImageList imageList;
      private System.Windows.Forms.ContextMenuStrip contextMenu;
      private System.Windows.Forms.ToolStripMenuItem showdetailsToolStripMenuItem;
      private SkillTree skillTree;
      private ListViewExt listSkillSet;
   }
}
