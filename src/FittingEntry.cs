/*
 * A user control that takes fits either as a path to a file or as pasted text, and is hosted
 * inside a PopUpBox. The constructor adds the control to the box and hooks the box's validate and
 * accept events. Validation decides whether the box may accept based on the two inputs. Acceptance
 * is raised again as this control's OnAccept, so callers can read Filename or FitText from the
 * sender.
 */
using System;
using System.Windows.Forms;

namespace APIchecker
{
    public partial class FittingEntry : UserControl
    {
        #region Variables

        public event Util.WindowCallbackFunction OnAccept;

        public PopUpBox Box;

        #endregion

        #region Get/Set

        public string Filename
        {
            get
            {
                // Empty text maps to null so callers can test for absence with one null check;
                // FitText below does the same.
                if (string.IsNullOrEmpty(textFile.Text)) return null;
                return textFile.Text;
            }
        }
        public string FitText
        {
            get
            {
                if (string.IsNullOrEmpty(textFitText.Text)) return null;
                return textFitText.Text;
            }
        }

        #endregion

        #region Constructors

        public FittingEntry(PopUpBox box = null)
        {
            InitializeComponent();

            this.Box = box;
            // Without a supplied box the control builds its own, so Box is non-null once
            // construction finishes.
            if (this.Box == null) this.Box = new PopUpBox();

            this.Box.OnAccept += this.PopUpBox_OnAccept;
            this.Box.OnValidate += this.PopUpBox_OnValidate;

            this.Box.AddControl(this, true);
        }
        #endregion

        #region PopUpBox events

        public void PopUpBox_OnAccept(Object sender, EventArgs e)
        {
            // Raised again with this control as sender, so handlers can read Filename or FitText
            // from it rather than from the box.
            if (this.OnAccept != null) this.OnAccept(this, e);
        }

        public void PopUpBox_OnValidate(Object sender, ref bool accept)
        {
            if (string.IsNullOrEmpty(textFile.Text) && string.IsNullOrEmpty(textFitText.Text))
            {
                accept = false;
                return;
            }

            // Pasted text wins: when it is present the file box is not checked at all. Only with
            // text empty must the path name an existing file, so a typed path such as
            // "missing.xml" that is not on disk leaves accept false.
            if (string.IsNullOrEmpty(textFitText.Text))
            {
                if (!System.IO.File.Exists(textFile.Text))
                {
                    accept = false;
                }
                else
                {
                    accept = true;
                }
            }
            else
            {
                accept = true;
            }
        }

        #endregion
        #region Etc

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                textFile.Text = openFileDialog.FileName;
            }
        }
        #endregion
    }
}
