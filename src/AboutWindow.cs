/*
 * Fills the form's version label from the version number of the executing assembly.
 */
using System.Reflection;
using System.Windows.Forms;

namespace APIchecker
{
    public partial class AboutWindow : Form
    {
        public AboutWindow()
        {
            InitializeComponent();
            labelVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
        }
    }
}
