namespace APIchecker
{
    partial class SettingsWindow
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.GroupBox groupLogging;
        private System.Windows.Forms.Label labelLogType;
        private System.Windows.Forms.ComboBox comboLogType;
        
        private System.Windows.Forms.GroupBox groupDisplay;
        private System.Windows.Forms.CheckBox checkKeepHTMLMarkUp;
        
        private System.Windows.Forms.Button buttonApply;
        
        private System.Windows.Forms.GroupBox groupBehavior;
        private System.Windows.Forms.CheckBox checkAutoSave;
        private System.Windows.Forms.Label labelClearCache1;
        private System.Windows.Forms.NumericUpDown numericClearCache;
        private System.Windows.Forms.Label labelClearCache2;
        private System.Windows.Forms.PictureBox pictureColorPicker;
        private System.Windows.Forms.Label labelAwoxHighlight;
        private System.Windows.Forms.NumericUpDown numericKillboardCrawl;
        private System.Windows.Forms.Label labelKillboardCrawl2;
        private System.Windows.Forms.Label labelKillboardCrawl1;
        private System.Windows.Forms.Label labelMarketStats2;
        private System.Windows.Forms.NumericUpDown numericMarketStats;
        private System.Windows.Forms.Label labelMarketStats1;
        private System.Windows.Forms.CheckBox checkAwoxIgnorePods;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupLogging = new System.Windows.Forms.GroupBox();
            this.labelLogType = new System.Windows.Forms.Label();
            this.comboLogType = new System.Windows.Forms.ComboBox();
            this.groupDisplay = new System.Windows.Forms.GroupBox();
            this.pictureColorPicker = new System.Windows.Forms.PictureBox();
            this.labelAwoxHighlight = new System.Windows.Forms.Label();
            this.checkKeepHTMLMarkUp = new System.Windows.Forms.CheckBox();
            this.buttonApply = new System.Windows.Forms.Button();
            this.groupBehavior = new System.Windows.Forms.GroupBox();
            this.checkAwoxIgnorePods = new System.Windows.Forms.CheckBox();
            this.labelMarketStats2 = new System.Windows.Forms.Label();
            this.numericMarketStats = new System.Windows.Forms.NumericUpDown();
            this.labelMarketStats1 = new System.Windows.Forms.Label();
            this.numericKillboardCrawl = new System.Windows.Forms.NumericUpDown();
            this.labelKillboardCrawl2 = new System.Windows.Forms.Label();
            this.labelKillboardCrawl1 = new System.Windows.Forms.Label();
            this.numericClearCache = new System.Windows.Forms.NumericUpDown();
            this.labelClearCache2 = new System.Windows.Forms.Label();
            this.labelClearCache1 = new System.Windows.Forms.Label();
            this.checkAutoSave = new System.Windows.Forms.CheckBox();
            this.groupLogging.SuspendLayout();
            this.groupDisplay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureColorPicker)).BeginInit();
            this.groupBehavior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMarketStats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericKillboardCrawl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericClearCache)).BeginInit();
            this.SuspendLayout();
            // 
            // groupLogging
            // 
            this.groupLogging.Controls.Add(this.labelLogType);
            this.groupLogging.Controls.Add(this.comboLogType);
            this.groupLogging.Location = new System.Drawing.Point(12, 12);
            this.groupLogging.Name = "groupLogging";
            this.groupLogging.Size = new System.Drawing.Size(260, 51);
            this.groupLogging.TabIndex = 0;
            this.groupLogging.TabStop = false;
            this.groupLogging.Text = "Logging";
            // 
            // labelLogType
            // 
            this.labelLogType.AutoSize = true;
            this.labelLogType.Location = new System.Drawing.Point(6, 22);
            this.labelLogType.Name = "labelLogType";
            this.labelLogType.Size = new System.Drawing.Size(51, 13);
            this.labelLogType.TabIndex = 1;
            this.labelLogType.Text = "Log type:";
            // 
            // comboLogType
            // 
            this.comboLogType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboLogType.FormattingEnabled = true;
            this.comboLogType.Items.AddRange(new object[] {
            "Basic",
            "Full"});
            this.comboLogType.Location = new System.Drawing.Point(129, 19);
            this.comboLogType.Name = "comboLogType";
            this.comboLogType.Size = new System.Drawing.Size(121, 21);
            this.comboLogType.TabIndex = 0;
            // 
            // groupDisplay
            // 
            this.groupDisplay.Controls.Add(this.pictureColorPicker);
            this.groupDisplay.Controls.Add(this.labelAwoxHighlight);
            this.groupDisplay.Controls.Add(this.checkKeepHTMLMarkUp);
            this.groupDisplay.Location = new System.Drawing.Point(12, 69);
            this.groupDisplay.Name = "groupDisplay";
            this.groupDisplay.Size = new System.Drawing.Size(260, 60);
            this.groupDisplay.TabIndex = 1;
            this.groupDisplay.TabStop = false;
            this.groupDisplay.Text = "Display";
            // 
            // pictureColorPicker
            // 
            this.pictureColorPicker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureColorPicker.Location = new System.Drawing.Point(234, 36);
            this.pictureColorPicker.Name = "pictureColorPicker";
            this.pictureColorPicker.Size = new System.Drawing.Size(16, 16);
            this.pictureColorPicker.TabIndex = 4;
            this.pictureColorPicker.TabStop = false;
            this.pictureColorPicker.Click += new System.EventHandler(this.pictureColorPicker_Click);
            // 
            // labelAwoxHighlight
            // 
            this.labelAwoxHighlight.AutoSize = true;
            this.labelAwoxHighlight.Location = new System.Drawing.Point(6, 39);
            this.labelAwoxHighlight.Name = "labelAwoxHighlight";
            this.labelAwoxHighlight.Size = new System.Drawing.Size(140, 13);
            this.labelAwoxHighlight.TabIndex = 3;
            this.labelAwoxHighlight.Text = "Highlight color for awox kills:";
            // 
            // checkKeepHTMLMarkUp
            // 
            this.checkKeepHTMLMarkUp.AutoSize = true;
            this.checkKeepHTMLMarkUp.Location = new System.Drawing.Point(9, 19);
            this.checkKeepHTMLMarkUp.Name = "checkKeepHTMLMarkUp";
            this.checkKeepHTMLMarkUp.Size = new System.Drawing.Size(122, 17);
            this.checkKeepHTMLMarkUp.TabIndex = 2;
            this.checkKeepHTMLMarkUp.Text = "Allow HTML markup";
            this.checkKeepHTMLMarkUp.UseVisualStyleBackColor = true;
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(197, 273);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(75, 28);
            this.buttonApply.TabIndex = 2;
            this.buttonApply.Text = "Apply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // groupBehavior
            // 
            this.groupBehavior.Controls.Add(this.checkAwoxIgnorePods);
            this.groupBehavior.Controls.Add(this.labelMarketStats2);
            this.groupBehavior.Controls.Add(this.numericMarketStats);
            this.groupBehavior.Controls.Add(this.labelMarketStats1);
            this.groupBehavior.Controls.Add(this.numericKillboardCrawl);
            this.groupBehavior.Controls.Add(this.labelKillboardCrawl2);
            this.groupBehavior.Controls.Add(this.labelKillboardCrawl1);
            this.groupBehavior.Controls.Add(this.numericClearCache);
            this.groupBehavior.Controls.Add(this.labelClearCache2);
            this.groupBehavior.Controls.Add(this.labelClearCache1);
            this.groupBehavior.Controls.Add(this.checkAutoSave);
            this.groupBehavior.Location = new System.Drawing.Point(12, 135);
            this.groupBehavior.Name = "groupBehavior";
            this.groupBehavior.Size = new System.Drawing.Size(260, 132);
            this.groupBehavior.TabIndex = 3;
            this.groupBehavior.TabStop = false;
            this.groupBehavior.Text = "Behavior";
            // 
            // checkAwoxIgnorePods
            // 
            this.checkAwoxIgnorePods.AutoSize = true;
            this.checkAwoxIgnorePods.Location = new System.Drawing.Point(9, 19);
            this.checkAwoxIgnorePods.Name = "checkAwoxIgnorePods";
            this.checkAwoxIgnorePods.Size = new System.Drawing.Size(207, 17);
            this.checkAwoxIgnorePods.TabIndex = 6;
            this.checkAwoxIgnorePods.Text = "Ignore podmails during awox detection";
            this.checkAwoxIgnorePods.UseVisualStyleBackColor = true;
            // 
            // labelMarketStats2
            // 
            this.labelMarketStats2.AutoSize = true;
            this.labelMarketStats2.Location = new System.Drawing.Point(187, 105);
            this.labelMarketStats2.Name = "labelMarketStats2";
            this.labelMarketStats2.Size = new System.Drawing.Size(32, 13);
            this.labelMarketStats2.TabIndex = 11;
            this.labelMarketStats2.Text = "days.";
            // 
            // numericMarketStats
            // 
            this.numericMarketStats.Location = new System.Drawing.Point(149, 103);
            this.numericMarketStats.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericMarketStats.Name = "numericMarketStats";
            this.numericMarketStats.Size = new System.Drawing.Size(32, 20);
            this.numericMarketStats.TabIndex = 10;
            this.numericMarketStats.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // labelMarketStats1
            // 
            this.labelMarketStats1.AutoSize = true;
            this.labelMarketStats1.Location = new System.Drawing.Point(6, 105);
            this.labelMarketStats1.Name = "labelMarketStats1";
            this.labelMarketStats1.Size = new System.Drawing.Size(137, 13);
            this.labelMarketStats1.TabIndex = 9;
            this.labelMarketStats1.Text = "Update market prices every";
            // 
            // numericKillboardCrawl
            // 
            this.numericKillboardCrawl.Location = new System.Drawing.Point(165, 81);
            this.numericKillboardCrawl.Maximum = new decimal(new int[] {
            48,
            0,
            0,
            0});
            this.numericKillboardCrawl.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericKillboardCrawl.Name = "numericKillboardCrawl";
            this.numericKillboardCrawl.Size = new System.Drawing.Size(35, 20);
            this.numericKillboardCrawl.TabIndex = 6;
            this.numericKillboardCrawl.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            // 
            // labelKillboardCrawl2
            // 
            this.labelKillboardCrawl2.AutoSize = true;
            this.labelKillboardCrawl2.Location = new System.Drawing.Point(203, 83);
            this.labelKillboardCrawl2.Name = "labelKillboardCrawl2";
            this.labelKillboardCrawl2.Size = new System.Drawing.Size(44, 13);
            this.labelKillboardCrawl2.TabIndex = 8;
            this.labelKillboardCrawl2.Text = "months.";
            // 
            // labelKillboardCrawl1
            // 
            this.labelKillboardCrawl1.AutoSize = true;
            this.labelKillboardCrawl1.Location = new System.Drawing.Point(6, 83);
            this.labelKillboardCrawl1.Name = "labelKillboardCrawl1";
            this.labelKillboardCrawl1.Size = new System.Drawing.Size(158, 13);
            this.labelKillboardCrawl1.TabIndex = 7;
            this.labelKillboardCrawl1.Text = "Crawl through the killboard's last";
            // 
            // numericClearCache
            // 
            this.numericClearCache.Location = new System.Drawing.Point(94, 60);
            this.numericClearCache.Maximum = new decimal(new int[] {
            14,
            0,
            0,
            0});
            this.numericClearCache.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericClearCache.Name = "numericClearCache";
            this.numericClearCache.Size = new System.Drawing.Size(37, 20);
            this.numericClearCache.TabIndex = 4;
            this.numericClearCache.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelClearCache2
            // 
            this.labelClearCache2.AutoSize = true;
            this.labelClearCache2.Location = new System.Drawing.Point(134, 62);
            this.labelClearCache2.Name = "labelClearCache2";
            this.labelClearCache2.Size = new System.Drawing.Size(32, 13);
            this.labelClearCache2.TabIndex = 5;
            this.labelClearCache2.Text = "days.";
            // 
            // labelClearCache1
            // 
            this.labelClearCache1.AutoSize = true;
            this.labelClearCache1.Location = new System.Drawing.Point(6, 62);
            this.labelClearCache1.Name = "labelClearCache1";
            this.labelClearCache1.Size = new System.Drawing.Size(88, 13);
            this.labelClearCache1.TabIndex = 4;
            this.labelClearCache1.Text = "Clear cache after";
            // 
            // checkAutoSave
            // 
            this.checkAutoSave.AutoSize = true;
            this.checkAutoSave.Location = new System.Drawing.Point(9, 42);
            this.checkAutoSave.Name = "checkAutoSave";
            this.checkAutoSave.Size = new System.Drawing.Size(205, 17);
            this.checkAutoSave.TabIndex = 4;
            this.checkAutoSave.Text = "Automatically save projects on closing";
            this.checkAutoSave.UseVisualStyleBackColor = true;
            // 
            // SettingsWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 308);
            this.Controls.Add(this.groupBehavior);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.groupDisplay);
            this.Controls.Add(this.groupLogging);
            this.Name = "SettingsWindow";
            this.Text = "Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SettingsWindow_FormClosing);
            this.Load += new System.EventHandler(this.SettingsWindow_Load);
            this.groupLogging.ResumeLayout(false);
            this.groupLogging.PerformLayout();
            this.groupDisplay.ResumeLayout(false);
            this.groupDisplay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureColorPicker)).EndInit();
            this.groupBehavior.ResumeLayout(false);
            this.groupBehavior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMarketStats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericKillboardCrawl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericClearCache)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
