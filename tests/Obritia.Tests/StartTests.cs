/*
 * Exercises the program's start path. One test goes through MyProject.Application.Run itself. The
 * others build the bar through Bar and check the banner rotation and the update check against a
 * local Server or an address with no server.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Obritia.My;
using Obritia.Obritia;
using Xunit;

namespace Obritia.Tests
{
	public class StartTests
	{
		[Fact]
		public void A_run_asks_before_pb7_quits_and_saves_the_settings_when_Close_ends_it()
		{
			Bar.SetScrollLock(false);
			MySettings.Default.upd_url = Ui.Nowhere();
			MySettings.Default.pic3 = Ui.Nowhere();
			MySettings.Default.pic_no = 3;
			MySettings.Default.Save();
			bool openAfterNo = false;
			frmMain bar = null;
			// The timer ticks only once Run's message loop is going, and disposing it first in
			// Tick makes the handler run just once.
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += (sender, e) =>
			{
				timer.Dispose();
				bar = Application.OpenForms.OfType<frmMain>().Single();
				Ui.Answer(DialogResult.No);
				Ui.Click(bar.pb7);
				// With No answered, pb7 must leave the bar open; Button1 is then expected to close
				// it so that Run returns.
				openAfterNo = bar.Visible;
				Ui.Click(bar.Button1);
			};
			timer.Start();
			MyProject.Application.Run(new string[0]);
			Ui.ReleaseHook(bar);

			Assert.True(openAfterNo);
			Assert.True(bar.IsDisposed);
			// pic_no started at 3, and the run must leave 4 behind, read through a new MySettings
			// after the save on exit.
			Assert.Equal(4, new MySettings().pic_no);
		}

		[Fact]
		public void Each_start_shows_the_next_banner_then_the_built_in_one()
		{
			byte[] png;
			// A 2 by 3 picture makes the loaded banner identifiable by its size alone.
			using (Bitmap picture = new Bitmap(2, 3))
			using (MemoryStream stream = new MemoryStream())
			{
				picture.Save(stream, ImageFormat.Png);
				png = stream.ToArray();
			}
			using (Server server = new Server(png))
			using (Bar bar = new Bar(picNo: 1, pic1: server.Url))
			{
				Assert.Equal(new Size(2, 3), bar.Form.PictureBox1.BackgroundImage.Size);
				Assert.Equal(2, MySettings.Default.pic_no);
			}
			// Even when the banner can't be fetched, pic_no still moves on from 1 to 2.
			using (Bar bar = new Bar(picNo: 1, pic1: Ui.Nowhere()))
			{
				Assert.Null(bar.Form.PictureBox1.BackgroundImage);
				Assert.Equal(2, MySettings.Default.pic_no);
			}
			// From 5 the count wraps back to 1, and the banner is PictureBox2's built-in image.
			using (Bar bar = new Bar(picNo: 5))
			{
				Assert.Same(bar.Form.PictureBox2.Image, bar.Form.PictureBox1.BackgroundImage);
				Assert.Equal(1, MySettings.Default.pic_no);
			}
		}

		private static readonly string OwnVersion = typeof(frmMain).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;

		[Fact]
		public void Start_says_so_when_the_update_server_has_a_newer_version()
		{
			System.Version own = new System.Version(OwnVersion);
			// One minor step ahead: an own version of 1.2 gives the server 1.3.0.
			using (Server server = new Server(new System.Version(own.Major, own.Minor + 1, 0).ToString()))
			{
				System.Func<string> message = Ui.Answer(DialogResult.OK);
				using (new Bar(updUrl: server.Url))
				{
					Assert.StartsWith("New Version", message());
				}
			}
		}

		[Fact]
		public void The_update_check_says_nothing_for_the_same_or_an_older_version_or_no_server()
		{
			using (Bar bar = new Bar())
			{
				// "1.00.00" sorts after "1.0.0" as text, but is the same version.
				foreach (string latest in new[] { OwnVersion, OwnVersion.Replace(".", ".0"), "0.9" })
				{
					using (Server server = new Server(latest))
					{
						MySettings.Default.upd_url = server.Url;
						System.Func<string> message = Ui.Answer(DialogResult.OK);
						bar.Form.checkupdates();
						Assert.Null(message());
					}
				}
				MySettings.Default.upd_url = Ui.Nowhere();
				System.Func<string> none = Ui.Answer(DialogResult.OK);
				bar.Form.checkupdates();
				Assert.Null(none());
			}
		}
	}
}
