/*
 * Collects key/vCode pairs typed into a text box or read from a chosen file, and hosts itself
 * inside a PopUpBox. The constructor subscribes to the box's accept and validate callbacks.
 * Validation reads the typed text if there is any and the file otherwise, and parses it into Keys.
 * The box's accept is passed on through this control's own OnAccept event, whose handlers can then
 * read Keys. Each validation attempt replaces Keys with a new list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using EVE.Net;

namespace APIchecker
{
  public partial class APIKeyMassEntry : UserControl
  {
    #region Properties
    public PopUpBox Box;

    public bool ImportKeys
    {
      get
      {
        return this.checkImportKeys.Checked;
      }
      set
      {
        this.checkImportKeys.Checked = value;
      }
    }

    public bool RunCheck
    {
      get
      {
        return this.checkRunAPICheck.Checked;
      }
      set
      {
        this.checkRunAPICheck.Checked = value;
      }
    }

    public string Filename
    {
      get
      {
        if (string.IsNullOrEmpty(this.textFile.Text))
          return null;
        else
          return this.textFile.Text;
      }
    }

    public string KeyText
    {
      get
      {
        if (string.IsNullOrEmpty(this.textKeys.Text))
          return null;
        else
          return this.textKeys.Text;
      }
    }

    private List<APIKey> _Keys;
    public List<APIKey> Keys
    {
      get
      {
        return _Keys;
      }
    }
    #endregion

    #region Callback functions
    public event Util.WindowCallbackFunction OnAccept;    
    #endregion

    /// <summary>
    /// When no box is given, a new PopUpBox is created. Either way the control subscribes to it and
    /// adds itself to it.
    /// </summary>
    public APIKeyMassEntry(PopUpBox box = null)
    {
      this.InitializeComponent();

      this._Keys = new List<APIKey>();

      this.Box = box;
      if (this.Box == null)
        this.Box = new PopUpBox();
      this.Box.OnAccept += new Util.WindowCallbackFunction(this.PopUpBox_OnAccept);
      this.Box.OnValidate += new Util.ValidationCallbackFunction(this.PopUpBox_OnValidate);
      this.Box.AddControl(this, true);
    }

    public void PopUpBox_OnAccept(object sender, EventArgs e)
    {
      if (this.OnAccept != null)
        this.OnAccept(this, e);
    }

    /// <summary>
    /// Both fields empty means rejection. Typed text takes priority, so the file is read only when
    /// the text box is empty. A missing file rejects without reading. Otherwise the result of Parse
    /// decides acceptance.
    /// </summary>
    public void PopUpBox_OnValidate(object sender, ref bool accept)
    {
      if (string.IsNullOrEmpty(this.textFile.Text) && string.IsNullOrEmpty(this.textKeys.Text))
      {
        accept = false;
        return;
      }

      if (string.IsNullOrEmpty(this.KeyText))
      {
        if (!System.IO.File.Exists(this.Filename))
        {
          accept = false;
          return;
        }

        accept = this.Parse(System.IO.File.ReadAllText(this.Filename));
      }
      else
        accept = this.Parse(this.KeyText);
    }

    private void buttonBrowse_Click(object sender, EventArgs e)
    {
      if (this.openFileDialog.ShowDialog() == DialogResult.OK)
        this.textFile.Text = this.openFileDialog.FileName;
    }

    /// <summary>
    /// Splits only on '\n', so a Windows '\r' stays on the last token and is removed by Trim. For
    /// example, "123: abc\r" gives the parts "123", "" and "abc\r", which yield the key "123" and
    /// the code "abc". Empty parts are skipped, and any tokens after the second are ignored. Lines
    /// with fewer than two tokens add nothing. Returns true only when at least one pair was found.
    /// Keys is reset first, so even null input leaves an empty list.
    /// </summary>
    public bool Parse(string text)
    {
      this._Keys = new List<APIKey>();

      if (text == null)
        return false;

      char[] separators = new char[] { ' ', '\t', ',', ':', ';', '/', '\\' };
      string[] lines = text.Split(new char[] { '\n' });
      for (int lineIndex = 0; lineIndex < lines.Length; ++lineIndex)
      {
        string line = lines[lineIndex];
        string[] parts = line.Split(separators);
        string keyID = null;
        string vCode = null;
        for (int partIndex = 0; partIndex < parts.Length; ++partIndex)
        {
          string part = parts[partIndex].Trim();
          if (!string.IsNullOrEmpty(part))
          {
            if (keyID == null)
              keyID = part;
            else if (vCode == null)
              vCode = part;
            else
              break;
          }
        }
        if (!string.IsNullOrEmpty(keyID) && !string.IsNullOrEmpty(vCode))
        {
          APIKey apiKey = new APIKey(keyID, vCode);
          this.Keys.Add(apiKey);
        }
      }
      return this.Keys.Count > 0;
    }
  }
}
