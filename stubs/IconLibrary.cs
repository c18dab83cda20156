/*
 * Stand-in for the icon library, which no registry here serves: the icon codes that MainForm and
 * PcForm name, and blank images in their place.
 */
using System.Drawing;

namespace Z.IconLibrary
{
	/// <summary>
	/// Icon codes.
	/// </summary>
	public enum Icon
	{
		House = 528,
		Book = 709,
		Mouse = 833,
		Bank = 1008,
		KeyboardMouse = 1935,
		Monitor = 2269,
		MonitorFlatWide = 3398,
		Notebook = 3457,
		Computer = 3484,
		MonitorColorTouch = 3501,
		Keyboard = 3534,
		MouseWheel = 3567,
		MouseSide = 3569
	}

	public static class IconExtension
	{
		/// <summary>
		/// A blank 32×32 image for the icon.
		/// </summary>
		public static Image GetImage32(this Icon icon)
		{
			return new Bitmap(32, 32);
		}

		/// <summary>
		/// A blank 16×16 icon for the icon.
		/// </summary>
		public static System.Drawing.Icon GetIcon16(this Icon icon)
		{
			return System.Drawing.Icon.FromHandle(new Bitmap(16, 16).GetHicon());
		}
	}
}
