/*
 * Pairs two nodes with a zero-based index given at construction.
 */
namespace oofemanager
{
    public class Edge
    {
        private int index;  
        private Node node1;
        private Node node2;
        private bool selected;

        public Edge(Node n1, Node n2, int id)
        {
            node1 = n1;
            node2 = n2;
            index = id;
        }

    }
}
