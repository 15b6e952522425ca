using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace oofemanager
{
    /// <summary>
    /// Klassi näytön pohjaruudukolle ja -koordinaatistolle
    /// </summary>
    public class Grid
    {
        /// <summary>
        /// Ruudun alkuresoluutio pikseleinä. Yleisesti ottaen kuinka isoja ruutuja halutaan perusruudukko olevan.
        /// </summary>
        private const int startingGridResolution = 20;

        /// <summary>
        /// Ruudun alkusuuruusluokka
        /// </summary>
        private const int startingScaleOrder = 0;

        /// <summary>
        /// Ruudun alkuskaalauskerroin
        /// Skaalaustekijä = suuruusluokka * skaalauskerroin
        /// s= 10^suuruusluokka * mantissa
        /// </summary>
        private const double startingScaleMantissa = 0.5;


        /// <summary>
        /// Ruudun resoluutio pikseleinä, yhden perusruudukon ruudun mitat pikseleinä
        /// </summary>
        private int gridResolution;

        /// <summary>
        /// Ruudun suuruusluokka
        /// </summary>
        private int scaleOrder;

        /// <summary>
        /// ruudun skaalauskerroin
        /// </summary>
        private double scaleMantissa;


        /// <summary>
        /// Sijainnin laskuun: tähtäyskohtaa vastaavat koordinaatit
        /// </summary>
        private PointF cursorPosition;


        /// <summary>
        /// Sijainnin laskuun: hiiren sijainti reaalimaailman yksikkönä
        /// </summary>
        private PointF mousePosition;

        /// <summary>
        /// Ruudun keskipiste
        /// </summary>
        private PointF coordinatesOrigin;

        
        /// <summary>
        /// Pikseliväriä hackataan tätä kautta kun ajetaan on-screen -koordinaatteja laskutoimituksiin.
        /// </summary>
        private static Bitmap bm = new Bitmap(1, 1);


        /// <summary>
        /// Luo ruudun ensimmäiset asetukset
        /// </summary>
        public Grid() : this(startingGridResolution, startingScaleMantissa, startingScaleOrder, new PointF(0, 0))
        {
            // The bitmap is static, so every Grid instance shares this one pixel. Constructing
            // another Grid repaints it.
            bm.SetPixel(0, 0, Color.Gray);
        }


        /// <summary>
        /// Luo ruudun määrätyillä tavoilla
        /// </summary>
        public Grid(int res, double man, int order, PointF origin)
        {
            gridResolution = res;
            coordinatesOrigin = origin;
            scaleMantissa = man;
            scaleOrder = order;
            cursorPosition = new PointF(0, 0);
            mousePosition = new PointF(0, 0);
        }


        /// <summary>
        /// Ruudun origo pikseleinä
        /// </summary>
        public PointF Origin
        {
            get { return coordinatesOrigin; }
            set { coordinatesOrigin = value; }
        }


        /// <summary>
        /// X-akselin origon kanssa syntaktista sokeria
        /// </summary>
        public float OriginX
        {
            get { return coordinatesOrigin.X; }
            set { coordinatesOrigin.X = value; }
        }


        /// <summary>
        /// Y-akselin origon kanssa syntaktista sokeria
        /// </summary>
        public float OriginY
        {
            get { return coordinatesOrigin.Y; }
            set { coordinatesOrigin.Y = value; }
        }


        /// <summary>
        /// Ruudun pohja-asetus
        /// </summary>
        public int GridResolution
        {
            get { return gridResolution; }
            set { gridResolution = value; }
        }


        /// <summary>
        /// Ruudun skaalaustekijä
        /// </summary>
        public double ScaleMantissa
        {
            get { return scaleMantissa; }
            set { scaleMantissa = value; }
        }


        /// <summary>
        /// Ruudun suuruusluokka
        /// </summary>
        public int ScaleOrder
        {
            get { return scaleOrder; }
            set { scaleOrder = value; }
        }


        /// <summary>
        /// Ruudun todellinen skaalaus
        /// </summary>
        public double Scale
        {
            // Real units per grid square is mantissa times a power of ten. With the defaults 0.5
            // and 0 that is 0.5. ZoomOut steps 0.5, 1, 2, 5, 10 and ZoomIn steps back through the
            // same 1-2-5 sequence.
            get { return scaleMantissa * Math.Pow(10, scaleOrder); }
        }


        /// <summary>
        /// Sijainti reaalimaailman yksikkökojärjestelmässä
        /// </summary>
        public PointF CursorPosition
        {
            get { return cursorPosition; }
        }

        /// <summary>
        /// Hiiren sijainti reaalimaailman yksikkökojärjestelmässä
        /// </summary>
        public PointF MousePosition
        {
            get { return mousePosition; }
        }

        /// <summary>
        /// Muuttaa ruudun origo-asetuksia
        /// </summary>
        public void Translate(int translateX, int translateY)
        {
            // Panning is in pixels. Scale is unaffected.
            coordinatesOrigin.X += translateX;
            coordinatesOrigin.Y += translateY;
        }


        /// <summary>
        /// Palauttaa ruudun asetukset
        /// </summary>
        public void Reset(PointF middleOfScreen)
        {
            coordinatesOrigin.X = middleOfScreen.X;
            coordinatesOrigin.Y = middleOfScreen.Y;
            scaleOrder = startingScaleOrder;
            scaleMantissa = startingScaleMantissa;
        }


        /// <summary>
        /// Ruudun zoomaus siihen päin, että yksikkörutuja nähdään vähemmän. Käytetään kun halutaan nähdä isompia alueita.
        /// </summary>
        /// <param name="middleOfScreen">Mihin keskittää, tyypillisesti näytön keskipiste</param>
        public bool ZoomOut(PointF middleOfScreen)
        {
            // Zooming out stops once one square covers 50 units or more. The check is repeated
            // after the step, so the call that reaches 50 or more returns false.
            if (Scale >= 50)
            {
                return false;
            }

            double oldscale;
            double ccx, ccy;

            oldscale = Scale;
            // This is the origin's offset from the screen middle in real units before the step. It
            // is used below to shift the origin so the point under the middle stays put.
            ccx = (coordinatesOrigin.X - middleOfScreen.X) * oldscale;
            ccy = (coordinatesOrigin.Y - middleOfScreen.Y) * oldscale;

            // The mantissa is compared with == against 0.2, 0.5 and 1, so it must hold exactly one
            // of those literals. A ScaleMantissa set to any other value matches no branch, and the
            // scale never changes again.
            if (scaleMantissa == 0.2)
            {
                scaleMantissa = 0.5;
            }
            else if (scaleMantissa == 0.5)
            {
                scaleMantissa = 1;
            }
            else if (scaleMantissa == 1)
            {
                // Going above 1 raises the order by one. For example, 1*10^0 becomes 0.2*10^1 = 2.
                scaleMantissa = 0.2;
                scaleOrder++;
            }

            oldscale = Scale;
            // The origin moves by the change in the real-unit offset divided by the new scale,
            // truncated to whole pixels. Grid lines and node positions therefore keep integer
            // steps, but repeated zooms can drift by up to a pixel per step.
            coordinatesOrigin.X -= (int)((((coordinatesOrigin.X - middleOfScreen.X) * oldscale) - ccx) / oldscale);
            coordinatesOrigin.Y -= (int)((((coordinatesOrigin.Y - middleOfScreen.Y) * oldscale) - ccy) / oldscale);


            if (Scale >= 50)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Ruudun zoomaus siihen päin, että yksikkörutuja nähdään enemmän. Käytetään kun halutaan nähdä pienempiä alueita.
        /// </summary>
        /// <param name="middleOfScreen">Mihin keskittää, tyypillisesti näytön keskipiste</param>
        public bool ZoomIn(PointF middleOfScreen)
        {
            // Zooming in stops at 0.001 units per square or fewer. Floating rounding of 0.2*10^-3
            // and similar values decides exactly where the limit hits.
            if (Scale <= 0.001)
            {
                return false;
            }

            double oldscale;
            double ccx, ccy;

            oldscale = Scale;
            ccx = (coordinatesOrigin.X - middleOfScreen.X) * oldscale;
            ccy = (coordinatesOrigin.Y - middleOfScreen.Y) * oldscale;

            if (scaleMantissa == 0.2)
            {
                // Going below 0.2 drops the order by one. For example, 0.2*10^0 becomes 1*10^-1 =
                // 0.1.
                scaleMantissa = 1;
                scaleOrder--;
            }
            else if (scaleMantissa == 0.5)
            {
                scaleMantissa = 0.2;
            }
            else if (scaleMantissa == 1)
            {
                scaleMantissa = 0.5;
            }

            oldscale = Scale;
            coordinatesOrigin.X -= (int)((((coordinatesOrigin.X - middleOfScreen.X) * oldscale) - ccx) / oldscale);
            coordinatesOrigin.Y -= (int)((((coordinatesOrigin.Y - middleOfScreen.Y) * oldscale) - ccy) / oldscale);

            if (Scale <= 0.001)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Piirtää näytölle pohjaruudukon.
        /// </summary>
        public void DrawGrid(Graphics g, int width, int height)
        {
            int sx, sy;     //ruudun ensimmäisen rivin ja sarakkeen koordinaatit
            // This is the first grid line at or before the left edge, aligned so a line passes
            // through the origin. With origin 45 and resolution 20 it gives 45 % 20 = 5; the +1/-1
            // pair keeps the result at -1 when the origin sits just before a multiple. A negative
            // origin gives a negative remainder, which is still a start at or left of 0.
            sx = ((int)(coordinatesOrigin.X + 1) % gridResolution) - 1;
            sy = ((int)(coordinatesOrigin.Y + 1) % gridResolution) - 1;

            Pen gridPen = new Pen(Color.FromArgb(220, 210, 230));

            //sarakkeet
            for (int i = sx; i < width; i += gridResolution)
            {
                g.DrawLine(gridPen, i, 0, i, height);
            }

            //rivit
            for (int j = sy; j < height; j += gridResolution)
            {
                g.DrawLine(gridPen, 0, j, width, j);
            }
            gridPen.Dispose();
        }


        /// <summary>
        /// Piirtää näytölle tähtäimen.
        /// </summary>
        public void DrawCursor(Graphics g, int width, int height)
        {
            Pen p = new Pen(Color.Black, 2);
            p.DashStyle = DashStyle.Dash;

            //ensimmäinen päätepiste vaakaviiva
            int vax = 0;
            // The cursor is stored in grid squares, not pixels, so squares times resolution plus
            // origin gives the screen position.
            int vay = (int)(coordinatesOrigin.Y + cursorPosition.Y * gridResolution);
            //ensimmäinen päätepiste pystyviiva
            int pax = (int)(coordinatesOrigin.X + cursorPosition.X * gridResolution);
            int pay = 0;

            //toinen päätepiste vaakaviiva
            int vbx = width;
            int vby = vay;

            //toinen päätepiste pystyviiva
            int pbx = pax;
            int pby = height;


            g.DrawLine(p, vax, vay, vbx, vby);     //vaakaviiva
            g.DrawLine(p, pax, pay, pbx, pby);     //pystyviiva


            g.FillRectangle(Brushes.White, (int)(coordinatesOrigin.X + cursorPosition.X * gridResolution - 5), (int)(coordinatesOrigin.Y + cursorPosition.Y * gridResolution - 5), 10, 10);
            p.Dispose();
        }


        /// <summary>
        /// Piirtää näytölle tähtäimen koordinaatit.
        /// </summary>
        public void DrawCursorPosition(Graphics g, int width, int height)
        {

            Font f = new Font("Arial", 10, FontStyle.Bold);
            Brush b = Brushes.Black;
            double s = Scale;

            //x alalaitaan
            g.DrawString("" + (cursorPosition.X * s), f, b, (int)(cursorPosition.X * gridResolution + coordinatesOrigin.X + 5), height - 60);

            //x ylälaitaan
            g.DrawString("" + (cursorPosition.X * s), f, b, (int)(cursorPosition.X * gridResolution + coordinatesOrigin.X + 5), 30);

            //y vasempaan laitaan
            g.DrawString("" + (cursorPosition.Y * s), f, b, 40, (int)(cursorPosition.Y * gridResolution + coordinatesOrigin.Y + 5));

            //y oikeaan laitaan
            g.DrawString("" + (cursorPosition.Y * s), f, b, width - 80, (int)(cursorPosition.Y * gridResolution + coordinatesOrigin.Y + 5));
            f.Dispose();
        }


        /// <summary>
        /// Piirtää koordinaatiston
        /// </summary>
        /// <param name="g"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        public void DrawAxis(Graphics g, int width, int height)
        {
            Pen p = new Pen(Brushes.Black, 1);

            // Each axis is drawn only while the origin lies strictly inside the panel on that
            // axis.
            if (coordinatesOrigin.Y > 0 && coordinatesOrigin.Y < height)
            {
                //x-akseli
                g.DrawLine(p, 0, (int)(coordinatesOrigin.Y), width, (int)(coordinatesOrigin.Y));
            }

            if (coordinatesOrigin.X > 0 && coordinatesOrigin.X < width)
            {
                //y-akseli
                g.DrawLine(p, (int)(coordinatesOrigin.X), 0, (int)(coordinatesOrigin.X), height);
            }
            p.Dispose();
        }


        /// <summary>
        /// Piirtää x- ja y-akselien + suuntiin menevät nuolet
        /// </summary>
        public void DrawArrows(Graphics g, int width, int height)
        {
            Pen p = new Pen(Brushes.Black, 3);
            p.StartCap = System.Drawing.Drawing2D.LineCap.Round;

            AdjustableArrowCap aac = new AdjustableArrowCap(4, 4);

            p.CustomEndCap = aac;

            // The arrows are drawn while the origin is within 100 pixels of the panel, since each
            // arrow is 100 pixels long and may still show partly.
            if (coordinatesOrigin.X > -100 && coordinatesOrigin.X < width + 100 && coordinatesOrigin.Y > -100 && coordinatesOrigin.Y < height + 100)
            {
                g.DrawLine(p, (int)(coordinatesOrigin.X), (int)(coordinatesOrigin.Y), (int)(coordinatesOrigin.X) + 100, (int)(coordinatesOrigin.Y));
                g.DrawLine(p, (int)(coordinatesOrigin.X), (int)(coordinatesOrigin.Y), (int)(coordinatesOrigin.X), (int)(coordinatesOrigin.Y) + 100);
            }
            p.Dispose();
            aac.Dispose();
        }


        /// <summary>
        /// Liikuttaa tähtäysristikkoa.
        /// </summary>
        /// <param name="mouse">Hiiren sijainti itse ohjelman koordinaatistossa.</param>
        public void MoveCursor(Point mouse)
        {
            // The mouse position is kept unsnapped in grid squares. The cursor below snaps to the
            // nearest whole square.
            mousePosition.X = (mouse.X - coordinatesOrigin.X) / gridResolution;
            mousePosition.Y = (mouse.Y - coordinatesOrigin.Y) / gridResolution;

            // Casting to int truncates toward zero, so negative offsets subtract 0.5 to round half
            // away from zero. For example, -1.6 gives -2 and 1.6 gives 2.
            if (mouse.X - coordinatesOrigin.X < 0)
            {
                cursorPosition.X = (int)(((mouse.X - coordinatesOrigin.X) / (double)gridResolution) - 0.5);
            }
            else
            {
                cursorPosition.X = (int)(((mouse.X - coordinatesOrigin.X) / (double)gridResolution) + 0.5);
            }

            if (mouse.Y - coordinatesOrigin.Y < 0)
            {
                cursorPosition.Y = (int)(((mouse.Y - coordinatesOrigin.Y) / (double)gridResolution) - 0.5);
            }
            else
            {
                cursorPosition.Y = (int)(((mouse.Y - coordinatesOrigin.Y) / (double)gridResolution) + 0.5);
            }
        }

    }
}
