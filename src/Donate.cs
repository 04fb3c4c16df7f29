using System.Windows.Forms;

namespace Lormenix.JustType
{
    /// <summary>
    /// Asks for a donation: Yes to donate now, No to never ask again, Cancel to ask later.
    /// </summary>
    public partial class Donate : Form
    {
        public Donate()
        {
            InitializeComponent();
        }
    }
}
