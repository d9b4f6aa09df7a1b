/*
 * Main editor window: a form that hosts a Direct3D render surface, turns mouse and keyboard input
 * into tool actions on a map, and pans and zooms the view. Render-window mouse events go through
 * the useTool delegate table, indexed by the current tool. Held modifier keys swap the current
 * tool using the per-tool ToolSet table, and UpdateCurDesc then refreshes the cursor and status
 * text from entries read from tools.txt. The constructor must fill the tool tables and the Load
 * handler must create the device, graphics wrapper and map before any input arrives. Screen-to-map
 * conversions share m_zoomFactor and m_viewOffset with zooming, panning and every tool.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using System.Drawing.Imaging;
using System.Threading;
using System.Collections;

using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace Polyworks {
	public class Polyworks2 : System.Windows.Forms.Form {
		#region Structs

		/// <summary>
		/// Ordered list of the modifier keys currently held, in the order they were pressed, with
		/// no duplicates because Set adds a key only when it is absent. Only the bool constructor
		/// creates the list, so a default value of this struct has a null list and every method
		/// would throw on it.
		/// </summary>
		private struct ModKeysPressed {
			List<ModKeys> mods;

			/// <summary>
			/// The bool argument is ignored; it exists only because this struct needs a constructor
			/// that takes an argument in order to allocate the list.
			/// </summary>
			public ModKeysPressed(bool init) {
				mods = new List<ModKeys>();
			}

			/// <summary>
			/// Returns true only when the stored state actually changes: it adds when value is true
			/// and the key is absent, and removes when value is false and the key is present. For
			/// example, Set(Shift, true) while Shift is already stored returns false and changes
			/// nothing.
			/// </summary>
			public bool Set(ModKeys modKey, bool value) {
				if (!mods.Contains(modKey)) {
					if (value) {
						mods.Add(modKey);
						return true;
					}
				}

				if (mods.Contains(modKey) && value == false) {
					mods.Remove(modKey);
					return true;
				}

				return false;
			}

			/// <summary>
			/// True when any of the three flags from a key event differs from what is stored. The
			/// key handlers use this to skip repeats and non-modifier keys.
			/// </summary>
			public bool ModKeyChanged(bool s, bool c, bool a) {
				return
					mods.Contains(ModKeys.Shift) != s ||
					mods.Contains(ModKeys.Control) != c ||
					mods.Contains(ModKeys.Alt) != a;
			}

			/// <summary>
			/// Sums the enum values of the held keys. Because Shift, Control and Alt are 1, 2 and
			/// 4, each combination gives a distinct id from 0 to 7; for example Shift with Alt
			/// gives 5.
			/// </summary>
			public int GetKeysPressedID() {
				int val = 0;

				for (int i = 0; i < mods.Count; i++) {
					val += (int)mods[i];
				}

				return val;
			}

			public bool Shift() { return mods.Contains(ModKeys.Shift); }
			public bool Control() { return mods.Contains(ModKeys.Control); }
			public bool Alt() { return mods.Contains(ModKeys.Alt); }

			public int NumModKeys() { return mods.Count; }
			public void Clear() { mods.Clear(); }
			public ModKeys GetModKey(int index) { return mods[index]; }
		}

		/// <summary>
		/// Mouse state in render-window client coordinates: the current and previous positions,
		/// whether the left button is down, and where the last press happened. Being a struct, it
		/// reaches tool handlers as a copy.
		/// </summary>
		private struct MouseData {
			public Point old;
			public Point current;
			public bool button;

			public Point down;

			public int X {
				get { return current.X; }
				set { current.X = value; }
			}

			public int Y {
				get { return current.Y; }
				set { current.Y = value; }
			}

			public int oldX {
				get { return old.X; }
				set { old.X = value; }
			}

			public int oldY {
				get { return old.Y; }
				set { old.Y = value; }
			}
		}

		/// <summary>
		/// For one tool, the tool to switch to while Shift, Control or Alt is held, with Tools.Null
		/// meaning "no substitute". toolID is the default tool's name and forms the start of the
		/// cursor lookup key.
		/// </summary>
		private struct ToolSet {
			public Tools defaultTool;
			public Tools shift;
			public Tools control;
			public Tools alt;

			public string toolID;

			public ToolSet(Tools _default, Tools _shift, Tools _control, Tools _alt) {
				defaultTool = _default;
				shift = _shift;
				control = _control;
				alt = _alt;

				toolID = defaultTool.ToString();
			}

			/// <summary>
			/// Looks up the slot for a single modifier and falls back to the default tool when that
			/// slot is Null or the value is not one of the three keys.
			/// </summary>
			public Tools GetTool(ModKeys modkey) {
				Tools t = Tools.Null;

				switch (modkey) {
					case ModKeys.Shift:
						t = shift;
						break;
					case ModKeys.Control:
						t = control;
						break;
					case ModKeys.Alt:
						t = alt;
						break;
				}

				if (t == Tools.Null) t = defaultTool;
				return t;
			}

			/// <summary>
			/// Builds the curDescSets key by appending the name of each held modifier that has a
			/// substitute, always in the order Shift, Control, Alt. For example, the Brush set with
			/// Control held gives "BrushControl", while the Move set with Control held gives just
			/// "Move" because its Control slot is Null.
			/// </summary>
			public string GetID(ModKeysPressed m) {
				string val = toolID;

				if (m.Shift() && shift != Tools.Null)
					val += ModKeys.Shift.ToString();
				if (m.Control() && control != Tools.Null)
					val += ModKeys.Control.ToString();
				if (m.Alt() && alt != Tools.Null)
					val += ModKeys.Alt.ToString();

				return val;
			}

			public Tools GetDefault() {
				return defaultTool;
			}

			/// <summary>
			/// GetShift, GetControl and GetAlt all fall back to the default tool when their slot is
			/// Null, so callers never receive Tools.Null from them.
			/// </summary>
			public Tools GetShift() {
				if (shift != Tools.Null)
					return shift;

				return defaultTool;
			}

			public Tools GetControl() {
				if (control != Tools.Null)
					return control;

				return defaultTool;
			}

			public Tools GetAlt() {
				if (alt != Tools.Null)
					return alt;

				return defaultTool;
			}
		}

		/// <summary>
		/// Status-bar text and cursor for one lookup key. The constructor loads a cursor file from
		/// the cursors folder next to the executable through the Unicode Win32 LoadCursorFromFileW
		/// and wraps the returned handle in a Cursor.
		/// </summary>
		private struct CurDescSet {
			public string desc;
			public Cursor cursor;

			[DllImport("user32.dll", EntryPoint = "LoadCursorFromFileW", CharSet = CharSet.Unicode)]
			public static extern IntPtr LoadCursorFromFile(string str);

			public CurDescSet(string _desc, string cursorFile) {
				desc = _desc;

				// LoadCursorFromFileW returns a zero handle when the file cannot be loaded, and
				// the Cursor constructor rejects a zero handle with an exception.
				IntPtr curHandle = LoadCursorFromFile(Application.StartupPath + "/cursors/" + cursorFile);

				cursor = new Cursor(curHandle);
			}
		}

		/// <summary>
		/// Distinct bit values, so that the sum in GetKeysPressedID identifies each combination of
		/// keys.
		/// </summary>
		private enum ModKeys : int {
			Shift = 1,
			Control = 2,
			Alt = 4,
		}

		private enum MouseAction : int {
			Down = 0,
			Move = 1,
			Up = 2,
		}

		#endregion

		#region Constants

		/// <summary>
		/// Zoom clamps m_zoomFactor to this range, from 1/32 up to 16 screen pixels per map unit.
		/// </summary>
		private const float MIN_ZOOM = (1/32f);  // min and max zoom values
		private const float MAX_ZOOM = 16f;     // to stop us going to far.

		#region Auto Generated Designer Stuff

		private System.ComponentModel.IContainer components;


		private System.Windows.Forms.ToolStripPanel toolStripPanel1;
		private System.Windows.Forms.MenuStrip MenuStrip;
		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.ToolStripLabel toolStripLabel3;
		private System.Windows.Forms.OpenFileDialog OpenFileDialog;
		private System.Windows.Forms.SaveFileDialog SaveFileDialog;
		private System.Windows.Forms.Panel panel;
		private ToolOptions toolOptions;

		private Palette palette;
		private System.Windows.Forms.TreeView tvwDisplay;
		private System.Windows.Forms.PictureBox renderWindow;
		private System.Windows.Forms.ToolStripPanel toolStripPanel2;
		private System.Windows.Forms.ToolStrip toolsStrip;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
		private System.Windows.Forms.ToolStripButton cutToolStripButton;
		private System.Windows.Forms.ToolStripButton pasteToolStripButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;

		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openCompiledToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem recentToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem compileToPMSToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem compileToPMSAsToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
		private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem importToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
		private System.Windows.Forms.ToolStripMenuItem runSoldatToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem redoToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
		private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem deleToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
		private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem deselectAllToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
		private System.Windows.Forms.ToolStripMenuItem arrangeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem bringToFrontToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem sendForwardToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem sendToBackToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem sendToBackToolStripMenuItem1;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
		private System.Windows.Forms.ToolStripMenuItem fixTextureToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem untextureToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem averageVertexColoursToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem applyLightToVerticesToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
		private System.Windows.Forms.ToolStripMenuItem splitAtVertexToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem joinVerticesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem createFromSelectedToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tranformToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
		private System.Windows.Forms.ToolStripMenuItem severConnectionsToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem13;
		private System.Windows.Forms.ToolStripMenuItem mapSettingsToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem14;
		private System.Windows.Forms.ToolStripMenuItem preferencesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem zoomInToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem zoomOutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem fitOnScreenToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem actualSizeToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem16;
		private System.Windows.Forms.ToolStripMenuItem showGridToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem snapToGridToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem snapToVerticesToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem17;
		private System.Windows.Forms.ToolStripMenuItem fixedTextureToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem18;
		private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem windowToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem workspaceToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem showAllToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem hideAllToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem19;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem contentsToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem15;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;

		private System.Windows.Forms.ToolStrip toolStrip1;
		private MyToolStripButton toolMove;
		private MyToolStripButton toolSelect;
		private System.Windows.Forms.ToolStripStatusLabel toolDesc;
		private MyToolStripButton toolBrush;
		private System.Windows.Forms.ToolStripButton newToolStripButton;
		private System.Windows.Forms.ToolStripButton openToolStripButton;
		private System.Windows.Forms.ToolStripButton saveToolStripButton;
		private System.Windows.Forms.ToolStripButton printToolStripButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton cutToolStripButton1;
		private System.Windows.Forms.ToolStripButton copyToolStripButton;
		private System.Windows.Forms.ToolStripButton pasteToolStripButton1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton helpToolStripButton;
		private System.Windows.Forms.ToolStrip toolStrip2;
		private MyToolStripButton toolBucket;
		private MyToolStripButton toolClrPicker;
		private MyToolStripButton toolCreate;
		private MyToolStripButton toolScenery;
		private System.Windows.Forms.Timer timer;
		private System.Windows.Forms.ToolStrip toolStrip3;
		private System.Windows.Forms.ToolStripButton currentColour;

		#endregion

		#endregion

		#region Variables

		#region Rendering & GUI

		/// <summary>
		/// m_zoomFactor is screen pixels per map unit. m_viewOffset is the map point shown at the
		/// centre of the render window, since the conversions map a screen point to (screen − half
		/// size) / zoom + offset.
		/// </summary>
		private float m_zoomFactor = 1f;
		private Vector2 m_viewOffset = new Vector2(0, 0);

		/// <summary>
		/// Updated by the mouse handlers. Tool handlers receive a copy, but OnToolSelect,
		/// DrawSelRect and EraseSelRect read this field directly.
		/// </summary>
		private MouseData mouse = new MouseData();
		/// <summary>
		/// Must be built through the bool constructor so that its list exists before the first key
		/// event.
		/// </summary>
		ModKeysPressed modifiers = new ModKeysPressed(true);

		/// <summary>
		/// Handler signature shared by every tool; the action tells the handler whether the event
		/// is a press, a move or a release.
		/// </summary>
		private delegate void UseTool(MouseData m, MouseAction action, ModKeysPressed modKeys);
		/// <summary>
		/// The three arrays are indexed by (int)Tools and filled by SetTools, one slot per tool.
		/// </summary>
		private UseTool[] useTool = new UseTool[(int)Tools.NumTools];

		/// <summary>
		/// Modifier-substitution table indexed by (int)Tools; the key handlers index it with
		/// currentTool, so substitutions chain from whichever tool is active.
		/// </summary>
		private ToolSet[] toolSets = new ToolSet[(int)Tools.NumTools];
		/// <summary>
		/// Option panels to show for each tool, passed to toolOptions.SetPanels when a tool button
		/// is selected.
		/// </summary>
		IList<OptionPanels>[] panelSets = new IList<OptionPanels>[(int)Tools.NumTools];

		/// <summary>
		/// Cursor and description entries keyed by ToolSet.GetID strings, filled once by
		/// LoadCurAndDesc.
		/// </summary>
		Dictionary<string, CurDescSet> curDescSets = new Dictionary<string, CurDescSet>();

		private Color m_menuClr;
		private LinearGradientBrush m_gradient;
		private Device m_device;
		private D3DGraphics m_graphics;
		private Map m_map;

		private Color m_currentColour;
		private Graphics gfx;
		/// <summary>
		/// currentTool is the tool that actually receives mouse events and may be a modifier
		/// substitute. currentToolSet belongs to the last selected button, and its default is what
		/// key release and window activation restore.
		/// </summary>
		private Tools currentTool;
		private ToolSet currentToolSet;

		/// <summary>
		/// The last checked tool button; it is unchecked when a different button is selected.
		/// </summary>
		private ToolStripButton currentButton;
		#endregion

		#region Tool Selection

		// For "selection" type tools.
		private Point[] dragRect = new Point[4];

		#endregion

		#endregion

		#region Constructor

		/// <summary>
		/// InitializeComponent must run first because CalculateGradient reads DisplayRectangle.
		/// CalculateColour must precede CalculateGradient, which uses m_menuClr. SetTools fills the
		/// tool tables before any button can be clicked.
		/// </summary>
		public Polyworks2() {
			InitializeComponent();
			CalculateColour();
			CalculateGradient();

			SetTools();
		}

		#endregion

		#region Methods

		#region Loading, Drawing, Etc.
		/// <summary>
		/// The device is created before the map, which takes it by reference. Cursors, images,
		/// settings and the palette are loaded before toolMove.PerformClick, so that whatever the
		/// click triggers finds them in place.
		/// </summary>
		private void Polyworks2_Load(object sender, System.EventArgs e) {
			m_graphics = new D3DGraphics();
			m_graphics.Initialize(ref m_device, renderWindow.Handle, renderWindow.Width, renderWindow.Height);
			m_graphics.InitCamera(ref m_device);

			m_map = new Map(ref m_device);
			m_map.Clear();
			
			gfx = renderWindow.CreateGraphics();
			
			LoadCurAndDesc();
			SetToolImages();

			LoadSettings();

			palette.InitPalette(Application.StartupPath + "/palettes/current.txt");

			string mapDir = Application.StartupPath;
				
			// Wacky work around so Directory Files don't appear greyed. Must set location one folder up from default.
			mapDir = mapDir.Substring(0, mapDir.LastIndexOf(Path.DirectorySeparatorChar));

			OpenFileDialog.InitialDirectory = mapDir + "/Maps/";
			SaveFileDialog.InitialDirectory = mapDir + "/Maps/";

			toolMove.PerformClick(); // default tool move.
		}

		/// <summary>
		/// The stored user setting overrides the brush radius of 4 set in the designer code.
		/// </summary>
		private void LoadSettings() {
			toolOptions.Radius = Properties.Settings.Default.radius;
		}

		/// <summary>
		/// Frees the map, the Direct3D device and the GDI graphics object created in Load; it is
		/// called from FormClosed.
		/// </summary>
		private void Release() {
			m_map.Release();
			m_graphics.Release(ref m_device);
			gfx.Dispose();
		}

		/// <summary>
		/// Moves each channel of the system control colour toward white by adding the truncated
		/// value of 200 × (1 − c/255). For example, c = 212 gives 200 − 166.27 = 33.73, truncated
		/// to 33, so the channel becomes 245. The sum is 200 at c = 0 and reaches 255 only at c =
		/// 255, so it never leaves the byte range.
		/// </summary>
		private void CalculateColour() {
			Color baseColour = SystemColors.Control;

			byte r = baseColour.R;
			byte g = baseColour.G;
			byte b = baseColour.B;

			m_menuClr = Color.FromArgb(
				r + (byte)(200f - ((float)r / (float)Byte.MaxValue) * 200f),
				g + (byte)(200f - ((float)g / (float)Byte.MaxValue) * 200f),
				b + (byte)(200f - ((float)b / (float)Byte.MaxValue) * 200f));
		}

		/// <summary>
		/// Horizontal brush spanning the form's display width, from the control colour to
		/// m_menuClr. Any previous brush is disposed first, because ResizeEnd calls this again
		/// after each resize.
		/// </summary>
		private void CalculateGradient() {
			if (m_gradient != null)
				m_gradient.Dispose();
			m_gradient = new LinearGradientBrush(
				new Point(0, 0), new Point(DisplayRectangle.Width, 0),
				System.Drawing.Color.FromKnownColor(KnownColor.Control), m_menuClr);
		}

		/// <summary>
		/// Fills a 4-pixel strip along the panel's left edge. That strip lies at the start of the
		/// gradient, so it is drawn close to the control colour.
		/// </summary>
		private void panel1_Paint(object sender, PaintEventArgs e) {
			e.Graphics.FillRectangle(m_gradient, 0, 0, 4, panel.Height);
		}

		private void Polyworks2_ResizeEnd(object sender, EventArgs e) {
			CalculateGradient();
		}

		/// <summary>
		/// Redraws the whole scene on demand; there is no render loop, so every change to the view
		/// or the map must call this. The camera is moved to m_viewOffset on each frame so that
		/// pans take effect, and depth testing and writing are on with alpha blending off for the
		/// map pass.
		/// </summary>
		private void Render() {
			m_device.Clear(ClearFlags.Target | ClearFlags.ZBuffer, Color.FromKnownColor(KnownColor.AppWorkspace),
				1.0f, 0);

			m_device.BeginScene();

			m_device.SetRenderState(RenderStates.ZEnable, true);
			m_device.SetRenderState(RenderStates.ZBufferWriteEnable, true);
			m_device.SetRenderState(RenderStates.AlphaBlendEnable, false);

			m_graphics.UpdateCameraPos(ref m_device, m_viewOffset.X, m_viewOffset.Y);

			m_map.Render(ref m_device);

			m_device.EndScene();
			m_device.Present();
		}

		private void renderWindow_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
		}

		/// <summary>
		/// Wheel up zooms in by 1.25 toward the cursor; wheel down zooms out by 0.8 about the
		/// centre. A zero delta does nothing.
		/// </summary>
		protected override void OnMouseWheel(MouseEventArgs e) {
			base.OnMouseWheel(e);

			if (e.Delta > 0)
				Zoom(1.25f, true);
			else if (e.Delta < 0)
				Zoom(0.8f, false);
		}

		/// <summary>
		/// Returns early when already at a limit and moving past it. Otherwise it shrinks the step
		/// so that the factor lands exactly on the limit: for example, 12.8 × 1.25 reaches 16, so
		/// zoom becomes 16 / 12.8 = 1.25, and 0.035 × 0.8 falls below 1/32, so zoom becomes 0.03125
		/// / 0.035 ≈ 0.893.
		/// </summary>
		private void Zoom(float zoom, bool zoomToMouse) {
			if (m_zoomFactor >= MAX_ZOOM && zoom > 1 || m_zoomFactor <= MIN_ZOOM && zoom < 1)
				return;

			if (m_zoomFactor * zoom >= MAX_ZOOM)
				zoom = MAX_ZOOM / m_zoomFactor;
			else if (m_zoomFactor * zoom <= MIN_ZOOM)
				zoom = MIN_ZOOM / m_zoomFactor;

			m_zoomFactor *= zoom;

			// Keeps the map point under the cursor fixed, using the already updated factor. With
			// the cursor 100 pixels right of centre, an old factor of 1 and a step of 1.25, the
			// offset grows by 100 / 1.25 × 0.25 = 20, so the point was 100 + offset before and is
			// 80 + offset + 20 after.
			if (zoomToMouse) {
				m_viewOffset.X += (mouse.X - renderWindow.Width / 2) / m_zoomFactor * (zoom - 1);
				m_viewOffset.Y += (mouse.Y - renderWindow.Height / 2) / m_zoomFactor * (zoom - 1);
			}

			m_graphics.UpdateCameraZoom(ref m_device, m_zoomFactor);

			Render();
		}

		/// <summary>
		/// Records the press point for every button, but only the left button reaches the tool. The
		/// middle button pans from MouseMove instead.
		/// </summary>
		private void Polyworks2_MouseDown(object sender, MouseEventArgs e) {
			mouse.down = e.Location;

			if (e.Button == MouseButtons.Left) {
				mouse.button = true;
				if (useTool[(int)currentTool] != null)
					useTool[(int)currentTool](mouse, MouseAction.Down, modifiers);
			}
		}

		/// <summary>
		/// Shifts current into old first, so that tools and panning see the delta since the
		/// previous event. With no button or the left button, the tool gets a Move event with the
		/// button flag set accordingly. A middle drag moves the offset against the cursor by pixels
		/// divided by zoom; for example, a 10-pixel drag at zoom 2 changes the offset by 5 map
		/// units. Other buttons are ignored.
		/// </summary>
		private void Polyworks2_MouseMove(object sender, MouseEventArgs e) {
			mouse.old = mouse.current;
			mouse.current = e.Location;

			if (e.Button == MouseButtons.None || e.Button == MouseButtons.Left) {
				if (useTool[(int)currentTool] != null) {
					mouse.button = e.Button == MouseButtons.Left;
					useTool[(int)currentTool](mouse, MouseAction.Move, modifiers);
				}
			} else if (e.Button == MouseButtons.Middle) {
				m_viewOffset.X -= (mouse.current.X - mouse.old.X) / m_zoomFactor;
				m_viewOffset.Y -= (mouse.current.Y - mouse.old.Y) / m_zoomFactor;

				Render();
			}
		}

		/// <summary>
		/// Refreshes the positions like MouseMove, then clears the button flag and sends Up to the
		/// tool, for the left button only.
		/// </summary>
		private void Polyworks2_MouseUp(object sender, MouseEventArgs e) {
			mouse.old = mouse.current;
			mouse.current = e.Location;

			if (e.Button == MouseButtons.Left) {
				mouse.button = false;
				if (useTool[(int)currentTool] != null)
					useTool[(int)currentTool](mouse, MouseAction.Up, modifiers);
			}

		}

		/// <summary>
		/// KeyPreview is on, so these key events reach the form whichever child has focus. Each
		/// modifier whose state changed swaps the tool through the set of the current tool, so the
		/// swaps chain. For example, with Create selected, pressing Control gives
		/// toolSets[Create].GetControl(), which is Move; pressing Alt as well then gives
		/// toolSets[Move].GetAlt(), which is also Move.
		/// </summary>
		private void Polyworks2_KeyDown(object sender, KeyEventArgs e) {
			if (modifiers.ModKeyChanged(e.Shift, e.Control, e.Alt)) {
				if (modifiers.Set(ModKeys.Shift, e.Shift))
					currentTool = toolSets[(int)currentTool].GetShift();
				if (modifiers.Set(ModKeys.Control, e.Control))
					currentTool = toolSets[(int)currentTool].GetControl();
				if (modifiers.Set(ModKeys.Alt, e.Alt))
					currentTool = toolSets[(int)currentTool].GetAlt();

				UpdateCurDesc();
			}
		}

		/// <summary>
		/// Rebuilds the tool from the selected set's default, then applies each still-held modifier
		/// in press order. For example, with Brush selected and Control then Alt held, releasing
		/// Control starts from Brush and applies Alt, which gives ClrPicker.
		/// </summary>
		private void Polyworks2_KeyUp(object sender, KeyEventArgs e) {
			if (modifiers.ModKeyChanged(e.Shift, e.Control, e.Alt)) {
				modifiers.Set(ModKeys.Shift, e.Shift);
				modifiers.Set(ModKeys.Control, e.Control);
				modifiers.Set(ModKeys.Alt, e.Alt);

				currentTool = currentToolSet.GetDefault();

				for (int i = 0; i < modifiers.NumModKeys(); i++) {
					currentTool = toolSets[(int)currentTool].GetTool(modifiers.GetModKey(i));
				}

				UpdateCurDesc();
			}
		}

		/// <summary>
		/// Builds the key from the set of the active tool, not the selected one; for example,
		/// Create with Control held becomes Move, and the key is "Move". When no entry exists, the
		/// cursor and status text are left as they were.
		/// </summary>
		private void UpdateCurDesc() {
			string ID = toolSets[(int)currentTool].GetID(modifiers);
			CurDescSet curDesc;

			if (curDescSets.ContainsKey(ID))
				if (curDescSets.TryGetValue(ID, out curDesc)) {
					renderWindow.Cursor = curDesc.cursor;
					toolDesc.Text = curDesc.desc;
				}
		}

		private void Polyworks2_KeyPress(object sender, KeyPressEventArgs e) {


		}


		/// <summary>
		/// Fills all three tables for every tool from Move to Rotate. ToolSet arguments are given
		/// in the order default, shift, control, alt, and a Null slot falls back to that set's
		/// default.
		/// </summary>
		private void SetTools() {
			toolSets[(int)Tools.Move] = new ToolSet(Tools.Move, Tools.Move, Tools.Null, Tools.Move);
			toolSets[(int)Tools.Create] = new ToolSet(Tools.Create, Tools.Create, Tools.Move, Tools.ClrPicker);
			toolSets[(int)Tools.Select] = new ToolSet(Tools.Select, Tools.Select, Tools.Move, Tools.Select);
			toolSets[(int)Tools.Brush] = new ToolSet(Tools.Brush, Tools.Brush, Tools.Move, Tools.ClrPicker);
			toolSets[(int)Tools.Bucket] = new ToolSet(Tools.Bucket, Tools.Bucket, Tools.Move, Tools.ClrPicker);
			toolSets[(int)Tools.Scenery] = new ToolSet(Tools.Scenery, Tools.Scenery, Tools.Move, Tools.ClrPicker);
			toolSets[(int)Tools.Waypoints] = new ToolSet(Tools.Waypoints, Tools.Waypoints, Tools.Move, Tools.Waypoints);
			toolSets[(int)Tools.Objects] = new ToolSet(Tools.Objects, Tools.Objects, Tools.Move, Tools.Objects);
			toolSets[(int)Tools.Lights] = new ToolSet(Tools.Lights, Tools.Lights, Tools.Move, Tools.Lights);
			toolSets[(int)Tools.Quad] = new ToolSet(Tools.Quad, Tools.Quad, Tools.Move, Tools.Quad);
			toolSets[(int)Tools.ClrPicker] = new ToolSet(Tools.ClrPicker, Tools.ClrPicker, Tools.Move, Tools.Null);
			toolSets[(int)Tools.Sketch] = new ToolSet(Tools.Sketch, Tools.Sketch, Tools.Sketch, Tools.Sketch);
			toolSets[(int)Tools.Scale] = new ToolSet(Tools.Scale, Tools.Scale, Tools.Move, Tools.Scale);
			toolSets[(int)Tools.Rotate] = new ToolSet(Tools.Rotate, Tools.Rotate, Tools.Move, Tools.Rotate);
				

			// A tool with no options still gets a one-element array holding NullPanel rather than
			// an empty array.
			panelSets[(int)Tools.Move] = new OptionPanels[] { OptionPanels.NullPanel };
			panelSets[(int)Tools.Create] = new OptionPanels[] { OptionPanels.Alpha, OptionPanels.PolyType };
			panelSets[(int)Tools.Select] = new OptionPanels[] { OptionPanels.Select };
			panelSets[(int)Tools.Brush] = new OptionPanels[] { OptionPanels.PaintStyle, OptionPanels.Radius, OptionPanels.Opacity, OptionPanels.BrushMode };
			panelSets[(int)Tools.Bucket] = new OptionPanels[] { OptionPanels.PaintStyle, OptionPanels.Bucket, OptionPanels.Opacity };
			panelSets[(int)Tools.Scenery] = new OptionPanels[] { OptionPanels.Scenery, OptionPanels.Alpha };
			panelSets[(int)Tools.Waypoints] = new OptionPanels[] { OptionPanels.Waypoints };
			panelSets[(int)Tools.Objects] = new OptionPanels[] { OptionPanels.Objects };
			panelSets[(int)Tools.Lights] = new OptionPanels[] { OptionPanels.Depth };

			panelSets[(int)Tools.Quad] = new OptionPanels[] { OptionPanels.NullPanel };
			panelSets[(int)Tools.ClrPicker] = new OptionPanels[] { OptionPanels.NullPanel };
			panelSets[(int)Tools.Sketch] = new OptionPanels[] { OptionPanels.NullPanel };
			panelSets[(int)Tools.Scale] = new OptionPanels[] { OptionPanels.NullPanel };
			panelSets[(int)Tools.Rotate] = new OptionPanels[] { OptionPanels.NullPanel };

			// The mouse handlers check for a null delegate before calling, so a tool with no entry
			// here would simply ignore input.
			useTool[(int)Tools.Move] = new UseTool(OnToolMove);
			useTool[(int)Tools.Create] = new UseTool(OnToolCreate);
			useTool[(int)Tools.Select] = new UseTool(OnToolSelect);
			useTool[(int)Tools.Brush] = new UseTool(OnToolBrush);
			useTool[(int)Tools.Bucket] = new UseTool(OnToolBucket);
			useTool[(int)Tools.Scenery] = new UseTool(OnToolScenery);
			useTool[(int)Tools.Waypoints] = new UseTool(OnToolWaypoints);
			useTool[(int)Tools.Objects] = new UseTool(OnToolObjects);
			useTool[(int)Tools.Lights] = new UseTool(OnToolLights);
			useTool[(int)Tools.Quad] = new UseTool(OnToolQuad);
			useTool[(int)Tools.ClrPicker] = new UseTool(OnToolClrPicker);
			useTool[(int)Tools.Sketch] = new UseTool(OnToolSketch);
			useTool[(int)Tools.Scale] = new UseTool(OnToolScale);
			useTool[(int)Tools.Rotate] = new UseTool(OnToolRotate);
		}

		/// <summary>
		/// Each non-empty line is split at its first two '=' or ':' characters into key,
		/// description and cursor file name, with spaces trimmed; for example, "Brush = Paints :
		/// brush.cur" gives "Brush", "Paints" and "brush.cur". Any later separators stay in the
		/// file name. A line with fewer than two separators leaves too few parts and throws, and a
		/// repeated key makes Dictionary.Add throw.
		/// </summary>
		private void LoadCurAndDesc() {
			string line;
			string[] splitLine = new string[3];

			char[] sep = { '=', ':' };
			char[] trim = { ' ' };

			StreamReader sr = new StreamReader(Application.StartupPath + "/txt/tools.txt");

			while ((line = sr.ReadLine()) != null) {
				if (line != "") {
					splitLine = line.Split(sep, 3);
					splitLine[0] = splitLine[0].Trim(trim);
					splitLine[1] = splitLine[1].Trim(trim);
					splitLine[2] = splitLine[2].Trim(trim);

					curDescSets.Add(splitLine[0], new CurDescSet(splitLine[1], splitLine[2]));
				}
			}

			sr.Close();
		}

		/// <summary>
		/// Replaces the designer images of seven tool buttons with PNGs from the gfx folder. The
		/// Bitmap constructor throws if a file is missing.
		/// </summary>
		private void SetToolImages() {
			toolMove.Image = new System.Drawing.Bitmap(Application.StartupPath + "/gfx/move.png");
			toolCreate.Image = new System.Drawing.Bitmap(Application.StartupPath + "/gfx/create.png");
			toolSelect.Image = new System.Drawing.Bitmap(Application.StartupPath + "/gfx/select.png");
			toolBrush.Image = new System.Drawing.Bitmap(Application.StartupPath + "/gfx/brush.png");
			toolBucket.Image = new System.Drawing.Bitmap(Application.StartupPath + "/gfx/bucket.png");
			toolClrPicker.Image = new System.Drawing.Bitmap(Application.StartupPath + "/gfx/clrpicker.png");
			toolScenery.Image = new System.Drawing.Bitmap(Application.StartupPath + "/gfx/scenery.png");
		}

		#endregion

		#region Menu Methods

		/// <summary>
		/// Resets the active tool to the new set's default even while modifiers are held, because
		/// the stored modifiers are not cleared. The sender is cast to ToolStripButton, so only
		/// buttons may raise this event.
		/// </summary>
		private void toolSelect_ToolSelected(object sender, ToolSelectArgs e) {
			currentToolSet = toolSets[(int)e.toolButton];
			currentTool = currentToolSet.GetDefault();

			UpdateCurDesc();

			if (currentButton != null && currentButton != (ToolStripButton)sender)
				currentButton.Checked = false;

			currentButton = (ToolStripButton)sender;
			toolOptions.SetPanels(panelSets[(int)e.toolButton]);
		}

		/// <summary>
		/// While the left button is held, moves the map by the mouse delta converted to map units;
		/// 8 pixels at zoom 2 moves it by 4.
		/// </summary>
		private void OnToolMove(MouseData m, MouseAction action, ModKeysPressed modKeys) {
			switch (action) {
				case MouseAction.Down:
					break;
				case MouseAction.Move:
					if (m.button) {
						m_map.Move((m.current.X - m.old.X) / m_zoomFactor, (m.current.Y - m.old.Y) / m_zoomFactor);

						Render();
					}
					break;
				case MouseAction.Up:
					break;
			}
		}

		/// <summary>
		/// Each move updates the in-progress polygon at the cursor as a live preview, and each
		/// release places a point through Create. The colour is passed as a packed ARGB int.
		/// </summary>
		private void OnToolCreate(MouseData m, MouseAction action, ModKeysPressed modKeys) {
			switch (action) {
				case MouseAction.Down:
					break;
				case MouseAction.Move:
					m_map.UpdateCurrentPoly(ToMapSpacePointF(m.current), m_currentColour.ToArgb());
					Render();
					break;
				case MouseAction.Up:
					m_map.Create(ToMapSpacePointF(m.current), m_currentColour.ToArgb());
					Render();
					break;
			}


		}

		/// <summary>
		/// Draws a rubber band with reversible (XOR) lines in screen coordinates, so drawing the
		/// same line twice erases it. The zero-length lines drawn on Down are drawn again by the
		/// first Move's erase, so the two passes cancel.
		/// </summary>
		private void OnToolSelect(MouseData m, MouseAction action, ModKeysPressed modKeys) {
			switch (action) {
				case MouseAction.Down:
					dragRect[0] = new Point(0, 0);
					dragRect[1] = new Point(0, 0);
					dragRect[2] = new Point(0, 0);
					dragRect[3] = new Point(0, 0);

					DrawSelRect();
					break;
				case MouseAction.Move:
					if (m.button) {
						EraseSelRect();

						// Corner 0 is the press point, 1 lies at the current X on the press row, 2
						// lies at the press column at the current Y, and 3 is the opposite corner.
						// The current coordinates are clamped to the window; for example, X = 600
						// in a window 555 wide becomes 555.
						dragRect[0] = renderWindow.PointToScreen(mouse.down);

						int t = 0;

						if (mouse.X > renderWindow.Width)
							t = renderWindow.Width;
						else if (mouse.X < 0)
							t = 0;
						else
							t = mouse.X;

						dragRect[1] = renderWindow.PointToScreen(new Point(t, mouse.down.Y));

						if (mouse.Y > renderWindow.Height)
							t = renderWindow.Height;
						else if (mouse.Y < 0)
							t = 0;
						else
							t = mouse.Y;

						dragRect[2] = renderWindow.PointToScreen(new Point(mouse.down.X, t));
						dragRect[3] = new Point(dragRect[1].X, dragRect[2].Y);


						DrawSelRect();
					}
					break;
				// Passes the press and release points in map space to the map's selection, along
				// with the Shift and Alt states.
				case MouseAction.Up:
					// Use selection tool.
					m_map.Select(ToMapSpacePointF(m.down), ToMapSpacePointF(m.current), false, modifiers.Shift(), modifiers.Alt());
					Render();
					break;
			}
		}

		/// <summary>
		/// The two sides that start at the press corner are always drawn. The far sides are drawn
		/// only when the cursor lies within the window on that axis. EraseSelRect tests mouse.old
		/// instead, so it repeats exactly the lines drawn on the previous move and must run before
		/// the corners change.
		/// </summary>
		private void DrawSelRect() {
			ControlPaint.DrawReversibleLine(dragRect[0], dragRect[1], Color.Black);
			ControlPaint.DrawReversibleLine(dragRect[0], dragRect[2], Color.Black);
			if (mouse.X <= renderWindow.Width && mouse.X >= 0)
				ControlPaint.DrawReversibleLine(dragRect[1], dragRect[3], Color.Black);
			if (mouse.Y <= renderWindow.Height && mouse.Y >= 0)
				ControlPaint.DrawReversibleLine(dragRect[2], dragRect[3], Color.Black);
		}

		private void EraseSelRect() {
			ControlPaint.DrawReversibleLine(dragRect[0], dragRect[1], Color.Black);
			ControlPaint.DrawReversibleLine(dragRect[0], dragRect[2], Color.Black);
			if (mouse.old.X <= renderWindow.Width && mouse.old.X >= 0)
				ControlPaint.DrawReversibleLine(dragRect[1], dragRect[3], Color.Black);
			if (mouse.old.Y <= renderWindow.Height && mouse.old.Y >= 0)
				ControlPaint.DrawReversibleLine(dragRect[2], dragRect[3], Color.Black);
		}

		/// <summary>
		/// Truncates each converted coordinate to an int before building the rectangle. Width or
		/// height is negative when pt2 lies left of or above pt1.
		/// </summary>
		private RectangleF ToMapSpaceRectF(Point pt1, Point pt2) {
			pt1.X = (int)((pt1.X - renderWindow.Width / 2) / m_zoomFactor + m_viewOffset.X);
			pt1.Y = (int)((pt1.Y - renderWindow.Height / 2) / m_zoomFactor + m_viewOffset.Y);
			pt2.X = (int)((pt2.X - renderWindow.Width / 2) / m_zoomFactor + m_viewOffset.X);
			pt2.Y = (int)((pt2.Y - renderWindow.Height / 2) / m_zoomFactor + m_viewOffset.Y);

			return new RectangleF(pt1.X, pt1.Y, pt2.X - pt1.X, pt2.Y - pt1.Y);
		}

		/// <summary>
		/// Inverse of the map conversion: screen = (map − offset) × zoom + half the window size,
		/// truncated to whole pixels.
		/// </summary>
		private Rectangle ToRenderSpaceRect(RectangleF rect) {
			return new Rectangle(
				(int)((rect.X - m_viewOffset.X) * m_zoomFactor + renderWindow.Width / 2),
				(int)((rect.Y - m_viewOffset.Y) * m_zoomFactor + renderWindow.Height / 2),
				(int)(rect.Width * m_zoomFactor),
				(int)(rect.Height * m_zoomFactor));
		}

		private Point ToRenderSpacePoint(PointF pt) {
			return new Point(
				(int)((pt.X - m_viewOffset.X) * m_zoomFactor + renderWindow.Width / 2),
				(int)((pt.Y - m_viewOffset.Y) * m_zoomFactor + renderWindow.Height / 2));
		}

		/// <summary>
		/// Half the window size uses integer division. For example, with a width of 555, zoom 2 and
		/// offset X of 100, screen X 377 maps to (377 − 277) / 2 + 100 = 150.
		/// </summary>
		private PointF ToMapSpacePointF(Point pt) {
			return new PointF((pt.X - renderWindow.Width / 2) / m_zoomFactor + m_viewOffset.X,
				(pt.Y - renderWindow.Height / 2) / m_zoomFactor + m_viewOffset.Y);
		}

		/// <summary>
		/// Paints at the press and while dragging, using the radius from the options panel. Render
		/// runs after every event, including moves with no button down and releases.
		/// </summary>
		private void OnToolBrush(MouseData m, MouseAction action, ModKeysPressed modKeys) {
			switch (action) {
				case MouseAction.Down:
					m_map.ApplyBrush(toolOptions.Radius, ToMapSpacePointF(m.current), m_currentColour);
					break;
				case MouseAction.Move:
					if (m.button) {
						m_map.ApplyBrush(toolOptions.Radius, ToMapSpacePointF(m.current), m_currentColour);
					}
					break;
				case MouseAction.Up:
					break;
			}
			Render();
		}

		private void OnToolBucket(MouseData m, MouseAction action, ModKeysPressed modKeys) {
			switch (action) {
				case MouseAction.Down:
					break;
				case MouseAction.Move:
					break;
			}
		}

		private void OnToolScenery(MouseData m, MouseAction action, ModKeysPressed modKeys) {
			switch (action) {
				case MouseAction.Down:
					break;
				case MouseAction.Move:
					break;
			}
		}

		private void OnToolWaypoints(MouseData m, MouseAction action, ModKeysPressed modKeys) {
			switch (action) {
				case MouseAction.Down:
					break;
				case MouseAction.Move:
					break;
			}
		}

		private void OnToolObjects(MouseData m, MouseAction action, ModKeysPressed modKeys) {
			switch (action) {
				case MouseAction.Down:
					break;
				case MouseAction.Move:
					break;
			}

		}

		private void OnToolClrPicker(MouseData m, MouseAction action, ModKeysPressed modKeys) {
			switch (action) {
				case MouseAction.Down:
					break;
				case MouseAction.Move:
					break;
			}
		}

		private void OnToolSketch(MouseData m, MouseAction action, ModKeysPressed modKeys) {
			switch (action) {
				case MouseAction.Down:
					break;
				case MouseAction.Move:
					break;
			}
		}

		private void OnToolLights(MouseData m, MouseAction action, ModKeysPressed modKeys) {
			switch (action) {
				case MouseAction.Down:
					break;
				case MouseAction.Move:
					break;
			}
		}

		private void OnToolQuad(MouseData m, MouseAction action, ModKeysPressed modKeys) {
			switch (action) {
				case MouseAction.Down:
					break;
				case MouseAction.Move:
					break;
			}
		}

		private void OnToolScale(MouseData m, MouseAction action, ModKeysPressed modKeys) {
			switch (action) {
				case MouseAction.Down:
					break;
				case MouseAction.Move:
					break;
			}
		}

		private void OnToolRotate(MouseData m, MouseAction action, ModKeysPressed modKeys) {
			switch (action) {
				case MouseAction.Down:
					break;
				case MouseAction.Move:
					break;
			}
		}

		private void openToolStripMenuItem_Click(object sender, System.EventArgs e) {
		}

		/// <summary>
		/// Only opens the dialog; the actual save happens in SaveFileDialog_FileOk once the user
		/// confirms.
		/// </summary>
		private void saveToolStripMenuItem_Click(object sender, System.EventArgs e) {
			SaveFileDialog.ShowDialog(this);
		}

		private void exitToolStripMenuItem_Click(object sender, System.EventArgs e) {
			Close();
		}

		/// <summary>
		/// Releases the map, the device and the GDI graphics created in Load.
		/// </summary>
		private void Polyworks2_FormClosed(object sender, FormClosedEventArgs e) {
			Release();
		}

		/// <summary>
		/// Clears the stored modifiers and restores the selected set's default tool, because key
		/// releases made while another window was active never reached this form.
		/// </summary>
		private void Polyworks2_Activated(object sender, EventArgs e) {
			modifiers.Clear();
			currentTool = currentToolSet.GetDefault();
		}

		/// <summary>
		/// Runs only after the user confirms a file; the map needs the device to load it.
		/// </summary>
		private void OpenFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e) {
			m_map.LoadMap(ref m_device, OpenFileDialog.FileName);
			Render();
		}

		private void newToolStripMenuItem_Click(object sender, EventArgs e) {
			m_map.Clear();
			Render();
		}

		/// <summary>
		/// Stores the colour that the Create and Brush tools use, and invalidates the swatch button
		/// so that it repaints.
		/// </summary>
		private void palette_ColourSelected(Color colour) {
			m_currentColour = colour;
			currentColour.Invalidate();
		}
		
		#endregion

		private void toolOptions_PaintStyleChanged(PaintType value) {

		}


		#region Irrelevant Methods

		private void renderWindow_MouseHover(object sender, System.EventArgs e) {

		}

		private void renderWindow_MouseEnter(object sender, System.EventArgs e) {
			renderWindow.Focus();
		}

		private void renderWindow_MouseLeave(object sender, System.EventArgs e) {

		}

		/// <summary>
		/// Fills an inset square with the current colour, then outlines the same square in black.
		/// The brush is disposed at once by the using block.
		/// </summary>
		private void currentColour_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
			using (SolidBrush brush = new SolidBrush(m_currentColour))
				e.Graphics.FillRectangle(brush, 2, 2, currentColour.Width - 5, currentColour.Height - 5);
			e.Graphics.DrawRectangle(Pens.Black, 2, 2, currentColour.Width - 5, currentColour.Height - 5);
		}

		private void saveToolStripMenuItem_Click_1(object sender, EventArgs e) {

		}

		private void SaveFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e) {
			m_map.SaveMap(SaveFileDialog.FileName);
		}

		/// <summary>
		/// The picker starts from the current colour. Only a result of OK applies the new choice,
		/// through palette_ColourSelected, so the swatch repaints. The dialog is disposed
		/// explicitly because a form shown with ShowDialog is not disposed when it closes.
		/// </summary>
		private void currentColour_Click(object sender, EventArgs e) {
			ColourPicker picker = new ColourPicker();
			picker.SetColour(ref m_currentColour);
			if (picker.ShowDialog(this) == DialogResult.OK)
				palette_ColourSelected(picker.Colour);
			picker.Dispose();
		}

		/// <summary>
		/// Shares the same save dialog, so a confirmed file is written by SaveFileDialog_FileOk.
		/// </summary>
		private void compileToPMSAsToolStripMenuItem_Click(object sender, EventArgs e) {
			SaveFileDialog.ShowDialog(this);
		}

		private void openCompiledToolStripMenuItem_Click(object sender, EventArgs e) {
			OpenFileDialog.ShowDialog(this);
		}

		private void renderWindow_Resize(object sender, EventArgs e) {

		}

		private void renderWindow_SizeChanged(object sender, EventArgs e) {

		}

		private void renderWindow_ClientSizeChanged(object sender, EventArgs e) {

		}

		#endregion

		#region Designer Stuff (Yuck)

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Disposes only the designer components container; the device and the map are released
			// separately in FormClosed.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Polyworks2));
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Background");
			System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Texture");
			System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Polygons", new System.Windows.Forms.TreeNode[] {
            treeNode2});
			System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Points");
			System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Wireframe", new System.Windows.Forms.TreeNode[] {
            treeNode4});
			System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Front");
			System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Middle");
			System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Back");
			System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Scenery", new System.Windows.Forms.TreeNode[] {
            treeNode6,
            treeNode7,
            treeNode8});
			System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Spawn Points");
			System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Colliders");
			System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Objects", new System.Windows.Forms.TreeNode[] {
            treeNode10,
            treeNode11});
			System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Path 1");
			System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Path 2");
			System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Waypoints", new System.Windows.Forms.TreeNode[] {
            treeNode13,
            treeNode14});
			System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Lights");
			System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("Sketch");
			System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("Grid");
            this.toolStripPanel1 = new System.Windows.Forms.ToolStripPanel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.printToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cutToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.copyToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.pasteToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.helpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.cutToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.pasteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.MenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openCompiledToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.compileToPMSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.compileToPMSAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.runSoldatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deselectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.arrangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bringToFrontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendForwardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendToBackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendToBackToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.fixTextureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.untextureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.averageVertexColoursToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.applyLightToVerticesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            this.splitAtVertexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.joinVerticesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createFromSelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tranformToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.severConnectionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
            this.mapSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
            this.preferencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomInToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fitOnScreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.actualSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripSeparator();
            this.showGridToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.snapToGridToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.snapToVerticesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripSeparator();
            this.fixedTextureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.workspaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hideAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripSeparator();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolDesc = new System.Windows.Forms.ToolStripStatusLabel();
            this.OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.panel = new System.Windows.Forms.Panel();
            this.toolOptions = new Polyworks.ToolOptions();
            this.palette = new Polyworks.Palette();
            this.tvwDisplay = new System.Windows.Forms.TreeView();
            this.renderWindow = new System.Windows.Forms.PictureBox();
            this.toolStripPanel2 = new System.Windows.Forms.ToolStripPanel();
            this.toolsStrip = new System.Windows.Forms.ToolStrip();
            this.toolMove = new Polyworks.MyToolStripButton();
            this.toolSelect = new Polyworks.MyToolStripButton();
            this.toolBrush = new Polyworks.MyToolStripButton();
            this.toolBucket = new Polyworks.MyToolStripButton();
            this.toolClrPicker = new Polyworks.MyToolStripButton();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolCreate = new Polyworks.MyToolStripButton();
            this.toolScenery = new Polyworks.MyToolStripButton();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.currentColour = new System.Windows.Forms.ToolStripButton();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.toolStripPanel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.MenuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.renderWindow)).BeginInit();
            this.toolStripPanel2.SuspendLayout();
            this.toolsStrip.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripPanel1
            // 
            this.toolStripPanel1.Controls.Add(this.toolStrip1);
            this.toolStripPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStripPanel1.Location = new System.Drawing.Point(0, 24);
            this.toolStripPanel1.Name = "toolStripPanel1";
            this.toolStripPanel1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolStripPanel1.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.toolStripPanel1.Size = new System.Drawing.Size(792, 25);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Enabled = false;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripButton,
            this.openToolStripButton,
            this.saveToolStripButton,
            this.printToolStripButton,
            this.toolStripSeparator2,
            this.cutToolStripButton1,
            this.copyToolStripButton,
            this.pasteToolStripButton1,
            this.toolStripSeparator3,
            this.helpToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(3, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(206, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripButton.Image")));
            this.newToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.newToolStripButton.Text = "&New";
            // 
            // openToolStripButton
            // 
            this.openToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.openToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripButton.Image")));
            this.openToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openToolStripButton.Name = "openToolStripButton";
            this.openToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.openToolStripButton.Text = "&Open";
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButton.Image")));
            this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.saveToolStripButton.Text = "&Save";
            // 
            // printToolStripButton
            // 
            this.printToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.printToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("printToolStripButton.Image")));
            this.printToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printToolStripButton.Name = "printToolStripButton";
            this.printToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.printToolStripButton.Text = "&Print";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // cutToolStripButton1
            // 
            this.cutToolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cutToolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("cutToolStripButton1.Image")));
            this.cutToolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cutToolStripButton1.Name = "cutToolStripButton1";
            this.cutToolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.cutToolStripButton1.Text = "C&ut";
            // 
            // copyToolStripButton
            // 
            this.copyToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.copyToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("copyToolStripButton.Image")));
            this.copyToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.copyToolStripButton.Name = "copyToolStripButton";
            this.copyToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.copyToolStripButton.Text = "&Copy";
            // 
            // pasteToolStripButton1
            // 
            this.pasteToolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pasteToolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("pasteToolStripButton1.Image")));
            this.pasteToolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pasteToolStripButton1.Name = "pasteToolStripButton1";
            this.pasteToolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.pasteToolStripButton1.Text = "&Paste";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // helpToolStripButton
            // 
            this.helpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.helpToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripButton.Image")));
            this.helpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.helpToolStripButton.Name = "helpToolStripButton";
            this.helpToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.helpToolStripButton.Text = "He&lp";
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // cutToolStripButton
            // 
            this.cutToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cutToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("cutToolStripButton.Image")));
            this.cutToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cutToolStripButton.Name = "cutToolStripButton";
            this.cutToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.cutToolStripButton.Text = "C&ut";
            // 
            // pasteToolStripButton
            // 
            this.pasteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pasteToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("pasteToolStripButton.Image")));
            this.pasteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pasteToolStripButton.Name = "pasteToolStripButton";
            this.pasteToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.pasteToolStripButton.Text = "&Paste";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(78, 22);
            this.toolStripLabel3.Text = "toolStripLabel3";
            // 
            // MenuStrip
            // 
            this.MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.windowToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.MenuStrip.Location = new System.Drawing.Point(0, 0);
            this.MenuStrip.Name = "MenuStrip";
            this.MenuStrip.Size = new System.Drawing.Size(792, 24);
            this.MenuStrip.TabIndex = 1;
            this.MenuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.openCompiledToolStripMenuItem,
            this.recentToolStripMenuItem,
            this.toolStripMenuItem1,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripMenuItem3,
            this.compileToPMSToolStripMenuItem,
            this.compileToPMSAsToolStripMenuItem,
            this.toolStripMenuItem4,
            this.exportToolStripMenuItem,
            this.importToolStripMenuItem,
            this.toolStripMenuItem5,
            this.runSoldatToolStripMenuItem,
            this.toolStripMenuItem6,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.newToolStripMenuItem.Text = "New...";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Enabled = false;
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.openToolStripMenuItem.Text = "Open...";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // openCompiledToolStripMenuItem
            // 
            this.openCompiledToolStripMenuItem.Name = "openCompiledToolStripMenuItem";
            this.openCompiledToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.openCompiledToolStripMenuItem.Text = "Open Compiled...";
            this.openCompiledToolStripMenuItem.Click += new System.EventHandler(this.openCompiledToolStripMenuItem_Click);
            // 
            // recentToolStripMenuItem
            // 
            this.recentToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2});
            this.recentToolStripMenuItem.Enabled = false;
            this.recentToolStripMenuItem.Name = "recentToolStripMenuItem";
            this.recentToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.recentToolStripMenuItem.Text = "Recent";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(88, 22);
            this.toolStripMenuItem2.Text = " ";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(181, 6);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Enabled = false;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click_1);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Enabled = false;
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.saveAsToolStripMenuItem.Text = "Save As...";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(181, 6);
            // 
            // compileToPMSToolStripMenuItem
            // 
            this.compileToPMSToolStripMenuItem.Enabled = false;
            this.compileToPMSToolStripMenuItem.Name = "compileToPMSToolStripMenuItem";
            this.compileToPMSToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.compileToPMSToolStripMenuItem.Text = "Compile to PMS";
            // 
            // compileToPMSAsToolStripMenuItem
            // 
            this.compileToPMSAsToolStripMenuItem.Name = "compileToPMSAsToolStripMenuItem";
            this.compileToPMSAsToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.compileToPMSAsToolStripMenuItem.Text = "Compile to PMS as...";
            this.compileToPMSAsToolStripMenuItem.Click += new System.EventHandler(this.compileToPMSAsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(181, 6);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Enabled = false;
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.exportToolStripMenuItem.Text = "Export...";
            // 
            // importToolStripMenuItem
            // 
            this.importToolStripMenuItem.Enabled = false;
            this.importToolStripMenuItem.Name = "importToolStripMenuItem";
            this.importToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.importToolStripMenuItem.Text = "Import...";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(181, 6);
            // 
            // runSoldatToolStripMenuItem
            // 
            this.runSoldatToolStripMenuItem.Enabled = false;
            this.runSoldatToolStripMenuItem.Name = "runSoldatToolStripMenuItem";
            this.runSoldatToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.runSoldatToolStripMenuItem.Text = "Run Soldat";
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(181, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoToolStripMenuItem,
            this.redoToolStripMenuItem,
            this.toolStripMenuItem7,
            this.copyToolStripMenuItem,
            this.cutToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.deleToolStripMenuItem,
            this.toolStripMenuItem8,
            this.selectAllToolStripMenuItem,
            this.deselectAllToolStripMenuItem,
            this.toolStripMenuItem9,
            this.arrangeToolStripMenuItem,
            this.toolStripMenuItem10,
            this.fixTextureToolStripMenuItem,
            this.untextureToolStripMenuItem,
            this.averageVertexColoursToolStripMenuItem,
            this.applyLightToVerticesToolStripMenuItem,
            this.toolStripMenuItem12,
            this.splitAtVertexToolStripMenuItem,
            this.joinVerticesToolStripMenuItem,
            this.createFromSelectedToolStripMenuItem,
            this.tranformToolStripMenuItem,
            this.toolStripMenuItem11,
            this.severConnectionsToolStripMenuItem,
            this.toolStripMenuItem13,
            this.mapSettingsToolStripMenuItem,
            this.toolStripMenuItem14,
            this.preferencesToolStripMenuItem});
            this.editToolStripMenuItem.Enabled = false;
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.undoToolStripMenuItem.Text = "Undo";
            // 
            // redoToolStripMenuItem
            // 
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.redoToolStripMenuItem.Text = "Redo";
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(197, 6);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.cutToolStripMenuItem.Text = "Cut";
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.pasteToolStripMenuItem.Text = "Paste";
            // 
            // deleToolStripMenuItem
            // 
            this.deleToolStripMenuItem.Name = "deleToolStripMenuItem";
            this.deleToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.deleToolStripMenuItem.Text = "Delete";
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(197, 6);
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.selectAllToolStripMenuItem.Text = "Select All";
            // 
            // deselectAllToolStripMenuItem
            // 
            this.deselectAllToolStripMenuItem.Name = "deselectAllToolStripMenuItem";
            this.deselectAllToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.deselectAllToolStripMenuItem.Text = "Deselect All";
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(197, 6);
            // 
            // arrangeToolStripMenuItem
            // 
            this.arrangeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bringToFrontToolStripMenuItem,
            this.sendForwardToolStripMenuItem,
            this.sendToBackToolStripMenuItem,
            this.sendToBackToolStripMenuItem1});
            this.arrangeToolStripMenuItem.Name = "arrangeToolStripMenuItem";
            this.arrangeToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.arrangeToolStripMenuItem.Text = "Arrange";
            // 
            // bringToFrontToolStripMenuItem
            // 
            this.bringToFrontToolStripMenuItem.Name = "bringToFrontToolStripMenuItem";
            this.bringToFrontToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.bringToFrontToolStripMenuItem.Text = "Bring to Front";
            // 
            // sendForwardToolStripMenuItem
            // 
            this.sendForwardToolStripMenuItem.Name = "sendForwardToolStripMenuItem";
            this.sendForwardToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.sendForwardToolStripMenuItem.Text = "Bring Forward";
            // 
            // sendToBackToolStripMenuItem
            // 
            this.sendToBackToolStripMenuItem.Name = "sendToBackToolStripMenuItem";
            this.sendToBackToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.sendToBackToolStripMenuItem.Text = "Send Backwards";
            // 
            // sendToBackToolStripMenuItem1
            // 
            this.sendToBackToolStripMenuItem1.Name = "sendToBackToolStripMenuItem1";
            this.sendToBackToolStripMenuItem1.Size = new System.Drawing.Size(163, 22);
            this.sendToBackToolStripMenuItem1.Text = "Send to Back";
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(197, 6);
            // 
            // fixTextureToolStripMenuItem
            // 
            this.fixTextureToolStripMenuItem.Name = "fixTextureToolStripMenuItem";
            this.fixTextureToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.fixTextureToolStripMenuItem.Text = "Fix Texture";
            // 
            // untextureToolStripMenuItem
            // 
            this.untextureToolStripMenuItem.Name = "untextureToolStripMenuItem";
            this.untextureToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.untextureToolStripMenuItem.Text = "Untexture";
            // 
            // averageVertexColoursToolStripMenuItem
            // 
            this.averageVertexColoursToolStripMenuItem.Name = "averageVertexColoursToolStripMenuItem";
            this.averageVertexColoursToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.averageVertexColoursToolStripMenuItem.Text = "Average Vertex Colours";
            // 
            // applyLightToVerticesToolStripMenuItem
            // 
            this.applyLightToVerticesToolStripMenuItem.Name = "applyLightToVerticesToolStripMenuItem";
            this.applyLightToVerticesToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.applyLightToVerticesToolStripMenuItem.Text = "Apply Light to Vertices";
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(197, 6);
            // 
            // splitAtVertexToolStripMenuItem
            // 
            this.splitAtVertexToolStripMenuItem.Name = "splitAtVertexToolStripMenuItem";
            this.splitAtVertexToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.splitAtVertexToolStripMenuItem.Text = "Split at Vertex";
            // 
            // joinVerticesToolStripMenuItem
            // 
            this.joinVerticesToolStripMenuItem.Name = "joinVerticesToolStripMenuItem";
            this.joinVerticesToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.joinVerticesToolStripMenuItem.Text = "Join Vertices";
            // 
            // createFromSelectedToolStripMenuItem
            // 
            this.createFromSelectedToolStripMenuItem.Name = "createFromSelectedToolStripMenuItem";
            this.createFromSelectedToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.createFromSelectedToolStripMenuItem.Text = "Create from Selected";
            // 
            // tranformToolStripMenuItem
            // 
            this.tranformToolStripMenuItem.Name = "tranformToolStripMenuItem";
            this.tranformToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.tranformToolStripMenuItem.Text = "Transform";
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(197, 6);
            // 
            // severConnectionsToolStripMenuItem
            // 
            this.severConnectionsToolStripMenuItem.Name = "severConnectionsToolStripMenuItem";
            this.severConnectionsToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.severConnectionsToolStripMenuItem.Text = "Sever Connections";
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(197, 6);
            // 
            // mapSettingsToolStripMenuItem
            // 
            this.mapSettingsToolStripMenuItem.Name = "mapSettingsToolStripMenuItem";
            this.mapSettingsToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.mapSettingsToolStripMenuItem.Text = "Map Settings...";
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(197, 6);
            // 
            // preferencesToolStripMenuItem
            // 
            this.preferencesToolStripMenuItem.Name = "preferencesToolStripMenuItem";
            this.preferencesToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.preferencesToolStripMenuItem.Text = "Preferences...";
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zoomInToolStripMenuItem,
            this.zoomOutToolStripMenuItem,
            this.fitOnScreenToolStripMenuItem,
            this.actualSizeToolStripMenuItem,
            this.toolStripMenuItem16,
            this.showGridToolStripMenuItem,
            this.snapToGridToolStripMenuItem,
            this.snapToVerticesToolStripMenuItem,
            this.toolStripMenuItem17,
            this.fixedTextureToolStripMenuItem,
            this.toolStripMenuItem18,
            this.refreshToolStripMenuItem});
            this.viewToolStripMenuItem.Enabled = false;
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.viewToolStripMenuItem.Text = "View";
            // 
            // zoomInToolStripMenuItem
            // 
            this.zoomInToolStripMenuItem.Name = "zoomInToolStripMenuItem";
            this.zoomInToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.zoomInToolStripMenuItem.Text = "Zoom In";
            // 
            // zoomOutToolStripMenuItem
            // 
            this.zoomOutToolStripMenuItem.Name = "zoomOutToolStripMenuItem";
            this.zoomOutToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.zoomOutToolStripMenuItem.Text = "Zoom Out";
            // 
            // fitOnScreenToolStripMenuItem
            // 
            this.fitOnScreenToolStripMenuItem.Name = "fitOnScreenToolStripMenuItem";
            this.fitOnScreenToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.fitOnScreenToolStripMenuItem.Text = "Fit on Screen";
            // 
            // actualSizeToolStripMenuItem
            // 
            this.actualSizeToolStripMenuItem.Name = "actualSizeToolStripMenuItem";
            this.actualSizeToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.actualSizeToolStripMenuItem.Text = "Actual Size";
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(160, 6);
            // 
            // showGridToolStripMenuItem
            // 
            this.showGridToolStripMenuItem.Name = "showGridToolStripMenuItem";
            this.showGridToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.showGridToolStripMenuItem.Text = "Show Grid";
            // 
            // snapToGridToolStripMenuItem
            // 
            this.snapToGridToolStripMenuItem.Name = "snapToGridToolStripMenuItem";
            this.snapToGridToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.snapToGridToolStripMenuItem.Text = "Snap to Grid";
            // 
            // snapToVerticesToolStripMenuItem
            // 
            this.snapToVerticesToolStripMenuItem.Name = "snapToVerticesToolStripMenuItem";
            this.snapToVerticesToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.snapToVerticesToolStripMenuItem.Text = "Snap to Vertices";
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(160, 6);
            // 
            // fixedTextureToolStripMenuItem
            // 
            this.fixedTextureToolStripMenuItem.Name = "fixedTextureToolStripMenuItem";
            this.fixedTextureToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.fixedTextureToolStripMenuItem.Text = "Fixed Texture";
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(160, 6);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.refreshToolStripMenuItem.Text = "Refresh";
            // 
            // windowToolStripMenuItem
            // 
            this.windowToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.workspaceToolStripMenuItem,
            this.showAllToolStripMenuItem,
            this.hideAllToolStripMenuItem,
            this.toolStripMenuItem19});
            this.windowToolStripMenuItem.Enabled = false;
            this.windowToolStripMenuItem.Name = "windowToolStripMenuItem";
            this.windowToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.windowToolStripMenuItem.Text = "Window";
            // 
            // workspaceToolStripMenuItem
            // 
            this.workspaceToolStripMenuItem.Name = "workspaceToolStripMenuItem";
            this.workspaceToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.workspaceToolStripMenuItem.Text = "Workspace";
            // 
            // showAllToolStripMenuItem
            // 
            this.showAllToolStripMenuItem.Name = "showAllToolStripMenuItem";
            this.showAllToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.showAllToolStripMenuItem.Text = "Show All";
            // 
            // hideAllToolStripMenuItem
            // 
            this.hideAllToolStripMenuItem.Name = "hideAllToolStripMenuItem";
            this.hideAllToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.hideAllToolStripMenuItem.Text = "Hide All";
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(135, 6);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contentsToolStripMenuItem,
            this.toolStripMenuItem15,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Enabled = false;
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // contentsToolStripMenuItem
            // 
            this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
            this.contentsToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.contentsToolStripMenuItem.Text = "Contents";
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(126, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.aboutToolStripMenuItem.Text = "About";
            // 
            // statusStrip
            // 
            this.statusStrip.AutoSize = false;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolDesc});
            this.statusStrip.Location = new System.Drawing.Point(0, 553);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.statusStrip.Size = new System.Drawing.Size(792, 20);
            this.statusStrip.TabIndex = 2;
            // 
            // toolDesc
            // 
            this.toolDesc.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.toolDesc.Margin = new System.Windows.Forms.Padding(0);
            this.toolDesc.Name = "toolDesc";
            this.toolDesc.Size = new System.Drawing.Size(50, 20);
            this.toolDesc.Text = "tool desc";
            // 
            // OpenFileDialog
            // 
            this.OpenFileDialog.DefaultExt = "PMS";
            this.OpenFileDialog.Filter = "Map files (*.PMS)|*.PMS";
            this.OpenFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.OpenFileDialog_FileOk);
            // 
            // SaveFileDialog
            // 
            this.SaveFileDialog.Filter = "Map files (*.PMS)|*.PMS";
            this.SaveFileDialog.Title = "Compile to PMS";
            this.SaveFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.SaveFileDialog_FileOk);
            // 
            // panel
            // 
            this.panel.BackColor = System.Drawing.SystemColors.Control;
            this.panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel.Controls.Add(this.toolOptions);
            this.panel.Controls.Add(this.palette);
            this.panel.Controls.Add(this.tvwDisplay);
            this.panel.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel.Location = new System.Drawing.Point(588, 49);
            this.panel.Margin = new System.Windows.Forms.Padding(0);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(204, 504);
            this.panel.TabIndex = 22;
            // 
            // toolOptions
            // 
            this.toolOptions.BackColor = System.Drawing.SystemColors.Control;
            this.toolOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolOptions.Location = new System.Drawing.Point(0, 0);
            this.toolOptions.Margin = new System.Windows.Forms.Padding(0);
            this.toolOptions.Name = "toolOptions";
            this.toolOptions.Radius = 4;
            this.toolOptions.Size = new System.Drawing.Size(200, 242);
            this.toolOptions.TabIndex = 21;
            this.toolOptions.PaintStyleChanged += new Polyworks.OptionChanged<Polyworks.PaintType>(this.toolOptions_PaintStyleChanged);
            // 
            // palette
            // 
            this.palette.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.palette.Location = new System.Drawing.Point(0, 242);
            this.palette.Margin = new System.Windows.Forms.Padding(0);
            this.palette.Name = "palette";
            this.palette.Size = new System.Drawing.Size(200, 109);
            this.palette.TabIndex = 22;
            this.palette.Text = "palette1";
            this.palette.ColourSelected += new Polyworks.Palette.Selected(this.palette_ColourSelected);
            // 
            // tvwDisplay
            // 
            this.tvwDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvwDisplay.CheckBoxes = true;
            this.tvwDisplay.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tvwDisplay.Enabled = false;
            this.tvwDisplay.FullRowSelect = true;
            this.tvwDisplay.Indent = 16;
            this.tvwDisplay.Location = new System.Drawing.Point(0, 351);
            this.tvwDisplay.Name = "tvwDisplay";
            treeNode1.Name = "Node0";
            treeNode1.Text = "Background";
            treeNode2.Name = "Node2";
            treeNode2.Text = "Texture";
            treeNode3.Checked = true;
            treeNode3.Name = "Node1";
            treeNode3.Text = "Polygons";
            treeNode4.Name = "Node4";
            treeNode4.Text = "Points";
            treeNode5.Name = "Node3";
            treeNode5.Text = "Wireframe";
            treeNode6.Name = "Node6";
            treeNode6.Text = "Front";
            treeNode7.Name = "Node7";
            treeNode7.Text = "Middle";
            treeNode8.Name = "Node8";
            treeNode8.Text = "Back";
            treeNode9.Name = "Node5";
            treeNode9.Text = "Scenery";
            treeNode10.Name = "Node10";
            treeNode10.Text = "Spawn Points";
            treeNode11.Name = "Node11";
            treeNode11.Text = "Colliders";
            treeNode12.Name = "Node9";
            treeNode12.Text = "Objects";
            treeNode13.Name = "Node13";
            treeNode13.Text = "Path 1";
            treeNode14.Name = "Node14";
            treeNode14.Text = "Path 2";
            treeNode15.Name = "Node12";
            treeNode15.Text = "Waypoints";
            treeNode16.Name = "Node16";
            treeNode16.Text = "Lights";
            treeNode17.Name = "Node17";
            treeNode17.Text = "Sketch";
            treeNode18.Name = "Node15";
            treeNode18.Text = "Grid";
            this.tvwDisplay.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode3,
            treeNode5,
            treeNode9,
            treeNode12,
            treeNode15,
            treeNode16,
            treeNode17,
            treeNode18});
            this.tvwDisplay.ShowLines = false;
            this.tvwDisplay.Size = new System.Drawing.Size(200, 149);
            this.tvwDisplay.TabIndex = 23;
            // 
            // renderWindow
            // 
            this.renderWindow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.renderWindow.Location = new System.Drawing.Point(33, 49);
            this.renderWindow.Margin = new System.Windows.Forms.Padding(0);
            this.renderWindow.Name = "renderWindow";
            this.renderWindow.Size = new System.Drawing.Size(555, 504);
            this.renderWindow.TabIndex = 23;
            this.renderWindow.TabStop = false;
            this.renderWindow.MouseLeave += new System.EventHandler(this.renderWindow_MouseLeave);
            this.renderWindow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Polyworks2_MouseDown);
            this.renderWindow.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Polyworks2_MouseMove);
            this.renderWindow.Paint += new System.Windows.Forms.PaintEventHandler(this.renderWindow_Paint);
            this.renderWindow.Resize += new System.EventHandler(this.renderWindow_Resize);
            this.renderWindow.MouseHover += new System.EventHandler(this.renderWindow_MouseHover);
            this.renderWindow.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Polyworks2_MouseUp);
            this.renderWindow.MouseEnter += new System.EventHandler(this.renderWindow_MouseEnter);
            this.renderWindow.SizeChanged += new System.EventHandler(this.renderWindow_SizeChanged);
            this.renderWindow.ClientSizeChanged += new System.EventHandler(this.renderWindow_ClientSizeChanged);
            // 
            // toolStripPanel2
            // 
            this.toolStripPanel2.Controls.Add(this.toolsStrip);
            this.toolStripPanel2.Controls.Add(this.toolStrip2);
            this.toolStripPanel2.Controls.Add(this.toolStrip3);
            this.toolStripPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.toolStripPanel2.Location = new System.Drawing.Point(0, 49);
            this.toolStripPanel2.Name = "toolStripPanel2";
            this.toolStripPanel2.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.toolStripPanel2.RowMargin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.toolStripPanel2.Size = new System.Drawing.Size(33, 504);
            // 
            // toolsStrip
            // 
            this.toolsStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.toolsStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolMove,
            this.toolSelect,
            this.toolBrush,
            this.toolBucket,
            this.toolClrPicker});
            this.toolsStrip.Location = new System.Drawing.Point(0, 3);
            this.toolsStrip.Name = "toolsStrip";
            this.toolsStrip.Padding = new System.Windows.Forms.Padding(0);
            this.toolsStrip.Size = new System.Drawing.Size(32, 169);
            this.toolsStrip.TabIndex = 17;
            this.toolsStrip.Text = "toolStrip3";
            // 
            // toolMove
            // 
            this.toolMove.AutoSize = false;
            this.toolMove.CheckOnClick = true;
            this.toolMove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolMove.Image = ((System.Drawing.Image)(resources.GetObject("toolMove.Image")));
            this.toolMove.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolMove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolMove.Margin = new System.Windows.Forms.Padding(0);
            this.toolMove.Name = "toolMove";
            this.toolMove.Size = new System.Drawing.Size(32, 32);
            this.toolMove.ToolButton = Polyworks.Tools.Move;
            this.toolMove.ToolTipText = "Move";
            this.toolMove.ToolSelected += new Polyworks.ToolSelector(this.toolSelect_ToolSelected);
            // 
            // toolSelect
            // 
            this.toolSelect.AutoSize = false;
            this.toolSelect.CheckOnClick = true;
            this.toolSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolSelect.Image = ((System.Drawing.Image)(resources.GetObject("toolSelect.Image")));
            this.toolSelect.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolSelect.Margin = new System.Windows.Forms.Padding(0);
            this.toolSelect.Name = "toolSelect";
            this.toolSelect.Size = new System.Drawing.Size(32, 32);
            this.toolSelect.ToolButton = Polyworks.Tools.Select;
            this.toolSelect.ToolTipText = "Selection";
            this.toolSelect.ToolSelected += new Polyworks.ToolSelector(this.toolSelect_ToolSelected);
            // 
            // toolBrush
            // 
            this.toolBrush.AutoSize = false;
            this.toolBrush.CheckOnClick = true;
            this.toolBrush.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBrush.Image = ((System.Drawing.Image)(resources.GetObject("toolBrush.Image")));
            this.toolBrush.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolBrush.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBrush.Margin = new System.Windows.Forms.Padding(0);
            this.toolBrush.Name = "toolBrush";
            this.toolBrush.Size = new System.Drawing.Size(32, 32);
            this.toolBrush.ToolButton = Polyworks.Tools.Brush;
            this.toolBrush.ToolTipText = "Paint Brush";
            this.toolBrush.ToolSelected += new Polyworks.ToolSelector(this.toolSelect_ToolSelected);
            // 
            // toolBucket
            // 
            this.toolBucket.AutoSize = false;
            this.toolBucket.CheckOnClick = true;
            this.toolBucket.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBucket.Enabled = false;
            this.toolBucket.Image = ((System.Drawing.Image)(resources.GetObject("toolBucket.Image")));
            this.toolBucket.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolBucket.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBucket.Margin = new System.Windows.Forms.Padding(0);
            this.toolBucket.Name = "toolBucket";
            this.toolBucket.Size = new System.Drawing.Size(32, 32);
            this.toolBucket.ToolButton = Polyworks.Tools.Bucket;
            this.toolBucket.ToolTipText = "Paint Bucket";
            this.toolBucket.ToolSelected += new Polyworks.ToolSelector(this.toolSelect_ToolSelected);
            // 
            // toolClrPicker
            // 
            this.toolClrPicker.AutoSize = false;
            this.toolClrPicker.CheckOnClick = true;
            this.toolClrPicker.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolClrPicker.Enabled = false;
            this.toolClrPicker.Image = ((System.Drawing.Image)(resources.GetObject("toolClrPicker.Image")));
            this.toolClrPicker.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolClrPicker.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolClrPicker.Margin = new System.Windows.Forms.Padding(0);
            this.toolClrPicker.Name = "toolClrPicker";
            this.toolClrPicker.Size = new System.Drawing.Size(32, 32);
            this.toolClrPicker.ToolButton = Polyworks.Tools.ClrPicker;
            this.toolClrPicker.ToolTipText = "Colour Picker";
            this.toolClrPicker.ToolSelected += new Polyworks.ToolSelector(this.toolSelect_ToolSelected);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolCreate,
            this.toolScenery});
            this.toolStrip2.Location = new System.Drawing.Point(0, 172);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(33, 73);
            this.toolStrip2.TabIndex = 18;
            // 
            // toolCreate
            // 
            this.toolCreate.AutoSize = false;
            this.toolCreate.CheckOnClick = true;
            this.toolCreate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolCreate.Image = ((System.Drawing.Image)(resources.GetObject("toolCreate.Image")));
            this.toolCreate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolCreate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolCreate.Margin = new System.Windows.Forms.Padding(0);
            this.toolCreate.Name = "toolCreate";
            this.toolCreate.Size = new System.Drawing.Size(32, 32);
            this.toolCreate.ToolButton = Polyworks.Tools.Create;
            this.toolCreate.ToolTipText = "Poly Creation";
            this.toolCreate.ToolSelected += new Polyworks.ToolSelector(this.toolSelect_ToolSelected);
            // 
            // toolScenery
            // 
            this.toolScenery.AutoSize = false;
            this.toolScenery.CheckOnClick = true;
            this.toolScenery.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolScenery.Enabled = false;
            this.toolScenery.Image = ((System.Drawing.Image)(resources.GetObject("toolScenery.Image")));
            this.toolScenery.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolScenery.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolScenery.Margin = new System.Windows.Forms.Padding(0);
            this.toolScenery.Name = "toolScenery";
            this.toolScenery.Size = new System.Drawing.Size(32, 32);
            this.toolScenery.ToolButton = Polyworks.Tools.Scenery;
            this.toolScenery.ToolTipText = "Scenery Creation";
            this.toolScenery.ToolSelected += new Polyworks.ToolSelector(this.toolSelect_ToolSelected);
            // 
            // toolStrip3
            // 
            this.toolStrip3.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.currentColour});
            this.toolStrip3.Location = new System.Drawing.Point(0, 245);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(33, 41);
            this.toolStrip3.TabIndex = 19;
            // 
            // currentColour
            // 
            this.currentColour.AutoSize = false;
            this.currentColour.BackColor = System.Drawing.Color.Transparent;
            this.currentColour.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.currentColour.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.currentColour.Margin = new System.Windows.Forms.Padding(0);
            this.currentColour.Name = "currentColour";
            this.currentColour.Size = new System.Drawing.Size(32, 32);
            this.currentColour.ToolTipText = "Colour";
            this.currentColour.Paint += new System.Windows.Forms.PaintEventHandler(this.currentColour_Paint);
            this.currentColour.Click += new System.EventHandler(this.currentColour_Click);
            // 
            // Polyworks2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.renderWindow);
            this.Controls.Add(this.toolStripPanel2);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStripPanel1);
            this.Controls.Add(this.MenuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.MenuStrip;
            this.Name = "Polyworks2";
            this.Text = "Soldat Polyworks";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Polyworks2_FormClosed);
            this.Activated += new System.EventHandler(this.Polyworks2_Activated);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Polyworks2_KeyUp);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Polyworks2_KeyDown);
            this.ResizeEnd += new System.EventHandler(this.Polyworks2_ResizeEnd);
            this.Load += new System.EventHandler(this.Polyworks2_Load);
            this.toolStripPanel1.ResumeLayout(false);
            this.toolStripPanel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.MenuStrip.ResumeLayout(false);
            this.MenuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.renderWindow)).EndInit();
            this.toolStripPanel2.ResumeLayout(false);
            this.toolStripPanel2.PerformLayout();
            this.toolsStrip.ResumeLayout(false);
            this.toolsStrip.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		#endregion
	}
}
