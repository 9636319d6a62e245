namespace APIchecker
{
    partial class FittingEntry
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabFromFile = new System.Windows.Forms.TabPage();
            this.labelExplanation2 = new System.Windows.Forms.Label();
            this.labelExplanation = new System.Windows.Forms.Label();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.textFile = new System.Windows.Forms.TextBox();
            this.labelFile = new System.Windows.Forms.Label();
            this.tabFromText = new System.Windows.Forms.TabPage();
            this.textFitText = new System.Windows.Forms.TextBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tabControl.SuspendLayout();
            this.tabFromFile.SuspendLayout();
            this.tabFromText.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabFromFile);
            this.tabControl.Controls.Add(this.tabFromText);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(375, 267);
            this.tabControl.TabIndex = 0;
            // 
            // tabFromFile
            // 
            this.tabFromFile.Controls.Add(this.labelExplanation2);
            this.tabFromFile.Controls.Add(this.labelExplanation);
            this.tabFromFile.Controls.Add(this.buttonBrowse);
            this.tabFromFile.Controls.Add(this.textFile);
            this.tabFromFile.Controls.Add(this.labelFile);
            this.tabFromFile.Location = new System.Drawing.Point(4, 22);
            this.tabFromFile.Name = "tabFromFile";
            this.tabFromFile.Padding = new System.Windows.Forms.Padding(3);
            this.tabFromFile.Size = new System.Drawing.Size(367, 241);
            this.tabFromFile.TabIndex = 0;
            this.tabFromFile.Text = "From file";
            this.tabFromFile.UseVisualStyleBackColor = true;
            // 
            // labelExplanation2
            // 
            this.labelExplanation2.AutoSize = true;
            this.labelExplanation2.Location = new System.Drawing.Point(6, 52);
            this.labelExplanation2.Name = "labelExplanation2";
            this.labelExplanation2.Size = new System.Drawing.Size(223, 13);
            this.labelExplanation2.TabIndex = 4;
            this.labelExplanation2.Text = " or a standard textfile containing EFT-style fits.";
            // 
            // labelExplanation
            // 
            this.labelExplanation.AutoSize = true;
            this.labelExplanation.Location = new System.Drawing.Point(6, 39);
            this.labelExplanation.Name = "labelExplanation";
            this.labelExplanation.Size = new System.Drawing.Size(264, 13);
            this.labelExplanation.TabIndex = 3;
            this.labelExplanation.Text = "The file can be either an Eve-/EFT-generated XML file";
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Location = new System.Drawing.Point(272, 4);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(75, 23);
            this.buttonBrowse.TabIndex = 2;
            this.buttonBrowse.Text = "Browse...";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // textFile
            // 
            this.textFile.Location = new System.Drawing.Point(50, 6);
            this.textFile.Name = "textFile";
            this.textFile.Size = new System.Drawing.Size(216, 20);
            this.textFile.TabIndex = 1;
            // 
            // labelFile
            // 
            this.labelFile.AutoSize = true;
            this.labelFile.Location = new System.Drawing.Point(6, 9);
            this.labelFile.Name = "labelFile";
            this.labelFile.Size = new System.Drawing.Size(26, 13);
            this.labelFile.TabIndex = 0;
            this.labelFile.Text = "File:";
            // 
            // tabFromText
            // 
            this.tabFromText.Controls.Add(this.textFitText);
            this.tabFromText.Location = new System.Drawing.Point(4, 22);
            this.tabFromText.Name = "tabFromText";
            this.tabFromText.Padding = new System.Windows.Forms.Padding(3);
            this.tabFromText.Size = new System.Drawing.Size(367, 241);
            this.tabFromText.TabIndex = 1;
            this.tabFromText.Text = "From text";
            this.tabFromText.UseVisualStyleBackColor = true;
            // 
            // textFitText
            // 
            this.textFitText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textFitText.Location = new System.Drawing.Point(6, 6);
            this.textFitText.Multiline = true;
            this.textFitText.Name = "textFitText";
            this.textFitText.Size = new System.Drawing.Size(355, 229);
            this.textFitText.TabIndex = 0;
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "XML files (*.xml)|*.xml|Text files (*.txt)|*.txt|All files (*.*)|*.*";
            // 
            // FittingEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Name = "FittingEntry";
            this.Size = new System.Drawing.Size(375, 267);
            this.tabControl.ResumeLayout(false);
            this.tabFromFile.ResumeLayout(false);
            this.tabFromFile.PerformLayout();
            this.tabFromText.ResumeLayout(false);
            this.tabFromText.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabFromFile;
        private System.Windows.Forms.Label labelExplanation2;
        private System.Windows.Forms.Label labelExplanation;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.TextBox textFile;
        private System.Windows.Forms.Label labelFile;
        private System.Windows.Forms.TabPage tabFromText;
        private System.Windows.Forms.TextBox textFitText;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
