/*
 * Declares event delegate types for model and mesh changes, all with the same (sender, EventArgs)
 * signature. It also defines a cross section with integer thickness and width that turns itself
 * into one text line of solver input.
 */
using System;

namespace oofemanager
{
    public delegate void ModelVertexesChanged(object sender, EventArgs args);
    public delegate void ModelPatchesChanged(object sender, EventArgs args);
    public delegate void ModelCurvesChanged(object sender, EventArgs args);

    public delegate void MeshNodesChanged(object sender, EventArgs args);
    public delegate void MeshElementsChanged(object sender, EventArgs args);
    public delegate void MeshMaterialsChanged(object sender, EventArgs args);
    public delegate void MeshNodeSetsChanged(object sender, EventArgs args);
    public delegate void MeshElementSetsChanged(object sender, EventArgs args);

    internal class SimpleCS : CrossSection
    {
        /// <summary>
        /// Both start at 1, so a section whose sizes are never set outputs "thick 1 width 1".
        /// </summary>
        private int thick = 1;
        private int width = 1;

        public int Thick {
            get { return thick; }
            set { thick = value; }
        }

        public int Width {
            get { return width; }
            set { width = value; }
        }

        /// <summary>
        /// The id goes to the base class, which supplies the Number printed in the output line.
        /// </summary>
        public SimpleCS(int id)
            : base(id)
        {
        }

        /// <summary>
        /// This string is the first word of the output line, so changing it changes the text
        /// written for the solver.
        /// </summary>
        public override string CrossSectionName()
        {
            return "SimpleCS";
        }

        /// <summary>
        /// Produces one text line for solver input, e.g. number 3, thick 2, width 1 gives "SimpleCS
        /// 3 thick 2 width 1".
        /// </summary>
        public override string CrossSectionOutput()
        {
            return CrossSectionName() + " " +
                Number.ToString() + " thick " +
                thick.ToString() + " width " +
                width.ToString();
        }
    }
}
