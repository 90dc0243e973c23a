/*
 * Shows one picture, read from the form's resources under PictureBox1.Image, zoomed to fill a
 * fixed 760 by 280 window so its proportions are kept.
 */
namespace Obritia.Obritia
{
	/// <summary>
	/// The window that pb2 shows: the picture of the keyboard layout.
	/// </summary>
	public class KeyboardLayout : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PictureBox _PictureBox1;

		private System.ComponentModel.Container components;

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

		public KeyboardLayout()
		{
			this.components = null;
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

		/// <summary>
		/// BeginInit and EndInit bracket the picture box's setup so its properties are applied as
		/// one batch.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KeyboardLayout));
			this.PictureBox1 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)this.PictureBox1).BeginInit();
			base.SuspendLayout();
			this.PictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PictureBox1.Image = (System.Drawing.Image)resources.GetObject("PictureBox1.Image");
			this.PictureBox1.Location = new System.Drawing.Point(0, 0);
			this.PictureBox1.Name = "PictureBox1";
			this.PictureBox1.Size = new System.Drawing.Size(760, 280);
			this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.PictureBox1.TabIndex = 0;
			this.PictureBox1.TabStop = false;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(760, 280);
			this.Controls.Add(this.PictureBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "KeyboardLayout";
			this.Text = "Keyboard Layout";
			((System.ComponentModel.ISupportInitialize)this.PictureBox1).EndInit();
			this.ResumeLayout(false);
		}
	}
}
