using System.Windows.Forms;

namespace Lormenix.Nostalgia
{
	public delegate void WinEventHookEventHandler(object sender, WinEventHookEventArgs e);
}
