using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Obritia.My;
using Obritia.Obritia;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Obritia.Tests
{
	/// <summary>
	/// The side bar as the program creates it, driven as a user would: keys go through the message
	/// loop's filters, where the keyboard hook watches; clicks and hovers are raised as Windows
	/// Forms raises them.
	/// </summary>
	internal sealed class Bar : IDisposable
	{
		private const int WM_KEYDOWN = 0x100;
		private const int WM_KEYUP = 0x101;

		internal readonly frmMain Form;

		internal Bar(bool scrollLock = false, string updUrl = null, int picNo = 5, string pic1 = "")
		{
			SetScrollLock(scrollLock);
			MySettings.Default.upd_url = updUrl ?? Ui.Nowhere();
			MySettings.Default.pic_no = picNo;
			MySettings.Default.pic1 = pic1;
			Form = new frmMain();
			Form.Show();
			Application.DoEvents();
		}

		[DllImport("user32")]
		private static extern bool SetKeyboardState(byte[] keyState);

		/// <summary>Sets the key table as if Scroll Lock had last been toggled on or off.</summary>
		internal static void SetScrollLock(bool on)
		{
			byte[] keys = new byte[256];
			keys[145] = (byte)(on ? 1 : 0);
			SetKeyboardState(keys);
		}

		/// <summary>Presses and releases a key, holding the modifier around it; true if blocked.</summary>
		internal bool Press(Keys key, Keys modifier = Keys.None)
		{
			if (modifier != Keys.None)
			{
				Send(WM_KEYDOWN, modifier);
			}
			bool blocked = Send(WM_KEYDOWN, key);
			Send(WM_KEYUP, key);
			if (modifier != Keys.None)
			{
				Send(WM_KEYUP, modifier);
			}
			return blocked;
		}

		private bool Send(int msg, Keys key)
		{
			Message m = Message.Create(Form.Handle, msg, (IntPtr)(int)key, IntPtr.Zero);
			return Application.FilterMessage(ref m);
		}

		public void Dispose()
		{
			Ui.ReleaseHook(Form);
			Form.Dispose();
		}
	}

	internal static class Ui
	{
		internal static void Click(Control control)
		{
			Raise(control, "OnClick");
		}

		internal static void Raise(Control control, string method)
		{
			typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
		}

		internal static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}

		/// <summary>Releases the form's keyboard hook, as pb7 does before it quits.</summary>
		internal static void ReleaseHook(frmMain form)
		{
			Field<IDisposable>(form, "KeyboardHook").Dispose();
		}

		/// <summary>An address on this machine where nothing answers.</summary>
		internal static string Nowhere()
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return "http://127.0.0.1:" + port + "/";
		}

		/// <summary>
		/// Answers the next message box on this thread, from its modal loop, and keeps its text.
		/// </summary>
		internal static Func<string> Answer(DialogResult answer)
		{
			string text = null;
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
			timer.Tick += (sender, e) =>
			{
				Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
				if (box != null)
				{
					timer.Dispose();
					text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
					box.DialogResult = answer;
				}
			};
			timer.Start();
			return () =>
			{
				timer.Dispose();
				return text;
			};
		}
	}

	/// <summary>A web server on 127.0.0.1 that answers every request with the same body.</summary>
	internal sealed class Server : IDisposable
	{
		private readonly HttpListener listener = new HttpListener();

		internal readonly string Url;

		internal Server(byte[] body)
		{
			Url = Ui.Nowhere();
			listener.Prefixes.Add(Url);
			listener.Start();
			new Thread(() =>
			{
				while (listener.IsListening)
				{
					try
					{
						HttpListenerContext context = listener.GetContext();
						context.Response.OutputStream.Write(body, 0, body.Length);
						context.Response.Close();
					}
					catch (Exception)
					{
						return;
					}
				}
			}) { IsBackground = true }.Start();
		}

		internal Server(string text) : this(System.Text.Encoding.UTF8.GetBytes(text))
		{
		}

		public void Dispose()
		{
			listener.Close();
		}
	}
}
