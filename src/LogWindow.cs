using System;
using System.Windows.Forms;

namespace APIchecker
{
    public partial class LogWindow : Form
    {
        private MainWindow Main;

        public LogWindow()
        {
            InitializeComponent();

            // The Window > Log menu item shows and hides the window; remember its state in the settings
            Main = (Settings.Current != null) ? Settings.Current.MainWindow : null;
            if (Main != null)
            {
                Main.logToolStripMenuItem.CheckedChanged += new EventHandler(logToolStripMenuItem_CheckedChanged);
            }
        }

        /// <summary>
        ///  Appends a line; safe to call from any thread
        /// </summary>
        public void AddLine(string line)
        {
            if (IsDisposed) return;
            if (InvokeRequired)
            {
                try
                {
                    BeginInvoke(new Action<string>(AddLine), line);
                }
                catch (InvalidOperationException)
                {
                    // the window was closed meanwhile (program exit)
                }
                return;
            }
            textLog.AppendText(line + Environment.NewLine);
        }

        // Mono shows an MDI child when the main window is created, even when it was hidden: follow the menu item once loaded
        private void LogWindow_Load(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(FollowMenu));
        }

        private void FollowMenu()
        {
            if (Main != null)
            {
                Visible = Main.logToolStripMenuItem.Checked;
            }
        }

        private void logToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (Main.logToolStripMenuItem.Checked)
            {
                Settings.Current.OpenWindows |= Settings.Windows.Log;
            }
            else
            {
                Settings.Current.OpenWindows &= ~Settings.Windows.Log;
            }
        }

        private void LogWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing || Main == null)
            {
                return;
            }
            e.Cancel = true;
            Main.logToolStripMenuItem.Checked = false;
            Hide();
        }
    }
}
