// Plain stand-in for the host program's design tree, which is not in the sources: a component
// that asks the user to change a value names it by the tree node, the value's name and its
// property. Only the members that ColumnWebInTension calls.
namespace EurocodeApp
{
	/// <summary>A value of the host's design data: its node, name and property.</summary>
	public class CDataReference
	{
		public CDataReference(object aNode, string aName, object aProperty)
		{
			Node = aNode;
			Name = aName;
			Property = aProperty;
		}

		public object Node { get; }
		public string Name { get; }
		public object Property { get; }
	}

	public static class DesignHandling
	{
		/// <summary>The node being designed; the host sets it.</summary>
		public static object cntNode;

		/// <summary>The component that a node stands for (here the node itself).</summary>
		public static object getNodeComponent(object aNode)
		{
			return aNode;
		}
	}

	/// <summary>The host's horizontal column-web stiffener and its properties.</summary>
	public static class EC3ColumnWebStiffenerHorizontalEntity
	{
		/// <summary>The stiffener thickness t_st.</summary>
		public static string prop_tst()
		{
			return "t_st";
		}
	}
}
