/*
 * Tests reading and compiling .PMS map files through the editor's open and save dialogs. WriteMap
 * lays out a map byte by byte (header, options, triangles, sector table, scenery, scenery
 * textures, colliders, spawns, waypoints), and HasEverySection checks each part after opening and
 * again after a compile and reopen. Other tests round-trip a drawn triangle and compare the
 * polygon bytes of two compiles, and check that New clears selection, a half-made triangle and the
 * options.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.DirectX.Direct3D;
using Polyworks;
using Xunit;

namespace Tests
{
	public class MapFileTests
	{
		/// <summary>
		/// This writes a fixed-size name field: a length byte, the ASCII characters, then zeros.
		/// For "test map" in 39 bytes that is 8, eight characters, then 30 zero bytes. A string
		/// longer than size-1 makes GetBytes throw.
		/// </summary>
		static void Name(BinaryWriter w, string s, int size)
		{
			byte[] bytes = new byte[size];
			bytes[0] = (byte)s.Length;
			Encoding.ASCII.GetBytes(s, 0, s.Length, bytes, 1);
			w.Write(bytes);
		}

		/// <summary>A map written to the .PMS layout directly, not by the editor.</summary>
		static string WriteMap()
		{
			string path = Path.GetTempFileName();
			using (var w = new BinaryWriter(File.Create(path)))
			{
				w.Write(11);
				Name(w, "test map", 39);
				Name(w, "blank.png", 25);
				// The two colours and jets 190 come first, then four bytes in Options' order,
				// where medikits 3 is checked later.
				w.Write(0x112233); w.Write(0x445566); w.Write(190);
				w.Write((byte)2); w.Write((byte)3); w.Write((byte)1); w.Write((byte)0);
				w.Write(12345);

				w.Write(2);
				for (int p = 0; p < 2; p++)
				{
					for (int v = 0; v < 3; v++)
					{
						// Each corner is seven 4-byte values, 28 bytes in all. For p=1, v=2 this
						// gives x 12, y 40 and colour 255, 20, 20, 30, as checked later.
						w.Write(10f * p + v); w.Write(20f * v); w.Write(1f); w.Write(1f);
						w.Write(Color.FromArgb(255, 10 * v, 20, 30).ToArgb()); w.Write(0.5f); w.Write(0.25f);
					}
					// Nine floats, 36 bytes, follow the corners, then a type byte, so each
					// triangle is 3*28+36+1 = 121 bytes.
					for (int n = 0; n < 9; n++) w.Write(0f);
					w.Write((byte)(p == 0 ? PolyType.Ice : PolyType.Deadly));
				}

				w.Write(0); w.Write(0);
				// There are 51 by 51 sectors, each a short count followed by that many shorts.
				// Only sector 7 is non-empty, with two entries.
				for (int s = 0; s < 51 * 51; s++)
				{
					w.Write((short)(s == 7 ? 2 : 0));
					if (s == 7) { w.Write((short)1); w.Write((short)2); }
				}

				w.Write(2);
				for (int s = 0; s < 2; s++)
				{
					w.Write((short)0); w.Write((short)(s + 1)); w.Write(32); w.Write(16);
					w.Write(100f + s); w.Write(200f); w.Write(0.5f); w.Write(1f); w.Write(2f);
					// The colour int and alpha 128 come back together as ARGB 128, 0, 255, 0.
					w.Write(128); w.Write(0x00FF00); w.Write((int)Level.Front);
				}
				w.Write(2);
				// Each texture name fills 51 bytes and is followed by an int.
				Name(w, "blank1.png", 51); w.Write(0);
				Name(w, "blank2.png", 51); w.Write(0);

				w.Write(2);
				// Each collider here is an int, then x, y and radius as floats, and radius 40f is
				// read back as the int 40.
				w.Write(1); w.Write(5f); w.Write(6f); w.Write(30f);
				w.Write(1); w.Write(-7f); w.Write(8f); w.Write(40f);

				w.Write(2);
				// Spawn coordinates are ints here but are read into PointF positions.
				w.Write(1); w.Write(100); w.Write(-200); w.Write((int)SpawnType.AlphaTeam);
				w.Write(1); w.Write(300); w.Write(400); w.Write((int)SpawnType.Medikit);

				// The links are 1-based, so waypoint 0 names 2 and 3, which are waypoints[1] and
				// waypoints[2].
				int[][] links = { new[] { 2, 3 }, new[] { 1 }, new[] { 1, 2 } };
				w.Write(3);
				for (int p = 0; p < 3; p++)
				{
					w.Write(0); w.Write(p + 1); w.Write(50 * p); w.Write(-60);
					w.Write(new byte[] { 1, 0, 0, 1, 0 }); w.Write((byte)WaypointPath.Path2); w.Write((byte)WaypointSpecial.Wait5Sec);
					w.Write(new byte[5]);
					w.Write(links[p].Length);
					// Every waypoint has 20 link slots, zero-filled past its count.
					for (int c = 0; c < 20; c++) w.Write(c < links[p].Length ? links[p][c] : 0);
				}
			}
			return path;
		}

		[Fact]
		public void OpenCompiledReadsEverySectionAndCompileWritesItBack()
		{
			string path = WriteMap(), compiled = Path.GetTempFileName();
			// GetTempFileName creates the file, so deleting it leaves just a unique name for the
			// compile to create.
			File.Delete(compiled);
			using (var editor = new Editor())
			{
				editor.Accept("OpenFileDialog", path);
				HasEverySection(editor);
				editor.Accept("SaveFileDialog", compiled);
				// New comes before reopening so the second check sees only what the compile wrote.
				editor.Click("newToolStripMenuItem");
				editor.Accept("OpenFileDialog", compiled);
				HasEverySection(editor);
			}
			File.Delete(path); File.Delete(compiled);
		}

		static void HasEverySection(Editor editor)
		{
			Map map = editor.Map;
			var options = (MapStructs.Options)Editor.Get(map, "m_options");
			Assert.Equal("test map", options.mapName);
			Assert.Equal("blank.png", options.textureName);
			Assert.Equal(190, options.jets);
			Assert.Equal(3, options.medikits);
			Assert.NotNull(Editor.Get(map, "m_texture"));

			Assert.Equal(2, (int)Editor.Get(map, "m_numPolys"));
			Assert.Equal(12f, editor.Polys[1, 2].X);
			Assert.Equal(40f, editor.Polys[1, 2].Y);
			Assert.Equal(Color.FromArgb(255, 20, 20, 30).ToArgb(), editor.Polys[1, 2].Color);
			var vertexData = (List<MapStructs.VertexData>)Editor.Get(map, "m_vertexData");
			Assert.Equal(PolyType.Deadly, vertexData[1].polyType);

			var scenery = (List<MapStructs.Scenery>)Editor.Get(map, "m_scenery");
			Assert.Equal(new[] { 1, 2 }, scenery.Select(s => s.style));
			Assert.Equal(new PointF(101f, 200f), scenery[1].position);
			Assert.Equal(Level.Front, scenery[0].level);
			Assert.Equal(Color.FromArgb(128, 0, 255, 0).ToArgb(), scenery[0].colour);
			var elements = (List<MapStructs.SceneryElement>)Editor.Get(map, "m_elements");
			Assert.Equal(new[] { 32, 64 }, elements.Select(e => e.width));
			Assert.All(elements, e => Assert.NotNull(e.texture));
			Assert.Equal(new[] { "blank1.png", "blank2.png" }, elements.Select(e => e.name));

			var colliders = (List<MapStructs.Collider>)Editor.Get(map, "m_colliders");
			Assert.Equal(new PointF(-7f, 8f), colliders[1].position);
			Assert.Equal(40, colliders[1].radius);

			var spawns = (List<MapStructs.SpawnPoint>)Editor.Get(map, "m_spawnPoints");
			Assert.Equal(new PointF(100f, -200f), spawns[0].position);
			Assert.Equal(new PointF(300f, 400f), spawns[1].position);
			Assert.Equal(SpawnType.Medikit, spawns[1].team);

			var waypoints = (List<MapStructs.Waypoint>)Editor.Get(map, "m_waypoints");
			Assert.Equal(new PointF(100f, -60f), waypoints[2].position);
			Assert.Equal(new[] { true, false, false, true, false }, waypoints[0].wayptType);
			Assert.Equal(WaypointSpecial.Wait5Sec, waypoints[1].special);
			// Assert.Same checks that the indices were resolved to the very Waypoint objects in
			// the list, not to copies.
			Assert.Same(waypoints[1], waypoints[0].connections[0].waypoint);
			Assert.Same(waypoints[2], waypoints[0].connections[1].waypoint);
			Assert.Same(waypoints[0], waypoints[1].connections.Single().waypoint);
		}

		static byte[] PolygonBytes(string path)
		{
			byte[] file = File.ReadAllBytes(path);
			// after the header and the options: name, texture, three ints, four bytes, one int
			int start = 4 + 39 + 25 + 12 + 4 + 4;
			int count = System.BitConverter.ToInt32(file, start);
			return file.Skip(start).Take(4 + count * (3 * 28 + 36 + 1)).ToArray();
		}

		[Fact]
		public void CompiledMapOpensAgainWithTheSameTriangle()
		{
			string first = Path.GetTempFileName(), second = Path.GetTempFileName();
			File.Delete(first); File.Delete(second);
			using (var editor = new Editor())
			{
				Assert.True(editor.Part<System.Windows.Forms.ToolStripMenuItem>("compileToPMSAsToolStripMenuItem").Enabled);
				editor.Click("newToolStripMenuItem");
				Editor.Call(editor.Form, "palette_ColourSelected", Color.FromArgb(255, 0, 128, 255));
				editor.Triangle(100, 100, 200, 120, 150, 220);
				// Clone copies the struct values, so later changes to the map's array do not alter
				// made.
				var made = (CustomVertex.PositionColoredTextured[,])editor.Polys.Clone();

				editor.Accept("SaveFileDialog", first);
				editor.Click("newToolStripMenuItem");
				Assert.Equal(0, (int)Editor.Get(editor.Map, "m_numPolys"));
				editor.Accept("OpenFileDialog", first);

				Assert.Equal(1, (int)Editor.Get(editor.Map, "m_numPolys"));
				// The arrays are compared element by element, and struct elements by their fields.
				Assert.Equal(made, editor.Polys);
				Assert.Equal(Color.FromArgb(255, 0, 128, 255).ToArgb(), editor.Polys[0, 2].Color);

				editor.Accept("SaveFileDialog", second);
				// Compiling a reopened map must give byte-for-byte the same triangle section as
				// the first compile.
				Assert.Equal(PolygonBytes(first), PolygonBytes(second));
			}
			File.Delete(first); File.Delete(second);
		}

		[Fact]
		public void NewClearsSelectionTriangleInProgressAndOptions()
		{
			string path = WriteMap();
			using (var editor = new Editor())
			{
				editor.Accept("OpenFileDialog", path);
				editor.Click("toolSelect");
				// A drag over the whole view selects the map's vertices, and the Create click then
				// leaves a triangle half made, so New has both to clear.
				editor.Drag(0, 0, 800, 800);
				Assert.NotEqual(0, editor.Map.GetNumSelPolys());
				editor.Click("toolCreate");
				editor.ClickAt(10, 10);

				editor.Click("newToolStripMenuItem");
				Assert.Equal(0, editor.Map.GetNumSelPolys());
				// -1 marks that no triangle is in progress.
				Assert.Equal(-1, (int)Editor.Get(editor.Map, "m_currentVertex"));
				var options = (MapStructs.Options)Editor.Get(editor.Map, "m_options");
				Assert.Equal("", options.mapName);
				Assert.Equal("", options.textureName);

				// a triangle made on the new map compiles and opens without a texture
				editor.Triangle(10, 10, 60, 10, 10, 60);
				editor.Accept("SaveFileDialog", path);
				// written over the larger map: one triangle, the sector table, and five empty counts
				Assert.Equal(4 + 84 + 4 + 121 + 8 + 51 * 51 * 2 + 5 * 4, new FileInfo(path).Length);
				editor.Accept("OpenFileDialog", path);
				Assert.Equal(1, (int)Editor.Get(editor.Map, "m_numPolys"));
			}
			File.Delete(path);
		}
	}
}
