using System.Windows.Forms;

namespace Lormenix.Nostalgia
{
	public delegate void ObjectEventHandler(object sender, ObjectEventArgs e);

	/// <summary>
	/// Object identifiers (OBJID) of accessible objects
	/// </summary>
	public enum ObjectType
	{
		Window = 0,
		SysMenu = -1,
		Menu = -3,
	}
}
