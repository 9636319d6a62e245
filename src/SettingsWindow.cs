/*
 * Fills the form's controls from the shared Settings.Current when the form loads, and copies them
 * back into it on Apply or when the user closes the window. The awox highlight color is held in
 * the picture box's BackColor and edited through a color dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace APIchecker
{
	public partial class SettingsWindow : Form
	{
		public SettingsWindow()
		{
			InitializeComponent();
		}

		private void SettingsWindow_Load(object sender, EventArgs e)
		{
			if (Settings.Current == null)
			{
				return;
			}
			// The combo index is cast straight to and from LogType, so the item order (Basic,
			// Full) must match the enum's values.
			comboLogType.SelectedIndex		= (int)Settings.Current.LogType;
			checkKeepHTMLMarkUp.Checked		= Settings.Current.KeepHTMLMarkup;
			checkAutoSave.Checked			= Settings.Current.AutoSave;
			// Each NumericUpDown throws ArgumentOutOfRangeException for a stored value outside its
			// designer range, e.g. ClearCacheDays 15 against 1..14.
			numericClearCache.Value			= Settings.Current.ClearCacheDays;
			numericKillboardCrawl.Value		= Settings.Current.KillboardCrawlMonths;
			numericMarketStats.Value		= Settings.Current.MarketStatsDays;
			checkAwoxIgnorePods.Checked		= Settings.Current.AwoxIgnorePods;
			pictureColorPicker.BackColor	= Settings.Current.AwoxColor;
		}

		private void buttonApply_Click(object sender, EventArgs e)
		{
			Settings.Current.LogType				= (LogType)comboLogType.SelectedIndex;
			Settings.Current.KeepHTMLMarkup			= checkKeepHTMLMarkUp.Checked;
			Settings.Current.AwoxIgnorePods			= checkAwoxIgnorePods.Checked;
			Settings.Current.AwoxColor				= pictureColorPicker.BackColor;
			Settings.Current.AutoSave				= checkAutoSave.Checked;
			Settings.Current.ClearCacheDays			= (int)numericClearCache.Value;
			Settings.Current.KillboardCrawlMonths	= (int)numericKillboardCrawl.Value;
			Settings.Current.MarketStatsDays		= (int)numericMarketStats.Value;
		}

		private void pictureColorPicker_Click(object sender, EventArgs e)
		{
			ColorDialog cd	= new ColorDialog();
			// Canceling the dialog leaves the color unchanged.
			cd.Color		= pictureColorPicker.BackColor;
			if (cd.ShowDialog() == DialogResult.OK)
			{
				pictureColorPicker.BackColor	= cd.Color;
			}
		}

		private void SettingsWindow_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closes not started by the user skip saving, so edits are discarded.
			if(e.CloseReason == CloseReason.UserClosing)
			{
				// Passing null is harmless because buttonApply_Click never reads its arguments.
				buttonApply_Click(sender, null);
			}
		}
	}
}
