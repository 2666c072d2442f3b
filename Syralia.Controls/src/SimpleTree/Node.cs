/*
 * Holds a function tree: each node owns a collection of child nodes and a bag of display
 * attributes, and a node with no children counts as a leaf.
 */
namespace Syralia.Controls.SimpleTree
{
	/// <summary>
	/// 功能树节点。没有子节点的节点是叶子节点。
	/// </summary>
	public class Node
	{
		private NodeCollection _child = new NodeCollection();
		public NodeCollection Child
		{
			get { return _child; }
			// Replacing the collection with null makes IsLeef throw when read, since it
			// dereferences the collection.
			set { _child = value; }
		}
		public bool IsLeef
		{
			// Computed on every read, so adding a child to Child immediately turns the node from
			// leaf to branch.
			get { return _child.Count == 0; }
		}
		private NodeAttributes _attributes = new NodeAttributes();
		public NodeAttributes Attributes
		{
			get { return _attributes; }
			set { _attributes = value; }
		}
	}

	/// <summary>
	/// 功能树节点属性。
	/// </summary>
	public class NodeAttributes
	{
		private string _id;
		public string Id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _name;
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}
		private string _link;
		public string Link
		{
			get { return _link; }
			set { _link = value; }
		}
		private string _target;
		public string Target
		{
			get { return _target; }
			set { _target = value; }
		}
		private string _logo;
		public string Logo
		{
			get { return _logo; }
			set { _logo = value; }
		}
		private string _normalStyle;
		public string NormalStyle
		{
			get { return _normalStyle; }
			set { _normalStyle = value; }
		}
		private string _remark;
		public string Remark
		{
			get { return _remark; }
			set { _remark = value; }
		}
	}
}
