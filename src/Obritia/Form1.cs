/*
 * Lays out a fixed settings window inside tab_settings: a column of six page buttons on the left
 * and six equal pages stacked on the same spot on the right. Each button's setter wires its Click
 * to page_Click. That handler makes only the clicked button's page visible, then calls chk_setbtn.
 * chk_setbtn colours the button of each visible page DarkOrange and the rest in the system control
 * colour. chk_setbtn is internal, so callers that change page visibility directly can bring the
 * button colours back in line.
 */
using System;

namespace Obritia.Obritia
{
	/// <summary>
	/// The settings window that the side bar's pb3 to pb6 open. Its six pages share one place in
	/// tab_settings; exactly one is shown, and its page button is marked.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel _tab_settings;

		private System.Windows.Forms.Panel _pnl_1;

		private System.Windows.Forms.Panel _pnl_2;

		private System.Windows.Forms.Panel _pnl_3;

		private System.Windows.Forms.Panel _pnl_4;

		private System.Windows.Forms.Panel _pnl_5;

		private System.Windows.Forms.Panel _pnl_6;

		private System.Windows.Forms.Button _btn_1;

		private System.Windows.Forms.Button _btn_2;

		private System.Windows.Forms.Button _btn_3;

		private System.Windows.Forms.Button _btn_4;

		private System.Windows.Forms.Button _btn_5;

		private System.Windows.Forms.Button _btn_6;

		private System.ComponentModel.Container components;

		internal virtual System.Windows.Forms.Panel tab_settings
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _tab_settings;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_tab_settings = value;
			}
		}

		internal virtual System.Windows.Forms.Panel pnl_1
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _pnl_1;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_pnl_1 = value;
			}
		}

		internal virtual System.Windows.Forms.Panel pnl_2
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _pnl_2;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_pnl_2 = value;
			}
		}

		internal virtual System.Windows.Forms.Panel pnl_3
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _pnl_3;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_pnl_3 = value;
			}
		}

		internal virtual System.Windows.Forms.Panel pnl_4
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _pnl_4;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_pnl_4 = value;
			}
		}

		internal virtual System.Windows.Forms.Panel pnl_5
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _pnl_5;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_pnl_5 = value;
			}
		}

		internal virtual System.Windows.Forms.Panel pnl_6
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _pnl_6;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_pnl_6 = value;
			}
		}

		internal virtual System.Windows.Forms.Button btn_1
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _btn_1;
			}
			// Synchronized locks the form instance for the whole swap, so two setters can't
			// interleave the detach and the attach.
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// Detaching from the old button before the swap keeps page_Click attached only to
				// the current button, so re-setting btn_1 never makes one click run the handler
				// twice, and setting null leaves no button wired. btn_2 to btn_6 repeat this
				// pattern.
				EventHandler clickHandler = page_Click;
				if (_btn_1 != null)
				{
					_btn_1.Click -= clickHandler;
				}
				_btn_1 = value;
				if (_btn_1 != null)
				{
					_btn_1.Click += clickHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Button btn_2
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _btn_2;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = page_Click;
				if (_btn_2 != null)
				{
					_btn_2.Click -= clickHandler;
				}
				_btn_2 = value;
				if (_btn_2 != null)
				{
					_btn_2.Click += clickHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Button btn_3
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _btn_3;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = page_Click;
				if (_btn_3 != null)
				{
					_btn_3.Click -= clickHandler;
				}
				_btn_3 = value;
				if (_btn_3 != null)
				{
					_btn_3.Click += clickHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Button btn_4
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _btn_4;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = page_Click;
				if (_btn_4 != null)
				{
					_btn_4.Click -= clickHandler;
				}
				_btn_4 = value;
				if (_btn_4 != null)
				{
					_btn_4.Click += clickHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Button btn_5
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _btn_5;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = page_Click;
				if (_btn_5 != null)
				{
					_btn_5.Click -= clickHandler;
				}
				_btn_5 = value;
				if (_btn_5 != null)
				{
					_btn_5.Click += clickHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Button btn_6
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _btn_6;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = page_Click;
				if (_btn_6 != null)
				{
					_btn_6.Click -= clickHandler;
				}
				_btn_6 = value;
				if (_btn_6 != null)
				{
					_btn_6.Click += clickHandler;
				}
			}
		}

		public Form1()
		{
			this.components = null;
			this.InitializeComponent();
		}

		/// <summary>
		/// base.Dispose runs on every path, whether called with disposing true or false.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates every control before setting any property, and suspends layout so no layout pass
		/// runs while bounds are half set. Controls added first sit in front, so if more than one
		/// page is visible, pnl_1 covers the rest. The buttons step down 44 pixels (8, 52, … 228),
		/// and every page sits at (116, 8) with size 396 by 344. UseVisualStyleBackColor is false
		/// so that the BackColor marks set by chk_setbtn actually show.
		/// </summary>
		private void InitializeComponent()
		{
			this.tab_settings = new System.Windows.Forms.Panel();
			this.pnl_1 = new System.Windows.Forms.Panel();
			this.pnl_2 = new System.Windows.Forms.Panel();
			this.pnl_3 = new System.Windows.Forms.Panel();
			this.pnl_4 = new System.Windows.Forms.Panel();
			this.pnl_5 = new System.Windows.Forms.Panel();
			this.pnl_6 = new System.Windows.Forms.Panel();
			this.btn_1 = new System.Windows.Forms.Button();
			this.btn_2 = new System.Windows.Forms.Button();
			this.btn_3 = new System.Windows.Forms.Button();
			this.btn_4 = new System.Windows.Forms.Button();
			this.btn_5 = new System.Windows.Forms.Button();
			this.btn_6 = new System.Windows.Forms.Button();
			this.tab_settings.SuspendLayout();
			base.SuspendLayout();
			this.tab_settings.Controls.Add(this.btn_1);
			this.tab_settings.Controls.Add(this.btn_2);
			this.tab_settings.Controls.Add(this.btn_3);
			this.tab_settings.Controls.Add(this.btn_4);
			this.tab_settings.Controls.Add(this.btn_5);
			this.tab_settings.Controls.Add(this.btn_6);
			this.tab_settings.Controls.Add(this.pnl_1);
			this.tab_settings.Controls.Add(this.pnl_2);
			this.tab_settings.Controls.Add(this.pnl_3);
			this.tab_settings.Controls.Add(this.pnl_4);
			this.tab_settings.Controls.Add(this.pnl_5);
			this.tab_settings.Controls.Add(this.pnl_6);
			this.tab_settings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tab_settings.Location = new System.Drawing.Point(0, 0);
			this.tab_settings.Name = "tab_settings";
			this.tab_settings.Size = new System.Drawing.Size(520, 360);
			this.tab_settings.TabIndex = 0;
			this.btn_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btn_1.Location = new System.Drawing.Point(8, 8);
			this.btn_1.Name = "btn_1";
			this.btn_1.Size = new System.Drawing.Size(100, 36);
			this.btn_1.TabIndex = 1;
			this.btn_1.Text = "Page 1";
			this.btn_1.UseVisualStyleBackColor = false;
			this.btn_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btn_2.Location = new System.Drawing.Point(8, 52);
			this.btn_2.Name = "btn_2";
			this.btn_2.Size = new System.Drawing.Size(100, 36);
			this.btn_2.TabIndex = 2;
			this.btn_2.Text = "Page 2";
			this.btn_2.UseVisualStyleBackColor = false;
			this.btn_3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btn_3.Location = new System.Drawing.Point(8, 96);
			this.btn_3.Name = "btn_3";
			this.btn_3.Size = new System.Drawing.Size(100, 36);
			this.btn_3.TabIndex = 3;
			this.btn_3.Text = "Page 3";
			this.btn_3.UseVisualStyleBackColor = false;
			this.btn_4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btn_4.Location = new System.Drawing.Point(8, 140);
			this.btn_4.Name = "btn_4";
			this.btn_4.Size = new System.Drawing.Size(100, 36);
			this.btn_4.TabIndex = 4;
			this.btn_4.Text = "Page 4";
			this.btn_4.UseVisualStyleBackColor = false;
			this.btn_5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btn_5.Location = new System.Drawing.Point(8, 184);
			this.btn_5.Name = "btn_5";
			this.btn_5.Size = new System.Drawing.Size(100, 36);
			this.btn_5.TabIndex = 5;
			this.btn_5.Text = "Page 5";
			this.btn_5.UseVisualStyleBackColor = false;
			this.btn_6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btn_6.Location = new System.Drawing.Point(8, 228);
			this.btn_6.Name = "btn_6";
			this.btn_6.Size = new System.Drawing.Size(100, 36);
			this.btn_6.TabIndex = 6;
			this.btn_6.Text = "Page 6";
			this.btn_6.UseVisualStyleBackColor = false;
			this.pnl_1.Location = new System.Drawing.Point(116, 8);
			this.pnl_1.Name = "pnl_1";
			this.pnl_1.Size = new System.Drawing.Size(396, 344);
			this.pnl_1.TabIndex = 7;
			this.pnl_2.Location = new System.Drawing.Point(116, 8);
			this.pnl_2.Name = "pnl_2";
			this.pnl_2.Size = new System.Drawing.Size(396, 344);
			this.pnl_2.TabIndex = 8;
			this.pnl_3.Location = new System.Drawing.Point(116, 8);
			this.pnl_3.Name = "pnl_3";
			this.pnl_3.Size = new System.Drawing.Size(396, 344);
			this.pnl_3.TabIndex = 9;
			this.pnl_4.Location = new System.Drawing.Point(116, 8);
			this.pnl_4.Name = "pnl_4";
			this.pnl_4.Size = new System.Drawing.Size(396, 344);
			this.pnl_4.TabIndex = 10;
			this.pnl_5.Location = new System.Drawing.Point(116, 8);
			this.pnl_5.Name = "pnl_5";
			this.pnl_5.Size = new System.Drawing.Size(396, 344);
			this.pnl_5.TabIndex = 11;
			this.pnl_6.Location = new System.Drawing.Point(116, 8);
			this.pnl_6.Name = "pnl_6";
			this.pnl_6.Size = new System.Drawing.Size(396, 344);
			this.pnl_6.TabIndex = 12;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(520, 360);
			this.Controls.Add(this.tab_settings);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "Form1";
			this.Text = "Settings";
			this.tab_settings.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// A page button shows its own page alone, then marks itself.
		/// </summary>
		private void page_Click(object sender, EventArgs e)
		{
			// Both arrays list the six in the same order, so index i pairs the i-th button with
			// the i-th page; this pairing is all that ties a button to its page.
			System.Windows.Forms.Button[] buttons = { this.btn_1, this.btn_2, this.btn_3, this.btn_4, this.btn_5, this.btn_6 };
			System.Windows.Forms.Panel[] pages = { this.pnl_1, this.pnl_2, this.pnl_3, this.pnl_4, this.pnl_5, this.pnl_6 };
			for (int i = 0; i < pages.Length; i++)
			{
				// Compared by reference: clicking btn_6 makes i = 5 the only true entry, leaving
				// pnl_6 visible alone; a sender that is not one of the six buttons hides every
				// page.
				pages[i].Visible = (buttons[i] == sender);
			}
			// Must run after the loop, because it reads Visible to choose the colours.
			this.chk_setbtn();
		}

		/// <summary>
		/// Marks the page button whose page is visible and unmarks the others.
		/// </summary>
		internal void chk_setbtn()
		{
			System.Windows.Forms.Button[] buttons = { this.btn_1, this.btn_2, this.btn_3, this.btn_4, this.btn_5, this.btn_6 };
			System.Windows.Forms.Panel[] pages = { this.pnl_1, this.pnl_2, this.pnl_3, this.pnl_4, this.pnl_5, this.pnl_6 };
			for (int i = 0; i < pages.Length; i++)
			{
				// Colour follows visibility, not the clicked button: if several pages are visible,
				// several buttons turn DarkOrange, and if none is visible, every button gets
				// SystemColors.Control.
				buttons[i].BackColor = pages[i].Visible ? System.Drawing.Color.DarkOrange : System.Drawing.SystemColors.Control;
			}
		}
	}
}
