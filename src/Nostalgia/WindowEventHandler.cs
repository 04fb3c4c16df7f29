/*
 * Declares only the delegate signature for handlers that receive WindowEventArgs.
 */
using System.Windows.Forms;

namespace Lormenix.Nostalgia
{
	public delegate void WindowEventHandler(object sender, WindowEventArgs e);
}
