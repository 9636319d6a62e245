/*
 * A user control for editing one standing. It offers an entity name from an autocomplete combo, a
 * five-step standing set by the trackbar or by clicking an icon, and free-text notes. The
 * constructor places the control in a PopUpBox, creating one if none is given, and hooks that
 * box's accept and validate callbacks. When a Standing is passed in, it fills the fields and locks
 * the name. On validation the typed name is resolved to an ID through Cache.Current, and on accept
 * the control raises its own OnAccept with itself as sender.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace APIchecker
{
	public class StandingEntry : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.ComboBox comboName;
		private System.Windows.Forms.ErrorProvider errorProvider;
		private System.Windows.Forms.Label labelNotes;
		private System.Windows.Forms.TextBox textNotes;
		private System.Windows.Forms.PictureBox picturePlusTen;
		private System.Windows.Forms.PictureBox picturePlusFive;
		private System.Windows.Forms.PictureBox pictureNeutral;
		private System.Windows.Forms.PictureBox pictureMinusFive;
		private System.Windows.Forms.PictureBox pictureMinusTen;
		private System.Windows.Forms.Label labelStanding;
		private System.Windows.Forms.TrackBar trackBar;

		/// <summary>
		/// Gets/sets the entity's name.
		/// </summary>
		public string EntityName
		{
			get { return comboName.Text; }
			set { comboName.Text = value; }
		}

		/// <summary>
		/// Gets/sets the standing (-10/-5/0/+5/+10)
		/// </summary>
		public int Standing
		{
			// Maps trackbar positions 0..4 to -10, -5, 0, 5, 10, so position 3 reads as 5; any
			// other position reads as 0.
			get
			{
				switch(trackBar.Value)
				{
					case 0:		return -10;
					case 1:		return -5;
					case 2:		return 0;
					case 3:		return 5;
					case 4:		return 10;
					default:	return 0;
				}
			}
			set
			{
				// Starting at the middle position means any value outside the five listed falls
				// back to neutral: setting 7 moves the trackbar to 2, and the getter then returns
				// 0.
				int p = 2;

				switch(value)
				{
					case -10:	p = 0;
								break;
					case - 5:	p = 1;
								break;
					case 0:		p = 2;
								break;
					case 5:		p = 3;
								break;
					case 10:	p = 4;
								break;
				}

				trackBar.Value = p;
			}
		}

		/// <summary>
		/// Gets/sets the notes.
		/// </summary>
		public string Notes
		{
			get { return textNotes.Text; }
			set { textNotes.Text = value; }
		}

		/// <summary>
		/// The popup that hosts this control; callers open it through Box.Show().
		/// </summary>
		public PopUpBox Box;

		/// <summary>
		/// Gets/sets the id.
		/// </summary>
		public string ID;

		// constructor
		public StandingEntry(PopUpBox box = null, Standing info = null)
		{
			InitializeComponent();

			// set the id
			ID = null;
			Box = box;

			// setup the autocomplete list
			comboName.AutoCompleteCustomSource = Cache.Current.AutoCompleteList();

			// add to the popupbox
			if (null == Box)
				Box = new PopUpBox();

			// The box's accept is relayed through PopUpBox_OnAccept to this control's OnAccept,
			// and its validate step resolves the entity ID first.
			Box.OnAccept += new Util.WindowCallbackFunction(this.PopUpBox_OnAccept);
			Box.OnValidate += new Util.ValidationCallbackFunction(this.PopUpBox_OnValidate);
			Box.AddControl(this, true);

			// Editing an existing standing takes the ID from info, looks the display name up in
			// the cache and disables the combo so the entity cannot change. The level's numeric
			// value must be one of the five steps, or the setter shows neutral.
			if (null != info)
			{
				ID = info.EntityID;
				EntityName = Cache.Current.Find(info.EntityID);
				comboName.Enabled = false;
				Standing = (int) info.EntityStanding;
				Notes = info.Notes;
			}
		}

		// handle the onaccept event
		private void PopUpBox_OnAccept(object sender, System.EventArgs e)
		{
			if (null != OnAccept)
				OnAccept.Invoke(this, e);
		}

		public event Util.WindowCallbackFunction OnAccept;

		// on validating callback
		private void PopUpBox_OnValidate(object sender, ref bool accept)
		{
			// ID is overwritten on every validation with whatever FindByName returns for the
			// current combo text, including when editing an existing entry.
			ID = Cache.Current.FindByName(comboName.Text);

			// A null or empty ID blocks acceptance and flags the combo; a found ID leaves accept
			// as it was passed in.
			if (null == ID || ID.Length == 0)
			{
				errorProvider.SetError(comboName, "Could not find an entity with the specified name.");
				accept = false;
			}
		}

		/// <summary>
		/// Each icon click sets Standing, which moves the trackbar to the matching position.
		/// </summary>
		private void pictureMinusTen_Click(object sender, System.EventArgs e)
		{
			this.Standing = -10;
		}

		private void pictureMinusFive_Click(object sender, System.EventArgs e)
		{
			this.Standing = -5;
		}

		private void pictureNeutral_Click(object sender, System.EventArgs e)
		{
			this.Standing = 0;
		}

		private void picturePlusFive_Click(object sender, System.EventArgs e)
		{
			this.Standing = 5;
		}

		private void picturePlusTen_Click(object sender, System.EventArgs e)
		{
			this.Standing = 10;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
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
			this.labelName = new System.Windows.Forms.Label();
			this.comboName = new System.Windows.Forms.ComboBox();
			this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.labelNotes = new System.Windows.Forms.Label();
			this.labelStanding = new System.Windows.Forms.Label();
			this.pictureMinusTen = new System.Windows.Forms.PictureBox();
			this.pictureMinusFive = new System.Windows.Forms.PictureBox();
			this.pictureNeutral = new System.Windows.Forms.PictureBox();
			this.picturePlusFive = new System.Windows.Forms.PictureBox();
			this.picturePlusTen = new System.Windows.Forms.PictureBox();
			this.textNotes = new System.Windows.Forms.TextBox();
			this.trackBar = new System.Windows.Forms.TrackBar();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureMinusTen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureMinusFive)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureNeutral)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picturePlusFive)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picturePlusTen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar)).BeginInit();
			this.SuspendLayout();
			// 
			// labelName
			// 
			this.labelName.AutoSize = true;
			this.labelName.Location = new System.Drawing.Point(3, 6);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(36, 13);
			this.labelName.TabIndex = 1;
			this.labelName.Text = "Entity:";
			// 
			// comboName
			// 
			this.comboName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.comboName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.comboName.FormattingEnabled = true;
			this.comboName.Location = new System.Drawing.Point(103, 3);
			this.comboName.Name = "comboName";
			this.comboName.Size = new System.Drawing.Size(154, 21);
			this.comboName.TabIndex = 2;
			// 
			// errorProvider
			// 
			this.errorProvider.ContainerControl = this;
			// 
			// labelNotes
			// 
			this.labelNotes.AutoSize = true;
			this.labelNotes.Location = new System.Drawing.Point(3, 81);
			this.labelNotes.Name = "labelNotes";
			this.labelNotes.Size = new System.Drawing.Size(38, 13);
			this.labelNotes.TabIndex = 3;
			this.labelNotes.Text = "Notes:";
			// 
			// labelStanding
			// 
			this.labelStanding.AutoSize = true;
			this.labelStanding.Location = new System.Drawing.Point(3, 33);
			this.labelStanding.Name = "labelStanding";
			this.labelStanding.Size = new System.Drawing.Size(52, 13);
			this.labelStanding.TabIndex = 4;
			this.labelStanding.Text = "Standing:";
			// 
			// pictureMinusTen
			// 
			this.pictureMinusTen.Image = global::APIchecker.Properties.Resources.minusten;
			this.pictureMinusTen.Location = new System.Drawing.Point(109, 56);
			this.pictureMinusTen.Name = "pictureMinusTen";
			this.pictureMinusTen.Size = new System.Drawing.Size(16, 16);
			this.pictureMinusTen.TabIndex = 5;
			this.pictureMinusTen.TabStop = false;
			this.pictureMinusTen.Click += new System.EventHandler(this.pictureMinusTen_Click);
			// 
			// pictureMinusFive
			// 
			this.pictureMinusFive.Image = global::APIchecker.Properties.Resources.minusfive;
			this.pictureMinusFive.Location = new System.Drawing.Point(141, 56);
			this.pictureMinusFive.Name = "pictureMinusFive";
			this.pictureMinusFive.Size = new System.Drawing.Size(16, 16);
			this.pictureMinusFive.TabIndex = 6;
			this.pictureMinusFive.TabStop = false;
			this.pictureMinusFive.Click += new System.EventHandler(this.pictureMinusFive_Click);
			// 
			// pictureNeutral
			// 
			this.pictureNeutral.Image = global::APIchecker.Properties.Resources.neutral;
			this.pictureNeutral.Location = new System.Drawing.Point(172, 56);
			this.pictureNeutral.Name = "pictureNeutral";
			this.pictureNeutral.Size = new System.Drawing.Size(16, 16);
			this.pictureNeutral.TabIndex = 7;
			this.pictureNeutral.TabStop = false;
			this.pictureNeutral.Click += new System.EventHandler(this.pictureNeutral_Click);
			// 
			// picturePlusFive
			// 
			this.picturePlusFive.Image = global::APIchecker.Properties.Resources.plusfive;
			this.picturePlusFive.Location = new System.Drawing.Point(204, 56);
			this.picturePlusFive.Name = "picturePlusFive";
			this.picturePlusFive.Size = new System.Drawing.Size(16, 16);
			this.picturePlusFive.TabIndex = 8;
			this.picturePlusFive.TabStop = false;
			this.picturePlusFive.Click += new System.EventHandler(this.picturePlusFive_Click);
			// 
			// picturePlusTen
			// 
			this.picturePlusTen.Image = global::APIchecker.Properties.Resources.plusten;
			this.picturePlusTen.Location = new System.Drawing.Point(235, 56);
			this.picturePlusTen.Name = "picturePlusTen";
			this.picturePlusTen.Size = new System.Drawing.Size(16, 16);
			this.picturePlusTen.TabIndex = 9;
			this.picturePlusTen.TabStop = false;
			this.picturePlusTen.Click += new System.EventHandler(this.picturePlusTen_Click);
			// 
			// textNotes
			// 
			this.textNotes.Location = new System.Drawing.Point(103, 78);
			this.textNotes.Multiline = true;
			this.textNotes.Name = "textNotes";
			this.textNotes.Size = new System.Drawing.Size(213, 128);
			this.textNotes.TabIndex = 10;
			// 
			// trackBar
			// 
			this.trackBar.LargeChange = 1;
			this.trackBar.Location = new System.Drawing.Point(103, 33);
			this.trackBar.Maximum = 4;
			this.trackBar.Name = "trackBar";
			this.trackBar.Size = new System.Drawing.Size(154, 45);
			this.trackBar.TabIndex = 11;
			// 
			// StandingEntry
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.textNotes);
			this.Controls.Add(this.picturePlusTen);
			this.Controls.Add(this.picturePlusFive);
			this.Controls.Add(this.pictureNeutral);
			this.Controls.Add(this.pictureMinusFive);
			this.Controls.Add(this.pictureMinusTen);
			this.Controls.Add(this.labelStanding);
			this.Controls.Add(this.labelNotes);
			this.Controls.Add(this.comboName);
			this.Controls.Add(this.labelName);
			this.Controls.Add(this.trackBar);
			this.Name = "StandingEntry";
			this.Size = new System.Drawing.Size(319, 209);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureMinusTen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureMinusFive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureNeutral)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picturePlusFive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picturePlusTen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
