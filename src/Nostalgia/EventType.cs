/*
 * Declares the WinEvent handler delegate and the unsigned WinEvent codes: system events from
 * 0x0002 and object events from 0x8000.
 */
using System.Windows.Forms;

namespace Lormenix.Nostalgia
{
	public delegate void WinEventHookEventHandler(object sender, WinEventHookEventArgs e);

	/// <summary>
	/// WinEvent constants (EVENT_*)
	/// </summary>
	public enum EventType : uint
	{
		/// <summary>
		/// Min and Max are range bounds, not single events; every other code here lies between
		/// them, so hooking from Min to Max covers all of them.
		/// </summary>
		Min = 0x00000001,
		Max = 0x7FFFFFFF,
		SystemAlert = 0x0002,
		SystemForeground = 0x0003,
		/// <summary>
		/// The system codes from here on come as start/end pairs, with the start even and the end
		/// odd, e.g. 0x0004 and 0x0005.
		/// </summary>
		SystemMenuStart = 0x0004,
		SystemMenuEnd = 0x0005,
		SystemMenuPopupStart = 0x0006,
		SystemMenuPopupEnd = 0x0007,
		SystemCaptureStart = 0x0008,
		SystemCaptureEnd = 0x0009,
		SystemMoveSizeStart = 0x000A,
		SystemMoveSizeEnd = 0x000B,
		SystemContextHelpStart = 0x000C,
		SystemContextHelpEnd = 0x000D,
		SystemDragDropStart = 0x000E,
		SystemDragDropEnd = 0x000F,
		SystemDialogStart = 0x0010,
		SystemDialogEnd = 0x0011,
		SystemScrollingStart = 0x0012,
		SystemScrollingEnd = 0x0013,
		SystemSwitchStart = 0x0014,
		SystemSwitchEnd = 0x0015,
		SystemMinimizeStart = 0x0016,
		SystemMinimizeEnd = 0x0017,
		ObjectCreate = 0x8000,
		ObjectDestroy = 0x8001,
		ObjectShow = 0x8002,
		ObjectHide = 0x8003,
		ObjectReorder = 0x8004,
		ObjectFocus = 0x8005,
		ObjectSelection = 0x8006,
		ObjectSelectionAdd = 0x8007,
		ObjectSelectionRemove = 0x8008,
		ObjectSelectionWithin = 0x8009,
		ObjectStateChange = 0x800A,
		ObjectLocationChange = 0x800B,
		ObjectNameChange = 0x800C,
		ObjectDescriptionChange = 0x800D,
		ObjectValueChange = 0x800E,
	}
}
