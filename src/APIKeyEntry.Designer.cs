namespace APIchecker
{
	partial class APIKeyEntry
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
			this.labelKeyID = new System.Windows.Forms.Label();
			this.textKeyID = new System.Windows.Forms.TextBox();
			this.labelVCode = new System.Windows.Forms.Label();
			this.textVCode = new System.Windows.Forms.TextBox();
			this.buttonFetch = new System.Windows.Forms.Button();
			this.labelTypeText = new System.Windows.Forms.Label();
			this.labelType = new System.Windows.Forms.Label();
			this.labelExpiryText = new System.Windows.Forms.Label();
			this.labelExpiry = new System.Windows.Forms.Label();
			this.linkAccessMask = new System.Windows.Forms.LinkLabel();
			this.listCharacters = new System.Windows.Forms.ListView();
			this.columnName = new System.Windows.Forms.ColumnHeader();
			this.columnCorporation = new System.Windows.Forms.ColumnHeader();
			this.labelMessage = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// labelKeyID
			// 
			this.labelKeyID.AutoSize = true;
			this.labelKeyID.Location = new System.Drawing.Point(3, 6);
			this.labelKeyID.Name = "labelKeyID";
			this.labelKeyID.Size = new System.Drawing.Size(42, 13);
			this.labelKeyID.TabIndex = 0;
			this.labelKeyID.Text = "Key ID:";
			// 
			// textKeyID
			// 
			this.textKeyID.Location = new System.Drawing.Point(100, 3);
			this.textKeyID.Name = "textKeyID";
			this.textKeyID.Size = new System.Drawing.Size(120, 20);
			this.textKeyID.TabIndex = 1;
			// 
			// labelVCode
			// 
			this.labelVCode.AutoSize = true;
			this.labelVCode.Location = new System.Drawing.Point(3, 32);
			this.labelVCode.Name = "labelVCode";
			this.labelVCode.Size = new System.Drawing.Size(91, 13);
			this.labelVCode.TabIndex = 2;
			this.labelVCode.Text = "Verification code:";
			// 
			// textVCode
			// 
			this.textVCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.textVCode.Location = new System.Drawing.Point(100, 29);
			this.textVCode.Name = "textVCode";
			this.textVCode.Size = new System.Drawing.Size(309, 20);
			this.textVCode.TabIndex = 3;
			// 
			// buttonFetch
			// 
			this.buttonFetch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonFetch.Location = new System.Drawing.Point(415, 27);
			this.buttonFetch.Name = "buttonFetch";
			this.buttonFetch.Size = new System.Drawing.Size(75, 23);
			this.buttonFetch.TabIndex = 4;
			this.buttonFetch.Text = "Fetch";
			this.buttonFetch.UseVisualStyleBackColor = true;
			this.buttonFetch.Click += new System.EventHandler(this.buttonFetch_Click);
			// 
			// labelTypeText
			// 
			this.labelTypeText.AutoSize = true;
			this.labelTypeText.Location = new System.Drawing.Point(3, 58);
			this.labelTypeText.Name = "labelTypeText";
			this.labelTypeText.Size = new System.Drawing.Size(34, 13);
			this.labelTypeText.TabIndex = 5;
			this.labelTypeText.Text = "Type:";
			// 
			// labelType
			// 
			this.labelType.AutoSize = true;
			this.labelType.Location = new System.Drawing.Point(100, 58);
			this.labelType.Name = "labelType";
			this.labelType.Size = new System.Drawing.Size(0, 13);
			this.labelType.TabIndex = 6;
			// 
			// labelExpiryText
			// 
			this.labelExpiryText.AutoSize = true;
			this.labelExpiryText.Location = new System.Drawing.Point(190, 58);
			this.labelExpiryText.Name = "labelExpiryText";
			this.labelExpiryText.Size = new System.Drawing.Size(44, 13);
			this.labelExpiryText.TabIndex = 7;
			this.labelExpiryText.Text = "Expires:";
			// 
			// labelExpiry
			// 
			this.labelExpiry.AutoSize = true;
			this.labelExpiry.Location = new System.Drawing.Point(240, 58);
			this.labelExpiry.Name = "labelExpiry";
			this.labelExpiry.Size = new System.Drawing.Size(0, 13);
			this.labelExpiry.TabIndex = 8;
			// 
			// linkAccessMask
			// 
			this.linkAccessMask.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.linkAccessMask.AutoSize = true;
			this.linkAccessMask.Enabled = false;
			this.linkAccessMask.Location = new System.Drawing.Point(412, 58);
			this.linkAccessMask.Name = "linkAccessMask";
			this.linkAccessMask.Size = new System.Drawing.Size(78, 13);
			this.linkAccessMask.TabIndex = 9;
			this.linkAccessMask.TabStop = true;
			this.linkAccessMask.Text = "Access mask...";
			this.linkAccessMask.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkAccessMask_LinkClicked);
			// 
			// listCharacters
			// 
			this.listCharacters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.listCharacters.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnName,
			this.columnCorporation});
			this.listCharacters.FullRowSelect = true;
			this.listCharacters.HideSelection = false;
			this.listCharacters.Location = new System.Drawing.Point(3, 77);
			this.listCharacters.Name = "listCharacters";
			this.listCharacters.Size = new System.Drawing.Size(487, 152);
			this.listCharacters.TabIndex = 10;
			this.listCharacters.UseCompatibleStateImageBehavior = false;
			this.listCharacters.View = System.Windows.Forms.View.Details;
			// 
			// columnName
			// 
			this.columnName.Text = "Character";
			this.columnName.Width = 200;
			// 
			// columnCorporation
			// 
			this.columnCorporation.Text = "Corporation";
			this.columnCorporation.Width = 200;
			// 
			// labelMessage
			// 
			this.labelMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.labelMessage.Location = new System.Drawing.Point(3, 235);
			this.labelMessage.Name = "labelMessage";
			this.labelMessage.Size = new System.Drawing.Size(487, 17);
			this.labelMessage.TabIndex = 11;
			// 
			// APIKeyEntry
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.labelMessage);
			this.Controls.Add(this.listCharacters);
			this.Controls.Add(this.linkAccessMask);
			this.Controls.Add(this.labelExpiry);
			this.Controls.Add(this.labelExpiryText);
			this.Controls.Add(this.labelType);
			this.Controls.Add(this.labelTypeText);
			this.Controls.Add(this.buttonFetch);
			this.Controls.Add(this.textVCode);
			this.Controls.Add(this.labelVCode);
			this.Controls.Add(this.textKeyID);
			this.Controls.Add(this.labelKeyID);
			this.Name = "APIKeyEntry";
			this.Size = new System.Drawing.Size(493, 255);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label labelKeyID;
		private System.Windows.Forms.TextBox textKeyID;
		private System.Windows.Forms.Label labelVCode;
		private System.Windows.Forms.TextBox textVCode;
		private System.Windows.Forms.Button buttonFetch;
		private System.Windows.Forms.Label labelTypeText;
		private System.Windows.Forms.Label labelType;
		private System.Windows.Forms.Label labelExpiryText;
		private System.Windows.Forms.Label labelExpiry;
		private System.Windows.Forms.LinkLabel linkAccessMask;
		private System.Windows.Forms.ListView listCharacters;
		private System.Windows.Forms.ColumnHeader columnName;
		private System.Windows.Forms.ColumnHeader columnCorporation;
		private System.Windows.Forms.Label labelMessage;
	}
}
