using System.Collections.Generic;
using System.Drawing;

namespace oofemanager
{
    /// <summary>
    /// A surface bounded by curves, in the drawing plane (normal 0 0 1).
    /// </summary>
    public class Patch
    {
        private int index;
        private List<Curve> boundaryCurves;
        private int subpatches = 0;
        private bool hole = false;
        private double[] normal = { 0, 0, 1 };

        public List<Curve> BoundaryCurves
        {
            get { return boundaryCurves; }
        }

        public int Number
        {
            get { return index + 1; }
        }

        public int Subpatches
        {
            get { return subpatches; }
            set { subpatches = value; }
        }

        public bool Hole
        {
            get { return hole; }
            set { hole = value; }
        }

        public double[] Normal
        {
            get { return normal; }
        }

        public Patch(List<Curve> c, int id)
        {
            boundaryCurves = c;
            index = id;
        }

        /// <summary>
        /// Fills the area through the boundary vertexes in the order the curves were picked; the
        /// fill is translucent so the curves stay visible.
        /// </summary>
        public void Draw(Graphics g, Grid grid)
        {
            if (boundaryCurves.Count == 0)
            {
                return;
            }
            double scl = grid.GridResolution / grid.Scale;
            List<PointF> points = new List<PointF>();
            // The walk starts at the end of the first curve that the second one does not share.
            Vertex last = boundaryCurves[0].Vertex1;
            if (boundaryCurves.Count > 1 && (last == boundaryCurves[1].Vertex1 || last == boundaryCurves[1].Vertex2))
            {
                last = boundaryCurves[0].Vertex2;
            }
            foreach (Curve c in boundaryCurves)
            {
                points.Add(new PointF((float)(last.X * scl + grid.Origin.X), (float)(last.Y * scl + grid.Origin.Y)));
                last = (c.Vertex1 == last) ? c.Vertex2 : c.Vertex1;
            }
            if (points.Count > 2)
            {
                using (SolidBrush fill = new SolidBrush(Color.FromArgb(60, 0, 150, 0)))
                {
                    g.FillPolygon(fill, points.ToArray());
                }
            }
        }

        public void Deselect()
        {
            foreach (Curve c in boundaryCurves)
            {
                c.InPatch = false;
            }
        }
    }
}
