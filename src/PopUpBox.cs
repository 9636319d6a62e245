/*
 * Hosts one control above OK and Cancel buttons. OK runs the OnValidate handlers, then the
 * OnAccept handlers, then closes the box. While the box is loaded and open, it is registered as
 * Settings.Current.CurrentBox.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace APIchecker
{
    public partial class PopUpBox : Form
    {
        private const int MinimumWidth = 170;

        public event Util.WindowCallbackFunction OnAccept;
        public event Util.ValidationCallbackFunction OnValidate;

        public PopUpBox()
        {
            InitializeComponent();
        }

        /// <summary>
        ///  Hosts the control above the buttons; with resize the box takes the size of the control
        /// </summary>
        public void AddControl(Control c, bool resize)
        {
            c.Location = new Point(0, 0);
            panelContent.Controls.Add(c);
            if (resize)
            {
                // E.g. a 120×200 control with a 40-pixel button panel gives a 170×240 client area,
                // because the width never drops under MinimumWidth.
                ClientSize = new Size(Math.Max(c.Width, MinimumWidth), c.Height + panelButtons.Height);
            }
        }

        /// <summary>
        ///  Same as pressing OK: validate, accept and close
        /// </summary>
        public void ForceAccept()
        {
            bool accept = true;
            if (OnValidate != null)
            {
                // All handlers share the one accept flag, so any handler that sets it false keeps
                // the box open unless a later handler sets it back.
                OnValidate(this, ref accept);
            }
            if (!accept)
            {
                return;
            }
            if (OnAccept != null)
            {
                OnAccept(this, EventArgs.Empty);
            }
            Close();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            ForceAccept();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void PopUpBox_Load(object sender, EventArgs e)
        {
            if (Settings.Current != null)
            {
                Settings.Current.CurrentBox = this;
            }
        }

        private void PopUpBox_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Cleared only if it is still this box, so closing an older box does not unregister a
            // newer one.
            if (Settings.Current != null && Settings.Current.CurrentBox == this)
            {
                Settings.Current.CurrentBox = null;
            }
        }
    }
}
