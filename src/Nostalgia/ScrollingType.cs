using System;
using System.Windows.Forms;

namespace Lormenix.Nostalgia
{
	/// <summary>
	/// Any void method taking an object and ScrollingEventArgs can be attached.
	/// </summary>
	public delegate void ScrollingEventHandler(object sender, ScrollingEventArgs e);

	/// <summary>
	/// Type of scrolled bar
	/// </summary>
	public enum ScrollingType
	{
		/// <summary>
		/// Vertical scrolling
		/// </summary>
		Vertical,
		/// <summary>
		/// Horizintal scrolling
		/// </summary>
		Horizontal,
	}
}
