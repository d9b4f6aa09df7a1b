/*
 * Reads and writes the binary map format section by section, and each Load method consumes exactly
 * the bytes its matching Save method produces. The methods keep no position of their own. Each one
 * starts where the previous call on the same reader or writer stopped, so loading and saving must
 * walk the sections in the same sequence. Fields the editor does not keep are read and dropped,
 * and the save side writes fixed values into those slots. Waypoint connections are stored on disk
 * as one-based waypoint ids, turned into object references once all waypoints are read, and turned
 * back into ids on save.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Drawing;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;
using System.Windows.Forms;

namespace Polyworks {
    class MapFileIO {

        /// <summary>
        /// Strings sit in fixed-width fields whose first byte holds the length: with the 39-byte
        /// field and bytes[0] = 5, characters 1 to 5 form the name and the remaining bytes are
        /// padding.
        /// </summary>
        public static void LoadOptions(BinaryReader br, out MapStructs.Options options) {
            byte[] bytes;
            ASCIIEncoding ascii = new ASCIIEncoding();
            bytes = br.ReadBytes(39); // map name is 00 + 38 length
            options.mapName = ascii.GetString(bytes, 1,bytes[0]);
            bytes = br.ReadBytes(25); // texture is 00 + 25 length
            options.textureName = ascii.GetString(bytes, 1, bytes[0]);
            options.bgColour = br.ReadInt32();
            options.bgColour2 = br.ReadInt32();
            options.jets = br.ReadInt32();
            options.grenadePacks = br.ReadByte();
            options.medikits = br.ReadByte();
            options.weather = br.ReadByte();
            options.steps = br.ReadByte();
            // The value read here is dropped, and SaveOptions writes a new random number into this
            // slot, so it does not survive a load and save.
            br.ReadInt32(); // some weird stuff about maps with times.
        }

        /// <summary>
        /// Each polygon takes 121 bytes: three vertices of 28 bytes (x, y, z, an unused float, a
        /// colour int and two texture coordinates), then nine skipped floats, then one type byte.
        /// polygons[i, *] and vertexData[i] describe the same polygon, so the two must stay in
        /// step.
        /// </summary>
        public static void LoadPolys(BinaryReader br, out CustomVertex.PositionColoredTextured[,] polygons, out List<MapStructs.VertexData> vertexData, out int numPolys) {
            numPolys = br.ReadInt32();
            polygons = new CustomVertex.PositionColoredTextured[numPolys, 3];
            vertexData = new List<MapStructs.VertexData>();
            vertexData.Capacity = numPolys;
            int j;
            for (int i = 0; i < numPolys; i++) {
                vertexData.Add(new MapStructs.VertexData());
                for (j = 0; j < 3; j++) {
                    polygons[i, j].X = br.ReadSingle();
                    polygons[i, j].Y = br.ReadSingle();
                    polygons[i, j].Z = br.ReadSingle();
                    // Discarded; SavePolys writes 1.0f into this slot.
                    br.ReadSingle();
                    polygons[i, j].Color = br.ReadInt32();
                    polygons[i, j].Tu = br.ReadSingle();
                    polygons[i, j].Tv = br.ReadSingle();
                    vertexData[i].colour[j] = Color.FromArgb(polygons[i, j].Color);
                }
                for (j = 0; j < 3; j++) {
                    // The nine trailing floats are discarded and saved back as zeros.
                    br.ReadSingle();
                    br.ReadSingle();
                    br.ReadSingle();
                }
                vertexData[i].polyType = (PolyType)br.ReadByte();
            }
        }

        /// <summary>
        /// Skips the sector table without keeping it: two header ints, then 51 x 51 sectors (i and
        /// j each run from -25 to 25). Each sector is a short count followed by that many two-byte
        /// entries, so a count of 3 skips 6 bytes. SaveSectors writes every count as zero.
        /// </summary>
        public static void LoadSectors(BinaryReader br) {
            int numPolys = 0;
            br.ReadInt32();
            br.ReadInt32();

            for (int i = -25; i <= 25; i++) {
                for (int j = -25; j <= 25; j++) {
                    numPolys = br.ReadInt16();
                    br.ReadBytes(numPolys * 2);
                }
            }
        }

        /// <summary>
        /// Each record is a discarded short, then style, size, position, rotation, scaling, alpha,
        /// colour and level.
        /// </summary>
        public static void LoadScenery(BinaryReader br, out List<MapStructs.Scenery> scenery) { 
            int numScenes = br.ReadInt32();
            scenery = new List<MapStructs.Scenery>();
            scenery.Capacity = numScenes;
            for (int i = 0; i < numScenes; i++) {
                br.ReadInt16();
                scenery.Add(new MapStructs.Scenery());
                scenery[i].style = br.ReadInt16();
                scenery[i].size.Width = br.ReadInt32();
                scenery[i].size.Height = br.ReadInt32();
                scenery[i].position.X = br.ReadSingle();
                scenery[i].position.Y = br.ReadSingle();
                scenery[i].rotation = br.ReadSingle();
                scenery[i].scaling.X = br.ReadSingle();
                scenery[i].scaling.Y = br.ReadSingle();
                // Alpha is stored as a full int, but only its low byte is kept.
                scenery[i].alpha = (byte)br.ReadInt32();
                scenery[i].colour = br.ReadInt32();
                scenery[i].level = (Level)br.ReadInt32();
                // Merges the separate alpha into the colour's top byte, so colour 0x00FF8040 with
                // alpha 128 becomes 0x80FF8040. SaveScenery masks it off again and writes the
                // alpha on its own.
                scenery[i].colour = Color.FromArgb(scenery[i].alpha, Color.FromArgb(scenery[i].colour)).ToArgb();
                scenery[i].selected = false;
            }
        }

        /// <summary>
        /// Each element is a 51-byte length-prefixed name (at most 50 characters) followed by a
        /// discarded int. The name is resolved to an image in the Scenery-gfx folder and uploaded
        /// as a texture on the given device. A missing or unreadable image throws from the Bitmap
        /// constructor and ends the whole load.
        /// </summary>
        public static void LoadSceneryElements(BinaryReader br, out List<MapStructs.SceneryElement> elements, ref Device device) {
            byte[] bytes;
            ASCIIEncoding ascii = new ASCIIEncoding();
            string texture;
            int numElements = br.ReadInt32();
            elements = new List<MapStructs.SceneryElement>();
            elements.Capacity = numElements;
            Bitmap bmp = null;
            MapStructs.SceneryElement finalElement = new MapStructs.SceneryElement();
            string sceneDir = Application.StartupPath;
            // Drops the last segment of the startup path, so Scenery-gfx is looked for beside the
            // executable's folder rather than inside it.
            sceneDir = sceneDir.Substring(0,sceneDir.LastIndexOf(Path.DirectorySeparatorChar));
            // GetFullPath normalises the folder and keeps its trailing separator, and the prefix
            // check below relies on that so a sibling folder such as Scenery-gfx2 does not match.
            string gfxDir = Path.GetFullPath(sceneDir + "/Scenery-gfx/");
            for (int i = 0; i < numElements; i++) {
                bytes = br.ReadBytes(51); // get a 50 length string max
                texture = ascii.GetString(bytes, 1, bytes[0]);
                br.ReadInt32();
                
                // need to load in the scenery graphic element here
                string texPath = Path.GetFullPath(gfxDir + texture);
                // A name with .. segments or a rooted path resolves outside the folder and is
                // rejected before any file is opened.
                if (!texPath.StartsWith(gfxDir, StringComparison.OrdinalIgnoreCase)) {
                    throw new InvalidDataException("Scenery texture path is outside the Scenery-gfx folder: " + texture);
                }
                bmp = new Bitmap(texPath);
                // Pure green pixels (0, 255, 0) become transparent.
                bmp.MakeTransparent(Color.FromArgb(255,0,255,0));
                finalElement.texture = new Texture(device, bmp, 0, Pool.Managed);
                finalElement.width = bmp.Width;
                finalElement.height = bmp.Height;
                finalElement.name = texture;
                elements.Add(finalElement);
                bmp.Dispose();
            }
        }

        /// <summary>
        /// Each record is a discarded int, float x and y, and a float radius. The radius is
        /// truncated to int, so 12.7 loads as 12 and is saved back as 12.0.
        /// </summary>
        public static void LoadColliders(BinaryReader br, out List<MapStructs.Collider> colliders) {
            int numColliders = br.ReadInt32();
            colliders = new List<MapStructs.Collider>();
            colliders.Capacity = numColliders;
            for (int i = 0; i < numColliders; i++) {
                colliders.Add(new MapStructs.Collider());
                br.ReadInt32();
                colliders[i].position.X = br.ReadSingle();
                colliders[i].position.Y = br.ReadSingle();
                colliders[i].radius = (int)br.ReadSingle();
            }
        }

        /// <summary>
        /// Each record is a discarded int, integer x and y, and a team value read as an int.
        /// </summary>
        public static void LoadSpawnPoints(BinaryReader br, out List<MapStructs.SpawnPoint> spawnPoints) {
            int numSpawnPoints = br.ReadInt32();
            spawnPoints = new List<MapStructs.SpawnPoint>();
            spawnPoints.Capacity = numSpawnPoints;
            for (int i = 0; i < numSpawnPoints; i++) {
                spawnPoints.Add(new MapStructs.SpawnPoint());
                br.ReadInt32();
                spawnPoints[i].position.X = br.ReadInt32();
                spawnPoints[i].position.Y = br.ReadInt32();
                spawnPoints[i].team = (SpawnType)br.ReadInt32();
            }
        }

        /// <summary>
        /// Each waypoint record is a discarded int, an id, integer x and y, five flag bytes, path
        /// and special bytes, five padding bytes, a connection count and always 20 connection
        /// slots.
        /// </summary>
        public static void LoadWaypoints(BinaryReader br, out List<MapStructs.Waypoint> waypoints) {
            int numWaypts = br.ReadInt32();
            waypoints = new List<MapStructs.Waypoint>();
            waypoints.Capacity = numWaypts;
            int currConns = 0;
            int connIndex;
            for (int i = 0; i < numWaypts; i++) {
                waypoints.Add(new MapStructs.Waypoint());
                waypoints[i].connections = new List<MapStructs.Connection>();
                br.ReadInt32(); // dummy 0000 placed in by utility
                // The id is not checked. Connections are resolved by position in the list, so a
                // file loads correctly only when each id equals its position plus one, which is
                // how SaveWaypoints writes it.
                br.ReadInt32();
                waypoints[i].position.X = br.ReadInt32();
                waypoints[i].position.Y = br.ReadInt32();
                // Any nonzero byte counts as set.
                waypoints[i].wayptType[0] = br.ReadByte() > 0;
                waypoints[i].wayptType[1] = br.ReadByte() > 0;
                waypoints[i].wayptType[2] = br.ReadByte() > 0;
                waypoints[i].wayptType[3] = br.ReadByte() > 0;
                waypoints[i].wayptType[4] = br.ReadByte() > 0;
                waypoints[i].pathNum = (WaypointPath)br.ReadByte();
                waypoints[i].special = (WaypointSpecial)br.ReadByte();
                br.ReadBytes(5); // padding
                currConns = br.ReadInt32(); // connection counter
                waypoints[i].connections.Capacity = currConns;
                // this section preserves the file intregrity in case we need the connected ids in the events later
                for (int j = 0; j < 20; j++) {
                    // All 20 slots are read whatever the count, so the next record starts at the
                    // right byte. Only the first currConns values are kept, and never more than
                    // 20.
                    connIndex = br.ReadInt32();
                    if (j < currConns) {
                        waypoints[i].connections.Add(new MapStructs.Connection( connIndex));
                    }
                }
                waypoints[i].selected = false;
            }
            // A second pass is needed because a connection can name a waypoint that appears later
            // in the file. A slot value of 3 becomes a reference to waypoints[2], and a value of 0
            // or above the waypoint count throws.
            for (int i = 0; i < numWaypts; i++) {
                for (int j = 0; j < waypoints[i].connections.Count; j++) {
                    waypoints[i].connections[j] = new MapStructs.Connection(waypoints[waypoints[i].connections[j].wayptIndex - 1]);
                }
            }
        }

        internal static void SaveOptions(BinaryWriter bw, ref MapStructs.Options options) {
            // Each string goes into a zero-filled char field with its length in the first slot, so
            // mapName can hold at most 38 characters and textureName at most 24, and longer text
            // makes CopyTo throw. BinaryWriter encodes chars with its own encoding, so each slot
            // takes one byte only for ASCII text.
            char[] arr = new char[39];
            arr[0] = (char)options.mapName.Length;
            options.mapName.CopyTo(0, arr, 1, options.mapName.Length);
            bw.Write(arr);
            arr = new char[25];
            arr[0] = (char)options.textureName.Length;
            options.textureName.CopyTo(0, arr, 1, options.textureName.Length);
            bw.Write(arr);
            bw.Write(options.bgColour);
            bw.Write(options.bgColour2);
            bw.Write(options.jets);
            bw.Write(options.grenadePacks);
            bw.Write(options.medikits);
            bw.Write(options.weather);
            bw.Write(options.steps);
            Random rnd = new Random();
            bw.Write(rnd.Next(10000, 1000000)); // some kind of quasi-random unknown
        }

        internal static void SavePolys(BinaryWriter bw, ref CustomVertex.PositionColoredTextured[,] polys, ref List<MapStructs.VertexData> vertexData) {
            // A [n, 3] array has a Length of 3n, so this yields n, and vertexData must hold at
            // least n entries.
            int numPolys = polys.Length / 3;
            bw.Write(numPolys);
            for (int i = 0; i < numPolys; i++) {
                for (int j = 0; j < 3; j++) {
                    bw.Write(polys[i, j].X);
                    bw.Write(polys[i, j].Y);
                    bw.Write(polys[i, j].Z);
                    bw.Write(1.0f);
                    bw.Write(polys[i, j].Color);
                    bw.Write(polys[i, j].Tu);
                    bw.Write(polys[i, j].Tv);
                }
                for (int j = 0; j < 3; j++) {
                    bw.Write(0.0f);
                    bw.Write(0.0f);
                    bw.Write(0.0f);
                }
                bw.Write((byte)vertexData[i].polyType);
            }
        }

        internal static void SaveSectors(BinaryWriter bw, ref CustomVertex.PositionColoredTextured[,] polys) {
            // written empty: the two header ints, then no polygons in each of the 51 x 51 sectors
            bw.Write(0);
            bw.Write(0);
            // 51 * 51 matches the loader's two loops from -25 to 25.
            for (int i = 0; i < 51 * 51; i++) {
                bw.Write((short)0);
            }
        }

        internal static void SaveScenery(BinaryWriter bw, ref List<MapStructs.Scenery> scenery) {
            bw.Write(scenery.Count);
            foreach (MapStructs.Scenery scene in scenery) {
                // Fills the leading short that LoadScenery skips.
                bw.Write((short)1);
                bw.Write((short)scene.style);
                bw.Write(scene.size.Width);
                bw.Write(scene.size.Height);
                bw.Write(scene.position.X);
                bw.Write(scene.position.Y);
                bw.Write(scene.rotation);
                bw.Write(scene.scaling.X);
                bw.Write(scene.scaling.Y);
                bw.Write((int)scene.alpha);
                bw.Write(scene.colour & 0xFFFFFF); // the alpha has its own field
                bw.Write((int)scene.level);
            }
        }

        /// <summary>
        /// A name longer than 50 characters does not fit the 51-byte buffer and makes GetBytes
        /// throw. Characters outside ASCII are written as '?'.
        /// </summary>
        internal static void SaveSceneryElements(BinaryWriter bw, ref List<MapStructs.SceneryElement> elements) {
            bw.Write(elements.Count);
            foreach (MapStructs.SceneryElement element in elements) {
                byte[] bytes = new byte[51];
                bytes[0] = (byte)element.name.Length;
                Encoding.ASCII.GetBytes(element.name, 0, element.name.Length, bytes, 1);
                bw.Write(bytes);
                bw.Write(0);
            }
        }

        internal static void SaveColliders(BinaryWriter bw, ref List<MapStructs.Collider> colliders) {
            bw.Write(colliders.Count);
            foreach (MapStructs.Collider collider in colliders) {
                // Fills the leading int that LoadColliders skips.
                bw.Write(1);
                bw.Write(collider.position.X);
                bw.Write(collider.position.Y);
                bw.Write((float)collider.radius);
            }
        }

        internal static void SaveSpawnPoints(BinaryWriter bw, ref List<MapStructs.SpawnPoint> spawnPoints) {
            bw.Write(spawnPoints.Count);
            foreach (MapStructs.SpawnPoint spawnPoint in spawnPoints) {
                // Fills the leading int that LoadSpawnPoints skips.
                bw.Write(1);
                bw.Write((int)spawnPoint.position.X);
                bw.Write((int)spawnPoint.position.Y);
                bw.Write((int)spawnPoint.team);
            }
        }

        internal static void SaveWaypoints(BinaryWriter bw, ref List<MapStructs.Waypoint> waypoints) {
            bw.Write(waypoints.Count);
            for (int i = 0; i < waypoints.Count; i++) {
                bw.Write(1);
                bw.Write(i + 1); // the id that connections refer to
                bw.Write((int)waypoints[i].position.X);
                bw.Write((int)waypoints[i].position.Y);
                for (int j = 0; j < 5; j++) {
                    bw.Write((byte)(waypoints[i].wayptType[j] ? 1 : 0));
                }
                bw.Write((byte)waypoints[i].pathNum);
                bw.Write((byte)waypoints[i].special);
                bw.Write(new byte[5]); // padding
                bw.Write(waypoints[i].connections.Count);
                for (int j = 0; j < 20; j++) {
                    // Turns each reference back into the one-based id written above, using the
                    // connected waypoint's list position. Unused slots are written as 0.
                    bw.Write(j < waypoints[i].connections.Count ? waypoints.IndexOf(waypoints[i].connections[j].waypoint) + 1 : 0);
                }
            }
        }
    }
}
