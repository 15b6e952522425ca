using System.Drawing;
using System.Collections.Generic;

namespace oofemanager
{
    /// <summary>
    /// Lineaarinen kolmion muotoinen isoparametrinen tasoelementti
    /// </summary>
    public class LinearTriangle : Element
    {
        /// <summary>
        /// These names are written verbatim as element keywords in the solver input, so renaming a
        /// member changes the output file.
        /// </summary>
        private enum OofemElementType { TrPlaneStress2d, TrPlaneStrain };

        /// <summary>
        /// Elementin tyyppi laskentaohjelman syötetiedostossa
        /// </summary>
        private OofemElementType oofemElemType;

        /// <summary>
        /// Normaalikonstruktori
        /// </summary>
        public LinearTriangle(List<Node> n, int id) : base(id)
        {
            // The list is stored by reference, not copied, so later changes to the caller's list
            // change this element's nodes.
            nodes = n;
            createEdges();
        }

        /// <summary>
        /// Konstruktori johon määritellään myös kuulumisesti pinnalle
        /// </summary>
        public LinearTriangle(List<Node> n, int id, int patchId) : base(id, patchId)
        {
            nodes = n;
            createEdges();
        }

        /// <summary>
        /// Konstruktori kolmesta noodista
        /// </summary>
        public LinearTriangle(Node n1, Node n2, Node n3, int id) : base(id)
        {
            // These constructors add to a nodes list that the base class must already have
            // created. The first three nodes added define the triangle.
            nodes.Add(n1);
            nodes.Add(n2);
            nodes.Add(n3);
            createEdges();
        }

        /// <summary>
        /// Konstruktori kolmesta noodista, johon määritellään myös kuulumisesti pinnalle
        /// </summary>
        public LinearTriangle(Node n1, Node n2, Node n3, int id, int patchId) : base(id, patchId)
        {
            nodes.Add(n1);
            nodes.Add(n2);
            nodes.Add(n3);
            createEdges();
        }

        /// <summary>
        /// Luodaan elementin reunat nodejen perusteella.
        /// </summary>
        private void createEdges()
        {
            // The three edges run 0-1, 1-2 and 2-0 in node order. The list is local and is
            // discarded when the method returns.
            List<Edge> edges = new List<Edge>();
            edges.Add(new Edge(nodes[0], nodes[1], 0));
            edges.Add(new Edge(nodes[1], nodes[2], 0));
            edges.Add(new Edge(nodes[2], nodes[0], 0));
        }
        

        /// <summary>
        /// Piirtää elementin näytölle, valittuna täytettynä
        /// </summary>
        /// <param name="g">Näyttökenttä.</param>
        /// <param name="grid">Referenssi näytön koordinaatistoon</param>
        public override void Draw(Graphics g, Grid grid)
        {
            // A node coordinate in real units is divided by the scale and multiplied by the
            // resolution to get pixels. For example, x=3 at scale 0.5 and resolution 20 maps to
            // 120 pixels from the origin.
            double scale = grid.GridResolution / grid.Scale;

            Brush brush;
            if (selected)
            {
                brush = Brushes.Blue;
            }
            else
            {
                brush = Brushes.Red;
            }
            Pen pen = new Pen(brush);


            if (selected)
            {
                Brush b = Brushes.Yellow;
                PointF p0 = new PointF();
                PointF p1 = new PointF();
                PointF p2 = new PointF();

                p0.X = (float)(nodes[0].X * scale + grid.Origin.X);
                p0.Y = (float)(nodes[0].Y * scale + grid.Origin.Y);
                p1.X = (float)(nodes[1].X * scale + grid.Origin.X);
                p1.Y = (float)(nodes[1].Y * scale + grid.Origin.Y);
                p2.X = (float)(nodes[2].X * scale + grid.Origin.X);
                p2.Y = (float)(nodes[2].Y * scale + grid.Origin.Y);

                PointF[] pArray = new PointF[3];

                pArray[0] = p0;
                pArray[1] = p1;
                pArray[2] = p2;

                // The fill is drawn before the outline so the edges stay visible on top of it.
                g.FillPolygon(b, pArray);
            }

            // This loop draws edges 0-1 and 1-2. The closing edge 2-0 is drawn separately below.
            for (int i = 0; i < 2; i++)
            {
                g.DrawLine(pen, (float)(nodes[i].X * scale + grid.Origin.X), (float)(nodes[i].Y * scale + grid.Origin.Y), (float)(nodes[i + 1].X * scale + grid.Origin.X), (float)(nodes[i + 1].Y * scale + grid.Origin.Y));
            }
            g.DrawLine(pen, (float)(nodes[2].X * scale + grid.Origin.X),(float)(nodes[2].Y * scale + grid.Origin.Y), (float)(nodes[0].X * scale + grid.Origin.X), (float)(nodes[0].Y * scale + grid.Origin.Y));
            pen.Dispose();
        }
        

        /// <summary>
        /// Palauttaa elementin tiedot laskentaohjelman syötetiedoston rivinä
        /// </summary>
        /// <param name="a">Referenssi analyysiin johon raportoidaan</param>
        /// <returns></returns>
        public override string ElementOutput(Analysis a)
        {
            // The type is set only for a plane stress analysis. Any other analysis keeps the
            // previous value, which starts as the enum default, TrPlaneStress2d.
            giveOofemElementType(a);

            // The result has the form "<type> <number> nodes 3 n0 n1 n2 mat m crossSect c", using
            // the node Numbers in stored order.
            return (oofemElemType + " " + Number + " nodes 3 " + nodes[0].Number + " " + nodes[1].Number + " " + nodes[2].Number + " mat " + materialNumber + " crossSect " + crossSectionNumber);
        }


        /// <summary>
        /// Apumetodi joka asettaa elementin tyypin analyysin perusteella
        /// </summary>
        /// <param name="a">analyysi jota kuvataan</param>
        private void giveOofemElementType(Analysis a)
        {
            if (a.AnalType == Analysis.AnalysisType.PlaneStress)
            {
                oofemElemType = OofemElementType.TrPlaneStress2d;
            }
        }

        
    }
}
