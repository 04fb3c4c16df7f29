using System.Windows.Forms;

namespace Lormenix.JustType
{
    /// <summary>
    /// Welcome dialog of the first run: Yes to donate, OK to close.
    /// </summary>
    public partial class FirstRun : Form
    {
        public FirstRun()
        {
            InitializeComponent();
        }
    }
}
