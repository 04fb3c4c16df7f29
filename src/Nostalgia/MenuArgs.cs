/*
 * Declares a menu event delegate and the menu kinds; Unknown is zero, so a default MenuType reads
 * as Unknown.
 */
using System.Windows.Forms;

namespace Lormenix.Nostalgia
{
	public delegate void MenuEventHandler(object sender, MenuEventArgs e);

	/// <summary>
	/// Menu types
	/// </summary>
	public enum MenuType
	{
		Unknown = 0,
		System = 1,
		Window = 2,
		Context = 3,
	}
}
