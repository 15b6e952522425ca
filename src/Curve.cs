/*
 * Models a straight curve between two vertices, draws it on a grid and hit-tests it against the
 * mouse. The constructor copies the vertex coordinates into Point1 and Point2 once, while Draw and
 * checkSelection read the vertices again on each call. Draw picks the pen by state (selected blue,
 * in a patch green, otherwise black) and adds a short arrow at the midpoint pointing from Vertex1
 * to Vertex2. checkSelection sets the flag that Draw reads, so it must run before drawing for the
 * highlight to change.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;


namespace oofemanager
{
    public class Curve
    {
        private int index;
        private Vertex vertex1;
        private Vertex vertex2;
        private int order = 1;
        private double factor;
        private double property;
        private bool hidden;
        private bool output = true;
        private double count;
        private bool orientation;
        private PointF point1;
        private PointF point2;
        private bool isSelected;
        private bool inPatch;

        public double Factor
        {
            get { return factor; }
            set { factor = value; }
        }

        public bool Hidden
        {
            get { return hidden; }
            set { hidden = value; }
        }

        public bool Output
        {
            get { return output; }
            set { output = value; }
        }
        public Vertex Vertex1
        {
            get { return vertex1; }
        }
        public Vertex Vertex2
        {
            get { return vertex2; }
        }
        public int Index
        {
            get { return index; }

        }
        public int Number
        {
            get { return index + 1; }

        }
        public int Order
        {
            get { return order; }

        }
        public bool Orientation
        {
            get { return orientation; }
            set { orientation = value; }
        }

        public double Property
        {
            get { return property; }
            set { property = value; }
        }

        public bool InPatch
        {
            get { return inPatch; }
            set { inPatch = value; }
        }



        public PointF Point1
        {
            get { return point1; }
        }

        public PointF Point2
        {
            get { return point2; }
        }

        /// <summary>
        /// Signed curve number: Number when orientation is true and its negative otherwise, so a
        /// curve with index 2 that is reversed gives -3.
        /// </summary>
        public int OrientationNumber
        {
            get
            {
                if (orientation)
                {
                    return Number;
                }
                else
                {
                    return -1 * Number;
                }
            }
        }


        public Curve(Vertex v1, Vertex v2, int id)
        {
            vertex1 = v1;
            vertex2 = v2;
            index = id;

            orientation = true;

            // These copies are taken only here, so this class never refreshes them after
            // construction.
            point1.X = (float)vertex1.X;
            point1.Y = (float)vertex1.Y;
            point2.X = (float)vertex2.X;
            point2.Y = (float)vertex2.Y;

        }

        public bool IsSelected
        {
            get { return isSelected; }
        }

        public void Draw(Graphics g, Grid grid)
        {
            // Pixels per world unit: GridResolution 20 and Scale 2 give 10, so a vertex at X 3 is
            // drawn at Origin.X + 30.
            double scaledGridRes = grid.GridResolution / grid.Scale;

            Pen p;
            if (isSelected)
            {
                p = new Pen(Color.FromArgb(0, 0, 250), 6);
            }
            else if (inPatch)
            {
                p = new Pen(Color.FromArgb(0, 250, 0), 4);
            }
            else
            {
                p = new Pen(Color.FromArgb(0, 0, 0), 2);
            }

            float point1X = (float)(vertex1.X * scaledGridRes + grid.Origin.X);
            float point1Y = (float)(vertex1.Y * scaledGridRes + grid.Origin.Y);
            float point2X = (float)(vertex2.X * scaledGridRes + grid.Origin.X);
            float point2Y = (float)(vertex2.Y * scaledGridRes + grid.Origin.Y);

            g.DrawLine(p, point1X, point1Y, point2X, point2Y);


            Pen p2 = new Pen(Brushes.Black, 3);
            p2.StartCap = LineCap.Round;
            AdjustableArrowCap arrow = new AdjustableArrowCap(4, 4);
            p2.CustomEndCap = arrow;

            // A curve whose two ends land on the same pixel has length 0 and no direction, so it
            // gets no arrow.
            float length = (float)Math.Sqrt((point2X - point1X) * (point2X - point1X) + (point2Y - point1Y) * (point2Y - point1Y));

            if (length > 0)
            {
                // Dividing the offsets by length gives a unit direction, so the line runs one
                // pixel from the midpoint toward Vertex2, and the arrow cap supplies its visible
                // size.
                g.DrawLine(p2, (point2X + point1X) / 2, (point2Y + point1Y) / 2, (point2X + point1X) / 2 + (point2X - point1X) / length, (point2Y + point1Y) / 2 + (point2Y - point1Y) / length);
            }
            // Pens and caps hold GDI resources, so they are released after each draw.
            p.Dispose();
            p2.Dispose();
            arrow.Dispose();

        }

        public void checkSelection(Grid grid)
        {
            double mScale = grid.Scale;
            PointF mouseLocation = grid.MousePosition;


            // a, b and c describe the line a*x + b*y = c through both vertices, so (cAtMouse - c)
            // / sqrt(a*a + b*b) is the signed perpendicular distance of the mouse, whose position
            // is turned into world units by multiplying by Scale.
            double a = vertex1.Y - vertex2.Y;
            double b = vertex2.X - vertex1.X;

            double c = a * vertex1.X + b * vertex1.Y;

            double cAtMouse = (a * mouseLocation.X * mScale + b * mouseLocation.Y * mScale);

            // A zero-length curve has a and b at 0, so this gives NaN, the test below fails and
            // the curve is never selected.
            double shortestDistance = (cAtMouse - c) / Math.Sqrt(a * a + b * b);

            double distanceFromP1 = Math.Sqrt((vertex1.X - mouseLocation.X * mScale) * (vertex1.X - mouseLocation.X * mScale) + (vertex1.Y - mouseLocation.Y * mScale) * (vertex1.Y - mouseLocation.Y * mScale));

            double distanceFromP2 = Math.Sqrt((vertex2.X - mouseLocation.X * mScale) * (vertex2.X - mouseLocation.X * mScale) + (vertex2.Y - mouseLocation.Y * mScale) * (vertex2.Y - mouseLocation.Y * mScale));

            double length = Math.Sqrt((vertex1.X - vertex2.X) * (vertex1.X - vertex2.X) + (vertex1.Y - vertex2.Y) * (vertex1.Y - vertex2.Y));

            // The line distance alone would also accept points on the line's extension past either
            // end. Requiring both end distances to be below the length keeps the hit within the
            // segment: with length 10, a point 12 from one end fails. The tolerance 0.3 * Scale
            // grows with Scale.
            if (Math.Abs(shortestDistance) < 0.3 * grid.Scale && distanceFromP1 < length && distanceFromP2 < length)
            {
                isSelected = true;
            }
            else
            {
                isSelected = false;
            }
        }

    }
}
