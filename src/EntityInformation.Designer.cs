namespace APIchecker
{
	partial class EntityInformation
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
			this.labelName = new System.Windows.Forms.Label();
			this.labelCEOText = new System.Windows.Forms.Label();
			this.labelCEO = new System.Windows.Forms.Label();
			this.labelAllianceText = new System.Windows.Forms.Label();
			this.labelAlliance = new System.Windows.Forms.Label();
			this.labelMembersText = new System.Windows.Forms.Label();
			this.labelMembers = new System.Windows.Forms.Label();
			this.labelTaxText = new System.Windows.Forms.Label();
			this.labelTax = new System.Windows.Forms.Label();
			this.textDescription = new System.Windows.Forms.RichTextBox();
			this.SuspendLayout();
			// 
			// labelName
			// 
			this.labelName.AutoSize = true;
			this.labelName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelName.Location = new System.Drawing.Point(3, 3);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(0, 20);
			this.labelName.TabIndex = 0;
			// 
			// labelCEOText
			// 
			this.labelCEOText.AutoSize = true;
			this.labelCEOText.Location = new System.Drawing.Point(3, 30);
			this.labelCEOText.Name = "labelCEOText";
			this.labelCEOText.Size = new System.Drawing.Size(24, 13);
			this.labelCEOText.TabIndex = 1;
			this.labelCEOText.Text = "CEO:";
			// 
			// labelCEO
			// 
			this.labelCEO.AutoSize = true;
			this.labelCEO.Location = new System.Drawing.Point(110, 30);
			this.labelCEO.Name = "labelCEO";
			this.labelCEO.Size = new System.Drawing.Size(0, 13);
			this.labelCEO.TabIndex = 2;
			// 
			// labelAllianceText
			// 
			this.labelAllianceText.AutoSize = true;
			this.labelAllianceText.Location = new System.Drawing.Point(3, 50);
			this.labelAllianceText.Name = "labelAllianceText";
			this.labelAllianceText.Size = new System.Drawing.Size(54, 13);
			this.labelAllianceText.TabIndex = 3;
			this.labelAllianceText.Text = "Alliance:";
			// 
			// labelAlliance
			// 
			this.labelAlliance.AutoSize = true;
			this.labelAlliance.Location = new System.Drawing.Point(110, 50);
			this.labelAlliance.Name = "labelAlliance";
			this.labelAlliance.Size = new System.Drawing.Size(0, 13);
			this.labelAlliance.TabIndex = 4;
			// 
			// labelMembersText
			// 
			this.labelMembersText.AutoSize = true;
			this.labelMembersText.Location = new System.Drawing.Point(3, 70);
			this.labelMembersText.Name = "labelMembersText";
			this.labelMembersText.Size = new System.Drawing.Size(48, 13);
			this.labelMembersText.TabIndex = 5;
			this.labelMembersText.Text = "Members:";
			// 
			// labelMembers
			// 
			this.labelMembers.AutoSize = true;
			this.labelMembers.Location = new System.Drawing.Point(110, 70);
			this.labelMembers.Name = "labelMembers";
			this.labelMembers.Size = new System.Drawing.Size(0, 13);
			this.labelMembers.TabIndex = 6;
			// 
			// labelTaxText
			// 
			this.labelTaxText.AutoSize = true;
			this.labelTaxText.Location = new System.Drawing.Point(3, 90);
			this.labelTaxText.Name = "labelTaxText";
			this.labelTaxText.Size = new System.Drawing.Size(54, 13);
			this.labelTaxText.TabIndex = 7;
			this.labelTaxText.Text = "Tax rate:";
			// 
			// labelTax
			// 
			this.labelTax.AutoSize = true;
			this.labelTax.Location = new System.Drawing.Point(110, 90);
			this.labelTax.Name = "labelTax";
			this.labelTax.Size = new System.Drawing.Size(0, 13);
			this.labelTax.TabIndex = 8;
			// 
			// textDescription
			// 
			this.textDescription.Location = new System.Drawing.Point(3, 133);
			this.textDescription.Name = "textDescription";
			this.textDescription.ReadOnly = true;
			this.textDescription.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
			this.textDescription.Size = new System.Drawing.Size(394, 160);
			this.textDescription.TabIndex = 11;
			// 
			// EntityInformation
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.labelName);
			this.Controls.Add(this.labelCEOText);
			this.Controls.Add(this.labelCEO);
			this.Controls.Add(this.labelAllianceText);
			this.Controls.Add(this.labelAlliance);
			this.Controls.Add(this.labelMembersText);
			this.Controls.Add(this.labelMembers);
			this.Controls.Add(this.labelTaxText);
			this.Controls.Add(this.labelTax);
			this.Controls.Add(this.textDescription);
			this.Name = "EntityInformation";
			this.Size = new System.Drawing.Size(400, 296);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.Label labelCEOText;
		private System.Windows.Forms.Label labelCEO;
		private System.Windows.Forms.Label labelAllianceText;
		private System.Windows.Forms.Label labelAlliance;
		private System.Windows.Forms.Label labelMembersText;
		private System.Windows.Forms.Label labelMembers;
		private System.Windows.Forms.Label labelTaxText;
		private System.Windows.Forms.Label labelTax;
		private System.Windows.Forms.RichTextBox textDescription;
	}
}
