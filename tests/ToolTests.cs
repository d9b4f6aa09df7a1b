/*
 * Tests the map tools through simulated mouse and key input. Create makes a triangle on the third
 * click with a preview before then, and Select's box replaces, adds with Shift, subtracts with
 * Alt, or intersects with both. Move shifts only selected vertices, Brush recolours corners within
 * its radius unless a vertex is selected, and held Control or Alt swaps tools until released.
 * Vertex positions are compared in map space through MapPoint.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Polyworks;
using Xunit;

namespace Tests
{
	public class ToolTests
	{
		static PointF Vertex(Editor editor, int poly, int corner)
		{
			return new PointF(editor.Polys[poly, corner].X, editor.Polys[poly, corner].Y);
		}

		static bool[] Selected(Editor editor)
		{
			var data = (List<MapStructs.VertexData>)Editor.Get(editor.Map, "m_vertexData");
			// Only triangle 0's three corners are reported.
			return new[] { data[0].IsSelected(0), data[0].IsSelected(1), data[0].IsSelected(2) };
		}

		[Fact]
		public void CreateMakesATriangleOnTheThirdClickWithAPreviewUntilThen()
		{
			using (var editor = new Editor())
			{
				Editor.Call(editor.Form, "palette_ColourSelected", Color.Red);
				editor.Click("toolCreate");
				editor.ClickAt(100, 100);
				editor.Mouse("Move", MouseButtons.None, 180, 130);
				var preview = (Microsoft.DirectX.Direct3D.CustomVertex.PositionColoredTextured[])Editor.Get(editor.Map, "m_currentPoly");
				// After the first click, the preview's second corner follows the pointer.
				Assert.Equal(editor.MapPoint(180, 130), new PointF(preview[1].X, preview[1].Y));
				editor.ClickAt(200, 100);
				// Two clicks still make no triangle.
				Assert.Equal(0, (int)Editor.Get(editor.Map, "m_numPolys"));

				editor.ClickAt(150, 200);
				Assert.Equal(1, (int)Editor.Get(editor.Map, "m_numPolys"));
				Assert.Equal(editor.MapPoint(100, 100), Vertex(editor, 0, 0));
				Assert.Equal(editor.MapPoint(200, 100), Vertex(editor, 0, 1));
				Assert.Equal(editor.MapPoint(150, 200), Vertex(editor, 0, 2));
				Assert.Equal(Color.Red.ToArgb(), editor.Polys[0, 1].Color);
			}
		}

		[Fact]
		public void SelectReplacesAddsSubtractsAndIntersects()
		{
			using (var editor = new Editor())
			{
				editor.Triangle(100, 100, 200, 100, 150, 200);
				editor.Click("toolSelect");

				// The box 90..110 around (100, 100) catches corner 0 only.
				editor.Drag(90, 90, 110, 110);
				Assert.Equal(new[] { true, false, false }, Selected(editor));

				editor.Key(true, Keys.ShiftKey, Keys.Shift);
				editor.Drag(190, 90, 210, 110);
				editor.Key(false, Keys.ShiftKey, Keys.None);
				Assert.Equal(new[] { true, true, false }, Selected(editor));

				editor.Key(true, Keys.Menu, Keys.Alt);
				editor.Drag(90, 90, 110, 110);
				editor.Key(false, Keys.Menu, Keys.None);
				Assert.Equal(new[] { false, true, false }, Selected(editor));

				// Shift plus Alt intersects. The box 140..210 by 90..210 holds corners 1 and 2,
				// and meeting {1} leaves {1}. With the keys still held, the next box meets {1} at
				// corner 0 and leaves nothing.
				editor.Key(true, Keys.ShiftKey, Keys.Shift);
				editor.Key(true, Keys.Menu, Keys.Shift | Keys.Alt);
				editor.Drag(140, 90, 210, 210);
				Assert.Equal(new[] { false, true, false }, Selected(editor));
				editor.Drag(90, 90, 110, 110);
				Assert.Equal(new[] { false, false, false }, Selected(editor));
				Assert.Equal(0, editor.Map.GetNumSelPolys());
			}
		}

		[Fact]
		public void MoveShiftsOnlySelectedVertices()
		{
			using (var editor = new Editor())
			{
				editor.Triangle(100, 100, 200, 100, 150, 200);
				editor.Click("toolSelect");
				editor.Drag(90, 90, 110, 110);
				PointF a = Vertex(editor, 0, 0), b = Vertex(editor, 0, 1);

				editor.Click("toolMove");
				editor.Drag(300, 300, 320, 310);
				// The 20 by 10 pixel drag is added to map coordinates, so one map unit per pixel
				// is expected at the starting view. Only the selected corner 0 moves.
				Assert.Equal(new PointF(a.X + 20, a.Y + 10), Vertex(editor, 0, 0));
				Assert.Equal(b, Vertex(editor, 0, 1));
			}
		}

		[Fact]
		public void BrushPaintsWithinTheRadiusOnlyAndNotWhileSelected()
		{
			using (var editor = new Editor())
			{
				// corners 30 and 50 units right of the pointer at (100, 100)
				editor.Triangle(130, 100, 150, 100, 130, 200);
				// With radius 40, corner 0, 30 units from the pointer, is painted, and corner 1,
				// 50 units away, is not.
				editor.Part<ToolOptions>("toolOptions").Radius = 40;
				Editor.Call(editor.Form, "palette_ColourSelected", Color.Lime);
				editor.Click("toolBrush");
				editor.ClickAt(100, 100);
				Assert.Equal(Color.Lime.ToArgb(), editor.Polys[0, 0].Color);
				Assert.NotEqual(Color.Lime.ToArgb(), editor.Polys[0, 1].Color);

				editor.Click("toolSelect");
				// This selects corner 1. The brush then lands on it at distance 0 yet leaves it
				// unpainted, so the selection alone blocks painting.
				editor.Drag(140, 90, 160, 110);
				editor.Click("toolBrush");
				editor.ClickAt(150, 100);
				Assert.NotEqual(Color.Lime.ToArgb(), editor.Polys[0, 1].Color);
			}
		}

		[Fact]
		public void ModifierKeysSwitchToolAndStatusLine()
		{
			using (var editor = new Editor())
			{
				editor.Click("toolCreate");
				Assert.StartsWith("Create - click three points", editor.Status);

				// Holding Control swaps to Move, and releasing it returns to Create.
				editor.Key(true, Keys.ControlKey, Keys.Control);
				Assert.Equal(Tools.Move, editor.Part<Tools>("currentTool"));
				Assert.StartsWith("Move", editor.Status);
				editor.Key(false, Keys.ControlKey, Keys.None);
				Assert.Equal(Tools.Create, editor.Part<Tools>("currentTool"));

				editor.Key(true, Keys.Menu, Keys.Alt);
				Assert.Equal(Tools.ClrPicker, editor.Part<Tools>("currentTool"));
				Assert.StartsWith("Colour Picker", editor.Status);
				editor.Key(false, Keys.Menu, Keys.None);

				// With Select active, Shift plus Alt keeps Select and switches its mode to
				// intersect instead of swapping tools.
				editor.Click("toolSelect");
				editor.Key(true, Keys.ShiftKey, Keys.Shift);
				editor.Key(true, Keys.Menu, Keys.Shift | Keys.Alt);
				Assert.Equal(Tools.Select, editor.Part<Tools>("currentTool"));
				Assert.StartsWith("Select (intersect)", editor.Status);
			}
		}
	}
}
