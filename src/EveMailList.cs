/*
 * Shows a character's mail as a list above a rich-text reader. FillControl turns each
 * header-to-body pair into a row, resolving IDs to names through the character sheet, the contact
 * list and Cache.Current, and keeps the pair in the row's Tag. Selecting a row renders the
 * subject, the header lines and the body; the context menu either toggles the shared
 * KeepHTMLMarkup setting and re-renders, or shows the body with a few entities decoded. Both
 * readers take header text from sub-items 1 to 4, so the column order matters.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using EVE.Net.Character;

namespace APIchecker
{
	public partial class EveMailList : UserControl
	{
		/// <summary>
		/// Mail headers mapped to their bodies, kept from the last successful FillControl call;
		/// null until then.
		/// </summary>
		Dictionary<MailMessages.Message, MailBodies.Message> MailList;
		CharacterInformation CharInfo;
		static readonly Font TitleFont = new Font(FontFamily.GenericSansSerif, 16);
		static readonly Font TextFont = new Font(FontFamily.GenericSansSerif, 8.25f);

		public EveMailList() {
			InitializeComponent();
			MailList = null;
			CharInfo = null;
			// Without loaded settings the menu item starts unchecked.
			allowHTMLMarkupToolStripMenuItem.Checked = (Settings.Current != null ? Settings.Current.KeepHTMLMarkup : false);
		}

		public void FillControl(Dictionary<MailMessages.Message, MailBodies.Message> mails, CharacterInformation info) 
		{
			// A null argument leaves the list and the reader showing whatever was there before.
			if (mails == null || info == null)
				return;
			MailList = mails;
			CharInfo = info;

			CharacterSheet CS = CharInfo.CharSheet;

			SuspendLayout();

			richText.Text = "";

			listMail.Items.Clear();

			foreach (KeyValuePair<MailMessages.Message, MailBodies.Message> KVP in MailList) {
				ListViewItem lvi = new ListViewItem("");
				
				string senderName = "";
				List<string> recipients = new List<string>();
				// IDs are compared as strings. A sender equal to the character's own actorID marks
				// the row outgoing and uses the sheet name; any other sender falls back from
				// contact nickname to cached name, and otherwise leaves an empty cell.
				if (KVP.Key.senderID.ToString() == CS.actorID) {
					lvi.ImageKey = "out";
					senderName = CS.name;
				} else {
					lvi.ImageKey = "in";
					if (CharInfo.ContactList.ContainsKey(KVP.Key.senderID.ToString()))
						senderName = CharInfo.ContactList[KVP.Key.senderID.ToString()].Nickname;
					else {
						string cachedName = Cache.Current.Find(KVP.Key.senderID.ToString());
						if (cachedName != null)
							senderName = cachedName;
					}
				}

				if (!string.IsNullOrEmpty(KVP.Key.toCharacterIDs)) {
					// For "123,456", each ID is resolved in turn; an ID found nowhere is dropped,
					// so the To cell would read just the one resolved name.
					foreach (string ID in KVP.Key.toCharacterIDs.Split(",".ToCharArray())) {
						if (ID == CS.actorID) {
							recipients.Add(CS.name);
						} else if (CharInfo.ContactList.ContainsKey(ID)) {
							recipients.Add(CharInfo.ContactList[ID].Nickname);
						} else {
							string cachedName = Cache.Current.Find(ID);
							if (cachedName != null)
								recipients.Add(cachedName);
						}
					}
				}

				// A positive corporation or alliance recipient is named only through the cache.
				if (KVP.Key.toCorpOrAllianceID > 0) {
					string corpOrAllianceName = Cache.Current.Find(KVP.Key.toCorpOrAllianceID.ToString());
					if (corpOrAllianceName != null)
						recipients.Add(corpOrAllianceName);
				}

				lvi.SubItems.Add(senderName);
				lvi.SubItems.Add(string.Join(", ", recipients.ToArray()));
				lvi.SubItems.Add(KVP.Key.title);
				lvi.SubItems.Add(KVP.Key.sentDate.ToString("G"));

				// The whole pair is kept so the click handlers reach the body without looking it
				// up in MailList.
				lvi.Tag = KVP;

				listMail.Items.Add(lvi);
			}

			ResumeLayout(true);
		}

		private void listMail_Click(object sender, EventArgs e) 
		{
			if (listMail.SelectedItems.Count != 1)
				return;

			if (!(listMail.SelectedItems[0].Tag is KeyValuePair<MailMessages.Message, MailBodies.Message>))
				return;

			ListViewItem lvi = listMail.SelectedItems[0];

			KeyValuePair<MailMessages.Message, MailBodies.Message> KVP = (KeyValuePair<MailMessages.Message, MailBodies.Message>)lvi.Tag;
			richText.ResetText();
			richText.Text = lvi.SubItems[3].Text + "\n";
			richText.SelectAll();
			// Selecting all text applies TitleFont to the subject line alone, since nothing else
			// has been written yet; TextFont is then set for what is appended after it.
			richText.SelectionFont = TitleFont;
			richText.DeselectAll();
			richText.SelectionFont = TextFont;
			richText.AppendText(string.Format("From: {0}\nSent: {1}\nTo: {2}\n\n", lvi.SubItems[1].Text, lvi.SubItems[4].Text, lvi.SubItems[2].Text));

			if (KVP.Value.content == null) {
				MessageBox.Show("Debug time.");
			}

			MailParser parser = new MailParser(KVP.Value.content ?? "");
			// Settings.Current must be non-null here, unlike in the constructor.
			parser.ToRichTextBox(richText, Settings.Current.KeepHTMLMarkup);
		}

		private void richText_LinkClicked(object sender, LinkClickedEventArgs e) 
		{
			Uri link;
			// Only absolute http, https, ftp and mailto links are handed to the default program;
			// anything else is ignored.
			if (!Uri.TryCreate(e.LinkText, UriKind.Absolute, out link))
				return;
			if (link.Scheme != Uri.UriSchemeHttp && link.Scheme != Uri.UriSchemeHttps
				&& link.Scheme != Uri.UriSchemeFtp && link.Scheme != Uri.UriSchemeMailto)
				return;
			Util.OpenWithDefaultProgram(link.AbsoluteUri);
		}

		private void showOriginalMailToolStripMenuItem_Click(object sender, EventArgs e) 
		{
			if (listMail.SelectedItems.Count != 1)
				return;

			if (!(listMail.SelectedItems[0].Tag is KeyValuePair<MailMessages.Message, MailBodies.Message>))
				return;

			ListViewItem lvi = listMail.SelectedItems[0];

			KeyValuePair<MailMessages.Message, MailBodies.Message> KVP = (KeyValuePair<MailMessages.Message, MailBodies.Message>)lvi.Tag;
			richText.ResetText();
			richText.Text = lvi.SubItems[3].Text + "\n";
			richText.SelectAll();
			richText.SelectionFont = TitleFont;
			richText.DeselectAll();
			richText.SelectionFont = TextFont;
			richText.AppendText(string.Format("From: {0}\nSent: {1}\nTo: {2}\n\n", lvi.SubItems[1].Text, lvi.SubItems[4].Text, lvi.SubItems[2].Text));
			string content = KVP.Value.content ?? "";
			content = content.Replace("&lt;", "<");
			content = content.Replace("&gt;", ">");
			content = content.Replace("&amp;", "&"); // last, so that an escaped entity stays as written
			// Runs after decoding, so an encoded &lt;br&gt; also becomes a line break.
			content = content.Replace("<br>", "\n");
			richText.AppendText(content);
		}

		private void allowHTMLMarkupToolStripMenuItem_Click(object sender, EventArgs e) 
		{
			Settings.Current.KeepHTMLMarkup = !Settings.Current.KeepHTMLMarkup;
			allowHTMLMarkupToolStripMenuItem.Checked = Settings.Current.KeepHTMLMarkup;
			// Re-renders the selected mail with the new setting; with no selection it returns
			// without change.
			listMail_Click(sender, e);
		}
	}
}
