using System.Windows.Forms;

namespace Lormenix.Nostalgia
{
	public delegate void ObjectEventHandler(object sender, ObjectEventArgs e);
}
