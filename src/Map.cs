/*
 * Keeps a 2D map of coloured, textured triangles together with scenery, colliders, spawn points
 * and waypoints, and edits, draws, loads and saves them through Direct3D. Triangles are built one
 * vertex per Create call, with UpdateCurrentPoly moving the next vertex, and are appended to
 * m_polys, whose rows stay index-matched with m_vertexData, the per-triangle vertex selection.
 * Select updates m_vertexData and m_selectedPolys and grows selRect, which Move, Render and the
 * selection getters then read. LoadMap clears everything before reading its sections in the order
 * SaveMap writes them, and Release disposes the textures and sprite, including those Clear keeps.
 */
using System;
using System.Collections.Generic;
using Microsoft.DirectX.Direct3D;
using System.Drawing;
using System.Windows.Forms;

namespace Polyworks
{
    class Map
    {
        struct polygon
        {
            CustomVertex.PositionColoredTextured[] vertices;

            public void init()
            {
                vertices = new CustomVertex.PositionColoredTextured[3];
                vertices[0] = new CustomVertex.PositionColoredTextured(0, 0, 0, 00000000, 0, 0);
                vertices[1] = new CustomVertex.PositionColoredTextured(100, 0, 0, 00000000, 0, 0);
                vertices[2] = new CustomVertex.PositionColoredTextured(0, 100, 0, 00000000, 0, 0);
            }
        }
        /// <summary>
        /// Edge-based rectangle: Width and Height are derived from the edges, and setting them
        /// moves right or bottom while left and top stay put.
        /// </summary>
        struct RectF
        {
            public float left, top, right, bottom;

            public float Width
            {
                get { return right - left; }
                set { right = left + value; }
            }

            public float Height
            {
                get { return bottom - top; }
                set { bottom = top + value; }
            }

            /// <summary>
            /// The test is inclusive on every edge, so a vertex lying exactly on the border of the
            /// drag area counts as inside.
            /// </summary>
            public bool Contains(PointF pt)
            {
                return (pt.X >= left && pt.X <= right &&
                    pt.Y >= top && pt.Y <= bottom);
            }

            public RectangleF ToRectangleF()
            {
                return new RectangleF(left, top, right - left, bottom - top);
            }

            public RectF(RectangleF rect)
            {
                this.left = rect.X;
                this.top = rect.Y;
                this.right = rect.X + rect.Width;
                this.bottom = rect.Y + rect.Height;
            }

            /// <summary>
            /// Orders the two corners so left &lt;= right and top &lt;= bottom whatever the drag
            /// direction; dragging from (10, 5) to (2, 8) gives left 2, right 10, top 5, bottom 8.
            /// </summary>
            public RectF(PointF pt1, PointF pt2)
            {
                if (pt1.X < pt2.X)
                {
                    left = pt1.X;
                    right = pt2.X;
                }
                else
                {
                    left = pt2.X;
                    right = pt1.X;
                }

                if (pt1.Y < pt2.Y)
                {
                    top = pt1.Y;
                    bottom = pt2.Y;
                }
                else
                {
                    top = pt2.Y;
                    bottom = pt1.Y;
                }
            
            }
        }
        /// <summary>
        /// Triangle under construction; Create and UpdateCurrentPoly write it, and Render draws it
        /// while m_currentVertex is above -1.
        /// </summary>
        CustomVertex.PositionColoredTextured[] m_currentPoly = new CustomVertex.PositionColoredTextured[3];

        Texture m_pattern;
        Texture m_objects;
        MapStructs.Options m_options;
        int m_numPolys;
        /// <summary>
        /// One row per triangle holding its three vertices; m_numPolys is the row count, and row i
        /// pairs with m_vertexData[i] and with any index i in m_selectedPolys.
        /// </summary>
        CustomVertex.PositionColoredTextured[,] m_polys;
        List<MapStructs.VertexData> m_vertexData;
        Texture m_texture;
        List<int> m_selectedPolys = new List<int>();
        /// <summary>
        /// -1 means no triangle is in progress; 0 or 1 is the index of the last vertex placed.
        /// </summary>
        int m_currentVertex = -1;

        List<MapStructs.Scenery> m_scenery;
        List<MapStructs.Collider> m_colliders;
        List<MapStructs.SpawnPoint> m_spawnPoints;
        List<MapStructs.Waypoint> m_waypoints;

        /// <summary>
        /// Bounding box of the selection, reset to the drag area by a plain Select and widened to
        /// take in selected vertices.
        /// </summary>
        RectF selRect = new RectF();

        Sprite m_scenerySprite;
        List<MapStructs.SceneryElement> m_elements;

        /// <summary>
        /// Creates every list up front so Clear, Release and Render can iterate them before any map
        /// is loaded, and loads the two editor textures from the gfx folder under the startup path.
        /// </summary>
        public Map(ref Device device)
        {
            m_scenerySprite = new Sprite(device);
            m_vertexData = new List<MapStructs.VertexData>();
            m_scenery = new List<MapStructs.Scenery>();
            m_elements = new List<MapStructs.SceneryElement>();
            m_colliders = new List<MapStructs.Collider>();
            m_spawnPoints = new List<MapStructs.SpawnPoint>();
            m_waypoints = new List<MapStructs.Waypoint>();

            LoadTexture(ref device, ref m_pattern, Application.StartupPath + "/gfx/pattern.png");
            LoadTexture(ref device, ref m_objects, Application.StartupPath + "/gfx/objects.png");

            m_currentPoly[0] = new CustomVertex.PositionColoredTextured(0, 0, 0,
                Color.White.ToArgb(), 0, 0);
            m_currentPoly[1] = new CustomVertex.PositionColoredTextured(0, 0, 0,
                Color.White.ToArgb(), 0, 0);
            m_currentPoly[2] = new CustomVertex.PositionColoredTextured(0, 0, 0,
                Color.White.ToArgb(), 0, 0);
        }

        /// <summary>
        /// Disposes the map texture, both editor textures, the sprite and every scenery element
        /// texture; apart from the element list, the map data is left as it is.
        /// </summary>
        public void Release()
        {
            if (m_texture != null)
            {
                m_texture.Dispose();
            }

            if (m_pattern != null)
            {
                m_pattern.Dispose();
            }

            if (m_objects != null)
            {
                m_objects.Dispose();
            }

            if (m_scenerySprite != null)
            {
                m_scenerySprite.Dispose();
            }

            for (var i = 0; i < m_elements.Count; i++)
            {
                if (m_elements[i].texture != null)
                {
                    m_elements[i].texture.Dispose();
                }
            }

            m_elements.Clear();
        }

        /// <summary>
        /// Resets the map to empty: options get empty names rather than null, and element textures
        /// are disposed before their list is emptied, while the map texture and editor textures are
        /// kept.
        /// </summary>
        public void Clear()
        {
            m_numPolys = 0;
            m_polys = new CustomVertex.PositionColoredTextured[0, 0];
            m_vertexData.Clear();
            m_selectedPolys.Clear();
            m_currentVertex = -1;
            m_scenery.Clear();
            m_options = new MapStructs.Options();
            m_options.mapName = "";
            m_options.textureName = "";

            for (var i = 0; i < m_elements.Count; i++)
            {
                if (m_elements[i].texture != null)
                {
                    m_elements[i].texture.Dispose();
                }
            }

            m_elements.Clear();
            m_colliders.Clear();
            m_spawnPoints.Clear();
            m_waypoints.Clear();
        }

        /// <summary>
        /// Each MapFileIO call continues reading where the previous one stopped, so the order here
        /// must match SaveMap; the first 4 bytes are skipped as a header. The map texture is loaded
        /// afterwards only when the options name one.
        /// </summary>
        public bool LoadMap(ref Device device, string fileName)
        {
            Clear();

            System.IO.BinaryReader file;
            file = new System.IO.BinaryReader(System.IO.File.OpenRead(fileName));

            file.ReadBytes(4);
            MapFileIO.LoadOptions(file, out m_options);
            MapFileIO.LoadPolys(file, out m_polys, out m_vertexData, out m_numPolys);
            MapFileIO.LoadSectors(file);
            MapFileIO.LoadScenery(file, out m_scenery);
            MapFileIO.LoadSceneryElements(file, out m_elements, ref device);
            MapFileIO.LoadColliders(file, out m_colliders);
            MapFileIO.LoadSpawnPoints(file, out m_spawnPoints);
            MapFileIO.LoadWaypoints(file, out m_waypoints);

            file.Close();

            string parentDir = Application.StartupPath;
            // Cuts the startup path at its last separator to reach its parent folder, so A\B\C
            // becomes A\B, where the Textures folder is looked for.
            parentDir = parentDir.Substring(0, parentDir.LastIndexOf(System.IO.Path.DirectorySeparatorChar));

            if (m_options.textureName.Length > 0)
                LoadTexture(ref device, ref m_texture, parentDir + "/Textures/" + m_options.textureName);

            return true;
        }

        public bool SaveMap(string fileName)
        {
            System.IO.BinaryWriter file;
            file = new System.IO.BinaryWriter(System.IO.File.Create(fileName));
            // Every section LoadMap reads is written, in the same order; the sectors are written
            // empty.
            file.Write(11);

            MapFileIO.SaveOptions(file, ref m_options);
            MapFileIO.SavePolys(file, ref m_polys, ref m_vertexData);
            MapFileIO.SaveSectors(file, ref m_polys);
            MapFileIO.SaveScenery(file, ref m_scenery);
            MapFileIO.SaveSceneryElements(file, ref m_elements);
            MapFileIO.SaveColliders(file, ref m_colliders);
            MapFileIO.SaveSpawnPoints(file, ref m_spawnPoints);
            MapFileIO.SaveWaypoints(file, ref m_waypoints);

            file.Close();

            return true;
        }

        /// <summary>
        /// Disposes whatever the caller's field holds before replacing it through the ref
        /// parameter, then builds a managed-pool texture from a bitmap that is disposed once the
        /// texture exists.
        /// </summary>
        public void LoadTexture(ref Device device, ref Texture texture, string fileName)
        {
            if (texture != null)
            {
                texture.Dispose();
            }
            Bitmap map = new Bitmap(fileName);
            texture = new Texture(device, map, Usage.None, Pool.Managed);
            if (map != null)
            {
                map.Dispose();
            }
        }

        public void SetTexture(ref Device device, string fileName)
        {
            LoadTexture(ref device, ref m_texture, fileName);
        }

        /// <summary>
        /// Draws in layers: all triangles with the map texture, then a highlight pass over selected
        /// triangles, then scenery sprites, then the triangle in progress.
        /// </summary>
        public void Render(ref Device device)
        {
            PointF pt = new PointF();
            SizeF size = new SizeF();
            pt.X = 0;
            pt.Y = 0;

            size.Width = 0;
            size.Height = 0;
     
            device.VertexFormat = CustomVertex.PositionColoredTextured.Format;

            // Scratch triangle, so the highlight colours and texture coordinates set below are
            // never written into m_polys.
            CustomVertex.PositionColoredTextured[] poly = new CustomVertex.PositionColoredTextured[3];

            if (m_numPolys > 0)
            {
                device.SetTexture(0, m_texture);
                device.DrawUserPrimitives(PrimitiveType.TriangleList, m_numPolys, m_polys);

                //draw selected tris
                if (m_selectedPolys.Count > 0)
                {
                    device.SetTexture(0, m_pattern);

                    // Blending One with One adds the highlight to what is already drawn; a corner
                    // coloured 0 contributes nothing, so each selected triangle shows dark red
                    // near selected corners and fades toward unselected ones.
                    device.SetRenderState(RenderStates.SourceBlend, (int)Blend.One);
                    device.SetRenderState(RenderStates.DestinationBlend, (int)Blend.One);
                    device.SetRenderState(RenderStates.AlphaBlendEnable, true);

                    for (var i = 0; i < m_selectedPolys.Count; i++)
                    {
                        poly[0] = m_polys[m_selectedPolys[i], 0];
                        poly[1] = m_polys[m_selectedPolys[i], 1];
                        poly[2] = m_polys[m_selectedPolys[i], 2];

                        if (!m_vertexData[m_selectedPolys[i]].IsSelected(0))
                        {
                            poly[0].Color = 0;
                        }
                        else
                        {
                            poly[0].Color = Color.FromArgb(255, 128, 0, 0).ToArgb();
                        }

                        if (!m_vertexData[m_selectedPolys[i]].IsSelected(1))
                        {
                            poly[1].Color = 0;
                        }
                        else
                        {
                            poly[1].Color = Color.FromArgb(255, 128, 0, 0).ToArgb();
                        }

                        if (!m_vertexData[m_selectedPolys[i]].IsSelected(2))
                        {
                            poly[2].Color = 0;
                        }
                        else
                        {
                            poly[2].Color = Color.FromArgb(255, 128, 0, 0).ToArgb();
                        }

                        // Pattern coordinates come from the position, so the pattern repeats every
                        // 128 units; a vertex at X 320 gets Tu 2.5.
                        poly[0].Tu = poly[0].X / 128;
                        poly[0].Tv = poly[0].Y / 128;
                        poly[1].Tu = poly[1].X / 128;
                        poly[1].Tv = poly[1].Y / 128;
                        poly[2].Tu = poly[2].X / 128;
                        poly[2].Tv = poly[2].Y / 128;

                        device.DrawUserPrimitives(PrimitiveType.TriangleList, 1, poly);
                    }
                    
                    // Additive blending is switched off again so later draws are not added onto
                    // the scene.
                    device.SetRenderState(RenderStates.AlphaBlendEnable, false);
                }
            }

            //draw scenery
            if (m_scenery.Count > 0 && m_scenerySprite != null)
            {
                m_scenerySprite.Begin(SpriteFlags.ObjectSpace | SpriteFlags.AlphaBlend);

                for (var i = 0; i < m_scenery.Count; i++)
                {
                    size.Width = m_scenery[i].size.Width * m_scenery[i].scaling.X;
                    size.Height = m_scenery[i].size.Height * m_scenery[i].scaling.Y;
                    // style is one-based, so style 1 uses m_elements[0]; the drawn size is the
                    // stored size times the per-axis scaling, and the stored rotation is negated.
                    m_scenerySprite.Draw2D(m_elements[m_scenery[i].style - 1].texture, Rectangle.Empty, size, pt,
                        -m_scenery[i].rotation, m_scenery[i].position, m_scenery[i].colour);
                }

                m_scenerySprite.End();
            }

            //draw current polygon if it has been started
            if (m_currentVertex > -1)
            {
                device.SetTexture(0, m_texture);
                // The triangle in progress is drawn twice, as wireframe and then solid, and the
                // fill mode is left at solid for later draws.
                device.SetRenderState(RenderStates.FillMode, (int)FillMode.WireFrame);
                device.DrawUserPrimitives(PrimitiveType.TriangleList, 1, m_currentPoly);

                device.SetRenderState(RenderStates.FillMode, (int)FillMode.Solid);
                device.DrawUserPrimitives(PrimitiveType.TriangleList, 1, m_currentPoly);
            }
        }

        /// <summary>
        /// Places the next vertex of the triangle in progress. The first call puts all three
        /// vertices at the point so the partial triangle starts collapsed, and UpdateCurrentPoly
        /// then drags the following vertex. Texture coordinates are the position divided by 128, so
        /// (64, 256) maps to (0.5, 2).
        /// </summary>
        public void Create(PointF pt, int clr)
        {
            m_currentVertex++;
            if (m_currentVertex == 0)
            {
                m_currentPoly[m_currentVertex] = new CustomVertex.PositionColoredTextured(
                    pt.X, pt.Y, 1.0f, clr, pt.X / 128.0f, pt.Y / 128.0f);
                m_currentPoly[m_currentVertex + 1] = new CustomVertex.PositionColoredTextured(
                    pt.X, pt.Y, 1.0f, clr, pt.X / 128.0f, pt.Y / 128.0f);
                m_currentPoly[m_currentVertex + 2] = new CustomVertex.PositionColoredTextured(
                    pt.X, pt.Y, 1.0f, clr, pt.X / 128.0f, pt.Y / 128.0f);
            }
            else if (m_currentVertex > -1 && m_currentVertex < 3)
            {
                m_currentPoly[m_currentVertex] = new CustomVertex.PositionColoredTextured(
                    pt.X, pt.Y, 1.0f, clr, pt.X / 128.0f, pt.Y / 128.0f);
            }

            if (m_currentVertex >= 2)
            {
                // On the third call the triangle takes the new last row; resetting to -1 starts a
                // fresh triangle, and the added VertexData keeps m_vertexData the same length as
                // m_polys.
                ResizePolys(1);
                
                m_polys[m_numPolys - 1, 0] = m_currentPoly[0];
                m_polys[m_numPolys - 1, 1] = m_currentPoly[1];
                m_polys[m_numPolys - 1, 2] = m_currentPoly[2];

                m_currentVertex = -1;

                m_vertexData.Add(new MapStructs.VertexData());
            }
        }

        /// <summary>
        /// Moves the vertex after the last placed one to follow the pointer; it does nothing when
        /// no triangle is started.
        /// </summary>
        public void UpdateCurrentPoly(PointF pt, int clr)
        {
            if (m_currentVertex > -1 && m_currentVertex < 2)
            {
                m_currentPoly[m_currentVertex + 1] = new CustomVertex.PositionColoredTextured(
                    pt.X, pt.Y, 1.0f, clr, pt.X / 128.0f, pt.Y / 128.0f);
            }
        }

        /// <summary>
        /// Replaces m_polys with an array of m_numPolys + diff rows; Array.Copy walks both
        /// two-dimensional arrays in row-major order, so oldNumPolys * 3 elements are exactly the
        /// old triangles.
        /// </summary>
        private void ResizePolys(int diff)
        {
            int oldNumPolys = m_numPolys;

            m_numPolys += diff;

            CustomVertex.PositionColoredTextured[,] newPolys =
                new CustomVertex.PositionColoredTextured[m_numPolys, 3];

            Array.Copy(m_polys, newPolys, oldNumPolys * 3);
            m_polys = newPolys;
            m_vertexData.Capacity = m_numPolys;
        }

        public RectangleF GetSelRect()
        {
            return selRect.ToRectangleF();
        }

        /// <summary>
        /// Centre of selRect: left 10, width 20, top 0, height 6 give (20, 3).
        /// </summary>
        public PointF GetSelMid()
        {
            return new PointF(selRect.left + selRect.Width / 2, selRect.top + selRect.Height / 2);
        }

        public int GetNumSelPolys()
        {
            return m_selectedPolys.Count;
        }

        private void CalcSelRect()
        {
        }

        /// <summary>
        /// Applies a drag area to every vertex. With neither flag, vertices inside are selected,
        /// all others deselected, and selRect restarts as the area; selAdd alone selects inside
        /// vertices, selSub alone deselects them, and both together deselect everything outside
        /// while inside vertices keep their state. In the single-flag cases, vertices outside are
        /// left alone. selRect then grows to cover each selected vertex, and m_selectedPolys gains
        /// triangles with any selected vertex and loses those with none.
        /// </summary>
        public void Select(PointF pt1, PointF pt2, bool selPolys, bool selAdd, bool selSub)
        {
            RectF selArea = new RectF(pt1, pt2);

            if (!selAdd && !selSub)
            {
                selRect = selArea;
            }
                        
            bool alreadySelected = false;
            PointF pt = new PointF();

            for (var i = 0; i < m_numPolys; i++)
            {
                for (var j = 0; j < 3; j++)
                {
                    pt.X = m_polys[i , j].X;
                    pt.Y = m_polys[i , j].Y;

                    if (selArea.Contains(pt))
                    {
                        if (!(selAdd && selSub))
                        {
                            if (selAdd)
                            {
                                m_vertexData[i].Select(j);
                            }
                            else if (selSub)
                            {
                                m_vertexData[i].Deselect(j);
                            }
                            else
                            {
                                m_vertexData[i].Select(j);
                            }
                        }
                    }
                    else if (selAdd == true && selSub == true)
                    {
                        m_vertexData[i].Deselect(j);
                    }
                    else if (!selAdd && !selSub)
                    {
                        m_vertexData[i].Deselect(j);
                    }

                    // An edge moves only when the vertex lies outside the current box, checking
                    // left before right and top before bottom.
                    if(m_vertexData[i].IsSelected(j))
                    {
                        if (pt.X < selRect.left)
                        {
                            selRect.left = pt.X;
                        }
                        else if (pt.X > selRect.right)
                        {
                            selRect.right = pt.X;
                        }

                        if (pt.Y < selRect.top)
                        {
                            selRect.top = pt.Y;
                        }
                        else if (pt.Y > selRect.bottom)
                        {
                            selRect.bottom = pt.Y;
                        }
                    }
                }

                // Each triangle is listed at most once, since it is added only when absent and
                // removed only when present.
                alreadySelected = m_selectedPolys.Contains(i);
                
                if (m_vertexData[i].NotSelected() && alreadySelected == true)
                {
                    m_selectedPolys.Remove(i);
                }
                else if (m_vertexData[i].VertsSelected() && alreadySelected == false)
                {
                    m_selectedPolys.Add(i);
                }
            }

            // With nothing selected the box collapses to its top-left corner, right equal to left
            // and bottom equal to top.
            if (m_selectedPolys.Count == 0)
            {
                selRect.Width = 0;
                selRect.Height = 0;
            }
        }

        /// <summary>
        /// Paints every vertex within radius of pt, across all triangles, but only while nothing is
        /// selected; with a selection the call returns at once.
        /// </summary>
        public void ApplyBrush(int radius, PointF pt, Color clr)
        {
            if (m_selectedPolys.Count > 0)
                return;

            float xDiff, yDiff;
            for (var i = 0; i < m_numPolys; i++)
            {
                for (var j = 0; j < 3; j++)
                {
                    xDiff = m_polys[i, j].X - pt.X;
                    yDiff = m_polys[i, j].Y - pt.Y;
                    // Vertices within the radius of the point are recoloured, compared squared to
                    // avoid a square root.
                    if (xDiff * xDiff + yDiff * yDiff <= radius * radius)
                    {
                        // With radius 10, a vertex 6 across and 8 down from the point gives 36 +
                        // 64 = 100, not above 100, so it is recoloured.
                        m_polys[i, j].Color = clr.ToArgb();
                    }
                }
            }
        }

        /// <summary>
        /// Shifts only the selected vertices of listed triangles, so a partly selected triangle
        /// stretches, and moves selRect by the same amount to keep it over them.
        /// </summary>
        public void Move(float xDiff, float yDiff)
        {
            for (var j = 0; j < m_selectedPolys.Count; j++)
            {
                for (var i = 0; i < 3; i++)
                {
                    if (m_vertexData[m_selectedPolys[j]].IsSelected(i))
                    {
                        m_polys[m_selectedPolys[j] , i].X += xDiff;
                        m_polys[m_selectedPolys[j] , i].Y += yDiff;
                    }
                }
            }

            selRect.left += xDiff;
            selRect.top += yDiff;
            selRect.right += xDiff;
            selRect.bottom += yDiff;
        }
    }
}
