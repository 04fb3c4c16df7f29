using System.Windows.Forms;

namespace Lormenix.JustType
{
    /// <summary>
    /// About box: the program's name and version.
    /// </summary>
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            labelVersion.Text = "Version " + Application.ProductVersion;
        }
    }
}
