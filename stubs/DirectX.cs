// Stand-in for Managed DirectX (Microsoft.DirectX and Microsoft.DirectX.Direct3D), which needs
// Windows' Direct3D. Only the members the editor calls are here; the device accepts every call
// and draws nothing, and the matrices are placeholders that nothing reads back.
using System;
using System.Drawing;

namespace Microsoft.DirectX
{
	public struct Vector2
	{
		public float X, Y;
		public Vector2(float x, float y) { X = x; Y = y; }
	}

	public struct Vector3
	{
		public float X, Y, Z;
		public Vector3(float x, float y, float z) { X = x; Y = y; Z = z; }
	}

	public struct Matrix
	{
		/// <summary>
		/// In this stub Identity, OrthoLH and LookAtLH return a default Matrix and ignore their
		/// arguments. In Managed DirectX they build the identity, projection and view matrices.
		/// </summary>
		public static Matrix Identity { get { return new Matrix(); } }
		public static Matrix OrthoLH(float width, float height, float zNear, float zFar) { return new Matrix(); }
		public static Matrix LookAtLH(Vector3 eye, Vector3 at, Vector3 up) { return new Matrix(); }
	}

	public class DirectXException : Exception { }
}

namespace Microsoft.DirectX.Direct3D
{
	public enum DeviceType { Hardware }
	public enum CreateFlags { SoftwareVertexProcessing, HardwareVertexProcessing }
	public enum Format { Unknown }
	public enum DepthFormat { D24S8, D24X8, D16 }
	public enum Usage { None, DepthStencil }
	public enum ResourceType { Surface }
	public enum MultiSampleType { None }
	public enum SwapEffect { Discard }
	public enum PresentFlag { DiscardDepthStencil }
	public enum PresentInterval { Immediate }
	public enum Pool { Managed }
	public enum Cull { None }
	public enum FillMode { WireFrame, Solid }
	public enum Blend { One }
	public enum PrimitiveType { TriangleList }
	public enum RenderStates { ZEnable, FillMode, ZBufferWriteEnable, SourceBlend, DestinationBlend, AlphaBlendEnable }
	[Flags] public enum ClearFlags { Target = 1, ZBuffer = 2 }
	[Flags] public enum SpriteFlags { AlphaBlend = 1, ObjectSpace = 2 }
	[Flags] public enum VertexFormats { Position = 1, Diffuse = 2, Texture1 = 4 }

	public struct DisplayMode { public Format Format; }

	/// <summary>
	/// This is false here whatever the machine. In Managed DirectX it reports whether the adapter
	/// supports hardware transform and lighting.
	/// </summary>
	public class DeviceCapsFlags { public bool SupportsHardwareTransformAndLight { get { return false; } } }

	public struct Caps { public DeviceCapsFlags DeviceCaps { get { return new DeviceCapsFlags(); } } }

	public class AdapterInformation { public DisplayMode CurrentDisplayMode { get { return new DisplayMode(); } } }

	public static class Manager
	{
		public static AdapterInformation[] Adapters = { new AdapterInformation() };
		public static Caps GetDeviceCaps(int adapter, DeviceType type) { return new Caps(); }
		/// <summary>
		/// This returns true for any format, while the real CheckDeviceFormat asks the adapter and
		/// can return false.
		/// </summary>
		public static bool CheckDeviceFormat(int adapter, DeviceType type, Format adapterFormat, Usage usage, ResourceType resourceType, DepthFormat checkFormat) { return true; }
	}

	public class PresentParameters
	{
		public DepthFormat AutoDepthStencilFormat;
		public int BackBufferWidth, BackBufferHeight, BackBufferCount, MultiSampleQuality, FullScreenRefreshRateInHz;
		public Format BackBufferFormat;
		public MultiSampleType MultiSample;
		public SwapEffect SwapEffect;
		public IntPtr DeviceWindowHandle;
		public bool Windowed, EnableAutoDepthStencil;
		public PresentFlag PresentFlag;
		public PresentInterval PresentationInterval;
	}

	public class RenderStateManager
	{
		public Cull CullMode;
		public bool Lighting;
		public FillMode FillMode;
	}

	public class Transforms { public Matrix Projection, World, View; }

	public class Device : IDisposable
	{
		public RenderStateManager RenderState = new RenderStateManager();
		public Transforms Transform = new Transforms();
		public VertexFormats VertexFormat;
		public bool Disposed;

		public Device(int adapter, DeviceType type, IntPtr renderWindow, CreateFlags flags, params PresentParameters[] presentationParameters) { }
		public void Reset(params PresentParameters[] presentationParameters) { }
		public void SetTexture(int stage, Texture texture) { }
		public void SetRenderState(RenderStates state, int value) { }
		public void SetRenderState(RenderStates state, bool value) { }
		public void Clear(ClearFlags flags, Color color, float zdepth, int stencil) { }
		public void BeginScene() { }
		public void EndScene() { }
		public void Present() { }
		public void DrawUserPrimitives(PrimitiveType primitiveType, int primitiveCount, object vertexStreamZeroData) { }
		/// <summary>
		/// Dispose only records itself in Disposed, and the other Device methods are empty, whereas
		/// the real device draws and presents to the window.
		/// </summary>
		public void Dispose() { Disposed = true; }
	}

	public class Texture : IDisposable
	{
		public Texture(Device device, Bitmap image, Usage usage, Pool pool) { }
		public void Dispose() { }
	}

	public class Sprite : IDisposable
	{
		public Sprite(Device device) { }
		public void Begin(SpriteFlags flags) { }
		public void Draw2D(Texture srcTexture, Rectangle srcRectangle, SizeF destinationSize, PointF rotationCenter, float rotationAngle, PointF position, int color) { }
		public void End() { }
		public void Dispose() { }
	}

	public class CustomVertex
	{
		public struct PositionColoredTextured
		{
			public const VertexFormats Format = VertexFormats.Position | VertexFormats.Diffuse | VertexFormats.Texture1;
			public float X, Y, Z;
			public int Color;
			public float Tu, Tv;

			public PositionColoredTextured(float xvalue, float yvalue, float zvalue, int c, float u, float v)
			{
				X = xvalue; Y = yvalue; Z = zvalue; Color = c; Tu = u; Tv = v;
			}
		}
	}
}
