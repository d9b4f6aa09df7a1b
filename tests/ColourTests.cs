/*
 * These tests check the palette, the current-colour swatch and the ColourPicker dialog. A palette
 * click sets the editor's current colour, a palette file is parsed line by line, the swatch opens
 * the picker at the current colour, and the picker's HSB and RGB fields track each other. Private
 * handlers are driven through Editor's reflection helpers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Polyworks;
using Xunit;

namespace Tests
{
	public class ColourTests
	{
		[Fact]
		public void PaletteClickMakesTheCellsColourCurrent()
		{
			using (var editor = new Editor())
			{
				var palette = editor.Part<Control>("palette");
				// x is 3*16+8 = 56, the middle of the fourth 16-pixel cell, so colours[3] is
				// expected.
				Editor.Call(palette, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 3 * 16 + 8, 8, 0));
				var colours = (List<Color>)Editor.Get(palette, "m_clrs");
				Assert.Equal(colours[3], editor.Part<Color>("m_currentColour"));

				// a blank or short line in a palette file is passed over
				string file = System.IO.Path.GetTempFileName();
				System.IO.File.WriteAllText(file, "1, 2, 3\n\n4, 5\n6, 7, 8\n");
				// The list is emptied, and the assertion below reads the same list object, so
				// InitPalette must append to m_clrs rather than replace it.
				colours.Clear();
				((Palette)palette).InitPalette(file);
				System.IO.File.Delete(file);
				// The blank line and the two-value line "4, 5" add nothing, so only two colours
				// result.
				Assert.Equal(new[] { Color.FromArgb(1, 2, 3), Color.FromArgb(6, 7, 8) }, colours);
			}
		}

		/// <summary>Clicks the swatch; once the picker is up, fills in R, G, B and presses the named button.</summary>
		static Color FromSwatch(Editor editor, string button, Color seen)
		{
			// A Windows Forms timer ticks on the UI thread, so it runs while the swatch click
			// waits inside the picker's message loop.
			var timer = new Timer { Interval = 50 };
			bool pressed = false;
			Color opened = Color.Empty;
			timer.Tick += (s, e) =>
			{
				var picker = Application.OpenForms.OfType<ColourPicker>().FirstOrDefault();
				if (picker == null || !picker.Visible) return;
				// A second tick that still finds the picker visible means the button left it open,
				// and closing it keeps the test from hanging.
				if (pressed)
				{
					// the button did not close the dialog
					picker.Close();
					return;
				}
				pressed = true;
				opened = picker.Colour;
				((TextBox)Editor.Get(picker, "redInput")).Text = "0";
				((TextBox)Editor.Get(picker, "greenInput")).Text = "128";
				((TextBox)Editor.Get(picker, "blueInput")).Text = "255";
				((Button)Editor.Get(picker, button)).PerformClick();
			};
			timer.Start();
			editor.Click("currentColour");
			timer.Dispose();
			// This checks that the picker opened at the colour that was current before the click.
			Assert.Equal(seen.ToArgb(), opened.ToArgb());
			return editor.Part<Color>("m_currentColour");
		}

		[Fact]
		public void SwatchOpensThePickerAtTheCurrentColourOkTakesItCancelKeepsIt()
		{
			using (var editor = new Editor())
			{
				// Alpha 255 with RGB 200, 10, 20 becomes current. button2 keeps it, and the second
				// call still opens at it, so button2 did not change it. button1 then takes the
				// typed 0, 128, 255.
				Editor.Call(editor.Form, "palette_ColourSelected", Color.FromArgb(255, 200, 10, 20));
				Assert.Equal(Color.FromArgb(200, 10, 20).ToArgb(), FromSwatch(editor, "button2", Color.FromArgb(200, 10, 20)).ToArgb());
				Assert.Equal(Color.FromArgb(0, 128, 255).ToArgb(), FromSwatch(editor, "button1", Color.FromArgb(200, 10, 20)).ToArgb());

				// A new triangle takes the colour that OK accepted.
				editor.Triangle(10, 10, 60, 10, 10, 60);
				Assert.Equal(Color.FromArgb(0, 128, 255).ToArgb(), editor.Polys[0, 0].Color);
			}
		}

		[Fact]
		public void PickerKeepsHsbAndRgbInStep()
		{
			// For 255, 128, 0 the hue is 60 * 128 / 255 ≈ 30, and saturation and brightness are
			// both 100.
			Color start = Color.FromArgb(255, 128, 0);
			using (var picker = new ColourPicker())
			{
				picker.SetColour(ref start);
				picker.Show();
				Func<string, string> text = name => ((TextBox)Editor.Get(picker, name)).Text;
				Action<string, string> type = (name, value) => ((TextBox)Editor.Get(picker, name)).Text = value;
				Assert.Equal(new[] { "30", "100", "100" }, new[] { text("hueInput"), text("satInput"), text("brightInput") });

				// A lone "-" is no number, so the colour stays unchanged.
				type("redInput", "-");
				Assert.Equal(start.ToArgb(), picker.Colour.ToArgb());
				// 255, 128, 255 gives max 255 and min 128, so saturation (255-128)/255 ≈ 50, and
				// hue 60*(128-255)/127 = -60 wraps to 300.
				type("blueInput", "255");
				Assert.Equal(new[] { "300", "50", "100" }, new[] { text("hueInput"), text("satInput"), text("brightInput") });

				// At saturation 50 and brightness 100, hue 120 puts green at 255 and red and blue
				// at about 127. Only their equality and a lower bound are checked, since rounding
				// may differ.
				type("hueInput", "120");
				Color green = picker.Colour;
				Assert.True(green.G == 255 && green.R == green.B && green.R > 100);
				Assert.Equal(new[] { green.R.ToString(), "255", green.B.ToString() }, new[] { text("redInput"), text("greenInput"), text("blueInput") });

				type("hueInput", "0");
				Color atZero = picker.Colour;
				Assert.Equal(255, atZero.R);
				// Hue 360 wraps to the same colour as hue 0.
				type("hueInput", "360");
				Assert.Equal(atZero.ToArgb(), picker.Colour.ToArgb());
			}
		}
	}
}
