using System;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace Polyworks
{
	/// <summary>
	/// D3DGraphics sets up the Direct3D device, handles the orthographic projection and camera for the game.
	/// </summary>
	internal class D3DGraphics
	{
		/// <summary>
		/// Read in Initialize and again on every Reset, so the back buffer follows a display mode
		/// change.
		/// </summary>
		private DisplayMode				m_displayMode;		//adapter's current display mode.
		private Caps					m_caps;				//adapter's capabilities.
		private PresentParameters		m_pp;				//presentation parameters for the Direct3D device.
		private IntPtr					m_handle;			//reference to the device's control handle.
		private Matrix					m_matView;			//view matrix.
		private Matrix					m_matProj;			//projection matrix.
		private Vector3					m_up;				//camera up vector.
		private Vector3					m_position;			//camera position.
		private Vector3					m_lookAt;			//camera look at (target).
		private float					m_nearPlane;		//how close the camera can be.
		private float					m_farPlane;			//how far away the camera can be.
		private float					m_screenWidth;		//width of the screen on screen.
		private float					m_screenHeight;		//height of the screen on screen.

		/// <summary>
		/// Class constructor.
		/// </summary>
		public D3DGraphics()
		{
			m_screenWidth	= 0f;
			m_screenHeight	= 0f;
		}

		/// <summary>
		/// Initializes the Direct3D device and Matrices;
		/// </summary>
		/// <returns>Indication of success. True if sucessfull. False otherwise.</returns>
		public bool Initialize(ref Device device, IntPtr handle, int width, int height)
		{
			// Adapter 0 is the only adapter queried; capabilities, formats and the device itself
			// all assume the default adapter.
			m_displayMode			= Manager.Adapters[0].CurrentDisplayMode;
			m_caps					= Manager.GetDeviceCaps(0, DeviceType.Hardware);
			m_handle				= handle;
			m_screenWidth			= width;
			m_screenHeight			= height;

			CreateFlags flags;
			/* Check to see if the card supports Hardware Vertex Processing and set up the device's 
			 * creation flags using the appropriate flags. */
			if (m_caps.DeviceCaps.SupportsHardwareTransformAndLight == true)
				flags = CreateFlags.HardwareVertexProcessing;
			else
				flags = CreateFlags.SoftwareVertexProcessing;

			/* Build the Direct3D device presentation parameters */
			if (BuildPresentParameters(m_handle) == false)
				return false;

			/* Attempt to create the Direct3D device. */
			try
			{
				// The device is created only on the hardware device type, so a machine without a
				// usable hardware device returns false here instead of falling back.
				device				= new Device(0, DeviceType.Hardware, m_handle, flags, m_pp);
			}
			catch(DirectXException)
			{
				// On failure the ref device is left as the caller passed it, so the caller must
				// not treat it as a new device.
				return false;
			}

			/* Set the device's render states. */
			device.SetTexture(0, null);
			// Culling is off so polygons draw whichever way their vertices wind, and lighting is
			// off so vertex colours are shown unchanged.
			device.RenderState.CullMode				= Cull.None;
			device.RenderState.Lighting				= false;
			device.RenderState.FillMode				= FillMode.Solid;

			return true;
		}

		/// <summary>
		/// Reset the surfaces so that the device can be reset if it becomes lost.
		/// </summary>
		public void Reset(ref Device device, IntPtr handle, int width, int height)
		{
			m_screenWidth		= width;
			m_screenHeight		= height;
			m_displayMode		= Manager.Adapters[0].CurrentDisplayMode;

			/* Re-Build Device Presentation Parameters and Reset Device. */
			BuildPresentParameters(handle);
			// Reset discards device state, which is why the render states below are set again to
			// match Initialize.
			device.Reset(new PresentParameters[] { m_pp });

			/* Set the device's render states. */
			device.SetTexture(0, null);
			device.RenderState.CullMode				= Cull.None;
			device.RenderState.Lighting				= false;
			device.RenderState.FillMode				= FillMode.Solid;
		}

		/// <summary>
		/// Release the Direct3D graphics device.
		/// </summary>
		public void Release(ref Device device)
		{
			device.Dispose();
		}

		/// <summary>
		/// Build the device presentation parameters for the Direct3D graphics device.
		/// </summary>
		/// <returns>Indication of success. True if sucessfull. False otherwise.</returns>
		private bool BuildPresentParameters(IntPtr handle)
		{
			/* Build the device presentation parameters. */
			m_pp				= new PresentParameters();

			/* Find the back buffer's pixel format. */
			Format format		= m_displayMode.Format;

			/* Find a valid depth/stencil pixel format and store it for the device. */
			if (Manager.CheckDeviceFormat(0, DeviceType.Hardware, format, Usage.DepthStencil, ResourceType.Surface, DepthFormat.D24S8))
				m_pp.AutoDepthStencilFormat	= DepthFormat.D24S8;
			else if (Manager.CheckDeviceFormat(0, DeviceType.Hardware, format, Usage.DepthStencil, ResourceType.Surface, DepthFormat.D24X8))
				m_pp.AutoDepthStencilFormat	= DepthFormat.D24X8;
			else if (Manager.CheckDeviceFormat(0, DeviceType.Hardware, format, Usage.DepthStencil, ResourceType.Surface, DepthFormat.D16))
				m_pp.AutoDepthStencilFormat	= DepthFormat.D16;
			else
				return false;

			// A width and height of zero in windowed mode take the size of the window's client
			// area, so the width and height arguments only feed the projection.
			m_pp.BackBufferWidth						= 0;
			m_pp.BackBufferHeight						= 0;
			m_pp.BackBufferFormat						= format;
			m_pp.BackBufferCount						= 1;
			m_pp.MultiSample							= MultiSampleType.None;
			m_pp.MultiSampleQuality						= 0;
			m_pp.SwapEffect								= SwapEffect.Discard;
			m_pp.DeviceWindowHandle						= handle;
			m_pp.Windowed								= true;
			m_pp.EnableAutoDepthStencil					= true;
			m_pp.PresentFlag							= PresentFlag.DiscardDepthStencil;
			m_pp.FullScreenRefreshRateInHz				= 0;
			// Immediate presentation does not wait for vertical sync, so frames can tear but the
			// editor is never throttled to the refresh rate.
			m_pp.PresentationInterval					= PresentInterval.Immediate;

			return true;
		}

		/// <summary>
		/// Initializes the camera's parameters.
		/// </summary>
		public void InitCamera(ref Device device)
		{
			/* Initialize the camera variables. */
			m_up = new Vector3(0.0f, 0.0f, 0.0f);
			m_position = new Vector3(0.0f, 0.0f, 0.0f);
			m_lookAt = new Vector3(0.0f, 0.0f, 0.0f);

			// An up vector of -Y makes screen Y grow downwards, matching window coordinates for
			// the map.
			m_up.Y = -1.0f;
			m_position.Z = 1.0f;
			m_lookAt.Z = 0.0f;
			m_lookAt.X = 0.0f;
			m_lookAt.Y = 0.0f;
			// With an orthographic projection the near plane may be negative; the range -1 to 1
			// keeps geometry at Z = 0 inside the clip volume.
			m_nearPlane = -1.0f;
			m_farPlane = 1.0f;

			/* Set the initial scaling of the camera. */
			m_matProj = Matrix.OrthoLH(m_screenWidth, m_screenHeight, m_nearPlane, m_farPlane);
			device.Transform.Projection = m_matProj;

			/* Initialize the world matrix to be the same as the identity matrix. */
			device.Transform.World = Matrix.Identity;
		}

		/// <summary>
		/// Updates the camera's position based on the x and y inputs passed.
		/// </summary>
		/// <param name="x">X position for the camera.</param>
		/// <param name="y">Y position for the camera.</param>
		public void UpdateCameraPos(ref Device device, float x, float y)
		{
			// Position and target share X and Y and differ only in Z, so the camera pans without
			// tilting.
			m_lookAt.X			= x;
			m_lookAt.Y			= y;

			m_position.X		= x;
			m_position.Y		= y;

			/* Redo the view matrix based on the new camera position. */
			m_matView			= Matrix.LookAtLH(m_position, m_lookAt, m_up);
			device.Transform.View = m_matView;
		}

		/// <summary>
		/// Gets the view matrix used in the Direct3D device.
		/// </summary>
		/// <returns>View matrix.</returns>
		public Matrix GetViewMatrix()
		{
			return m_matView;
		}

		/// <summary>
		/// Updates the camera projection based on the zoomFactor passed.
		/// </summary>
		/// <param name="zoomFactor">The zoom factor in which to scale the camera by.</param>
		public void UpdateCameraZoom(ref Device device, float zoomFactor)
		{
			// Dividing the view size zooms in for factors above 1: an 800 wide window at factor 2
			// shows 400 units. A factor of zero gives an infinite size.
			m_matProj			= Matrix.OrthoLH
									(
										m_screenWidth/zoomFactor,
										m_screenHeight/zoomFactor,
										m_nearPlane, m_farPlane
									);

			/* Set the projection transform to the display device. */
			device.Transform.Projection = m_matProj;
		}
	}
}
