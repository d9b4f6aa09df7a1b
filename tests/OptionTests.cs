/*
 * Tests ToolOptions: each tool shows only its own option panels, the radius text box and slider
 * mirror each other within 4 to 100, and numeric fields refuse letters. Validation runs by calling
 * OnValidated directly.
 */
using System.Windows.Forms;
using Polyworks;
using Xunit;

namespace Tests
{
	public class OptionTests
	{
		static bool Shown(ToolOptions options, string panel)
		{
			// Control.Visible is true only when the panel and all its parents are visible, which
			// holds here because the form is shown.
			return ((Panel)Editor.Get(options, panel)).Visible;
		}

		[Fact]
		public void ChoosingAToolShowsItsOptionPanels()
		{
			using (var editor = new Editor())
			{
				var options = editor.Part<ToolOptions>("toolOptions");
				editor.Click("toolBrush");
				Assert.True(Shown(options, "RadiusPanel") && Shown(options, "OpacityPanel") && Shown(options, "BrushModePanel") && Shown(options, "PaintStylePanel"));
				Assert.False(Shown(options, "SelectionPanel"));

				editor.Click("toolSelect");
				Assert.True(Shown(options, "SelectionPanel"));
				Assert.False(Shown(options, "RadiusPanel"));

				editor.Click("toolCreate");
				Assert.True(Shown(options, "AlphaPanel") && Shown(options, "PolyTypePanel"));
				Assert.False(Shown(options, "SelectionPanel"));
			}
		}

		[Fact]
		public void RadiusFieldAndSliderStayInStepAndClampWhenLeft()
		{
			using (var editor = new Editor())
			{
				var options = editor.Part<ToolOptions>("toolOptions");
				var input = (TextBox)Editor.Get(options, "radiusInput");
				var slider = (TrackBar)Editor.Get(options, "radiusSlider");
				Assert.Equal(Polyworks.Properties.Settings.Default.radius, options.Radius);

				// Setting Value does not raise Scroll, so OnScroll is called by hand to copy the
				// value into the text box.
				slider.Value = 60;
				Editor.Call(slider, "OnScroll", System.EventArgs.Empty);
				Assert.Equal("60", input.Text);

				input.Text = "500";
				Editor.Call(input, "OnValidated", System.EventArgs.Empty);
				// 500 is clamped to the maximum of 100, and the text is rewritten to match.
				Assert.Equal("100", input.Text);
				Assert.Equal(100, slider.Value);

				input.Text = "-3";
				Editor.Call(input, "OnValidated", System.EventArgs.Empty);
				// -3 is clamped to the smallest radius, 4.
				Assert.Equal(4, slider.Value);
				Assert.Equal(4, options.Radius);

				// a decimal stays in the field, and its whole part is the radius
				input.Text = "12.5";
				Editor.Call(input, "OnValidated", System.EventArgs.Empty);
				// 12.5 leaves the slider at 12.
				Assert.Equal(12, slider.Value);

				// an emptied field stands for the smallest radius
				slider.Value = 60;
				input.Text = "";
				Editor.Call(input, "OnValidated", System.EventArgs.Empty);
				Assert.Equal(4, slider.Value);

				// text that is no number, though its keys are let through, is left empty
				foreach (string text in new[] { "-", "1..2" })
				{
					slider.Value = 60;
					input.Text = text;
					Editor.Call(input, "OnValidated", System.EventArgs.Empty);
					// Both "-" and "1..2" get past OnKeyPress but do not parse, so the field is
					// emptied and the radius falls to 4.
					Assert.Equal("", input.Text);
					Assert.Equal(4, slider.Value);
				}
			}
		}

		[Fact]
		public void NumericFieldsRefuseLetters()
		{
			using (var editor = new Editor())
			{
				var input = Editor.Get(editor.Part<ToolOptions>("toolOptions"), "radiusInput");
				foreach (char c in "a x!")
				{
					var key = new KeyPressEventArgs(c);
					Editor.Call(input, "OnKeyPress", key);
					// Handled set to true means the key was swallowed. Letters, space and "!" are
					// refused, while digits, "-", "." and backspace pass.
					Assert.True(key.Handled);
				}
				foreach (char c in "7-.\b")
				{
					var key = new KeyPressEventArgs(c);
					Editor.Call(input, "OnKeyPress", key);
					Assert.False(key.Handled);
				}
			}
		}
	}
}
