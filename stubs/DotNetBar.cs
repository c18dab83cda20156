/*
 * Stand-in for the DotNetBar UI library, which no registry here serves: only the members that
 * MainForm uses. Office2007Form is a plain Form and StyleManager only keeps its settings; no Metro
 * style is drawn.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	public class Office2007Form : Form
	{
	}

	public enum eStyle
	{
		Metro
	}

	public class StyleManager : Component
	{
		public StyleManager(IContainer container)
		{
			container.Add(this);
		}

		public eStyle ManagerStyle { get; set; }

		public Metro.ColorTables.MetroColorGeneratorParameters MetroColorParameters { get; set; }
	}
}

namespace DevComponents.DotNetBar.Metro.ColorTables
{
	public struct MetroColorGeneratorParameters
	{
		public MetroColorGeneratorParameters(Color canvasColor, Color baseColor)
		{
			CanvasColor = canvasColor;
			BaseColor = baseColor;
		}

		public Color CanvasColor { get; private set; }

		public Color BaseColor { get; private set; }
	}
}
