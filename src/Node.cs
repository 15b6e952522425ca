/*
 * Keeps one mesh node: its coordinates, two boundary condition numbers, a selection flag and the
 * ids of the node sets that list it. Draw scales the coordinates through the grid into pixels, and
 * NodeOutput writes the solver record.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;

namespace oofemanager
{
    /// <summary>
    /// Mesh node with its boundary conditions and the ids of the node sets it belongs to.
    /// </summary>
    public class Node
    {
        /// <summary>
        /// Zero-based; Number adds one, so the node made with id 0 is Node 1.
        /// </summary>
        private int index;
        private double x;
        private double y;
        private int bcX;
        private int bcY;
        private bool selected;
        /// <summary>
        /// Handed out live by NodeSetsId, so callers add to this same list.
        /// </summary>
        private List<int> nodeSetsId;

        public double X
        {
            get { return x; }
            set { x = value; }
        }

        public double Y
        {
            get { return y; }
            set { y = value; }
        }

        public int Number
        {
            get { return index + 1; }
        }

        public int BcX
        {
            get { return bcX; }
            set { bcX = value; }
        }

        public int BcY
        {
            get { return bcY; }
            set { bcY = value; }
        }

        public bool Selected
        {
            get { return selected; }
            set { selected = value; }
        }

        public List<int> NodeSetsId
        {
            get { return nodeSetsId; }
        }

        public Node(double x, double y, int id)
        {
            this.x = x;
            this.y = y;
            index = id;
            nodeSetsId = new List<int>();
        }

        public Node(double x, double y, int id, int setId) : this(x, y, id)
        {
            nodeSetsId.Add(setId);
        }

        public void Draw(Graphics g, Grid grid)
        {
            // Pixels per model unit; with 40 of them and an origin x of 75, a node at x 1 lands at
            // pixel 115.
            double scl = grid.GridResolution / grid.Scale;
            g.TranslateTransform((float)(x * scl + grid.Origin.X), (float)(y * scl + grid.Origin.Y));
            if (selected)
            {
                g.FillRectangle(Brushes.Green, -4, -4, 8, 8);
            }
            else
            {
                g.FillRectangle(Brushes.Black, -2, -2, 4, 4);
            }
            // Sets the transform to identity, dropping any transform the caller had set before.
            g.ResetTransform();
        }

        /// <summary>
        /// The node record of the solver input, e.g. "Node 1 coords 3 0 2 0 bc 2 1 0".
        /// </summary>
        public string NodeOutput()
        {
            // Invariant culture keeps a decimal point and z is always 0; index 1 at (2, 0) with no
            // conditions gives "Node 2 coords 3 2 0 0 bc 2 0 0".
            return "Node " + Number + " coords 3 " + x.ToString(CultureInfo.InvariantCulture) + " " + y.ToString(CultureInfo.InvariantCulture) + " 0 bc 2 " + bcX + " " + bcY;
        }
    }
}
