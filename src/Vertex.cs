/*
 * Holds a point's coordinates and attributes. It draws itself as a small square on a Graphics and
 * marks itself selected when the grid's mouse position is near it. Draw only reads the selected
 * flag, which checkSelection alone sets, so the marker shows the state from the latest
 * checkSelection call.
 */
using System;
using System.Drawing;

namespace oofemanager
{
    public class Vertex
    {
        private int index;
        private double x;
        private double y;
        private double z;
        private int property;
        private double weight;
        private double factor;
        private double size;
        private bool virtualProp;
        private bool hidden;
        private bool output;
        private bool isSelected;

        public double X {
            get { return this.x; }
            set { this.x = value; }
        }

        public double Y {
            get { return this.y; }
            set { this.y = value; }
        }

        public double Z {
            get { return this.z; }
            set { this.z = value; }
        }

        public int Property {
            get { return this.property; }
            set { this.property = value; }
        }

        public double Weight {
            get { return this.weight; }
            set { this.weight = value; }
        }

        public double Factor {
            get { return this.factor; }
            set { this.factor = value; }
        }

        public bool Hidden {
            get { return this.hidden; }
            set { this.hidden = value; }
        }

        public bool Output {
            get { return this.output; }
            set { this.output = value; }
        }

        public bool Virtual {
            get { return this.virtualProp; }
            set { this.virtualProp = value; }
        }

        public double Size {
            get { return this.size; }
            set { this.size = value; }
        }

        public int Index {
            get { return this.index; }
        }

        /// <summary>
        /// One-based counterpart of Index, e.g. index 0 gives Number 1.
        /// </summary>
        public int Number {
            get { return this.index + 1; }
        }

        public bool IsSelected {
            get { return this.isSelected; }
        }

        /// <summary>
        /// Z starts at 0 and index is fixed here, since Index has no setter.
        /// </summary>
        public Vertex(double x, double y, int id)
        {
            this.x = x;
            this.y = y;
            z = 0;
            index = id;
        }

        public void Draw(Graphics g, Grid grid)
        {
            // Worked example: GridResolution 20 and Scale 2 give scl 10, so x = 3 lands 30 pixels
            // right of the grid origin.
            double scl = grid.GridResolution / grid.Scale;
            g.TranslateTransform((float)(x * scl + grid.Origin.X), (float)(y * scl + grid.Origin.Y));
            Brush b;
            if (isSelected)
            {
                b = Brushes.Red;
                // A selected vertex is a 10 by 10 red square centred on the point; otherwise it is
                // a 6 by 6 blue one.
                g.FillRectangle(b, -5, -5, 10, 10);
            } else
            {
                b = Brushes.Blue;
                g.FillRectangle(b, -3, -3, 6, 6);
            }
            // Clears the whole transform, not only this translation, so any transform the caller
            // set before Draw is gone afterwards.
            g.ResetTransform();
        }

        public void checkSelection(Grid grid)
        {
            var sc = grid.Scale;
            var mPos = grid.MousePosition;
            // Scales the mouse position by grid.Scale and selects the vertex when its distance to
            // the vertex is under half the scale. For example, with scale 2, mouse (1,1) becomes
            // (2,2), and a vertex at (2,2.5) lies 0.5 away, which is under 1, so it is selected.
            if (Math.Sqrt( (mPos.X * sc - this.x)* (mPos.X * sc - this.x) + (mPos.Y * sc - this.y) * (mPos.Y * sc - this.y) ) < 0.5*sc )
            {
                this.isSelected = true;
            } else
            {
                this.isSelected = false;
            }
        }
    }
}
