// Stand-in for ShellLib.ApplicationDesktopToolbar, the Windows desktop app-bar base class.
// The real class also reserves its strip of the Windows desktop; this one only places the form
// along the chosen edge of the primary screen's working area.
using System.Drawing;
using System.Windows.Forms;

namespace ShellLib
{
	public class ApplicationDesktopToolbar : Form
	{
		public enum AppBarEdges
		{
			Left,
			Top,
			Right,
			Bottom,
			Float
		}

		private AppBarEdges _edge = AppBarEdges.Float;

		/// <summary>
		/// Left or Right: a strip of the working area's full height at that side. Top or Bottom: a
		/// strip of the full width. The bar keeps its thickness from edge to edge: its width while
		/// at a side, its height while at the top or bottom; a floating form's width serves Left and
		/// Right, its height Top and Bottom. Float leaves the form where it is.
		/// </summary>
		public AppBarEdges Edge
		{
			get
			{
				return _edge;
			}
			set
			{
				bool side = _edge == AppBarEdges.Left || _edge == AppBarEdges.Right;
				bool strip = _edge == AppBarEdges.Top || _edge == AppBarEdges.Bottom;
				int width = strip ? this.Height : this.Width;
				int height = side ? this.Width : this.Height;
				_edge = value;
				Rectangle area = Screen.PrimaryScreen.WorkingArea;
				switch (value)
				{
					case AppBarEdges.Left:
						this.Bounds = new Rectangle(area.Left, area.Top, width, area.Height);
						break;
					case AppBarEdges.Right:
						this.Bounds = new Rectangle(area.Right - width, area.Top, width, area.Height);
						break;
					case AppBarEdges.Top:
						this.Bounds = new Rectangle(area.Left, area.Top, area.Width, height);
						break;
					case AppBarEdges.Bottom:
						this.Bounds = new Rectangle(area.Left, area.Bottom - height, area.Width, height);
						break;
				}
			}
		}
	}
}
