/*
 * Shared enumerations for editor tools, layers, paint modes, polygon, spawn and waypoint kinds and
 * option panels, with two delegate types for reporting option changes and tool selection.
 */
namespace Polyworks
{
	public enum Tools
	{
		/// <summary>
		/// Null sits at -1 so it stays outside the zero-based range of real tools.
		/// </summary>
		Null = -1,

		Move,
		Create,
		Select,
		Brush,
		Bucket,
		Scenery,
		Waypoints,
		Objects,
		Lights,
		Quad,
		ClrPicker,
		Sketch,
		Scale,
		Rotate,

		/// <summary>
		/// NumTools follows the last tool, so it equals the tool count: Move is 0 and Rotate is 13,
		/// giving 14.
		/// </summary>
		NumTools
	}

	public enum Level
	{
		Back,
		Middle,
		Front,
	}

	public enum PaintType
	{
		Colour = 0,
		Alpha = 1,
		Depth = 2,
	}

	public enum PolyType
	{
		Normal = 0,
		Bullets = 1,
		Players = 2,
		None = 3,
		Ice = 4,
		Deadly = 5,
		Bloody = 6,
		Hurts = 7,
		Heal = 8,
		Lava = 9,
	}

	public enum SpawnType
	{
		PlayerSpawn = 0,
		AlphaTeam = 1,
		BravoTeam = 2,
		CharlieTeam = 3,
		DeltaTeam = 4,
		AlphaFlag = 5,
		BravoFlag = 6,
		GrenadeKit = 7,
		Medikit = 8,
		ClusterGrenades = 9,
		Vest = 10,
		Flame = 11,
		Berserker = 12,
		Predator = 13,
		PointMatchFlag = 14,
		RamboBow = 15,
		StatGun = 16,
	}

	public enum WaypointType
	{
		Left = 0,
		Right,
		Up,
		Down,
		Fly,
	}

	public enum WaypointSpecial
	{
		None = 0,
		StopAndCamp = 1,
		Wait1Sec = 2,
		Wait5Sec = 3,
		Wait10Sec = 4,
		Wait15sec = 5,
		Wait20Sec = 6
	}

	public enum WaypointPath
	{
		Path1 = 0,
		Path2 = 1,
	}

	public enum OptionPanels
	{
		NullPanel = -1,

		Radius = 0,
		Opacity,
		Alpha,
		BlendMode,
		BrushMode,
		Bucket,
		Depth,
		Select,
		PolyType,
		Scenery,
		Waypoints,
		Objects,
		PaintStyle,

		/// <summary>
		/// NumPanels likewise equals the panel count, 13, since Radius is 0 and PaintStyle is 12.
		/// </summary>
		NumPanels
	}

	/// <summary>
	/// Generic, so one delegate shape serves options of any value type.
	/// </summary>
	public delegate void OptionChanged<T>(T value);
	public delegate void ToolSelector(object sender, ToolSelectArgs e);
}
