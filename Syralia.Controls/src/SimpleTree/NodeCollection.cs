/*
 * Stores Node objects in a typed list on top of CollectionBase, with each member forwarding to the
 * inherited untyped List.
 */
using System;
using System.Collections.Generic;

namespace Syralia.Controls.SimpleTree
{
	public class NodeCollection:System.Collections.CollectionBase
	{
		public Node this[int index]
		{
			get
			{
				// The cast throws if a non-Node item was added through the untyped IList
				// interface.
				return (Node)this.List[index];
			}
			set
			{
				this.List[index]=value;
			}
		}
		public int Add(Node node)
		{
			// Returns the zero-based index at which the node was stored.
			return this.List.Add(node);
		}
		public int IndexOf(Node node)
		{
			return this.List.IndexOf(node);
		}
		public void Insert(int index,Node node)
		{
			this.List.Insert(index,node); 
		}
		public void Remove(Node node)
		{
			this.List.Remove(node); 
		}
		public bool Contains(Node node)
		{
			return this.List.Contains(node);
		}
	}
}
