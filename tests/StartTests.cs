/*
 * On load the editor selects Move and shows its status text. Exit disposes the form and the
 * Direct3D device, whose Disposed flag records the Dispose call.
 */
using System.Windows.Forms;
using Microsoft.DirectX.Direct3D;
using Xunit;

namespace Tests
{
	public class StartTests
	{
		[Fact]
		public void MainWindowLoadsAndShowsMoveDescription()
		{
			using (var editor = new Editor())
			{
				Assert.Equal("Move - drag to move the selected vertices", editor.Status);
				Assert.Equal(Polyworks.Tools.Move, editor.Part<Polyworks.Tools>("currentTool"));
			}
		}

		[Fact]
		public void ExitClosesTheWindowAndReleasesTheDevice()
		{
			using (var editor = new Editor())
			{
				Device device = editor.Part<Device>("m_device");
				editor.Click("exitToolStripMenuItem");
				Assert.True(editor.Form.IsDisposed);
				Assert.True(device.Disposed);
			}
		}
	}
}
