/*
 * Tree holds one root Node and exposes that root's child collection as Nodes, so Nodes reads and
 * writes whichever root is currently set.
 */
namespace Syralia.Controls.SimpleTree
{
    public class Tree
    {
        protected Node _root;

        public NodeCollection Nodes
        {
            // Throws NullReferenceException unless Root was assigned first.
            get { return _root.Child; }
            // Like the getter, this dereferences _root and needs Root assigned first.
            set { _root.Child = value; }
        }
        public Node Root
        {
            get { return _root; }
            set { _root = value; }
        }
    }
}
