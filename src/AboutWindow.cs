// About window of API checker: program name and version.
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
