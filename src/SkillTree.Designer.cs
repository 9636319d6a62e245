namespace APIchecker
{
	partial class SkillTree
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
			this.treeSkills = new System.Windows.Forms.TreeView();
			this.panelEdit = new System.Windows.Forms.Panel();
			this.labelLevel = new System.Windows.Forms.Label();
			this.numericLevel = new System.Windows.Forms.NumericUpDown();
			this.panelEdit.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericLevel)).BeginInit();
			this.SuspendLayout();
			// 
			// treeSkills
			// 
			this.treeSkills.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeSkills.HideSelection = false;
			this.treeSkills.Location = new System.Drawing.Point(0, 0);
			this.treeSkills.Name = "treeSkills";
			this.treeSkills.Size = new System.Drawing.Size(350, 273);
			this.treeSkills.Sorted = true;
			this.treeSkills.TabIndex = 0;
			this.treeSkills.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeSkills_AfterSelect);
			// 
			// panelEdit
			// 
			this.panelEdit.Controls.Add(this.numericLevel);
			this.panelEdit.Controls.Add(this.labelLevel);
			this.panelEdit.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelEdit.Location = new System.Drawing.Point(0, 273);
			this.panelEdit.Name = "panelEdit";
			this.panelEdit.Size = new System.Drawing.Size(350, 27);
			this.panelEdit.TabIndex = 1;
			this.panelEdit.Visible = false;
			// 
			// labelLevel
			// 
			this.labelLevel.AutoSize = true;
			this.labelLevel.Location = new System.Drawing.Point(3, 7);
			this.labelLevel.Name = "labelLevel";
			this.labelLevel.Size = new System.Drawing.Size(155, 13);
			this.labelLevel.TabIndex = 0;
			this.labelLevel.Text = "Required level of selected skill:";
			// 
			// numericLevel
			// 
			this.numericLevel.Enabled = false;
			this.numericLevel.Location = new System.Drawing.Point(170, 4);
			this.numericLevel.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
			this.numericLevel.Name = "numericLevel";
			this.numericLevel.Size = new System.Drawing.Size(40, 20);
			this.numericLevel.TabIndex = 1;
			this.numericLevel.ValueChanged += new System.EventHandler(this.numericLevel_ValueChanged);
			// 
			// SkillTree
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.treeSkills);
			this.Controls.Add(this.panelEdit);
			this.Name = "SkillTree";
			this.Size = new System.Drawing.Size(350, 300);
			this.panelEdit.ResumeLayout(false);
			this.panelEdit.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericLevel)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.TreeView treeSkills;
		private System.Windows.Forms.Panel panelEdit;
		private System.Windows.Forms.Label labelLevel;
		private System.Windows.Forms.NumericUpDown numericLevel;
	}
}
