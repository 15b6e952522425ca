/*
 * Collects two vertices for a new curve: the first call fills Vertex1, the second fills Vertex2
 * and sets IsReady, and a third starts over with the new vertex as Vertex1.
 */
namespace oofemanager
{
    class CurveCreator
    {
        private Vertex vertex1;
        private Vertex vertex2;
        bool isReady;

        public bool IsReady
        {
            get { return isReady; }
        }

        public Vertex Vertex1
        {
            get { return vertex1; }
        }

        public Vertex Vertex2
        {
            get { return vertex2; }
        }

        public CurveCreator()
        {

        }

        public void AddVertex(Vertex v)
        {
            if (vertex1 == null)
            {
                vertex1 = v;
            }
            else if (vertex2 == null)
            {
                vertex2 = v;
                isReady = true;
            }
            else
            {
                // Clearing Vertex2 and IsReady lets the next call complete a fresh pair.
                vertex1 = v;
                vertex2 = null;
                isReady = false;
            }
        }
    }
}
