/*
 * Lets the user type a key ID and verification code, fetch the key in the background and see its
 * type, expiry and characters. The Fetch button queues FetchAPI on the thread pool, which reads
 * the text boxes and later calls TaskCompleted (FillFromAPI) through Invoke, so every control
 * update happens on the UI thread. API holds the last good result and stays null after an error;
 * PopUpBox_OnValidate uses that to keep the hosting box open.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using EVE.Net;

namespace APIchecker
{
	public partial class APIKeyEntry : UserControl
	{
		public event Util.WindowCallbackFunction OnAccept;

		public PopUpBox Box;
		public Util.ParameterizedCallbackFunction TaskCompleted;
		private string _Error;

		public APIKeyInfo API { get; set; }

		public string KeyID
		{
			get { return textKeyID.Text; }
			set { textKeyID.Text = value; }
		}

		public string vCode
		{
			get { return textVCode.Text; }
			set { textVCode.Text = value; }
		}

		public bool EntryEnabled
		{
			get { return textKeyID.Enabled; }
			// The getter reflects only textKeyID, so it matches the button only while all three
			// are set through this property.
			set { textKeyID.Enabled = textVCode.Enabled = buttonFetch.Enabled = value; }
		}

		public string Message
		{
			get { return labelMessage.Text; }
			set
			{
				// Resets the red colour SetError may have left, so plain messages show in the
				// normal text colour.
				labelMessage.ForeColor = SystemColors.ControlText;
				labelMessage.Text = value;
			}
		}

		public ListView.SelectedListViewItemCollection SelectedCharacters
		{
			get { return listCharacters.SelectedItems; }
		}

		public APIKeyEntry()
		{
			InitializeComponent();
			API = null;
			TaskCompleted = new Util.ParameterizedCallbackFunction(FillFromAPI);
		}

		public APIKeyEntry(PopUpBox box)
			: this()
		{
			Box = box ?? new PopUpBox();
			Box.OnAccept += new Util.WindowCallbackFunction(PopUpBox_OnAccept);
			Box.OnValidate += new Util.ValidationCallbackFunction(PopUpBox_OnValidate);
			Box.AddControl(this, true);
		}

		public static void FetchAPI(object entry)
		{
			APIKeyEntry e = entry as APIKeyEntry;
			if (e == null)
				return;
			string keyID = null, vCode = null;
			// The text boxes are read on the UI thread; the query itself then runs on the calling
			// worker thread.
			MethodInvoker read = delegate { keyID = e.KeyID; vCode = e.vCode; };
			try {
				if (e.InvokeRequired) e.Invoke(read);
				else read();

				APIKeyInfo info = new APIKeyInfo(keyID, vCode);
				info.Query();

				// Control.Invoke blocks the worker until FillFromAPI has run on the UI thread.
				if (e.InvokeRequired) e.Invoke(e.TaskCompleted, info);
				else e.TaskCompleted(info);
			} catch (ObjectDisposedException) {
			} catch (InvalidOperationException) {
				// the entry was closed while the key was fetched
			}
		}

		public void SetError(string error)
		{
			labelMessage.ForeColor = Color.Red;
			labelMessage.Text = error;
		}

		public void LoadFromKey(APIKey key)
		{
			KeyID = key.KeyID;
			vCode = key.vCode;
			// Runs on the calling thread without a query, so a key that was never read leaves
			// APIKeyInfo null and just clears the display.
			TaskCompleted(key.APIKeyInfo);
		}

		private void FillFromAPI(object data)
		{
			APIKeyInfo info = data as APIKeyInfo;
			API = null;
			_Error = null;
			listCharacters.Items.Clear();
			labelType.Text = "";
			labelExpiry.Text = "";
			Message = "";
			linkAccessMask.Enabled = false;
			// Re-enables the button that buttonFetch_Click disabled, unless the entry fields are
			// disabled.
			buttonFetch.Enabled = EntryEnabled;
			if (info == null)
				return;
			if (info.error != null) {
				// The error text is kept so validation can show it again instead of the generic
				// prompt.
				_Error = info.error.errorMsg;
				SetError(_Error);
				return;
			}

			API = info;
			labelType.Text = info.type;
			labelExpiry.Text = Util.DisplayDate(info.expires);
			foreach (APIKeyInfo.Character c in info.characters) {
				ListViewItem item = listCharacters.Items.Add(c.characterName);
				item.SubItems.Add(c.corporationName);
				item.Tag = c;
			}
			Message = string.Format("{0} character(s) on this key.", info.characters.Count);
			linkAccessMask.Enabled = true;
		}

		private void buttonFetch_Click(object sender, EventArgs e)
		{
			Message = "Fetching the key...";
			buttonFetch.Enabled = false;
			ThreadPool.QueueUserWorkItem(FetchAPI, this);
		}

		private void linkAccessMask_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (API == null)
				return;
			AccessMaskWindow window = new AccessMaskWindow(API);
			window.MdiParent = Settings.Current.MainWindow;
			window.Show();
		}

		private void PopUpBox_OnAccept(object sender, EventArgs e)
		{
			if (OnAccept != null)
				OnAccept(this, e);
		}

		private void PopUpBox_OnValidate(object sender, ref bool accept)
		{
			if (API == null) {
				SetError(_Error ?? "Please fetch a valid API key first.");
				accept = false;
			}
		}
	}
}
