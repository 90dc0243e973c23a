using System.Windows.Forms;
using Xunit;

namespace Obritia.Tests
{
	public class TypingTests
	{
		[Fact]
		public void Start_docks_the_bar_at_the_right_edge_full_height_with_typing_mode_off()
		{
			using (Bar bar = new Bar())
			{
				System.Drawing.Rectangle area = Screen.PrimaryScreen.WorkingArea;
				Assert.Equal(area.Right, bar.Form.Right);
				Assert.Equal(area.Top, bar.Form.Top);
				Assert.Equal(area.Height, bar.Form.Height);
				Assert.True(bar.Form.p1.Visible);
				Assert.False(bar.Form.pb14.Visible);
			}
		}

		[Fact]
		public void Scroll_Lock_and_the_p1_pb14_clicks_turn_typing_mode_on_and_off()
		{
			using (Bar bar = new Bar())
			{
				bar.Press(Keys.Scroll);
				Assert.True(bar.Form.pb14.Visible);
				Assert.False(bar.Form.p1.Visible);
				bar.Press(Keys.Scroll);
				Assert.False(bar.Form.pb14.Visible);
				Assert.True(bar.Form.p1.Visible);

				Ui.Click(bar.Form.p1);
				Assert.True(bar.Form.pb14.Visible);
				// The click's own Scroll Lock reaches whichever window has the X focus, if any:
				// the table is set as if it had come back, so the test does not hang on that.
				Bar.SetScrollLock(true);
				Ui.Click(bar.Form.pb14);
				Assert.False(bar.Form.pb14.Visible);
				Assert.True(bar.Form.p1.Visible);
			}
			using (Bar bar = new Bar(scrollLock: true))
			{
				Assert.True(bar.Form.pb14.Visible);
				Assert.False(bar.Form.p1.Visible);
			}
		}

		[Fact]
		public void Phonetic_blocks_and_records_keys_but_lets_Ctrl_and_Alt_through_and_does_nothing_when_off()
		{
			using (Bar bar = new Bar())
			{
				Assert.False(bar.Press(Keys.A));
				Assert.Equal("", bar.Form.tb_buffer.Text);

				bar.Press(Keys.Scroll);
				Assert.True(bar.Press(Keys.A));
				Assert.True(bar.Press(Keys.B, Keys.ShiftKey));
				Assert.Equal("Ĳğ", bar.Form.tb_buffer.Text);
				Assert.False(bar.Press(Keys.C, Keys.ControlKey));
				Assert.False(bar.Press(Keys.C, Keys.Menu));
				Assert.Equal("Ĳğ", bar.Form.tb_buffer.Text);
			}
		}

		[Fact]
		public void Inscript_types_its_own_characters_and_records_what_it_types_but_lets_Alt_through()
		{
			using (Bar bar = new Bar(scrollLock: true))
			{
				bar.Form.RB2.Checked = true;
				Assert.True(bar.Press(Keys.A));
				Assert.True(bar.Press(Keys.J, Keys.ShiftKey));
				Assert.False(bar.Press(Keys.F, Keys.Menu));
				Assert.Equal("ÃÐ", bar.Form.tb_buffer.Text);
			}
		}

		[Fact]
		public void The_last_three_characters_merge_into_a_conjunct()
		{
			using (Bar bar = new Bar(scrollLock: true))
			{
				bar.Press(Keys.A);
				bar.Press(Keys.B);
				bar.Press(Keys.D);
				bar.Press(Keys.E);
				Assert.Equal("Ğęĵ", bar.Form.tb_buffer.Text);

				// tb_buffer shows the buffer before the merge; the next key shows what was left.
				bar.Press(Keys.C);
				bar.Press(Keys.F);
				bar.Press(Keys.K);
				bar.Press(Keys.OemMinus, Keys.ShiftKey);
				Assert.Equal("đ", bar.Form.tb_buffer.Text);

				// "đħď" leaves its glyph in the buffer, so that "ħď" after it builds the longer one.
				bar.Press(Keys.F);
				bar.Press(Keys.J);
				bar.Press(Keys.F);
				Assert.Equal("Ìħ", bar.Form.tb_buffer.Text);
				bar.Press(Keys.J);
				Assert.False(bar.Press(Keys.Space));
				Assert.Equal(" ", bar.Form.tb_buffer.Text);

				Clipboard.SetText("before");
				bar.Press(Keys.V, Keys.ShiftKey);
				bar.Press(Keys.V, Keys.ShiftKey);
				bar.Press(Keys.V, Keys.ShiftKey);
				Assert.Equal("ī", Clipboard.GetText());
			}
		}
	}
}
