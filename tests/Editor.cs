/*
 * Wraps the editor's main form for tests. It shows the form, reads private fields and calls
 * private or protected methods by reflection, and simulates input by invoking the controls' On*
 * handlers directly. Higher helpers build on lower ones: ClickAt is move, press and release, and
 * Triangle chooses Create and clicks three points. Tests run one at a time, because they share
 * process-wide state such as Application.OpenForms, where ColourTests looks for the open picker.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.DirectX.Direct3D;
using Polyworks;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>
	/// The editor's main form, loaded as the program loads it, driven through the events its
	/// controls raise; its private parts are reached by reflection.
	/// </summary>
	sealed class Editor : IDisposable
	{
		/// <summary>
		/// Only instance members match. A name that is not found makes GetField or GetMethod return
		/// null, so Get or Call then throws NullReferenceException.
		/// </summary>
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		public readonly Polyworks2 Form = new Polyworks2();

		public Editor()
		{
			Form.Show();
			// This lets messages queued while the form was shown be handled before a test acts on
			// it.
			Application.DoEvents();
		}

		public static object Get(object o, string name)
		{
			return o.GetType().GetField(name, Any).GetValue(o);
		}

		public static object Call(object o, string name, params object[] args)
		{
			// The method is looked up by name alone, so an overloaded name throws
			// AmbiguousMatchException.
			return o.GetType().GetMethod(name, Any).Invoke(o, args);
		}

		public T Part<T>(string name)
		{
			return (T)Get(Form, name);
		}

		public Map Map { get { return Part<Map>("m_map"); } }
		/// <summary>
		/// The array is indexed [triangle, corner].
		/// </summary>
		public CustomVertex.PositionColoredTextured[,] Polys { get { return (CustomVertex.PositionColoredTextured[,])Get(Map, "m_polys"); } }
		public string Status { get { return Part<ToolStripStatusLabel>("toolDesc").Text; } }

		public void Click(string button)
		{
			Part<ToolStripItem>(button).PerformClick();
		}

		public void Mouse(string action, MouseButtons button, int x, int y)
		{
			// action picks OnMouseMove, OnMouseDown or OnMouseUp on the render window, with one
			// click and no wheel delta.
			Call(Part<Control>("renderWindow"), "OnMouse" + action, new MouseEventArgs(button, 1, x, y, 0));
		}

		public void ClickAt(int x, int y)
		{
			// A move comes first so the handlers know the pointer position before the press, as
			// with a real mouse.
			Mouse("Move", MouseButtons.None, x, y);
			Mouse("Down", MouseButtons.Left, x, y);
			Mouse("Up", MouseButtons.Left, x, y);
		}

		public void Drag(int x1, int y1, int x2, int y2)
		{
			Mouse("Move", MouseButtons.None, x1, y1);
			Mouse("Down", MouseButtons.Left, x1, y1);
			Mouse("Move", MouseButtons.Left, x2, y2);
			Mouse("Up", MouseButtons.Left, x2, y2);
		}

		public void Wheel(int delta)
		{
			Call(Form, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, delta));
		}

		/// <summary>Presses (or releases) a key; held is the modifiers held afterwards.</summary>
		public void Key(bool down, Keys key, Keys held)
		{
			// KeyData combines the key and the modifiers. For Shift, a press passes ShiftKey |
			// Shift, and the release passes held as None because the modifier is gone.
			Call(Form, down ? "OnKeyDown" : "OnKeyUp", new KeyEventArgs(key | held));
		}

		public PointF MapPoint(int x, int y)
		{
			return (PointF)Call(Form, "ToMapSpacePointF", new Point(x, y));
		}

		public void Triangle(int x1, int y1, int x2, int y2, int x3, int y3)
		{
			Click("toolCreate");
			ClickAt(x1, y1);
			ClickAt(x2, y2);
			ClickAt(x3, y3);
		}

		/// <summary>Picks a file in a file dialog and accepts it, as its OK button does.</summary>
		public void Accept(string dialog, string fileName)
		{
			FileDialog fileDialog = Part<FileDialog>(dialog);
			fileDialog.FileName = fileName;
			// Raising FileOk directly runs the form's handler without ever showing the dialog,
			// with Cancel left false.
			Call(fileDialog, "OnFileOk", new CancelEventArgs());
		}

		public void Dispose()
		{
			// Exit may already have disposed the form, and Close on a disposed form throws.
			// Dispose, however, can be repeated.
			if (!Form.IsDisposed)
				Form.Close();
			Form.Dispose();
		}
	}
}
