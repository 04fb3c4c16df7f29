using System.Windows.Forms;

namespace Lormenix.Nostalgia
{
	public delegate void SystemAlertEventHandler(object sender, SystemAlertEventArgs e);

	public enum Alert
	{
		Informational = 0x00000001,
		Warning = 0x00000002,
		Error = 0x00000003,
		Query = 0x00000004,
		Critical = 0x00000005,
		System = 0x00000006,
	}

	public enum Sound
	{
		/// <summary>
		/// Computer Startup
		/// </summary>
		Startup = 0x00000001,

		/// <summary>
		/// Computer Shutdown
		/// </summary>
		Shutdown,

		/// <summary>
		/// Beep
		/// </summary>
		Beep,

		/// <summary>
		/// Application Error
		/// </summary>
		Error,

		/// <summary>
		/// Ask a Question
		/// </summary>
		Question,

		/// <summary>
		/// Priority Warning
		/// </summary>
		Warning,

		Information,

		/// <summary>
		/// Window Maximize
		/// </summary>
		Maximize,

		/// <summary>
		/// Window Minimize
		/// </summary>
		Minimize,

		RestoreUp,

		RestoreDown,

		/// <summary>
		/// Program Start
		/// </summary>
		AppStart,

		Fault,

		Append,

		MenuCommand,

		MenuPopup,
	}

	/// <summary>
	/// Buttons of an alert message box
	/// </summary>
	[System.Flags]
	public enum MessageButtons
	{
		OK = 0x01,
		Cancel = 0x02,
		Abort = 0x04,
		Retry = 0x08,
		Ignore = 0x10,
		Yes = 0x20,
		No = 0x40,
		Close = 0x80,
	}
}
