/*
 * Base for mesh elements: holds the node list, a selection flag, a zero-based index reported as
 * Number, geometry and interpolation types, and the material and cross section both as objects and
 * as numbers. The objects and the numbers are set through separate properties, and nothing here
 * keeps them matched. The node list is not created by these constructors, so Nodes stays null
 * until something assigns it. Drawing and output text come from subclasses, since the base
 * versions do nothing or return null.
 */
using System.Collections.Generic;

namespace oofemanager
{
    public class Element
    {
        protected List<Node> nodes;
        protected bool selected;
        protected int index;
        protected List<int> elementSetsId;
        protected GeometryType geometryType;
        protected InterpolationType interpolationType;
        protected Material material;
        protected CrossSection crossSection;
        protected int materialNumber;
        protected int crossSectionNumber;


        public List<Node> Nodes
        {
            get { return nodes; }
        }

        public virtual int Number
        {
            get { return index + 1; }
        }

        public GeometryType GeoType
        {
            get { return geometryType; }
            set { geometryType = value; }
        }
        public InterpolationType InterpType
        {
            get { return interpolationType; }
            set { interpolationType = value; }
        }
        public bool Selected
        {
            get { return selected; }
            set { selected = value; }
        }
        public Material Material
        {
            get
            {
                return material;
            }
            set
            {
                material = value;
            }
        }
        public CrossSection CrossSection
        {
            get
            {
                return crossSection;
            }
            set
            {
                crossSection = value;
            }
        }
        public int MaterialNumber
        {
            get
            {
                return materialNumber;
            }
            set
            {
                materialNumber = value;
            }
        }
        public int CrossSectionNumber
        {
            get
            {
                return crossSectionNumber;
            }
            set
            {
                crossSectionNumber = value;
            }
        }

        /// <summary>
        /// The first entry of elementSetsId is the patch. Only the two-argument constructor adds
        /// it, so on an element built from an id alone both get and set throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public int ElementPatchId
        {
            get { return elementSetsId[0]; }
            set { elementSetsId[0] = value; }
        }

        public Element(int id)
        {
            index = id;
            elementSetsId = new List<int>();
        }
        public Element(int id, int patchId)
        {
            index = id;
            elementSetsId = new List<int>();
            elementSetsId.Add(patchId);
        }

        virtual public void Draw(System.Drawing.Graphics g, Grid grid)
        {

        }

        public void AddElement()
        {
        }

        public enum GeometryType { triangle, quadrilateral };
        public enum InterpolationType { linear, quadratic };

        public virtual string ElementOutput(Analysis a)
        {

            return null;
        }


    }
}
