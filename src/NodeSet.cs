/*
 * Holds an index, a list of nodes and two boundary condition numbers for them; the node list is
 * handed out live.
 */
using System.Collections.Generic;

namespace oofemanager
{
    /// <summary>
    /// Groups nodes under one index with shared boundary condition numbers.
    /// </summary>
    public class NodeSet
    {
        private List<Node> nodes;
        private int bcX;
        private int bcY;
        private int index;

        public int Index
        {
            get { return index; }
        }

        public List<Node> Nodes
        {
            get { return nodes; }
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

        public NodeSet(int id)
        {
            nodes = new List<Node>();
            index = id;
        }

        /// <summary>
        /// Appends without checking for duplicates and leaves the node's own NodeSetsId untouched.
        /// </summary>
        public void AddNodeToNodeSet(Node n)
        {
            nodes.Add(n);
        }
    }
}
