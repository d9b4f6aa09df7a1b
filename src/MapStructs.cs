/*
 * Plain record types for one map, nested in MapStructs: its options, each triangle's vertex
 * colours, selection and type, scenery instances and their textures, colliders, spawn points and
 * waypoints. Waypoints link to each other through Connection, which holds an index first and a
 * Waypoint reference later. All fields are public and mutable, apart from the per-vertex selection
 * flags in VertexData, which are reached only through its methods.
 */
using System.Collections.Generic;
using System.Drawing;
using Microsoft.DirectX.Direct3D;

namespace Polyworks {
    /// <summary>
    /// The records a map holds, in the shapes MapFileIO reads them into.
    /// </summary>
    class MapStructs {
        public struct Options {
            public string mapName;
            public string textureName;
            public int bgColour;
            public int bgColour2;
            public int jets;
            public byte grenadePacks;
            public byte medikits;
            public byte weather;
            public byte steps;
        }

        /// <summary>
        /// Per triangle: the colour and selection of each of its three vertices, and its type.
        /// </summary>
        public class VertexData {
            /// <summary>
            /// There are exactly three entries, indexed 0 to 2 in the triangle's corner order.
            /// </summary>
            public Color[] colour = new Color[3];
            public PolyType polyType;
            /// <summary>
            /// An index outside 0..2 passed to Select, Deselect or IsSelected throws
            /// IndexOutOfRangeException from the array.
            /// </summary>
            bool[] selected = new bool[3];

            public void Select(int vertex) { selected[vertex] = true; }
            public void Deselect(int vertex) { selected[vertex] = false; }
            public bool IsSelected(int vertex) { return selected[vertex]; }
            /// <summary>
            /// This is true only when none of the three corners is selected.
            /// </summary>
            public bool NotSelected() { return !VertsSelected(); }
            public bool VertsSelected() { return selected[0] || selected[1] || selected[2]; }
        }

        public class Scenery {
            public int style;
            public Size size;
            public PointF position;
            public float rotation;
            public PointF scaling;
            public byte alpha;
            public int colour;
            public Level level;
            public bool selected;
        }

        public struct SceneryElement {
            public Texture texture;
            public int width;
            public int height;
            public string name;
        }

        public class Collider {
            public PointF position;
            public int radius;
        }

        public class SpawnPoint {
            public PointF position;
            public SpawnType team;
        }

        public class Waypoint {
            public PointF position;
            /// <summary>
            /// There are five flags, read from five consecutive bytes of the file.
            /// </summary>
            public bool[] wayptType = new bool[5];
            public WaypointPath pathNum;
            public WaypointSpecial special;
            /// <summary>
            /// This list is not created here, so it stays null until the reader or editor assigns
            /// one.
            /// </summary>
            public List<Connection> connections;
            public bool selected;
        }

        /// <summary>
        /// A link to another waypoint: the file's 1-based index while reading, then the waypoint it names.
        /// </summary>
        public class Connection {
            public int wayptIndex;
            public Waypoint waypoint;

            /// <summary>
            /// Each constructor sets only one field, so a Connection built from an index has a null
            /// waypoint until it is resolved, and one built from a waypoint keeps index 0.
            /// </summary>
            public Connection(int index) { wayptIndex = index; }
            public Connection(Waypoint waypt) { waypoint = waypt; }
        }
    }
}
