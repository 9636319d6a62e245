/*
 * A WinForms control that shows API keys in a ListView, one row per key, with its ID, vCode,
 * characters, access type, mask, expiry and first and last use. It rebuilds every row whenever the
 * backing EventList raises OnChange, and uses DoUpdateList to move that work onto the UI thread
 * when needed. A context menu opens a details window for a single selected key. Valid keys show
 * their stored info, while others are fetched again and replaced in the list once accepted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVE.Net;

namespace APIchecker {
  public partial class APIKeyList : UserControl {
    [EditorBrowsable(EditorBrowsableState.Never),
     Browsable(false),
     DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    private EventList<APIKey> _APIs;
    public Util.CallbackFunction DoUpdateList;
    [EditorBrowsable(EditorBrowsableState.Never),
     Browsable(false),
     DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public EventList<APIKey> APIs {
      get { return _APIs; }
      set {
        // Detaches from the old list before swapping, so that list's changes stop rebuilding this
        // view; value must not be null, since the handler is attached to it directly.
        _APIs.OnChange -= new Util.ParameterizedCallbackFunction(_APIs_OnChange);
        _APIs = value;
        _APIs.OnChange += new Util.ParameterizedCallbackFunction(_APIs_OnChange);
        UpdateList();
      }
    }
    private Util.ListViewItemComparer listAPIComparer;

    public ListView List { get { return listAPI; } }

    public ListView.SelectedListViewItemCollection SelectedItems { get { return listAPI.SelectedItems; } }

    public ListView.ListViewItemCollection Items { get { return listAPI.Items; } }

    public int CheckedItems {
      get {
        int i = 0;
        foreach (ListViewItem li in listAPI.Items) {
          if (li.Checked) i++;
        }
        return i;
      }
    }

    public APIKeyList() {
      InitializeComponent();
      _APIs = new EventList<APIKey>();
      _APIs.OnChange += new Util.ParameterizedCallbackFunction(_APIs_OnChange);
      // Rows are sorted by column 0, the key ID, in ascending order.
      listAPIComparer = new Util.ListViewItemComparer(0, SortOrder.Ascending);
      listAPI.ListViewItemSorter = listAPIComparer;
      DoUpdateList = new Util.CallbackFunction(UpdateList);
    }

    private void _APIs_OnChange(object o) {
      // OnChange may fire off the UI thread; Invoke runs UpdateList on the control's thread and
      // blocks until it finishes.
      if (InvokeRequired) Invoke(DoUpdateList);
      else UpdateList();
    }

    public void UpdateList() {
      // Rows are cleared before the null check, so a null list leaves the view empty.
      listAPI.Items.Clear();
      if (_APIs != null) {
        listAPI.SuspendLayout();
        foreach (APIKey a in _APIs) {
          ListViewItem li = listAPI.Items.Add(a.KeyID);
          li.SubItems.Add(a.vCode);
          li.SubItems.Add(a.GetCharacterString());
          li.SubItems.Add(a.Access == APIKey.APIKeyAccessType.Account ? "Account" : "Character");
          // "Full" appears only when the mask equals FullAPI exactly; any other mask shows its
          // enum ToString text.
          li.SubItems.Add(a.ExpectedAccessMask == Util.CallFlags.FullAPI ? "Full" : a.ExpectedAccessMask.ToString());
          li.SubItems.Add(Util.DisplayDate(a.ExpectedExpiry));
          li.SubItems.Add(Util.DisplayDate(a.FirstUse));
          li.SubItems.Add(Util.DisplayDate(a.LastUse));
          // The key is kept in Tag so the menu handlers can get the APIKey back from a row.
          li.Tag = a;
          if (!a.Valid) li.ForeColor = Color.Gray;
        }
        listAPI.ResumeLayout(true);
      }
    }


    private void showDetailsToolStripMenuItem_Click(object sender, EventArgs e) {
      // Details open only when exactly one row is selected.
      if (listAPI.SelectedItems.Count != 1) return;
      ListViewItem li = listAPI.SelectedItems[0];
      if (!(li.Tag is APIKey)) return;
      APIKey a = li.Tag as APIKey;
      APIKeyEntry eb = new APIKeyEntry(null);
      eb.KeyID = a.KeyID;
      eb.vCode = a.vCode;
      if (a.Valid) {
        // A valid key opens read-only, and its stored info is passed straight to TaskCompleted
        // rather than fetched.
        eb.EntryEnabled = false;
        eb.API = a.APIKeyInfo;
        if (eb.InvokeRequired)
          eb.Invoke(eb.TaskCompleted, a.APIKeyInfo);
        else
          eb.TaskCompleted(a.APIKeyInfo);
      }
      else {
        // Tag carries the original key so APIEntryChanged can find and replace it after
        // acceptance.
        eb.Tag = a;
        eb.OnAccept += new Util.WindowCallbackFunction(APIEntryChanged);
        APIKeyEntry.FetchAPI(eb);
      }
      eb.Box.Show();
    }

    public void APIEntryChanged(object sender, EventArgs e) {
      if (!(sender is APIKeyEntry)) return;
      APIKeyEntry ke = sender as APIKeyEntry;
      if (!(ke.Tag is APIKey)) return;
      APIKey ka = ke.Tag as APIKey;

      foreach (APIKey other in APIs) {
        // The key being edited is skipped, so accepting the same key again is not flagged as a
        // duplicate.
        if (other != ka && ke.API.keyID == other.KeyID) {
          MessageBox.Show("This API key is already in the list.");
          return;
        }
      }
      APIs.Remove(ka, false);
      APIKey k = new APIKey();
      k.ReadFromAPI(ke.API, true);

      APIs.Add(k);
      // After the old key is swapped for one built from the fetched info, the rows are rebuilt
      // here.
      if (InvokeRequired) Invoke(DoUpdateList);
      else UpdateList();
    }

    private void allToolStripMenuItem_Click(object sender, EventArgs e) {
      foreach (ListViewItem li in listAPI.Items) li.Checked = true;
    }
    private void noneToolStripMenuItem_Click(object sender, EventArgs e) {
      foreach (ListViewItem li in listAPI.Items) li.Checked = false;
    }

    public event ItemCheckedEventHandler ItemChecked;
    public event ListViewItemSelectionChangedEventHandler ItemSelectionChanged;

    private void listAPI_ItemChecked(object sender, ItemCheckedEventArgs e) {
      // Re-raised with this control as sender, so subscribers never see the inner ListView.
      if (this.ItemChecked != null) this.ItemChecked(this, e);
    }

    private void listAPI_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e) {
      if (this.ItemSelectionChanged != null) this.ItemSelectionChanged(this, e);
    }
  }
}
