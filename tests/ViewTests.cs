/*
 * Tests the editor's view handling by feeding wheel and mouse input, then reading the zoom factor
 * and view offset back by field name. One test covers wheel zoom and its limits, and the other
 * covers middle-button panning after zooming in.
 */
using System.Windows.Forms;
using Microsoft.DirectX;
using Xunit;

namespace Tests
{
	public class ViewTests
	{
		[Fact]
		public void WheelZoomsInTowardThePointerAndOutAboutTheCentreWithinLimits()
		{
			using (var editor = new Editor())
			{
				editor.Mouse("Move", MouseButtons.None, 50, 60);
				var under = editor.MapPoint(50, 60);
				editor.Wheel(120);
				// A wheel delta of 120 multiplies zoom by 1.25, and the point under the pointer
				// stays where it was.
				Assert.Equal(1.25f, editor.Part<float>("m_zoomFactor"));
				Assert.Equal(under.X, editor.MapPoint(50, 60).X, 3);
				Assert.Equal(under.Y, editor.MapPoint(50, 60).Y, 3);

				var offset = editor.Part<Vector2>("m_viewOffset");
				editor.Wheel(-120);
				Assert.Equal(1f, editor.Part<float>("m_zoomFactor"), 5);
				// Zooming back out leaves the offset unchanged.
				Assert.Equal(offset, editor.Part<Vector2>("m_viewOffset"));

				for (int i = 0; i < 30; i++) editor.Wheel(120);
				Assert.Equal(16f, editor.Part<float>("m_zoomFactor"), 5);
				for (int i = 0; i < 60; i++) editor.Wheel(-120);
				Assert.Equal(1 / 32f, editor.Part<float>("m_zoomFactor"), 5);
			}
		}

		[Fact]
		public void MiddleDragPansTheView()
		{
			using (var editor = new Editor())
			{
				editor.Wheel(120);
				editor.Wheel(120);
				var before = editor.Part<Vector2>("m_viewOffset");
				editor.Mouse("Move", MouseButtons.None, 100, 100);
				editor.Mouse("Move", MouseButtons.Middle, 150, 75);
				var after = editor.Part<Vector2>("m_viewOffset");
				// Two zoom-ins give 1.5625, so dragging 50 pixels right and 25 up lowers X by 32
				// and raises Y by 16.
				Assert.Equal(before.X - 50 / 1.5625f, after.X, 3);
				Assert.Equal(before.Y + 25 / 1.5625f, after.Y, 3);
			}
		}
	}
}
