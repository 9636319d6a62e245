namespace APIchecker
{
  partial class APIKeyMassEntry
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.tabControl = new System.Windows.Forms.TabControl();
      this.tabFromFile = new System.Windows.Forms.TabPage();
      this.buttonBrowse = new System.Windows.Forms.Button();
      this.textFile = new System.Windows.Forms.TextBox();
      this.labelFile = new System.Windows.Forms.Label();
      this.tabFromText = new System.Windows.Forms.TabPage();
      this.textKeys = new System.Windows.Forms.TextBox();
      this.checkImportKeys = new System.Windows.Forms.CheckBox();
      this.checkRunAPICheck = new System.Windows.Forms.CheckBox();
      this.labelInformation = new System.Windows.Forms.Label();
      this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
      this.tabControl.SuspendLayout();
      this.tabFromFile.SuspendLayout();
      this.tabFromText.SuspendLayout();
      this.SuspendLayout();
      // 
      // tabControl
      // 
      this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
        | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
      this.tabControl.Controls.Add(this.tabFromFile);
      this.tabControl.Controls.Add(this.tabFromText);
      this.tabControl.Location = new System.Drawing.Point(3, 88);
      this.tabControl.Name = "tabControl";
      this.tabControl.SelectedIndex = 0;
      this.tabControl.Size = new System.Drawing.Size(364, 212);
      this.tabControl.TabIndex = 0;
      // 
      // tabFromFile
      // 
      this.tabFromFile.Controls.Add(this.buttonBrowse);
      this.tabFromFile.Controls.Add(this.textFile);
      this.tabFromFile.Controls.Add(this.labelFile);
      this.tabFromFile.Location = new System.Drawing.Point(4, 22);
      this.tabFromFile.Name = "tabFromFile";
      this.tabFromFile.Padding = new System.Windows.Forms.Padding(3);
      this.tabFromFile.Size = new System.Drawing.Size(356, 205);
      this.tabFromFile.TabIndex = 0;
      this.tabFromFile.Text = "From file";
      this.tabFromFile.UseVisualStyleBackColor = true;
      // 
      // buttonBrowse
      // 
      this.buttonBrowse.Location = new System.Drawing.Point(272, 4);
      this.buttonBrowse.Name = "buttonBrowse";
      this.buttonBrowse.Size = new System.Drawing.Size(75, 23);
      this.buttonBrowse.TabIndex = 5;
      this.buttonBrowse.Text = "Browse...";
      this.buttonBrowse.UseVisualStyleBackColor = true;
      this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
      // 
      // textFile
      // 
      this.textFile.Location = new System.Drawing.Point(50, 6);
      this.textFile.Name = "textFile";
      this.textFile.Size = new System.Drawing.Size(216, 20);
      this.textFile.TabIndex = 4;
      // 
      // labelFile
      // 
      this.labelFile.AutoSize = true;
      this.labelFile.Location = new System.Drawing.Point(6, 9);
      this.labelFile.Name = "labelFile";
      this.labelFile.Size = new System.Drawing.Size(26, 13);
      this.labelFile.TabIndex = 3;
      this.labelFile.Text = "File:";
      // 
      // tabFromText
      // 
      this.tabFromText.Controls.Add(this.textKeys);
      this.tabFromText.Location = new System.Drawing.Point(4, 22);
      this.tabFromText.Name = "tabFromText";
      this.tabFromText.Padding = new System.Windows.Forms.Padding(3);
      this.tabFromText.Size = new System.Drawing.Size(356, 186);
      this.tabFromText.TabIndex = 1;
      this.tabFromText.Text = "From text";
      this.tabFromText.UseVisualStyleBackColor = true;
      // 
      // textKeys
      // 
      this.textKeys.AcceptsReturn = true;
      this.textKeys.AcceptsTab = true;
      this.textKeys.Dock = System.Windows.Forms.DockStyle.Fill;
      this.textKeys.Location = new System.Drawing.Point(3, 3);
      this.textKeys.Multiline = true;
      this.textKeys.Name = "textKeys";
      this.textKeys.Size = new System.Drawing.Size(350, 180);
      this.textKeys.TabIndex = 0;
      // 
      // checkImportKeys
      // 
      this.checkImportKeys.AutoSize = true;
      this.checkImportKeys.Checked = true;
      this.checkImportKeys.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkImportKeys.Location = new System.Drawing.Point(3, 3);
      this.checkImportKeys.Name = "checkImportKeys";
      this.checkImportKeys.Size = new System.Drawing.Size(218, 17);
      this.checkImportKeys.TabIndex = 1;
      this.checkImportKeys.Text = "Import these keys into the current project";
      this.checkImportKeys.UseVisualStyleBackColor = true;
      // 
      // checkRunAPICheck
      // 
      this.checkRunAPICheck.AutoSize = true;
      this.checkRunAPICheck.Location = new System.Drawing.Point(3, 26);
      this.checkRunAPICheck.Name = "checkRunAPICheck";
      this.checkRunAPICheck.Size = new System.Drawing.Size(183, 17);
      this.checkRunAPICheck.TabIndex = 2;
      this.checkRunAPICheck.Text = "Run an API check on these keys";
      this.checkRunAPICheck.UseVisualStyleBackColor = true;
      // 
      // labelInformation
      // 
      this.labelInformation.AutoSize = true;
      this.labelInformation.Location = new System.Drawing.Point(3, 46);
      this.labelInformation.Name = "labelInformation";
      this.labelInformation.Size = new System.Drawing.Size(314, 39);
      this.labelInformation.TabIndex = 3;
      this.labelInformation.Text = "You can enter a list of key/vCode pairs seperated by any form of\r\nwhitespace, a col" +
          "on, (:) a semicolon, (;) a comma, (,)\r\nor a forward or backward slash. Every pai" +
          "r must be on a new line.";
      // 
      // openFileDialog
      // 
      this.openFileDialog.Filter = "Text files|*.txt|All files|*.*";
      this.openFileDialog.Title = "Import API keys from a file.";
      // 
      // APIKeyMassEntry
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.labelInformation);
      this.Controls.Add(this.checkRunAPICheck);
      this.Controls.Add(this.checkImportKeys);
      this.Controls.Add(this.tabControl);
      this.Name = "APIKeyMassEntry";
      this.Size = new System.Drawing.Size(369, 303);
      this.tabControl.ResumeLayout(false);
      this.tabFromFile.ResumeLayout(false);
      this.tabFromFile.PerformLayout();
      this.tabFromText.ResumeLayout(false);
      this.tabFromText.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.TabControl tabControl;
    private System.Windows.Forms.TabPage tabFromFile;
    private System.Windows.Forms.TabPage tabFromText;
    private System.Windows.Forms.CheckBox checkImportKeys;
    private System.Windows.Forms.CheckBox checkRunAPICheck;
    private System.Windows.Forms.Label labelInformation;
    private System.Windows.Forms.Button buttonBrowse;
    private System.Windows.Forms.TextBox textFile;
    private System.Windows.Forms.Label labelFile;
    private System.Windows.Forms.TextBox textKeys;
    private System.Windows.Forms.OpenFileDialog openFileDialog;
  }
}
