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
		/// Left or Right: a strip of the form's width and the working area's full height at that
		/// side. Top or Bottom: a strip of the full width and the form's height. Float leaves the
		/// form where it is.
		/// </summary>
		public AppBarEdges Edge
		{
			get
			{
				return _edge;
			}
			set
			{
				_edge = value;
				Rectangle area = Screen.PrimaryScreen.WorkingArea;
				switch (value)
				{
					case AppBarEdges.Left:
						this.Bounds = new Rectangle(area.Left, area.Top, this.Width, area.Height);
						break;
					case AppBarEdges.Right:
						this.Bounds = new Rectangle(area.Right - this.Width, area.Top, this.Width, area.Height);
						break;
					case AppBarEdges.Top:
						this.Bounds = new Rectangle(area.Left, area.Top, area.Width, this.Height);
						break;
					case AppBarEdges.Bottom:
						this.Bounds = new Rectangle(area.Left, area.Bottom - this.Height, area.Width, this.Height);
						break;
				}
			}
		}
	}
}
