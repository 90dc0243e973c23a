/*
 * Drives the main bar's buttons and checks the windows and layout they produce: the keyboard
 * layout window, the settings window's pages and button marks, the hover pictures and the bar's
 * placement in the primary screen's working area. Each test builds its bar in a using block, so
 * the bar is disposed afterwards.
 */
using System.Windows.Forms;
using Obritia.My;
using Obritia.Obritia;
using Xunit;

namespace Obritia.Tests
{
	public class WindowTests
	{
		[Fact]
		public void pb2_shows_the_keyboard_layout()
		{
			using (Bar bar = new Bar())
			{
				Ui.Click(bar.Form.pb2);
				Assert.True(MyProject.Forms.KeyboardLayout.Visible);
				// Closing disposes the default instance, so later tests get a new window from
				// MyProject.Forms.
				MyProject.Forms.KeyboardLayout.Close();
			}
		}

		[Fact]
		public void The_side_bar_buttons_open_the_settings_at_their_page_and_its_buttons_reach_the_rest()
		{
			using (Bar bar = new Bar())
			{
				Ui.Click(bar.Form.pb4);
				Form1 settings = MyProject.Forms.Form1;
				Assert.True(settings.Visible);
				Assert.Equal(new[] { true, false, false, false, false, false }, Pages(settings));
				Assert.Equal(System.Drawing.Color.DarkOrange, settings.btn_1.BackColor);

				Ui.Click(settings.btn_6);
				Assert.Equal(new[] { false, false, false, false, false, true }, Pages(settings));
				Assert.Equal(System.Drawing.Color.DarkOrange, settings.btn_6.BackColor);
				Assert.NotEqual(System.Drawing.Color.DarkOrange, settings.btn_1.BackColor);

				// Close disposes settings, so the next read of MyProject.Forms.Form1 builds a new
				// window, which the NotSame check proves.
				settings.Close();
				Ui.Click(bar.Form.pb3);
				Assert.NotSame(settings, MyProject.Forms.Form1);
				Assert.True(MyProject.Forms.Form1.Visible);
				Assert.Equal(new[] { false, false, true, false, false, false }, Pages(MyProject.Forms.Form1));
				MyProject.Forms.Form1.Close();
			}
		}

		/// <summary>
		/// Lists page visibility in pnl_1 to pnl_6 order, the same order in which page_Click pairs
		/// pages with buttons.
		/// </summary>
		private static bool[] Pages(Form1 settings)
		{
			return new[] { settings.pnl_1.Visible, settings.pnl_2.Visible, settings.pnl_3.Visible, settings.pnl_4.Visible, settings.pnl_5.Visible, settings.pnl_6.Visible };
		}

		[Fact]
		public void Hovering_the_picture_buttons_shows_their_hover_picture()
		{
			using (Bar bar = new Bar())
			{
				Ui.Raise(bar.Form.p1, "OnMouseEnter");
				Assert.Same(bar.Form.pb11.Image, bar.Form.p1.Image);
				Ui.Raise(bar.Form.p1, "OnMouseLeave");
				Assert.Null(bar.Form.p1.Image);
				Ui.Raise(bar.Form.pb14, "OnMouseEnter");
				Ui.Raise(bar.Form.pb14, "OnMouseLeave");
				Assert.Same(bar.Form.pb12.Image, bar.Form.pb14.Image);
			}
		}

		[Fact]
		public void The_edge_buttons_move_the_bar()
		{
			using (Bar bar = new Bar())
			{
				System.Drawing.Rectangle area = Screen.PrimaryScreen.WorkingArea;
				Ui.Click(Ui.Field<RadioButton>(bar.Form, "rdoLeft"));
				Assert.Equal(area.Left, bar.Form.Left);
				Assert.Equal(area.Height, bar.Form.Height);
				// The left bar's width becomes the top bar's height, and later the right bar's
				// width.
				int width = bar.Form.Width;
				Ui.Click(Ui.Field<RadioButton>(bar.Form, "rdoTop"));
				Assert.Equal(new System.Drawing.Rectangle(area.Left, area.Top, area.Width, width), bar.Form.Bounds);
				Ui.Click(Ui.Field<RadioButton>(bar.Form, "rdoRight"));
				Assert.Equal(new System.Drawing.Rectangle(area.Right - width, area.Top, width, area.Height), bar.Form.Bounds);
			}
		}
	}
}
