/*
 * A colour palette control. InitPalette loads RGB triples from a text file, painting lays them out
 * row by row in 16-pixel squares, and a click on a square raises ColourSelected with that colour.
 * The number of squares per row is recomputed from the width on each resize, and both painting and
 * hit testing use it, so the two stay aligned.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace Polyworks {
    class Palette : Control {
        public delegate void Selected(Color colour);

        private int m_xCells;
        private int m_yCells;
        private int m_currentColour;

        private List<Color> m_clrs = new List<Color>();

        public Palette() {
            // Repaints the whole control on resize so the grid reflows to the new row width.
            ResizeRedraw = true;
        }

        public void InitPalette(string fileName) {
            StreamReader str = new StreamReader(fileName);
            string line;
            string[] tempVals = new string[3];
            Char[] delimit = ",".ToCharArray();
            Char[] spaceDelimit = " ".ToCharArray();

            while ((line = str.ReadLine()) != null) {
                // Each line reads "r, g, b", such as "255, 128, 0". The split stops at three
                // parts, so extra commas stay in the third part and byte.Parse then throws, as it
                // also does for values outside 0 to 255.
                tempVals = line.Split(delimit, 3);
                if (tempVals.Length < 3) {
                    continue; // a blank or short line holds no colour
                }
                tempVals[0] = tempVals[0].Trim(spaceDelimit);
                tempVals[1] = tempVals[1].Trim(spaceDelimit);
                tempVals[2] = tempVals[2].Trim(spaceDelimit);
                m_clrs.Add(Color.FromArgb(byte.Parse(tempVals[0]), byte.Parse(tempVals[1]), byte.Parse(tempVals[2])));
            }
            str.Close();
        }

        protected override void OnPaint(PaintEventArgs e) {
            Graphics gfx = e.Graphics;
            Rectangle rect = new Rectangle();
            rect.Width = 16;
            rect.Height = 16;
            gfx.Clear(Color.Black); // necessary to clear if there are less colours than panel cells
            // The m_xCells check skips drawing before the first resize, or when the control is
            // under 24 pixels wide, and so avoids a modulo by zero. At a width of 200 there are 12
            // squares per row, so index 12 lands at (0, 16).
            for (int i = 0; i < m_clrs.Count && m_xCells > 0; i++) {
                rect.X = (i % m_xCells) * 16;
                rect.Y = (i / m_xCells) * 16;
                // Rebuilding the colour from R, G and B draws each square fully opaque.
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(m_clrs[i].R,m_clrs[i].G,m_clrs[i].B))) {
                    gfx.FillRectangle(brush, rect);
                }
            }
        }

        protected override void OnResize(EventArgs e) {
            base.OnResize(e);
            // The 8-pixel margin is subtracted before dividing, and the integer division drops any
            // partial square.
            m_xCells = (Width - 8) / 16;
            m_yCells = (Height - 8) / 16;
        }

        public event Selected ColourSelected;

        protected override void OnMouseDown(MouseEventArgs e) {
            base.OnMouseDown(e);
            // With 12 squares per row, a click at (40, 20) is row 1, column 2, which gives index
            // 14. The column check below stops clicks to the right of the last column from
            // wrapping onto the next row.
            int index = (e.Y / 16) * m_xCells + (e.X / 16);
            if(index < m_clrs.Count && index >= 0 && e.X / 16 < m_xCells) {
                m_currentColour = index;
                if(ColourSelected != null) {
                    ColourSelected(m_clrs[index]);
                }
            }
        }
    }
}
