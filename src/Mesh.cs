using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;


namespace oofemanager
{
    public class Mesh
    {
        /// <summary>
        /// Tapahtuma joka laukeaa kun materiaaleja lisätään
        /// </summary>
        public event MeshMaterialsChanged MaterialsChanged;

        private List<Node> nodes;               //lista verkon nodeista
        private List<Element> elements;         //lista verkon elementeistä 
        private List<Material> materials;       //lista verkon materiaaleista
        private List<ElementSet> elementSets;   //lista verkon elementtijoukoista
        private List<NodeSet> nodeSets;         //lista verkon nodejoukoista
        private List<BoundaryCondition> boundaryConditions; //lista verkon reunaehdoista
        private List<CrossSection> crossSections;           //lista poikkileikkausvaihtoehdoista




        private object obj;
        private object selectedObject;  //valittu objekti = olio joka on valittuna
        private List<Object> selectedObjects;   //lista valituista objekteista

        /// <summary>
        /// Lista noodeista
        /// </summary>
        public List<Node> Nodes
        {
            get { return nodes; }
        }


        /// <summary>
        /// Lista elementeistä
        /// </summary>
        public List<Element> Elements
        {
            get { return elements; }
        }


        /// <summary>
        /// Lista materiaaleista
        /// </summary>
        public List<Material> Materials
        {
            get { return materials; }
            set { materials = value; }
        }


        /// <summary>
        /// Lista noodijoukoista
        /// </summary>
        public List<NodeSet> NodeSets
        {
            get { return nodeSets; }
            set { nodeSets = value; }
        }


        /// <summary>
        /// Lista elementtijoukoista
        /// </summary>
        public List<ElementSet> ElementSets
        {
            get { return elementSets; }
            set { elementSets = value; }
        }

        /// <summary>
        /// Lista poikkileikkauksista.
        /// </summary>
        public List<CrossSection> CrossSections
        {
            get { return crossSections; }
            set { crossSections = value; }
        }


        /// <summary>
        /// Lista reunaehdoista
        /// </summary>
        public List<BoundaryCondition> BoundaryConditions
        {
            get { return boundaryConditions; }
            set { boundaryConditions = value; }
        }


        /// <summary>
        /// Yleinen olioviite
        /// </summary>
        public object Obj
        {
            get { return obj; }
            set { obj = value; }
        }


        /// <summary>
        /// Valittu olio
        /// </summary>
        public object SelectedObject
        {
            get { return selectedObject; }
            set { selectedObject = value; }
        }


        /// <summary>
        /// Lista valituista olioista
        /// </summary>
        public List<Object> SelectedObjects
        {
            get { return selectedObjects; }
            set { selectedObjects = value; }
        }


        /// <summary>
        /// Konstruktori
        /// </summary>
        public Mesh()
        {
            Reset();    //asettaa uuden verkon (tyhjät listat)
        }


        /// <summary>
        /// Asettaa uuden tyhjän verkon
        /// </summary>
        public void Reset()
        {
            nodes = new List<Node>();
            elements = new List<Element>();
            materials = new List<Material>();
            elementSets = new List<ElementSet>();
            nodeSets = new List<NodeSet>();
            crossSections = new List<CrossSection>();
            boundaryConditions = new List<BoundaryCondition>();

            // A new mesh always starts with one boundary condition, so the boundaryConditions list
            // is never empty after a Reset.
            boundaryConditions.Add(new BoundaryCondition(0, 0));

            // Reset leaves the selection and event subscribers untouched. Only the lists and obj
            // are replaced.
            obj = null;
        }


        /// <summary>
        /// Valitun objektin poisto, ei vielä poista mitään
        /// </summary>
        public void DeleteObject()
        {
        }


        /// <summary>
        /// Merkkaa tietyn idn omaava noodi valituksi
        /// </summary>
        public void SelectNode(int id)
        {
            try
            {
                // The id is used as a list index. This matches node ids only when nodes were added
                // with ids equal to their positions, and an out-of-range id clears the selection.
                selectedObject = nodes[id];
            }
            catch (ArgumentOutOfRangeException)
            {
                selectedObject = null;
            }
        }


        /// <summary>
        /// Lisää noden koordinaatteihin, tunnisteena noodien lukumäärä
        /// </summary>
        public void AddNode(double x, double y)
        {
            // The new node's id is the current count. For example, with 3 nodes the new node gets
            // id 3, so ids stay equal to list positions only while nodes are added this way.
            Node n = new Node(x, y, nodes.Count);
            nodes.Add(n);
        }


        /// <summary>
        /// Lisää noden annetulla tunnisteella
        /// </summary>
        public void AddNode(double x, double y, int id)
        {
            // The given id is not checked against existing nodes, so duplicate ids can be stored.
            Node n = new Node(x, y, id);
            nodes.Add(n);
        }


        /// <summary>
        /// Lisää noden annetulla tunnisteella ja joukon tunnisteella
        /// </summary>
        public void AddNode(double x, double y, int id, int setId)
        {
            Node n = new Node(x, y, id, setId);
            nodes.Add(n);
        }


        /// <summary>
        /// Luo elementin annetuista noodeista
        /// </summary>
        /// <param name="nodeList">Elementtiin kuuluvat noodit</param>
        /// <param name="gT">Geometrinen tyyppi</param>
        /// <param name="iT">Interpolaation tyyppi</param>
        public void AddElement(List<Node> nodeList, Element.GeometryType gT, Element.InterpolationType iT)
        {
            if (gT == Element.GeometryType.triangle)
            {
                if (iT == Element.InterpolationType.linear)
                {
                    // The triangle is built with id equal to the element count and added to the
                    // elements list.
                    LinearTriangle kolmio = new LinearTriangle(nodeList, elements.Count);
                    elements.Add(kolmio);
                }
            }
        }


        /// <summary>
        /// Lisää elementin verkkoon annetulla tunnisteella
        /// </summary>
        /// <param name="nodeList"></param>
        /// <param name="gT"></param>
        /// <param name="iT"></param>
        /// <param name="id"></param>
        public void AddElement(List<Node> nodeList, Element.GeometryType gT, Element.InterpolationType iT, int id)
        {
            if (gT == Element.GeometryType.triangle)
            {
                if (iT == Element.InterpolationType.linear)
                {
                    LinearTriangle kolmio = new LinearTriangle(nodeList, id);
                    elements.Add(kolmio);
                }
            }
        }


        /// <summary>
        /// Lisää elementin verkkoon annetulla tunnisteella ja pinnan tunnisteella
        /// </summary>
        public void AddElement(List<Node> nodeList, Element.GeometryType gT, Element.InterpolationType iT, int id, int patchId)
        {
            if (gT == Element.GeometryType.triangle)
            {
                if (iT == Element.InterpolationType.linear)
                {
                    LinearTriangle kolmio = new LinearTriangle(nodeList, id, patchId);
                    elements.Add(kolmio);
                }
            }
        }


        /// <summary>
        /// Add material
        /// </summary>
        public void AddMaterial(Material.MaterialName matName, List<object> constants)
        {
            if (matName == Material.MaterialName.IsoLE)
            {
                // The material number is the current count, so materials added in order get
                // numbers 0, 1, 2 and so on.
                IsoLeMaterial mat = new IsoLeMaterial(constants, materials.Count);
                materials.Add(mat);

                // The event fires only for IsoLE materials. Other names add nothing and raise
                // nothing.
                if (MaterialsChanged != null)
                {
                    MaterialsChanged(this, EventArgs.Empty);
                }
            }
        }


        /// <summary>
        /// Lisää materiaalin
        /// </summary>
        public void AddMaterial(Material m)
        {
            // Unlike the overload above, this one does not assign a number and does not check for
            // duplicates.
            materials.Add(m);

            if (MaterialsChanged != null)
            {
                MaterialsChanged(this, EventArgs.Empty);
            }
        }


        /// <summary>
        /// Lisää noodijoukon
        /// </summary>
        public void AddNodeSet(NodeSet nSet)
        {
            nodeSets.Add(nSet);
        }


        /// <summary>
        /// Lisää elementtijoukon
        /// </summary>
        public void AddElementSet(ElementSet elSet)
        {
            elementSets.Add(elSet);
        }


        /// <summary>
        /// Lisää reunaehdon
        /// </summary>
        public void AddBoundaryCondition(BoundaryCondition bc)
        {
            boundaryConditions.Add(bc);
        }

        
        /// <summary>
        /// Piirtää noodit
        /// </summary>
        public void DrawNodes(Graphics g, Grid grid)
        {
            // Nodes are drawn in list order. DrawNodes and DrawElements are separate calls, so the
            // caller decides which layer ends up on top.
            foreach (Node n in nodes)
            {
                n.Draw(g, grid);
            }
        }


        /// <summary>
        /// Piirtää elementit
        /// </summary>
        public void DrawElements(Graphics g, Grid grid)
        {
            foreach (Element el in elements)
            {
                el.Draw(g, grid);
            }

        }
    }
}
