using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Net;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using InputHelper;
using InputHelper.Hooks;

namespace Obritia.Obritia
{
	/// <summary>
	/// Desktop side bar docked to a screen edge through the app-bar base class. While typing mode
	/// is on, it watches keys system-wide and replaces them with characters of the legacy font
	/// encoding, either phonetic (RB1) or Inscript (RB2). Typing mode is on whenever pb14 is
	/// visible.
	/// </summary>
	public class frmMain : ShellLib.ApplicationDesktopToolbar
	{
		// Components

		private InputHelper.Hooks.KeyboardHook KeyboardHook;

		/// <summary>
		/// Holds up to the last three characters the side bar itself produced. chk_buffer matches
		/// this against conjunct sequences.
		/// </summary>
		private string buffertxt;

		/// <summary>
		/// The character or characters emitted for the current key. It is set inside the switch,
		/// appended to buffertxt and then reset to "", so keys with no mapping add nothing.
		/// </summary>
		private string actual;

		private System.Windows.Forms.GroupBox grpEdge;

		private System.Windows.Forms.RadioButton rdoFloat;

		private System.Windows.Forms.RadioButton rdoRight;

		private System.Windows.Forms.RadioButton rdoLeft;

		private System.Windows.Forms.RadioButton rdoBottom;

		private System.Windows.Forms.RadioButton rdoTop;

		private System.Windows.Forms.Button _Button1;

		private System.Windows.Forms.PictureBox _p1;

		private System.Windows.Forms.PictureBox _PictureBox5;

		private System.Windows.Forms.PictureBox _PictureBox13;

		private System.Windows.Forms.Panel _Panel1;

		private System.Windows.Forms.PictureBox _pb11;

		private System.Windows.Forms.PictureBox _pb12;

		private System.Windows.Forms.PictureBox _pb13;

		private System.Windows.Forms.PictureBox _pb14;

		private System.Windows.Forms.PictureBox _pb7;

		private System.Windows.Forms.PictureBox _pb6;

		private System.Windows.Forms.PictureBox _pb5;

		private System.Windows.Forms.PictureBox _pb4;

		private System.Windows.Forms.PictureBox _pb3;

		private System.Windows.Forms.PictureBox _pb2;

		private System.Windows.Forms.PictureBox _pb21;

		private System.Windows.Forms.PictureBox _pb31;

		private System.Windows.Forms.PictureBox _pb41;

		private System.Windows.Forms.PictureBox _pb51;

		private System.Windows.Forms.PictureBox _pb61;

		private System.Windows.Forms.PictureBox _pb71;

		private System.Windows.Forms.RadioButton _RB1;

		private System.Windows.Forms.RadioButton _RB2;

		private System.Windows.Forms.TextBox _tb_buffer;

		private System.ComponentModel.Container components;

		internal virtual System.Windows.Forms.Button Button1
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _Button1;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// Designer-style event property. The handler is detached from the old control
				// before the new one is stored, so reassigning never leaves a handler on both or
				// on neither.
				EventHandler clickHandler = Button1_Click;
				if (_Button1 != null)
				{
					_Button1.Click -= clickHandler;
				}
				_Button1 = value;
				if (_Button1 != null)
				{
					_Button1.Click += clickHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.PictureBox p1
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _p1;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler leaveHandler = p1_MouseLeave;
				EventHandler enterHandler = p1_MouseEnter;
				EventHandler clickHandler = p1_Click;
				// Clicking p1 runs p1_Click and then Button2_Click. The side bar shows typing mode
				// first, then toggles the real Scroll Lock and re-syncs the display to it.
				EventHandler scrollHandler = Button2_Click;
				if (_p1 != null)
				{
					_p1.MouseLeave -= leaveHandler;
					_p1.MouseEnter -= enterHandler;
					_p1.Click -= clickHandler;
					_p1.Click -= scrollHandler;
				}
				_p1 = value;
				if (_p1 != null)
				{
					_p1.MouseLeave += leaveHandler;
					_p1.MouseEnter += enterHandler;
					_p1.Click += clickHandler;
					_p1.Click += scrollHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.PictureBox PictureBox5
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _PictureBox5;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_PictureBox5 = value;
			}
		}

		internal virtual System.Windows.Forms.PictureBox PictureBox13
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _PictureBox13;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_PictureBox13 = value;
			}
		}

		internal virtual System.Windows.Forms.Panel Panel1
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _Panel1;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Panel1 = value;
			}
		}

		internal virtual System.Windows.Forms.PictureBox pb11
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _pb11;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_pb11 = value;
			}
		}

		internal virtual System.Windows.Forms.PictureBox pb12
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _pb12;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_pb12 = value;
			}
		}

		internal virtual System.Windows.Forms.PictureBox pb13
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _pb13;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_pb13 = value;
			}
		}

		internal virtual System.Windows.Forms.PictureBox pb14
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _pb14;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler leaveHandler = pb14_MouseLeave;
				EventHandler enterHandler = pb14_MouseEnter;
				EventHandler clickHandler = pb14_Click;
				// Same pairing as on p1: clicking pb14 hides it and then toggles Scroll Lock, so
				// the display and the key state are re-synced.
				EventHandler scrollHandler = Button2_Click;
				if (_pb14 != null)
				{
					_pb14.MouseLeave -= leaveHandler;
					_pb14.MouseEnter -= enterHandler;
					_pb14.Click -= clickHandler;
					_pb14.Click -= scrollHandler;
				}
				_pb14 = value;
				if (_pb14 != null)
				{
					_pb14.MouseLeave += leaveHandler;
					_pb14.MouseEnter += enterHandler;
					_pb14.Click += clickHandler;
					_pb14.Click += scrollHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.PictureBox pb7
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _pb7;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler leaveHandler = pb7_MouseLeave;
				EventHandler enterHandler = pb7_MouseEnter;
				EventHandler clickHandler = pb7_Click;
				if (_pb7 != null)
				{
					_pb7.MouseLeave -= leaveHandler;
					_pb7.MouseEnter -= enterHandler;
					_pb7.Click -= clickHandler;
				}
				_pb7 = value;
				if (_pb7 != null)
				{
					_pb7.MouseLeave += leaveHandler;
					_pb7.MouseEnter += enterHandler;
					_pb7.Click += clickHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.PictureBox pb6
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _pb6;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler leaveHandler = pb6_MouseLeave;
				EventHandler enterHandler = pb6_MouseEnter;
				EventHandler clickHandler = pb6_Click;
				if (_pb6 != null)
				{
					_pb6.MouseLeave -= leaveHandler;
					_pb6.MouseEnter -= enterHandler;
					_pb6.Click -= clickHandler;
				}
				_pb6 = value;
				if (_pb6 != null)
				{
					_pb6.MouseLeave += leaveHandler;
					_pb6.MouseEnter += enterHandler;
					_pb6.Click += clickHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.PictureBox pb5
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _pb5;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler leaveHandler = pb5_MouseLeave;
				EventHandler enterHandler = pb5_MouseEnter;
				EventHandler clickHandler = pb5_Click;
				if (_pb5 != null)
				{
					_pb5.MouseLeave -= leaveHandler;
					_pb5.MouseEnter -= enterHandler;
					_pb5.Click -= clickHandler;
				}
				_pb5 = value;
				if (_pb5 != null)
				{
					_pb5.MouseLeave += leaveHandler;
					_pb5.MouseEnter += enterHandler;
					_pb5.Click += clickHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.PictureBox pb4
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _pb4;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler leaveHandler = pb4_MouseLeave;
				EventHandler enterHandler = pb4_MouseEnter;
				EventHandler clickHandler = pb4_Click;
				if (_pb4 != null)
				{
					_pb4.MouseLeave -= leaveHandler;
					_pb4.MouseEnter -= enterHandler;
					_pb4.Click -= clickHandler;
				}
				_pb4 = value;
				if (_pb4 != null)
				{
					_pb4.MouseLeave += leaveHandler;
					_pb4.MouseEnter += enterHandler;
					_pb4.Click += clickHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.PictureBox pb3
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _pb3;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler leaveHandler = pb3_MouseLeave;
				EventHandler enterHandler = pb3_MouseEnter;
				EventHandler clickHandler = pb3_Click;
				if (_pb3 != null)
				{
					_pb3.MouseLeave -= leaveHandler;
					_pb3.MouseEnter -= enterHandler;
					_pb3.Click -= clickHandler;
				}
				_pb3 = value;
				if (_pb3 != null)
				{
					_pb3.MouseLeave += leaveHandler;
					_pb3.MouseEnter += enterHandler;
					_pb3.Click += clickHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.PictureBox pb2
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _pb2;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler leaveHandler = pb2_MouseLeave;
				EventHandler enterHandler = pb2_MouseEnter;
				EventHandler clickHandler = pb2_Click;
				if (_pb2 != null)
				{
					_pb2.MouseLeave -= leaveHandler;
					_pb2.MouseEnter -= enterHandler;
					_pb2.Click -= clickHandler;
				}
				_pb2 = value;
				if (_pb2 != null)
				{
					_pb2.MouseLeave += leaveHandler;
					_pb2.MouseEnter += enterHandler;
					_pb2.Click += clickHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.PictureBox pb21
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _pb21;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_pb21 = value;
			}
		}

		internal virtual System.Windows.Forms.PictureBox pb31
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _pb31;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_pb31 = value;
			}
		}

		internal virtual System.Windows.Forms.PictureBox pb41
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _pb41;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_pb41 = value;
			}
		}

		internal virtual System.Windows.Forms.PictureBox pb51
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _pb51;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_pb51 = value;
			}
		}

		internal virtual System.Windows.Forms.PictureBox pb61
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _pb61;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_pb61 = value;
			}
		}

		internal virtual System.Windows.Forms.PictureBox pb71
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _pb71;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_pb71 = value;
			}
		}

		internal virtual System.Windows.Forms.RadioButton RB1
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _RB1;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_RB1 = value;
			}
		}

		internal virtual System.Windows.Forms.RadioButton RB2
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _RB2;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_RB2 = value;
			}
		}

		internal virtual System.Windows.Forms.TextBox tb_buffer
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _tb_buffer;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_tb_buffer = value;
			}
		}

		private System.Windows.Forms.Button _Button2;

		/// <summary>
		/// Virtual-key code for Scroll Lock.
		/// </summary>
		private const int VK_SCROLL = 145;

		private const int KEYEVENTF_EXTENDEDKEY = 1;

		private System.Windows.Forms.PictureBox _PictureBox1;

		private System.Windows.Forms.PictureBox _PictureBox2;

		internal virtual System.Windows.Forms.Button Button2
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _Button2;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = Button2_Click;
				if (_Button2 != null)
				{
					_Button2.Click -= clickHandler;
				}
				_Button2 = value;
				if (_Button2 != null)
				{
					_Button2.Click += clickHandler;
				}
			}
		}

		/// <summary>
		/// Simulates one press and release of Scroll Lock. The extended-key press and then its
		/// key-up make a full keystroke, which flips the toggle state.
		/// check_Scroll then updates which of p1 or pb14 is shown.
		/// </summary>
		private void Button2_Click(object sender, EventArgs e)
		{
			frmMain.keybd_event(VK_SCROLL, VK_SCROLL, KEYEVENTF_EXTENDEDKEY, 0);
			frmMain.keybd_event(VK_SCROLL, VK_SCROLL, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
			this.check_Scroll();
		}

		internal virtual System.Windows.Forms.PictureBox PictureBox1
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _PictureBox1;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_PictureBox1 = value;
			}
		}

		internal virtual System.Windows.Forms.PictureBox PictureBox2
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _PictureBox2;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_PictureBox2 = value;
			}
		}

		private const int KEYEVENTF_KEYUP = 2;

		private System.Windows.Forms.Button _Button3;

		internal virtual System.Windows.Forms.Button Button3
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _Button3;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Button3 = value;
			}
		}

		/// <summary>
		/// A value of 0 would skip all translation. The constructor and the Inscript path only ever
		/// set it to 1.
		/// </summary>
		private int z;

		[System.Runtime.InteropServices.DllImport("user32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true, EntryPoint = "keybd_event", SetLastError = true)]
		private static extern void keybd_event(byte bVk, byte bScan, int dwFlags, int dwExtraInfo);

		[System.Runtime.InteropServices.DllImport("user32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true, EntryPoint = "GetKeyState", SetLastError = true)]
		public static extern int GetKeyState(long nVirtKey);

		/// <summary>
		/// Called with an int literal, so this overload (short return) is chosen. The low bit is
		/// the toggle state. While the key is held, the high bit makes the value negative, so the
		/// "== 0" and "== 1" tests below match only when the key is up.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("user32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Auto, EntryPoint = "GetKeyState")]
		public static extern short GetKeyState(int keyCode);

		/// <summary>
		/// The Load handler is attached before InitializeComponent, so the layout and the key hook
		/// are set up once the form is first shown.
		/// </summary>
		public frmMain()
		{
			base.Load += new System.EventHandler(this.frmMain_Load);
			this.components = null;
			this.z = 1;
			// The designer size of 594x726 is replaced in frmMain_Load.
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.grpEdge = new System.Windows.Forms.GroupBox();
			this.rdoFloat = new System.Windows.Forms.RadioButton();
			this.rdoTop = new System.Windows.Forms.RadioButton();
			this.rdoRight = new System.Windows.Forms.RadioButton();
			this.rdoBottom = new System.Windows.Forms.RadioButton();
			this.rdoLeft = new System.Windows.Forms.RadioButton();
			this.Button1 = new System.Windows.Forms.Button();
			this.p1 = new System.Windows.Forms.PictureBox();
			this.PictureBox5 = new System.Windows.Forms.PictureBox();
			this.PictureBox13 = new System.Windows.Forms.PictureBox();
			this.Panel1 = new System.Windows.Forms.Panel();
			this.pb7 = new System.Windows.Forms.PictureBox();
			this.pb6 = new System.Windows.Forms.PictureBox();
			this.pb5 = new System.Windows.Forms.PictureBox();
			this.pb4 = new System.Windows.Forms.PictureBox();
			this.pb3 = new System.Windows.Forms.PictureBox();
			this.pb2 = new System.Windows.Forms.PictureBox();
			this.pb14 = new System.Windows.Forms.PictureBox();
			this.pb11 = new System.Windows.Forms.PictureBox();
			this.pb12 = new System.Windows.Forms.PictureBox();
			this.pb13 = new System.Windows.Forms.PictureBox();
			this.pb21 = new System.Windows.Forms.PictureBox();
			this.pb31 = new System.Windows.Forms.PictureBox();
			this.pb41 = new System.Windows.Forms.PictureBox();
			this.pb51 = new System.Windows.Forms.PictureBox();
			this.pb61 = new System.Windows.Forms.PictureBox();
			this.pb71 = new System.Windows.Forms.PictureBox();
			this.RB1 = new System.Windows.Forms.RadioButton();
			this.RB2 = new System.Windows.Forms.RadioButton();
			this.tb_buffer = new System.Windows.Forms.TextBox();
			this.Button2 = new System.Windows.Forms.Button();
			this.PictureBox1 = new System.Windows.Forms.PictureBox();
			this.PictureBox2 = new System.Windows.Forms.PictureBox();
			this.Button3 = new System.Windows.Forms.Button();
			this.grpEdge.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.p1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.PictureBox5).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.PictureBox13).BeginInit();
			this.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pb7).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pb6).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pb5).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pb4).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pb3).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pb2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pb14).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pb11).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pb12).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pb13).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pb21).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pb31).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pb41).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pb51).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pb61).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pb71).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.PictureBox1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.PictureBox2).BeginInit();
			base.SuspendLayout();
			this.grpEdge.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.grpEdge.Controls.Add(this.rdoFloat);
			this.grpEdge.Controls.Add(this.rdoTop);
			this.grpEdge.Controls.Add(this.rdoRight);
			this.grpEdge.Controls.Add(this.rdoBottom);
			this.grpEdge.Controls.Add(this.rdoLeft);
			this.grpEdge.Location = new System.Drawing.Point(430, 21);
			this.grpEdge.Name = "grpEdge";
			this.grpEdge.Size = new System.Drawing.Size(0, 289);
			this.grpEdge.TabIndex = 3;
			this.grpEdge.TabStop = false;
			this.grpEdge.Text = "Edge";
			this.grpEdge.Visible = false;
			this.rdoFloat.Anchor = System.Windows.Forms.AnchorStyles.Right | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top);
			this.rdoFloat.Location = new System.Drawing.Point(6, 108);
			this.rdoFloat.Name = "rdoFloat";
			this.rdoFloat.Size = new System.Drawing.Size(0, 16);
			this.rdoFloat.TabIndex = 9;
			this.rdoFloat.Text = "Float";
			this.rdoFloat.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
			this.rdoTop.Anchor = System.Windows.Forms.AnchorStyles.Right | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top);
			this.rdoTop.Location = new System.Drawing.Point(6, 20);
			this.rdoTop.Name = "rdoTop";
			this.rdoTop.Size = new System.Drawing.Size(0, 16);
			this.rdoTop.TabIndex = 5;
			this.rdoTop.Text = "Top";
			this.rdoTop.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
			this.rdoRight.Anchor = System.Windows.Forms.AnchorStyles.Right | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top);
			this.rdoRight.Checked = true;
			this.rdoRight.Location = new System.Drawing.Point(6, 86);
			this.rdoRight.Name = "rdoRight";
			this.rdoRight.Size = new System.Drawing.Size(0, 16);
			this.rdoRight.TabIndex = 8;
			this.rdoRight.TabStop = true;
			this.rdoRight.Text = "Right";
			this.rdoRight.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
			this.rdoBottom.Anchor = System.Windows.Forms.AnchorStyles.Right | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top);
			this.rdoBottom.Location = new System.Drawing.Point(6, 42);
			this.rdoBottom.Name = "rdoBottom";
			this.rdoBottom.Size = new System.Drawing.Size(0, 16);
			this.rdoBottom.TabIndex = 6;
			this.rdoBottom.Text = "Bottom";
			this.rdoBottom.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
			this.rdoLeft.Anchor = System.Windows.Forms.AnchorStyles.Right | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top);
			this.rdoLeft.Location = new System.Drawing.Point(6, 64);
			this.rdoLeft.Name = "rdoLeft";
			this.rdoLeft.Size = new System.Drawing.Size(0, 16);
			this.rdoLeft.TabIndex = 7;
			this.rdoLeft.Text = "Left";
			this.rdoLeft.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
			this.Button1.BackColor = System.Drawing.Color.DarkOrange;
			this.Button1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Button1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.Button1.Font = new System.Drawing.Font("Segoe UI", 10.25f, System.Drawing.FontStyle.Bold);
			this.Button1.Image = (System.Drawing.Image)resources.GetObject("Button1.Image");
			this.Button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Button1.Location = new System.Drawing.Point(0, 668);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(594, 36);
			this.Button1.TabIndex = 4;
			this.Button1.Text = "Close";
			this.Button1.UseVisualStyleBackColor = false;
			this.p1.BackColor = System.Drawing.Color.Transparent;
			this.p1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.p1.Location = new System.Drawing.Point(0, 8);
			this.p1.Name = "p1";
			this.p1.Size = new System.Drawing.Size(123, 54);
			this.p1.TabIndex = 72;
			this.p1.TabStop = false;
			this.PictureBox5.BackColor = System.Drawing.Color.Transparent;
			this.PictureBox5.BackgroundImage = (System.Drawing.Image)resources.GetObject("PictureBox5.BackgroundImage");
			this.PictureBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.PictureBox5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.PictureBox5.Location = new System.Drawing.Point(0, 15);
			this.PictureBox5.Name = "PictureBox5";
			this.PictureBox5.Size = new System.Drawing.Size(108, 130);
			this.PictureBox5.TabIndex = 78;
			this.PictureBox5.TabStop = false;
			this.PictureBox13.BackColor = System.Drawing.Color.Transparent;
			this.PictureBox13.BackgroundImage = (System.Drawing.Image)resources.GetObject("PictureBox13.BackgroundImage");
			this.PictureBox13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.PictureBox13.Cursor = System.Windows.Forms.Cursors.Hand;
			this.PictureBox13.Location = new System.Drawing.Point(157, 196);
			this.PictureBox13.Name = "PictureBox13";
			this.PictureBox13.Size = new System.Drawing.Size(28, 27);
			this.PictureBox13.TabIndex = 79;
			this.PictureBox13.TabStop = false;
			this.PictureBox13.Visible = false;
			this.Panel1.BackColor = System.Drawing.Color.Transparent;
			this.Panel1.BackgroundImage = (System.Drawing.Image)resources.GetObject("Panel1.BackgroundImage");
			this.Panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.Panel1.Controls.Add(this.pb7);
			this.Panel1.Controls.Add(this.pb6);
			this.Panel1.Controls.Add(this.pb5);
			this.Panel1.Controls.Add(this.pb4);
			this.Panel1.Controls.Add(this.pb3);
			this.Panel1.Controls.Add(this.pb2);
			this.Panel1.Controls.Add(this.p1);
			this.Panel1.Location = new System.Drawing.Point(1, 188);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(122, 398);
			this.Panel1.TabIndex = 10;
			this.pb7.BackColor = System.Drawing.Color.Transparent;
			this.pb7.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pb7.Location = new System.Drawing.Point(0, 336);
			this.pb7.Name = "pb7";
			this.pb7.Size = new System.Drawing.Size(123, 52);
			this.pb7.TabIndex = 86;
			this.pb7.TabStop = false;
			this.pb6.BackColor = System.Drawing.Color.Transparent;
			this.pb6.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pb6.Location = new System.Drawing.Point(0, 281);
			this.pb6.Name = "pb6";
			this.pb6.Size = new System.Drawing.Size(123, 52);
			this.pb6.TabIndex = 86;
			this.pb6.TabStop = false;
			this.pb5.BackColor = System.Drawing.Color.Transparent;
			this.pb5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pb5.Location = new System.Drawing.Point(0, 227);
			this.pb5.Name = "pb5";
			this.pb5.Size = new System.Drawing.Size(123, 51);
			this.pb5.TabIndex = 85;
			this.pb5.TabStop = false;
			this.pb4.BackColor = System.Drawing.Color.Transparent;
			this.pb4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pb4.Location = new System.Drawing.Point(0, 173);
			this.pb4.Name = "pb4";
			this.pb4.Size = new System.Drawing.Size(123, 51);
			this.pb4.TabIndex = 85;
			this.pb4.TabStop = false;
			this.pb3.BackColor = System.Drawing.Color.Transparent;
			this.pb3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pb3.Location = new System.Drawing.Point(0, 119);
			this.pb3.Name = "pb3";
			this.pb3.Size = new System.Drawing.Size(123, 51);
			this.pb3.TabIndex = 84;
			this.pb3.TabStop = false;
			this.pb2.BackColor = System.Drawing.Color.Transparent;
			this.pb2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pb2.Location = new System.Drawing.Point(0, 64);
			this.pb2.Name = "pb2";
			this.pb2.Size = new System.Drawing.Size(123, 53);
			this.pb2.TabIndex = 83;
			this.pb2.TabStop = false;
			this.pb14.BackColor = System.Drawing.Color.Transparent;
			this.pb14.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pb14.Image = (System.Drawing.Image)resources.GetObject("pb14.Image");
			this.pb14.Location = new System.Drawing.Point(1, 196);
			this.pb14.Name = "pb14";
			this.pb14.Size = new System.Drawing.Size(123, 54);
			this.pb14.TabIndex = 83;
			this.pb14.TabStop = false;
			this.pb14.Visible = false;
			this.pb11.BackColor = System.Drawing.Color.Transparent;
			this.pb11.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pb11.Image = (System.Drawing.Image)resources.GetObject("pb11.Image");
			this.pb11.Location = new System.Drawing.Point(285, 148);
			this.pb11.Name = "pb11";
			this.pb11.Size = new System.Drawing.Size(123, 54);
			this.pb11.TabIndex = 80;
			this.pb11.TabStop = false;
			this.pb12.BackColor = System.Drawing.Color.Transparent;
			this.pb12.Image = (System.Drawing.Image)resources.GetObject("pb12.Image");
			this.pb12.Location = new System.Drawing.Point(285, 98);
			this.pb12.Name = "pb12";
			this.pb12.Size = new System.Drawing.Size(123, 54);
			this.pb12.TabIndex = 81;
			this.pb12.TabStop = false;
			this.pb13.BackColor = System.Drawing.Color.Transparent;
			this.pb13.Image = (System.Drawing.Image)resources.GetObject("pb13.Image");
			this.pb13.Location = new System.Drawing.Point(285, 208);
			this.pb13.Name = "pb13";
			this.pb13.Size = new System.Drawing.Size(123, 54);
			this.pb13.TabIndex = 82;
			this.pb13.TabStop = false;
			this.pb21.BackColor = System.Drawing.Color.Transparent;
			this.pb21.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pb21.Image = (System.Drawing.Image)resources.GetObject("pb21.Image");
			this.pb21.Location = new System.Drawing.Point(285, 240);
			this.pb21.Name = "pb21";
			this.pb21.Size = new System.Drawing.Size(123, 54);
			this.pb21.TabIndex = 83;
			this.pb21.TabStop = false;
			this.pb31.BackColor = System.Drawing.Color.Transparent;
			this.pb31.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pb31.Image = (System.Drawing.Image)resources.GetObject("pb31.Image");
			this.pb31.Location = new System.Drawing.Point(285, 294);
			this.pb31.Name = "pb31";
			this.pb31.Size = new System.Drawing.Size(123, 54);
			this.pb31.TabIndex = 84;
			this.pb31.TabStop = false;
			this.pb41.BackColor = System.Drawing.Color.Transparent;
			this.pb41.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pb41.Image = (System.Drawing.Image)resources.GetObject("pb41.Image");
			this.pb41.Location = new System.Drawing.Point(285, 347);
			this.pb41.Name = "pb41";
			this.pb41.Size = new System.Drawing.Size(123, 54);
			this.pb41.TabIndex = 85;
			this.pb41.TabStop = false;
			this.pb51.BackColor = System.Drawing.Color.Transparent;
			this.pb51.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pb51.Image = (System.Drawing.Image)resources.GetObject("pb51.Image");
			this.pb51.Location = new System.Drawing.Point(285, 401);
			this.pb51.Name = "pb51";
			this.pb51.Size = new System.Drawing.Size(123, 54);
			this.pb51.TabIndex = 86;
			this.pb51.TabStop = false;
			this.pb61.BackColor = System.Drawing.Color.Transparent;
			this.pb61.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pb61.Image = (System.Drawing.Image)resources.GetObject("pb61.Image");
			this.pb61.Location = new System.Drawing.Point(285, 454);
			this.pb61.Name = "pb61";
			this.pb61.Size = new System.Drawing.Size(123, 54);
			this.pb61.TabIndex = 87;
			this.pb61.TabStop = false;
			this.pb71.BackColor = System.Drawing.Color.Transparent;
			this.pb71.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pb71.Image = (System.Drawing.Image)resources.GetObject("pb71.Image");
			this.pb71.Location = new System.Drawing.Point(285, 509);
			this.pb71.Name = "pb71";
			this.pb71.Size = new System.Drawing.Size(123, 54);
			this.pb71.TabIndex = 88;
			this.pb71.TabStop = false;
			this.RB1.AutoSize = true;
			this.RB1.BackColor = System.Drawing.Color.Transparent;
			this.RB1.Checked = true;
			this.RB1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.RB1.Font = new System.Drawing.Font("Segoe UI", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.RB1.ForeColor = System.Drawing.SystemColors.ControlLight;
			this.RB1.Location = new System.Drawing.Point(12, 145);
			this.RB1.Name = "RB1";
			this.RB1.Size = new System.Drawing.Size(88, 24);
			this.RB1.TabIndex = 90;
			this.RB1.TabStop = true;
			this.RB1.Text = "Phonetic";
			this.RB1.UseVisualStyleBackColor = false;
			this.RB2.AutoSize = true;
			this.RB2.BackColor = System.Drawing.Color.Transparent;
			this.RB2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.RB2.Font = new System.Drawing.Font("Segoe UI", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.RB2.ForeColor = System.Drawing.SystemColors.ControlLight;
			this.RB2.Location = new System.Drawing.Point(12, 166);
			this.RB2.Name = "RB2";
			this.RB2.Size = new System.Drawing.Size(80, 24);
			this.RB2.TabIndex = 89;
			this.RB2.Text = "Inscript";
			this.RB2.UseVisualStyleBackColor = false;
			this.tb_buffer.Location = new System.Drawing.Point(12, 11);
			this.tb_buffer.Name = "tb_buffer";
			this.tb_buffer.Size = new System.Drawing.Size(38, 20);
			this.tb_buffer.TabIndex = 91;
			this.tb_buffer.Visible = false;
			this.Button2.Location = new System.Drawing.Point(130, 524);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(75, 23);
			this.Button2.TabIndex = 92;
			this.Button2.Text = "Button2";
			this.Button2.UseVisualStyleBackColor = true;
			this.Button2.Visible = false;
			this.PictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.PictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.PictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.PictureBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.PictureBox1.Location = new System.Drawing.Point(0, 559);
			this.PictureBox1.Name = "PictureBox1";
			this.PictureBox1.Size = new System.Drawing.Size(594, 109);
			this.PictureBox1.TabIndex = 93;
			this.PictureBox1.TabStop = false;
			this.PictureBox2.BackColor = System.Drawing.Color.Transparent;
			this.PictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.PictureBox2.Image = (System.Drawing.Image)resources.GetObject("PictureBox2.Image");
			this.PictureBox2.Location = new System.Drawing.Point(430, 545);
			this.PictureBox2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.PictureBox2.Name = "PictureBox2";
			this.PictureBox2.Size = new System.Drawing.Size(97, 50);
			this.PictureBox2.TabIndex = 94;
			this.PictureBox2.TabStop = false;
			this.Button3.BackColor = System.Drawing.Color.Navy;
			this.Button3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Button3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Button3.FlatAppearance.BorderSize = 0;
			this.Button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Button3.Font = new System.Drawing.Font("Arial Narrow", 9.25f);
			this.Button3.ForeColor = System.Drawing.SystemColors.Control;
			this.Button3.Location = new System.Drawing.Point(0, 704);
			this.Button3.Name = "Button3";
			this.Button3.Size = new System.Drawing.Size(594, 22);
			this.Button3.TabIndex = 95;
			this.Button3.Text = "Upd : 10.10.2026";
			this.Button3.UseVisualStyleBackColor = false;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.BackgroundImage = (System.Drawing.Image)resources.GetObject("$this.BackgroundImage");
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(594, 726);
			this.Controls.Add(this.Button2);
			this.Controls.Add(this.tb_buffer);
			this.Controls.Add(this.RB1);
			this.Controls.Add(this.RB2);
			this.Controls.Add(this.pb71);
			this.Controls.Add(this.pb61);
			this.Controls.Add(this.pb51);
			this.Controls.Add(this.pb41);
			this.Controls.Add(this.pb31);
			this.Controls.Add(this.pb21);
			this.Controls.Add(this.pb14);
			this.Controls.Add(this.pb13);
			this.Controls.Add(this.pb12);
			this.Controls.Add(this.pb11);
			this.Controls.Add(this.PictureBox13);
			this.Controls.Add(this.PictureBox5);
			this.Controls.Add(this.grpEdge);
			this.Controls.Add(this.Panel1);
			this.Controls.Add(this.PictureBox2);
			this.Controls.Add(this.PictureBox1);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.Button3);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.Name = "frmMain";
			this.ShowInTaskbar = false;
			this.Text = "Obritia";
			this.grpEdge.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.p1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.PictureBox5).EndInit();
			((System.ComponentModel.ISupportInitialize)this.PictureBox13).EndInit();
			this.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.pb7).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pb6).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pb5).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pb4).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pb3).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pb2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pb14).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pb11).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pb12).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pb13).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pb21).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pb31).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pb41).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pb51).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pb61).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pb71).EndInit();
			((System.ComponentModel.ISupportInitialize)this.PictureBox1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.PictureBox2).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// STA is required by Windows Forms and by the clipboard call in chk_buffer.
		/// </summary>
		[STAThread]
		private static void Main(string[] args)
		{
			My.MyProject.Application.Run(args);
		}

		/// <summary>
		/// Reads a version string from the update server and tells the user if it is newer than
		/// this build's ProductVersion. The values are compared as versions (System.Version). Any
		/// network or parse failure is swallowed with no message.
		/// </summary>
		public void checkupdates()
		{
			try
			{
				string currentVersion = System.Windows.Forms.Application.ProductVersion;
				HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(My.MySettingsProperty.Settings.upd_url);
				string latestVersion;
				using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
				using (StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream()))
				{
					latestVersion = Strings.Trim(streamReader.ReadToEnd());
				}
				if (new System.Version(latestVersion) > new System.Version(currentVersion))
				{
					Interaction.MsgBox("New Version : " + latestVersion + "Available for Download ", MsgBoxStyle.OkOnly, null);
				}
			}
			catch (System.Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}

		private void frmMain_Load(object sender, EventArgs e)
		{
			// Shrinks the designer canvas to the narrow bar, then docks the bar on the right
			// screen edge.
			this.Size = new System.Drawing.Size(100, 391);
			this.Edge = ShellLib.ApplicationDesktopToolbar.AppBarEdges.Right;
			// Any earlier hook is released before a new one is created, so at most one system
			// keyboard hook stays active.
			if (this.KeyboardHook != null)
			{
				this.KeyboardHook.Dispose();
			}
			this.KeyboardHook = new InputHelper.Hooks.KeyboardHook();
			// Scroll Lock on at start (low bit 1, key up) begins in typing mode. Off begins in
			// pass-through mode. Any other value leaves the designer visibility as it is.
			if (frmMain.GetKeyState(VK_SCROLL) == 1)
			{
				this.pb14.Visible = true;
				this.p1.Visible = false;
			}
			else
			{
				if (frmMain.GetKeyState(VK_SCROLL) == 0)
				{
					this.pb14.Visible = false;
					this.p1.Visible = true;
				}
			}
			// The handlers are attached only after the initial state is set, so no key is
			// translated before p1 and pb14 reflect Scroll Lock.
			this.KeyboardHook.KeyDown += new System.EventHandler<InputHelper.EventArgs.KeyboardHookEventArgs>(this.KeyboardHook_KeyDown);
			this.KeyboardHook.KeyUp += new System.EventHandler<InputHelper.EventArgs.KeyboardHookEventArgs>(this.KeyboardHook_KeyUp);
			this.load_picture();
			this.checkupdates();
		}

		/// <summary>
		/// Rotates the banner through pic1 to pic4, one per start, as pic_no goes 1, 2, 3, 4. Any
		/// other value, including 5 after the fourth image, shows the built-in PictureBox2 image
		/// and resets the counter to 1. Example: 4 loads pic4 and stores 5; the next start shows
		/// the built-in image and stores 1.
		/// </summary>
		private void load_picture()
		{
		    try
		    {
				 if (My.MySettingsProperty.Settings.pic_no == 1)
				 {
		        // The bool result is ignored. A failed download leaves the background as it was,
		        // while the counter still advances.
		        LoadWebImageToPictureBox(this.PictureBox1, My.MySettingsProperty.Settings.pic1);
				My.MySettingsProperty.Settings.pic_no = My.MySettingsProperty.Settings.pic_no + 1;
				 }
				 else if (My.MySettingsProperty.Settings.pic_no == 2)
				 {
					LoadWebImageToPictureBox(this.PictureBox1, My.MySettingsProperty.Settings.pic2);
				My.MySettingsProperty.Settings.pic_no = My.MySettingsProperty.Settings.pic_no + 1;
				 }
				 else if (My.MySettingsProperty.Settings.pic_no == 3)
				 {
				LoadWebImageToPictureBox(this.PictureBox1, My.MySettingsProperty.Settings.pic3);
				My.MySettingsProperty.Settings.pic_no = My.MySettingsProperty.Settings.pic_no + 1;
				 }
				 else if (My.MySettingsProperty.Settings.pic_no == 4)
				 {
					LoadWebImageToPictureBox(this.PictureBox1, My.MySettingsProperty.Settings.pic4);
					My.MySettingsProperty.Settings.pic_no = My.MySettingsProperty.Settings.pic_no + 1;
				}
				else
				 {
				this.PictureBox1.BackgroundImage = this.PictureBox2.Image;
				My.MySettingsProperty.Settings.pic_no = 1;
				 }
		    }
		    catch (Exception ex)
		    {
		        // Any exception, for example from reading settings, falls back to the built-in
		        // banner image.
		        ProjectData.SetProjectError(ex);
		        this.PictureBox1.BackgroundImage = this.PictureBox2.Image;
		        ProjectData.ClearProjectError();
		    }

		}

		/// <summary>
		/// Downloads an image and sets it as the PictureBox background. Returns false on any
		/// failure and leaves the background unchanged.
		/// </summary>
		public bool LoadWebImageToPictureBox(System.Windows.Forms.PictureBox pb, string ImageURL)
		{
			bool loaded;
			try
			{
				string url = Strings.Trim(ImageURL);
				if (!url.ToLower().StartsWith("http://") && !url.ToLower().StartsWith("https://"))
				{
					url = "http://" + url;
				}
				WebClient webClient = new WebClient();
				MemoryStream stream = new MemoryStream(webClient.DownloadData(url));
				pb.BackgroundImage = System.Drawing.Image.FromStream(stream);
				loaded = true;
			}
			catch (System.Exception ex)
			{
				ProjectData.SetProjectError(ex);
				loaded = false;
				ProjectData.ClearProjectError();
			}
			return loaded;
		}

		/// <summary>
		/// Runs for every key pressed in any application. Setting e.Block drops the original key,
		/// and SendWait types the replacement in its place.
		/// </summary>
		private void KeyboardHook_KeyDown(object sender, InputHelper.EventArgs.KeyboardHookEventArgs e)
		{
			// The hook sees Scroll Lock before its toggle state flips. A state of 0 here means the
			// bar is about to turn on, so the mapping is the reverse of the one in frmMain_Load.
			if (e.KeyCode == System.Windows.Forms.Keys.Scroll)
			{
				if (frmMain.GetKeyState(VK_SCROLL) == 0)
				{
					this.pb14.Visible = true;
					this.p1.Visible = false;
				}
				else
				{
					if (frmMain.GetKeyState(VK_SCROLL) == 1)
					{
						this.pb14.Visible = false;
						this.p1.Visible = true;
					}
				}
			}
			if (this.z == 0)
			{
			}
			else
			{
				// Phonetic layout. It runs only while typing mode is on (pb14 visible).
				if (this.RB1.Checked && this.pb14.Visible)
				{
					try
					{
						// Ctrl combinations pass through untouched so shortcuts keep working. The
						// buffer step below still runs, but it adds nothing because actual is
						// empty.
						if (e.Modifiers == InputHelper.ModifierKeys.Control)
						{
						}
						else
						{
							// Shift
							if (e.Modifiers == InputHelper.ModifierKeys.Shift)
							{
								switch (e.KeyCode)
								{
									case System.Windows.Forms.Keys.B:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ğ");
											this.actual = "ğ";
											break;
										}
									case System.Windows.Forms.Keys.C:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ď");
											this.actual = "Ď";
											break;
										}
									case System.Windows.Forms.Keys.D:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ě");
											this.actual = "Ě";
											break;
										}
									case System.Windows.Forms.Keys.E:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("À");
											this.actual = "À";
											break;
										}
									case System.Windows.Forms.Keys.F:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("É");
											this.actual = "É";
											break;
										}
									case System.Windows.Forms.Keys.G:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ċ");
											this.actual = "ċ";
											break;
										}
									case System.Windows.Forms.Keys.H:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Į");
											this.actual = "Į";
											break;
										}
									case System.Windows.Forms.Keys.I:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Á");
											this.actual = "Á";
											break;
										}
									case System.Windows.Forms.Keys.J:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Đ");
											this.actual = "Đ";
											break;
										}
									case System.Windows.Forms.Keys.K:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ĉ");
											this.actual = "ĉ";
											break;
										}
									case System.Windows.Forms.Keys.L:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("İ");
											this.actual = "İ";
											break;
										}
									case System.Windows.Forms.Keys.M:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ī");
											this.actual = "ī";
											break;
										}
									case System.Windows.Forms.Keys.N:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ė");
											this.actual = "Ė";
											break;
										}
									case System.Windows.Forms.Keys.O:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ä");
											this.actual = "Ä";
											break;
										}
									case System.Windows.Forms.Keys.P:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ĝ");
											this.actual = "ĝ";
											break;
										}
									case System.Windows.Forms.Keys.Q:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ą");
											this.actual = "ą";
											break;
										}
									case System.Windows.Forms.Keys.R:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ð");
											this.actual = "Ð";
											break;
										}
									case System.Windows.Forms.Keys.S:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("į");
											this.actual = "į";
											break;
										}
									case System.Windows.Forms.Keys.T:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ę");
											this.actual = "Ę";
											break;
										}
									case System.Windows.Forms.Keys.U:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Â");
											this.actual = "Â";
											break;
										}
									case System.Windows.Forms.Keys.V:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ī");
											this.actual = "Ī";
											break;
										}
									case System.Windows.Forms.Keys.W:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ą");
											this.actual = "Ą";
											break;
										}
									case System.Windows.Forms.Keys.X:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ĩ");
											this.actual = "ĩ";
											break;
										}
									case System.Windows.Forms.Keys.Y:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ç");
											this.actual = "Ç";
											break;
										}
									case System.Windows.Forms.Keys.OemQuotes:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ē");
											this.actual = "ē";
											break;
										}
									case System.Windows.Forms.Keys.Oemtilde:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ć");
											this.actual = "ć";
											break;
										}
									case System.Windows.Forms.Keys.D2:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Å");
											this.actual = "Å";
											break;
										}
									case System.Windows.Forms.Keys.D3:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Æ");
											this.actual = "Æ";
											break;
										}
									case System.Windows.Forms.Keys.D4:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ļ");
											this.actual = "Ļ";
											break;
										}
									case System.Windows.Forms.Keys.D5:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("¿");
											this.actual = "¿";
											break;
										}
									case System.Windows.Forms.Keys.D6:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ð");
											this.actual = "Ð";
											break;
										}
									case System.Windows.Forms.Keys.D7:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ê");
											this.actual = "Ê";
											break;
										}
									case System.Windows.Forms.Keys.D8:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Č");
											this.actual = "Č";
											break;
										}
									case System.Windows.Forms.Keys.OemMinus:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("đ");
											this.actual = "đ";
											break;
										}
									case System.Windows.Forms.Keys.OemSemicolon:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ĩ");
											this.actual = "Ĩ";
											break;
										}
									case System.Windows.Forms.Keys.OemOpenBrackets:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ĕ");
											this.actual = "ĕ";
											break;
										}
									// SendKeys treats % as Alt, so the braces send a literal
									// percent sign. The key is blocked but not recorded in the
									// buffer.
									case System.Windows.Forms.Keys.Oemcomma:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("{%}");
											break;
										}
									case System.Windows.Forms.Keys.OemPeriod:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("è");
											break;
										}
								}
							}
							else if (e.Modifiers == InputHelper.ModifierKeys.None)
							{
								switch (e.KeyCode)
								{
									case System.Windows.Forms.Keys.A:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ĳ");
											this.actual = "Ĳ";
											break;
										}
									case System.Windows.Forms.Keys.B:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ğ");
											this.actual = "Ğ";
											break;
										}
									case System.Windows.Forms.Keys.C:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("č");
											this.actual = "č";
											break;
										}
									case System.Windows.Forms.Keys.D:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ę");
											this.actual = "ę";
											break;
										}
									case System.Windows.Forms.Keys.E:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ĵ");
											this.actual = "ĵ";
											break;
										}
									case System.Windows.Forms.Keys.F:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ħ");
											this.actual = "ħ";
											break;
										}
									case System.Windows.Forms.Keys.G:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ċ");
											this.actual = "Ċ";
											break;
										}
									case System.Windows.Forms.Keys.H:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ħ");
											this.actual = "Ħ";
											break;
										}
									case System.Windows.Forms.Keys.I:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ĳ");
											this.actual = "ĳ";
											break;
										}
									case System.Windows.Forms.Keys.J:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ď");
											this.actual = "ď";
											break;
										}
									case System.Windows.Forms.Keys.K:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ĉ");
											this.actual = "Ĉ";
											break;
										}
									case System.Windows.Forms.Keys.L:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ģ");
											this.actual = "ģ";
											break;
										}
									case System.Windows.Forms.Keys.M:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ġ");
											this.actual = "Ġ";
											break;
										}
									case System.Windows.Forms.Keys.N:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ě");
											this.actual = "ě";
											break;
										}
									case System.Windows.Forms.Keys.O:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ã");
											this.actual = "Ã";
											break;
										}
									case System.Windows.Forms.Keys.P:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ĝ");
											this.actual = "Ĝ";
											break;
										}
									case System.Windows.Forms.Keys.Q:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ă");
											this.actual = "Ă";
											break;
										}
									case System.Windows.Forms.Keys.R:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ģ");
											this.actual = "Ģ";
											break;
										}
									case System.Windows.Forms.Keys.S:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ĥ");
											this.actual = "ĥ";
											break;
										}
									case System.Windows.Forms.Keys.T:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ė");
											this.actual = "ė";
											break;
										}
									case System.Windows.Forms.Keys.U:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ĵ");
											this.actual = "Ĵ";
											break;
										}
									case System.Windows.Forms.Keys.V:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ĥ");
											this.actual = "Ĥ";
											break;
										}
									case System.Windows.Forms.Keys.W:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ă");
											this.actual = "ă";
											break;
										}
									case System.Windows.Forms.Keys.X:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ľ");
											this.actual = "ľ";
											break;
										}
									case System.Windows.Forms.Keys.Y:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ġ");
											this.actual = "ġ";
											break;
										}
									case System.Windows.Forms.Keys.Z:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ā");
											this.actual = "ā";
											break;
										}
									case System.Windows.Forms.Keys.OemQuotes:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ē");
											this.actual = "Ē";
											break;
										}
									case System.Windows.Forms.Keys.Oemtilde:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ć");
											this.actual = "Ć";
											break;
										}
									case System.Windows.Forms.Keys.OemPipe:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Þ");
											this.actual = "Þ";
											break;
										}
									case System.Windows.Forms.Keys.OemOpenBrackets:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ĕ");
											this.actual = "Ĕ";
											break;
										}
									// Space is not blocked and reaches the application as usual.
									// It is recorded so that space-led sequences such as " ĳ" can
									// match in chk_buffer.
									case System.Windows.Forms.Keys.Space:
										{
											this.actual = " ";
											break;
										}
								}
							}
						}
						// Keeps only the last three characters. Example: "ĜħĈ" followed by "ė"
						// gives "ħĈė". A two-character output such as "ĀĲ" shifts the window by
						// two.
						this.buffertxt += this.actual;
						this.actual = "";
						this.buffertxt = (this.buffertxt.Length > 3 ? this.buffertxt.Substring(this.buffertxt.Length - 3) : this.buffertxt);
						// A hidden text box mirrors the buffer. Nothing here reads it back.
						this.tb_buffer.Text = this.buffertxt;
						this.chk_buffer();
					}
					catch (System.Exception ex)
					{
						ProjectData.SetProjectError(ex);
						ProjectData.ClearProjectError();
					}
				}
				else if (this.RB2.Checked && this.pb14.Visible)
				{
					try
					{
						if (e.Modifiers == InputHelper.ModifierKeys.Control)
						{
						}
						else
						{
							// Shift
							if (e.Modifiers == InputHelper.ModifierKeys.Shift)
							{
								switch (e.KeyCode)
								{
									case System.Windows.Forms.Keys.A:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ć");
											this.actual = "Ć";
											break;
										}
									case System.Windows.Forms.Keys.B:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ĳ");
											this.actual = "Ĳ";
											break;
										}
									case System.Windows.Forms.Keys.C:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ė");
											this.actual = "Ė";
											break;
										}
									case System.Windows.Forms.Keys.D:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ā");
											this.actual = "Ā";
											break;
										}
									case System.Windows.Forms.Keys.E:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ĀĲ");
											this.actual = "ĀĲ";
											break;
										}
									case System.Windows.Forms.Keys.F:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ā");
											this.actual = "ā";
											break;
										}
									case System.Windows.Forms.Keys.G:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ă");
											this.actual = "Ă";
											break;
										}
									case System.Windows.Forms.Keys.H:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ĝ");
											this.actual = "ĝ";
											break;
										}
									case System.Windows.Forms.Keys.I:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ċ");
											this.actual = "ċ";
											break;
										}
									case System.Windows.Forms.Keys.J:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ð");
											this.actual = "Ð";
											break;
										}
									case System.Windows.Forms.Keys.K:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ĉ");
											this.actual = "ĉ";
											break;
										}
									case System.Windows.Forms.Keys.L:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ę");
											this.actual = "Ę";
											break;
										}
									case System.Windows.Forms.Keys.M:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("į");
											this.actual = "į";
											break;
										}
									case System.Windows.Forms.Keys.N:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("İ");
											this.actual = "İ";
											break;
										}
									case System.Windows.Forms.Keys.O:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ě");
											this.actual = "Ě";
											break;
										}
									case System.Windows.Forms.Keys.P:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Đ");
											this.actual = "Đ";
											break;
										}
									case System.Windows.Forms.Keys.Q:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ć");
											this.actual = "ć";
											break;
										}
									case System.Windows.Forms.Keys.R:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ĳ");
											this.actual = "ĳ";
											break;
										}
									case System.Windows.Forms.Keys.S:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ă");
											this.actual = "ă";
											break;
										}
									case System.Windows.Forms.Keys.T:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ą");
											this.actual = "ą";
											break;
										}
									case System.Windows.Forms.Keys.U:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Č");
											this.actual = "Č";
											break;
										}
									case System.Windows.Forms.Keys.V:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("]");
											this.actual = "]";
											break;
										}
									case System.Windows.Forms.Keys.W:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ą");
											this.actual = "Ą";
											break;
										}
									case System.Windows.Forms.Keys.X:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ĩ");
											this.actual = "ĩ";
											break;
										}
									case System.Windows.Forms.Keys.Y:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ğ");
											this.actual = "ğ";
											break;
										}
									case System.Windows.Forms.Keys.Z:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ī");
											this.actual = "ī";
											break;
										}
									case System.Windows.Forms.Keys.OemQuotes:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ē");
											this.actual = "ē";
											break;
										}
									case System.Windows.Forms.Keys.Oemtilde:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Þ");
											this.actual = "Þ";
											break;
										}
									case System.Windows.Forms.Keys.D2:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Å");
											this.actual = "Å";
											break;
										}
									case System.Windows.Forms.Keys.D3:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Æ");
											this.actual = "Æ";
											break;
										}
									case System.Windows.Forms.Keys.D4:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ļ");
											this.actual = "Ļ";
											break;
										}
									case System.Windows.Forms.Keys.D5:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("¿");
											this.actual = "¿";
											break;
										}
									case System.Windows.Forms.Keys.D6:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ð");
											this.actual = "Ð";
											break;
										}
									case System.Windows.Forms.Keys.D7:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ê");
											this.actual = "Ê";
											break;
										}
									case System.Windows.Forms.Keys.D8:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Č");
											this.actual = "Č";
											break;
										}
									case System.Windows.Forms.Keys.OemMinus:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ĩ");
											this.actual = "Ĩ";
											break;
										}
									case System.Windows.Forms.Keys.OemSemicolon:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ď");
											this.actual = "Ď";
											break;
										}
									case System.Windows.Forms.Keys.OemOpenBrackets:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ĕ");
											this.actual = "ĕ";
											break;
										}
									case System.Windows.Forms.Keys.OemCloseBrackets:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ē");
											this.actual = "ē";
											break;
										}
									case System.Windows.Forms.Keys.Oemcomma:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Į");
											break;
										}
									case System.Windows.Forms.Keys.OemPeriod:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ĳ");
											break;
										}
								}
							}
							else if (e.Modifiers == InputHelper.ModifierKeys.None)
							{
								switch (e.KeyCode)
								{
									case System.Windows.Forms.Keys.A:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ã");
											this.actual = "Ã";
											break;
										}
									case System.Windows.Forms.Keys.B:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ğ");
											this.actual = "Ğ";
											break;
										}
									case System.Windows.Forms.Keys.C:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ġ");
											this.actual = "Ġ";
											break;
										}
									case System.Windows.Forms.Keys.D:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ħ");
											this.actual = "ħ";
											break;
										}
									case System.Windows.Forms.Keys.E:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ĳ");
											this.actual = "Ĳ";
											break;
										}
									case System.Windows.Forms.Keys.F:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ĳ");
											this.actual = "ĳ";
											break;
										}
									case System.Windows.Forms.Keys.G:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ĵ");
											this.actual = "Ĵ";
											break;
										}
									case System.Windows.Forms.Keys.H:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ĝ");
											this.actual = "Ĝ";
											break;
										}
									case System.Windows.Forms.Keys.I:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ċ");
											this.actual = "Ċ";
											break;
										}
									case System.Windows.Forms.Keys.J:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ģ");
											this.actual = "Ģ";
											break;
										}
									case System.Windows.Forms.Keys.K:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ĉ");
											this.actual = "Ĉ";
											break;
										}
									case System.Windows.Forms.Keys.L:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ė");
											this.actual = "ė";
											break;
										}
									case System.Windows.Forms.Keys.M:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ĥ");
											this.actual = "ĥ";
											break;
										}
									case System.Windows.Forms.Keys.N:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ģ");
											this.actual = "ģ";
											break;
										}
									case System.Windows.Forms.Keys.O:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ę");
											this.actual = "ę";
											break;
										}
									case System.Windows.Forms.Keys.P:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ď");
											this.actual = "ď";
											break;
										}
									case System.Windows.Forms.Keys.Q:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ć");
											this.actual = "ć";
											break;
										}
									case System.Windows.Forms.Keys.R:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Á");
											this.actual = "Á";
											break;
										}
									case System.Windows.Forms.Keys.S:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ĵ");
											this.actual = "ĵ";
											break;
										}
									case System.Windows.Forms.Keys.T:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Â");
											this.actual = "Â";
											break;
										}
									case System.Windows.Forms.Keys.U:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ħ");
											this.actual = "Ħ";
											break;
										}
									case System.Windows.Forms.Keys.V:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ě");
											this.actual = "ě";
											break;
										}
									case System.Windows.Forms.Keys.W:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("À");
											this.actual = "À";
											break;
										}
									case System.Windows.Forms.Keys.X:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ı");
											this.actual = "ı";
											break;
										}
									case System.Windows.Forms.Keys.Y:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ğ");
											this.actual = "Ğ";
											break;
										}
									case System.Windows.Forms.Keys.Z:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ī");
											this.actual = "Ī";
											break;
										}
									case System.Windows.Forms.Keys.OemQuotes:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ē");
											this.actual = "Ē";
											break;
										}
									case System.Windows.Forms.Keys.Oemtilde:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("É");
											this.actual = "É";
											break;
										}
									case System.Windows.Forms.Keys.OemQuestion:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("ġ");
											this.actual = "ġ";
											break;
										}
									case System.Windows.Forms.Keys.OemOpenBrackets:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ĕ");
											this.actual = "Ĕ";
											break;
										}
									case System.Windows.Forms.Keys.OemCloseBrackets:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("Ē");
											this.actual = "Ē";
											break;
										}
									// Same as in the phonetic layout: space passes through and is
									// recorded for sequence matching.
									case System.Windows.Forms.Keys.Space:
										{
											this.actual = " ";
											break;
										}
									case System.Windows.Forms.Keys.OemSemicolon:
										{
											e.Block = true;
											System.Windows.Forms.SendKeys.SendWait("č");
											this.actual = "č";
											break;
										}
								}
							}
						}
						this.buffertxt += this.actual;
						this.actual = "";
						this.buffertxt = ((this.buffertxt.Length > 3) ? this.buffertxt.Substring(this.buffertxt.Length - 3) : this.buffertxt);
						this.tb_buffer.Text = this.buffertxt;
						this.chk_buffer();
						this.z = 1;
					}
					catch (System.Exception ex)
					{
						ProjectData.SetProjectError(ex);
						ProjectData.ClearProjectError();
					}
				}
			}
		}

		private void KeyboardHook_KeyUp(object sender, InputHelper.EventArgs.KeyboardHookEventArgs e)
		{
		}

		/// <summary>
		/// Replaces a just-typed three-character sequence with one merged glyph. The backspace
		/// count must equal the length of the matched text, since those characters are already in
		/// the target application. Every pattern is tested against the whole buffer, so only an
		/// exact three-character window matches, and the first match wins.
		/// </summary>
		private void chk_buffer()
		{
			if (Operators.CompareString(this.buffertxt, "ĪĪĪ", false) == 0)
			{
				// Clearing the buffer stops the merged glyph's parts from matching again on the
				// next key.
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}");
				// This rule goes through the clipboard and Ctrl+V instead of typing the glyph
				// directly. It replaces whatever the user had on the clipboard.
				My.MyProject.Computer.Clipboard.SetText("ī");
				System.Windows.Forms.SendKeys.SendWait("^v");
			}
			else if (Operators.CompareString(this.buffertxt, "đħč", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}Ë");
			}
			else if (Operators.CompareString(this.buffertxt, "đħď", false) == 0)
			{
				// The buffer is set to the merged glyph so a following "ħď" can build the longer
				// conjunct matched below as "Ìħď".
				this.buffertxt = "Ì";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}Ì");
			}
			else if (Operators.CompareString(this.buffertxt, " ĳ", false) == 0)
			{
				// Only two characters are removed because the pattern is space plus one glyph. The
				// space is erased too, and "ī" is kept in the buffer for later matches.
				this.buffertxt = "ī";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 2}ī");
			}
			else if (Operators.CompareString(this.buffertxt, "đħĐ", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}Í");
			}
			else if (Operators.CompareString(this.buffertxt, "Ìħď", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}Î");
			}
			else if (Operators.CompareString(this.buffertxt, "ĈħĈ", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}Ï");
			}
			else if (Operators.CompareString(this.buffertxt, "Ĉħė", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}Ķ");
			}
			else if (Operators.CompareString(this.buffertxt, "ĊħĊ", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}Ñ");
			}
			else if (Operators.CompareString(this.buffertxt, "ČħĊ", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}Ò");
			}
			else if (Operators.CompareString(this.buffertxt, "Čħċ", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}Ó");
			}
			else if (Operators.CompareString(this.buffertxt, "čħĈ", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}Ô");
			}
			else if (Operators.CompareString(this.buffertxt, "ĒħĈ", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}Õ");
			}
			else if (Operators.CompareString(this.buffertxt, "ĔħĔ", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}Ö");
			}
			else if (Operators.CompareString(this.buffertxt, "ĖħĒ", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}Ø");
			}
			else if (Operators.CompareString(this.buffertxt, "Ėħē", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}ĸ");
			}
			else if (Operators.CompareString(this.buffertxt, "ĖħĔ", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}ļ");
			}
			else if (Operators.CompareString(this.buffertxt, "Ėħĕ", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}Ù");
			}
			else if (Operators.CompareString(this.buffertxt, "ėħĈ", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}Ú");
			}
			else if (Operators.CompareString(this.buffertxt, "ėħė", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}Û");
			}
			else if (Operators.CompareString(this.buffertxt, "ĚħĚ", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}Ü");
			}
			else if (Operators.CompareString(this.buffertxt, "ěħĈ", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}þ");
			}
			else if (Operators.CompareString(this.buffertxt, "ěħĉ", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}Ý");
			}
			else if (Operators.CompareString(this.buffertxt, "ěħĊ", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}ß");
			}
			else if (Operators.CompareString(this.buffertxt, "ěħė", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}à");
			}
			else if (Operators.CompareString(this.buffertxt, "ěħę", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}á");
			}
			else if (Operators.CompareString(this.buffertxt, "ěħĚ", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}â");
			}
			else if (Operators.CompareString(this.buffertxt, "ĜħĈ", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}ã");
			}
			else if (Operators.CompareString(this.buffertxt, "ĜħĒ", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}ä");
			}
			else if (Operators.CompareString(this.buffertxt, "Ĝħė", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}å");
			}
			else if (Operators.CompareString(this.buffertxt, "ĜħĜ", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}æ");
			}
			else if (Operators.CompareString(this.buffertxt, "Ĝħĥ", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}ç");
			}
			else if (Operators.CompareString(this.buffertxt, "ĠħĈ", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}ĺ");
			}
			else if (Operators.CompareString(this.buffertxt, "ĠħĞ", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}È");
			}
			else if (Operators.CompareString(this.buffertxt, "Ġħğ", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}é");
			}
			else if (Operators.CompareString(this.buffertxt, "ģħĈ", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}ê");
			}
			else if (Operators.CompareString(this.buffertxt, "ģħĊ", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}ë");
			}
			else if (Operators.CompareString(this.buffertxt, "ģħč", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}ì");
			}
			else if (Operators.CompareString(this.buffertxt, "ģħď", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}í");
			}
			else if (Operators.CompareString(this.buffertxt, "ģħĒ", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}î");
			}
			else if (Operators.CompareString(this.buffertxt, "ģħē", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}ï");
			}
			else if (Operators.CompareString(this.buffertxt, "ģħė", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}ķ");
			}
			else if (Operators.CompareString(this.buffertxt, "ģħę", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}ñ");
			}
			else if (Operators.CompareString(this.buffertxt, "ģħĜ", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}ò");
			}
			else if (Operators.CompareString(this.buffertxt, "ĥħĈ", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}ó");
			}
			else if (Operators.CompareString(this.buffertxt, "ĥħč", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}ô");
			}
			else if (Operators.CompareString(this.buffertxt, "ĥħĒ", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}õ");
			}
			else if (Operators.CompareString(this.buffertxt, "ĥħė", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}ö");
			}
			else if (Operators.CompareString(this.buffertxt, "ĪħĈ", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}ø");
			}
			else if (Operators.CompareString(this.buffertxt, "Īħĉ", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}Ĺ");
			}
			else if (Operators.CompareString(this.buffertxt, "ĖħĈ", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}ú");
			}
			else if (Operators.CompareString(this.buffertxt, "ěħĥ", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}û");
			}
			else if (Operators.CompareString(this.buffertxt, "ĠħĎ", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}ü");
			}
			else if (Operators.CompareString(this.buffertxt, "ģħĥ", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}ý");
			}
			else if (Operators.CompareString(this.buffertxt, "ĪħĊ", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}Ľ");
			}
			else if (Operators.CompareString(this.buffertxt, "Īħč", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}ù");
			}
			else if (Operators.CompareString(this.buffertxt, "ďħď", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}Ł");
			}
			else if (Operators.CompareString(this.buffertxt, "ĢħĢ", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}€");
			}
			else if (Operators.CompareString(this.buffertxt, "ÃħĠ", false) == 0)
			{
				this.buffertxt = "";
				System.Windows.Forms.SendKeys.SendWait("{Backspace 3}ı");
			}
		}

		/// <summary>
		/// Picks the docking edge from the radio button's visible Text, so the labels must stay
		/// exactly "Bottom", "Top", "Left", "Right" or "Float". The event for the button being
		/// unchecked is ignored.
		/// </summary>
		private void rdo_CheckedChanged(object sender, System.EventArgs e)
		{
		    if ((sender as System.Windows.Forms.RadioButton).Checked)
		    {
		        string edgeText = (sender as System.Windows.Forms.RadioButton).Text;
				if (Operators.CompareString(edgeText, "Bottom", false) == 0)
				{
					this.Edge = ShellLib.ApplicationDesktopToolbar.AppBarEdges.Bottom;
				}
				else if (Operators.CompareString(edgeText, "Top", false) == 0)
				{
					this.Edge = ShellLib.ApplicationDesktopToolbar.AppBarEdges.Top;
				}
				else if (Operators.CompareString(edgeText, "Left", false) == 0)
				{
					this.Edge = ShellLib.ApplicationDesktopToolbar.AppBarEdges.Left;
				}
				else if (Operators.CompareString(edgeText, "Right", false) == 0)
				{
					this.Edge = ShellLib.ApplicationDesktopToolbar.AppBarEdges.Right;
				}
				else if (Operators.CompareString(edgeText, "Float", false) == 0)
				{
					this.Edge = ShellLib.ApplicationDesktopToolbar.AppBarEdges.Float;
				}
		    }
		}

		/// <summary>
		/// Exits at once, without the confirmation that pb7 asks for.
		/// </summary>
		private void Button1_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Application.Exit();
		}

		/// <summary>
		/// p1 and pb14 are the off and on states of one toggle. Exactly one of them is visible at a
		/// time.
		/// </summary>
		private void p1_Click(object sender, EventArgs e)
		{
			this.pb14.Visible = true;
			this.p1.Visible = false;
		}

		private void p1_MouseEnter(object sender, EventArgs e)
		{
			// Hover images come from the hidden pbN1 boxes. On leave, the image is cleared so the
			// panel background shows through.
			this.p1.Image = this.pb11.Image;
		}

		private void p1_MouseLeave(object sender, EventArgs e)
		{
			this.p1.Image = null;
		}

		private void pb14_Click(object sender, EventArgs e)
		{
			this.pb14.Visible = false;
			this.p1.Visible = true;
		}

		private void pb14_MouseEnter(object sender, EventArgs e)
		{
			this.pb14.Image = this.pb13.Image;
		}

		/// <summary>
		/// Unlike the others, pb14 restores a fixed image rather than clearing, because it has no
		/// background art of its own in Panel1.
		/// </summary>
		private void pb14_MouseLeave(object sender, EventArgs e)
		{
			this.pb14.Image = this.pb12.Image;
		}

		private void pb2_Click(object sender, EventArgs e)
		{
			My.MyProject.Forms.KeyboardLayout.Show();
		}

		private void pb2_MouseEnter(object sender, EventArgs e)
		{
			this.pb2.Image = this.pb21.Image;
		}

		private void pb2_MouseLeave(object sender, EventArgs e)
		{
			this.pb2.Image = null;
		}

		/// <summary>
		/// The order matters. Form1 is shown, every panel is hidden, then only the chosen panel is
		/// shown before chk_setbtn runs.
		/// </summary>
		private void pb3_Click(object sender, EventArgs e)
		{
			My.MyProject.Forms.Form1.Show();
			My.MyProject.Forms.Form1.tab_settings.Visible = true;
			this.hide_pnl();
			My.MyProject.Forms.Form1.pnl_3.Visible = true;
			My.MyProject.Forms.Form1.chk_setbtn();
		}

		private void pb3_MouseEnter(object sender, EventArgs e)
		{
			this.pb3.Image = this.pb31.Image;
		}

		private void pb3_MouseLeave(object sender, EventArgs e)
		{
			this.pb3.Image = null;
		}

		private void pb4_Click(object sender, EventArgs e)
		{
			My.MyProject.Forms.Form1.Show();
			My.MyProject.Forms.Form1.tab_settings.Visible = true;
			this.hide_pnl();
			My.MyProject.Forms.Form1.pnl_1.Visible = true;
			My.MyProject.Forms.Form1.chk_setbtn();
		}

		private void pb4_MouseEnter(object sender, EventArgs e)
		{
			this.pb4.Image = this.pb41.Image;
		}

		private void pb4_MouseLeave(object sender, EventArgs e)
		{
			this.pb4.Image = null;
		}

		private void pb5_Click(object sender, EventArgs e)
		{
			My.MyProject.Forms.Form1.Show();
			My.MyProject.Forms.Form1.tab_settings.Visible = true;
			this.hide_pnl();
			My.MyProject.Forms.Form1.pnl_5.Visible = true;
			My.MyProject.Forms.Form1.chk_setbtn();
		}

		private void pb5_MouseEnter(object sender, EventArgs e)
		{
			this.pb5.Image = this.pb51.Image;
		}

		private void pb5_MouseLeave(object sender, EventArgs e)
		{
			this.pb5.Image = null;
		}

		private void pb6_Click(object sender, EventArgs e)
		{
			My.MyProject.Forms.Form1.Show();
			My.MyProject.Forms.Form1.tab_settings.Visible = true;
			this.hide_pnl();
			My.MyProject.Forms.Form1.pnl_4.Visible = true;
			My.MyProject.Forms.Form1.chk_setbtn();
		}

		private void pb6_MouseEnter(object sender, EventArgs e)
		{
			this.pb6.Image = this.pb61.Image;
		}

		private void pb6_MouseLeave(object sender, EventArgs e)
		{
			this.pb6.Image = null;
		}

		/// <summary>
		/// Only Yes quits. No and Cancel keep the bar running. The hook is released before exit so
		/// the system keyboard hook does not outlive the form's message loop.
		/// </summary>
		private void pb7_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.DialogResult dialogResult = System.Windows.Forms.MessageBox.Show(" Are you sure you want to quit", "Obritia Engine", System.Windows.Forms.MessageBoxButtons.YesNoCancel);
			if (dialogResult == System.Windows.Forms.DialogResult.Yes)
			{
				if (this.KeyboardHook != null)
				{
					this.KeyboardHook.Dispose();
				}
				System.Windows.Forms.Application.Exit();
			}
		}

		private void pb7_MouseEnter(object sender, EventArgs e)
		{
			this.pb7.Image = this.pb71.Image;
		}

		private void pb7_MouseLeave(object sender, EventArgs e)
		{
			this.pb7.Image = null;
		}

		/// <summary>
		/// Resets all six Form1 panels so that the caller can show exactly one.
		/// </summary>
		private void hide_pnl()
		{
			My.MyProject.Forms.Form1.pnl_1.Visible = false;
			My.MyProject.Forms.Form1.pnl_2.Visible = false;
			My.MyProject.Forms.Form1.pnl_3.Visible = false;
			My.MyProject.Forms.Form1.pnl_4.Visible = false;
			My.MyProject.Forms.Form1.pnl_5.Visible = false;
			My.MyProject.Forms.Form1.pnl_6.Visible = false;
		}

		/// <summary>
		/// Syncs p1 and pb14 to Scroll Lock after the simulated keystroke. If the key reads as held
		/// (a negative value), neither branch runs and the display is left unchanged.
		/// </summary>
		private void check_Scroll()
		{
			if (frmMain.GetKeyState(VK_SCROLL) == 0)
			{
				this.pb14.Visible = true;
				this.p1.Visible = false;
			}
			else
			{
				if (frmMain.GetKeyState(VK_SCROLL) == 1)
				{
					this.pb14.Visible = false;
					this.p1.Visible = true;
				}
			}
		}
	}
}
