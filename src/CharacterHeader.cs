/*
 * Displays one character's header: name, avatar, corporation and alliance with their logos and
 * time held, birthday, and a colored security status. FillHeader copies a CharacterInfo into the
 * designer-built labels and picture boxes and keeps it in CharInfo. The "Show details"
 * context-menu handler reads CharInfo to open an entity window for that character's corporation.
 * The menu is attached to the corporation caption, name, duration and logo. Before a successful
 * FillHeader, CharInfo is null and the handler does nothing.
 */
using System;
using System.Windows.Forms;
using APIchecker.Properties;
using EVE.Net;

namespace APIchecker
{
    public class CharacterHeader : UserControl
    {
        /// <summary>
        /// Used by showdetailsToolstripItem
        /// </summary>
        public CharacterInfo CharInfo;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pictureAvatar;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Label labelBirthday;
        private System.Windows.Forms.Label labelBirthdayText;
        private System.Windows.Forms.Label labelSecstatus;
        private System.Windows.Forms.Label labelAlliance;
        private System.Windows.Forms.Label labelCorp;
        private System.Windows.Forms.Label labelSecStatusText;
        private System.Windows.Forms.Label labelAllianceText;
        private System.Windows.Forms.Label labelCorpText;
        private System.Windows.Forms.PictureBox pictureCorp;
        private System.Windows.Forms.PictureBox pictureAlliance;
        private System.Windows.Forms.Label labelCorpDuration;
        private System.Windows.Forms.Label labelAllianceDuration;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem showdetailsToolStripMenuItem;

        public CharacterHeader()
        {
            InitializeComponent();
            CharInfo = null;
        }

        public void FillHeader(CharacterInfo info)
        {
            // Null or errored info is ignored, so the previous character's contents and CharInfo
            // stay as they were.
            if (info == null || info.error != null)
                return;

            // Suspending layout batches the many AutoSize label changes, and ResumeLayout(true) at
            // the end runs a single layout pass.
            SuspendLayout();
            CharInfo = info;

            // Birthday becomes the startDate of the last employment record enumerated, or the
            // current time if the history is empty.
            var birthday = DateTime.Now;

            foreach (var rec in info.employmentHistory)
                birthday = rec.startDate;

            labelName.Text = info.characterName;
            pictureAvatar.ImageLocation = String.Format(Resources.CharAvatarURI, info.characterID);

            labelCorp.Text = info.corporation;
            // The duration is the span from corporationDate to now, formatted by
            // Util.FormatTimeSpan.
            labelCorpDuration.Text = Util.FormatTimeSpan(DateTime.Now - info.corporationDate, false);
            pictureCorp.ImageLocation = String.Format(Resources.CorpAvatarURI, info.corporationID);


            // An allianceID of zero or less means no alliance. The alliance fields are reset so
            // values from a previously shown character do not remain.
            if (info.allianceID > 0)
            {
                labelAlliance.Text = info.alliance;
                labelAllianceDuration.Text = Util.FormatTimeSpan(DateTime.Now - info.allianceDate, false);
                pictureAlliance.ImageLocation = String.Format(Resources.AllianceAvatarURI, info.allianceID);
            }
            else
            {
                labelAlliance.Text = "None";
                labelAllianceDuration.Text = "";
                pictureAlliance.ImageLocation = "";
            }

            labelBirthday.Text = Util.DisplayDate(birthday);
            // Security status is colored by value: 2.3 shows black, -4.9 shows orange, and -5.0 or
            // lower shows red.
            labelSecstatus.Text = Util.FormatNumber((decimal)info.securityStatus);


            // Color security status in header
            if (info.securityStatus >= 0)
                labelSecstatus.ForeColor = System.Drawing.Color.Black;
            else if (info.securityStatus > -5 && info.securityStatus < 0)
                labelSecstatus.ForeColor = System.Drawing.Color.Orange;
            else
                labelSecstatus.ForeColor = System.Drawing.Color.Red;

            ResumeLayout(true);
        }

        private void showdetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CharInfo == null)
                return;
            // The window is opened for the stored character's corporation, using its ID as a
            // string and its name, not for the character itself.
            var box = new EntityInformation(CharInfo.corporationID.ToString(), CharInfo.corporation);
            box.Box.Show();
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns the context menu, so disposing it releases that menu
            // as well.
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
            this.components = new System.ComponentModel.Container();
            this.pictureAvatar = new System.Windows.Forms.PictureBox();
            this.labelName = new System.Windows.Forms.Label();
            this.labelBirthday = new System.Windows.Forms.Label();
            this.labelBirthdayText = new System.Windows.Forms.Label();
            this.labelSecstatus = new System.Windows.Forms.Label();
            this.labelAlliance = new System.Windows.Forms.Label();
            this.labelCorp = new System.Windows.Forms.Label();
            this.labelSecStatusText = new System.Windows.Forms.Label();
            this.labelAllianceText = new System.Windows.Forms.Label();
            this.labelCorpText = new System.Windows.Forms.Label();
            this.pictureCorp = new System.Windows.Forms.PictureBox();
            this.pictureAlliance = new System.Windows.Forms.PictureBox();
            this.labelCorpDuration = new System.Windows.Forms.Label();
            this.labelAllianceDuration = new System.Windows.Forms.Label();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showdetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.pictureAvatar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureCorp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureAlliance)).BeginInit();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureAvatar
            // 
            this.pictureAvatar.Location = new System.Drawing.Point(3, 3);
            this.pictureAvatar.Name = "pictureAvatar";
            this.pictureAvatar.Size = new System.Drawing.Size(128, 128);
            this.pictureAvatar.TabIndex = 0;
            this.pictureAvatar.TabStop = false;
            this.pictureAvatar.WaitOnLoad = true;
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelName.Location = new System.Drawing.Point(136, 3);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(55, 20);
            this.labelName.TabIndex = 2;
            this.labelName.Text = "Name";
            // 
            // labelBirthday
            // 
            this.labelBirthday.AutoSize = true;
            this.labelBirthday.Location = new System.Drawing.Point(255, 105);
            this.labelBirthday.Name = "labelBirthday";
            this.labelBirthday.Size = new System.Drawing.Size(0, 13);
            this.labelBirthday.TabIndex = 22;
            // 
            // labelBirthdayText
            // 
            this.labelBirthdayText.AutoSize = true;
            this.labelBirthdayText.Location = new System.Drawing.Point(138, 105);
            this.labelBirthdayText.Name = "labelBirthdayText";
            this.labelBirthdayText.Size = new System.Drawing.Size(48, 13);
            this.labelBirthdayText.TabIndex = 21;
            this.labelBirthdayText.Text = "Birthday:";
            // 
            // labelSecstatus
            // 
            this.labelSecstatus.AutoSize = true;
            this.labelSecstatus.Location = new System.Drawing.Point(255, 118);
            this.labelSecstatus.Name = "labelSecstatus";
            this.labelSecstatus.Size = new System.Drawing.Size(0, 13);
            this.labelSecstatus.TabIndex = 20;
            // 
            // labelAlliance
            // 
            this.labelAlliance.AutoSize = true;
            this.labelAlliance.Location = new System.Drawing.Point(294, 59);
            this.labelAlliance.Name = "labelAlliance";
            this.labelAlliance.Size = new System.Drawing.Size(44, 13);
            this.labelAlliance.TabIndex = 19;
            this.labelAlliance.Text = "Alliance";
            // 
            // labelCorp
            // 
            this.labelCorp.AutoSize = true;
            this.labelCorp.ContextMenuStrip = this.contextMenu;
            this.labelCorp.Location = new System.Drawing.Point(294, 23);
            this.labelCorp.Name = "labelCorp";
            this.labelCorp.Size = new System.Drawing.Size(29, 13);
            this.labelCorp.TabIndex = 18;
            this.labelCorp.Text = "Corp";
            // 
            // labelSecStatusText
            // 
            this.labelSecStatusText.AutoSize = true;
            this.labelSecStatusText.Location = new System.Drawing.Point(138, 118);
            this.labelSecStatusText.Name = "labelSecStatusText";
            this.labelSecStatusText.Size = new System.Drawing.Size(79, 13);
            this.labelSecStatusText.TabIndex = 17;
            this.labelSecStatusText.Text = "Security status:";
            // 
            // labelAllianceText
            // 
            this.labelAllianceText.AutoSize = true;
            this.labelAllianceText.Location = new System.Drawing.Point(137, 59);
            this.labelAllianceText.Name = "labelAllianceText";
            this.labelAllianceText.Size = new System.Drawing.Size(47, 13);
            this.labelAllianceText.TabIndex = 16;
            this.labelAllianceText.Text = "Alliance:";
            // 
            // labelCorpText
            // 
            this.labelCorpText.AutoSize = true;
            this.labelCorpText.ContextMenuStrip = this.contextMenu;
            this.labelCorpText.Location = new System.Drawing.Point(137, 23);
            this.labelCorpText.Name = "labelCorpText";
            this.labelCorpText.Size = new System.Drawing.Size(64, 13);
            this.labelCorpText.TabIndex = 15;
            this.labelCorpText.Text = "Corporation:";
            // 
            // pictureCorp
            // 
            this.pictureCorp.ContextMenuStrip = this.contextMenu;
            this.pictureCorp.Location = new System.Drawing.Point(258, 23);
            this.pictureCorp.Name = "pictureCorp";
            this.pictureCorp.Size = new System.Drawing.Size(30, 30);
            this.pictureCorp.TabIndex = 23;
            this.pictureCorp.TabStop = false;
            this.pictureCorp.WaitOnLoad = true;
            // 
            // pictureAlliance
            // 
            this.pictureAlliance.Location = new System.Drawing.Point(258, 59);
            this.pictureAlliance.Name = "pictureAlliance";
            this.pictureAlliance.Size = new System.Drawing.Size(30, 30);
            this.pictureAlliance.TabIndex = 24;
            this.pictureAlliance.TabStop = false;
            this.pictureAlliance.WaitOnLoad = true;
            // 
            // labelCorpDuration
            // 
            this.labelCorpDuration.AutoSize = true;
            this.labelCorpDuration.ContextMenuStrip = this.contextMenu;
            this.labelCorpDuration.Location = new System.Drawing.Point(294, 40);
            this.labelCorpDuration.Name = "labelCorpDuration";
            this.labelCorpDuration.Size = new System.Drawing.Size(69, 13);
            this.labelCorpDuration.TabIndex = 25;
            this.labelCorpDuration.Text = "CorpDuration";
            // 
            // labelAllianceDuration
            // 
            this.labelAllianceDuration.AutoSize = true;
            this.labelAllianceDuration.Location = new System.Drawing.Point(294, 76);
            this.labelAllianceDuration.Name = "labelAllianceDuration";
            this.labelAllianceDuration.Size = new System.Drawing.Size(84, 13);
            this.labelAllianceDuration.TabIndex = 26;
            this.labelAllianceDuration.Text = "AllianceDuration";
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showdetailsToolStripMenuItem});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(153, 48);
            // 
            // showdetailsToolStripMenuItem
            // 
            this.showdetailsToolStripMenuItem.Name = "showdetailsToolStripMenuItem";
            this.showdetailsToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.showdetailsToolStripMenuItem.Text = "Show &details";
            this.showdetailsToolStripMenuItem.Click += new System.EventHandler(this.showdetailsToolStripMenuItem_Click);
            // 
            // CharacterHeader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelAllianceDuration);
            this.Controls.Add(this.labelCorpDuration);
            this.Controls.Add(this.pictureAlliance);
            this.Controls.Add(this.pictureCorp);
            this.Controls.Add(this.labelBirthday);
            this.Controls.Add(this.labelBirthdayText);
            this.Controls.Add(this.labelSecstatus);
            this.Controls.Add(this.labelAlliance);
            this.Controls.Add(this.labelCorp);
            this.Controls.Add(this.labelSecStatusText);
            this.Controls.Add(this.labelAllianceText);
            this.Controls.Add(this.labelCorpText);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.pictureAvatar);
            this.Name = "CharacterHeader";
            this.Size = new System.Drawing.Size(526, 134);
            ((System.ComponentModel.ISupportInitialize)(this.pictureAvatar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureCorp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureAlliance)).EndInit();
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
