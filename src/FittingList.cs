/*
 * A user control that shows an EventList of Fitting objects as rows in a list view. For a single
 * clicked row it also shows the ship picture, ship name and a skill comparison. Assigning Fits
 * subscribes to the list's OnChange and rebuilds the rows, and later changes pass through
 * InvokeUpdateList so the rebuild runs on the control's UI thread. Each row's Tag holds its
 * Fitting, which the context-menu handlers read back to show EFT text, skill requirements or a
 * rename popup. SetImages with a skill list adds tick or cross icons showing whether each
 * fitting's skill requirements are met.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using static EVE.Net.Character.CharacterSheet;

namespace APIchecker
{
    [Serializable()]
    public partial class FittingList : UserControl
    {
        #region Variables

        /// <summary>
        /// The observed list; its OnChange handler is detached both in the Fits setter and in
        /// Dispose.
        /// </summary>
        EventList<Fitting> _Fits;
        bool _Images;
        List<Skill> _Skills;
        /// <summary>
        /// Bound to UpdateList in the constructor; InvokeUpdateList hands it to Invoke, which needs
        /// a delegate rather than a method group.
        /// </summary>
        public Util.CallbackFunction DoUpdateList;

        #endregion

        #region Constructors

        public FittingList()
        {
            InitializeComponent();

            _Fits = null;
            DoUpdateList = UpdateList;

            _Images = false;
            _Skills = null;
        }

        #endregion

        #region Get/Set

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public EventList<Fitting> Fits
        {
            get { return _Fits; }
            set
            {
                // Detach from the previous list first, otherwise its changes would keep rebuilding
                // this control.
                if (_Fits != null)
                {
                    _Fits.OnChange -= _Fits_OnChange;
                }

                _Fits = value;
                _Fits.OnChange += _Fits_OnChange;

                UpdateList();
            }
        }

        public ListView List
        {
            get { return listFits; }
        }

        public ListView.ListViewItemCollection Items
        {
            get { return listFits.Items; }
        }

        public ListView.SelectedListViewItemCollection SelectedItems
        {
            get { return listFits.SelectedItems; }
        }

        public bool Images
        {
            get { return _Images; }
        }

        public List<Skill> Skills
        {
            get { return _Skills; }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Null is ignored, leaving any earlier skills and icon setting in place. Icons cannot be
        /// turned off again, and the new state only shows after the next UpdateList.
        /// </summary>
        public void SetImages(List<Skill> skills)
        {
            if (skills == null) return;

            _Skills = skills;
            _Images = true;
        }

        /// <summary>
        /// Takes an object so it can be called with any reference; values that are not a
        /// FittingList are ignored. From another thread it blocks in Invoke until the UI thread has
        /// rebuilt the list.
        /// </summary>
        public static void InvokeUpdateList(object call)
        {
            if (!(call is FittingList)) return;

            var control = call as FittingList;

            if (control.InvokeRequired)
            {
                control.Invoke(control.DoUpdateList);
            }
            else
            {
                control.UpdateList();
            }
        }

        public void UpdateList()
        {
            // Nothing to show until Fits has been assigned.
            if (_Fits == null) return;

            // Rows are rebuilt from scratch, which drops the selection, so the detail panel is
            // cleared at the end to match.
            listFits.Items.Clear();

            foreach (var fit in _Fits)
            {
                var lvi = new ListViewItem(fit.Ship.Name);

                lvi.SubItems.Add(fit.Name);
                lvi.Tag = fit;
                // Slot counts, e.g. 8 highs, 5 meds, 4 lows and 3 rigs give "H8/M5/L4/R3".
                lvi.SubItems.Add(string.Format("H{0}/M{1}/L{2}/R{3}", fit.Highs.Count, fit.Meds.Count, fit.Lows.Count, fit.Rigs.Count));

                if (_Images)
                {
                    // The keys name the images registered in imageList by the designer code.
                    if (fit.SkillRequirementsMet(_Skills))
                    {
                        lvi.ImageKey = "tick";
                    }
                    else
                    {
                        lvi.ImageKey = "cross";
                    }
                }

                listFits.Items.Add(lvi);
            }

            skillComparison.ClearControl();

            labelShipType.Text = "";
            pictureShip.Image = null;
        }

        #endregion

        #region Events

        /// <summary>
        /// The list may change on another thread, so the rebuild goes through the marshaling
        /// helper.
        /// </summary>
        void _Fits_OnChange(object obj)
        {
            FittingList.InvokeUpdateList(this);
        }

        private void showdetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listFits.SelectedItems.Count <= 0) return;

            StringBuilder sbOut = new StringBuilder();

            foreach (ListViewItem lvi in listFits.SelectedItems)
            {
                if (lvi.Tag is Fitting)
                {
                    sbOut.Append((lvi.Tag as Fitting).EFTOutput());
                    // Three AppendLine calls end the EFT text and leave two blank lines before the
                    // next fitting in the shared text box.
                    sbOut.AppendLine();
                    sbOut.AppendLine();
                    sbOut.AppendLine();
                }
            }

            var pub = new PopUpBox();

            var tb = new TextBox();
            tb.Size = new System.Drawing.Size(400, 300);
            tb.Multiline = true;
            tb.Text = sbOut.ToString();
            tb.ScrollBars = ScrollBars.Vertical;

            pub.AddControl(tb, true);
            pub.Show();
        }

        private void showskillRequirementsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listFits.SelectedItems.Count <= 0) return;

            StringBuilder sbOut = new StringBuilder();

            foreach (ListViewItem lvi in listFits.SelectedItems)
            {
                if (lvi.Tag is Fitting)
                {
                    Fitting fit = lvi.Tag as Fitting;

                    // A header of the form [ship, name], then one line per required skill, such as
                    // "Gunnery (level 3)".
                    sbOut.AppendLine(string.Format("[{0}, {1}]", fit.Ship.Name, fit.Name));

                    foreach (var skill in fit.SkillRequirements)
                    {
                        sbOut.AppendLine(string.Format("{0} (level {1})", skill.Key.Name, skill.Value));
                    }

                    sbOut.AppendLine();
                    sbOut.AppendLine();
                }
            }

            var pub = new PopUpBox();

            var tb = new TextBox();
            tb.Size = new System.Drawing.Size(400, 300);
            tb.Multiline = true;
            tb.Text = sbOut.ToString();

            pub.AddControl(tb, true);
            pub.Show();
        }

        private void changenameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Renaming applies to exactly one row, so the loop below runs once.
            if (listFits.SelectedItems.Count != 1) return;

            foreach (ListViewItem lvi in listFits.SelectedItems)
            {
                if (!(lvi.Tag is Fitting)) return;

                var fit = lvi.Tag as Fitting;

                var tb = new PopUpTextBox(null, "Name:", fit.Name);
                // The popup carries the Fitting in Tag so the accept handler knows which one to
                // rename.
                tb.Tag = fit;
                tb.OnAccept += PopUpTextBox_ChangeName_Accept;
                tb.Box.Show();
            }
        }

        void PopUpTextBox_ChangeName_Accept(object sender, EventArgs e)
        {
            if (!(sender is PopUpTextBox)) return;

            var popup = sender as PopUpTextBox;
            if (!(popup.Tag is Fitting)) return;

            (popup.Tag as Fitting).Name = popup.Value;

            // Rebuild so the Name column shows the new value; setting the name alone does not
            // touch the list view.
            InvokeUpdateList(this);
        }

        private void allToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lvi in listFits.Items)
            {
                lvi.Selected = true;
            }
        }

        private void noneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lvi in listFits.Items)
            {
                lvi.Selected = false;
            }
        }

        private void listFits_Click(object sender, EventArgs e)
        {
            if (listFits.SelectedItems.Count != 1) return;
            if (!(listFits.SelectedItems[0].Tag is Fitting)) return;

            // Layout is suspended while the picture, label and skill comparison change, then
            // applied once.
            SuspendLayout();

            var fit = listFits.SelectedItems[0].Tag as Fitting;

            // Skills is whatever SetImages stored, or null if it was never called.
            skillComparison.FillControl(fit.SkillComparisonList(Skills));

            // A relative path built from the ship ID, e.g. ID 587 gives "Images/587_64.png";
            // pictureShip waits for the load, as set in the designer code.
            pictureShip.ImageLocation = string.Format("Images/{0}_64.png", fit.Ship.ID);
            labelShipType.Text = fit.Ship.Name;

            ResumeLayout(true);
        }
        #endregion
    }
}
