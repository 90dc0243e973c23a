// Stand-in for the InputHelper library's system-wide keyboard hook. The real hook sees every key
// typed anywhere; this one sees the keys typed into this program's own windows, through the
// Windows Forms message loop, and keeps the key state that user32 reports (stubs/user32).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace InputHelper
{
	[Flags]
	public enum ModifierKeys
	{
		None = 0,
		Control = 1,
		Shift = 2,
		Alt = 4
	}
}

namespace InputHelper.EventArgs
{
	public class KeyboardHookEventArgs : System.EventArgs
	{
		public KeyboardHookEventArgs(Keys keyCode, ModifierKeys modifiers)
		{
			KeyCode = keyCode;
			Modifiers = modifiers;
		}

		public Keys KeyCode { get; private set; }

		public ModifierKeys Modifiers { get; private set; }

		/// <summary>Set by a handler to keep the key from reaching the window.</summary>
		public bool Block { get; set; }
	}
}

namespace InputHelper.Hooks
{
	using InputHelper.EventArgs;

	/// <summary>
	/// Raises KeyDown and KeyUp for every key the program receives, from its constructor until
	/// Dispose, before the key changes the keyboard state.
	/// </summary>
	public class KeyboardHook : IDisposable
	{
		private static readonly List<KeyboardHook> Hooks = new List<KeyboardHook>();

		private static MessageFilter filter;

		public event EventHandler<KeyboardHookEventArgs> KeyDown;

		public event EventHandler<KeyboardHookEventArgs> KeyUp;

		public KeyboardHook()
		{
			lock (Hooks)
			{
				if (filter == null)
				{
					filter = new MessageFilter();
					Application.AddMessageFilter(filter);
				}
				Hooks.Add(this);
			}
		}

		public void Dispose()
		{
			lock (Hooks)
			{
				Hooks.Remove(this);
			}
		}

		[DllImport("user32")]
		private static extern bool GetKeyboardState(byte[] keyState);

		[DllImport("user32")]
		private static extern bool SetKeyboardState(byte[] keyState);

		/// <summary>
		/// One filter serves every hook, so the key state changes once a key, as in Windows.
		/// </summary>
		private class MessageFilter : IMessageFilter
		{
			private const int WM_KEYDOWN = 0x100;
			private const int WM_KEYUP = 0x101;
			private const int WM_SYSKEYDOWN = 0x104;
			private const int WM_SYSKEYUP = 0x105;

			public bool PreFilterMessage(ref Message m)
			{
				bool down = m.Msg == WM_KEYDOWN || m.Msg == WM_SYSKEYDOWN;
				if (!down && m.Msg != WM_KEYUP && m.Msg != WM_SYSKEYUP)
				{
					return false;
				}
				int vk = m.WParam.ToInt32() & 0xFF;
				byte[] state = new byte[256];
				GetKeyboardState(state);
				ModifierKeys modifiers = ModifierKeys.None;
				if ((state[(int)Keys.ControlKey] & 0x80) != 0)
				{
					modifiers |= ModifierKeys.Control;
				}
				if ((state[(int)Keys.ShiftKey] & 0x80) != 0)
				{
					modifiers |= ModifierKeys.Shift;
				}
				if ((state[(int)Keys.Menu] & 0x80) != 0)
				{
					modifiers |= ModifierKeys.Alt;
				}
				KeyboardHookEventArgs e = new KeyboardHookEventArgs((Keys)vk, modifiers);
				KeyboardHook[] hooks;
				lock (Hooks)
				{
					hooks = Hooks.ToArray();
				}
				foreach (KeyboardHook hook in hooks)
				{
					EventHandler<KeyboardHookEventArgs> handler = down ? hook.KeyDown : hook.KeyUp;
					if (handler != null)
					{
						handler(hook, e);
					}
				}
				if (e.Block)
				{
					return true;
				}
				GetKeyboardState(state);
				if (down)
				{
					state[vk] = (byte)((state[vk] | 0x80) ^ 0x01);
				}
				else
				{
					state[vk] = (byte)(state[vk] & 0x7F);
				}
				SetKeyboardState(state);
				return false;
			}
		}
	}
}
