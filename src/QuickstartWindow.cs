/*
 * Builds its form through InitializeComponent alone, with no logic of its own.
 */
using System.Windows.Forms;

namespace APIchecker
{
    public partial class QuickstartWindow : Form
    {
        public QuickstartWindow()
        {
            InitializeComponent();
        }
    }
}
