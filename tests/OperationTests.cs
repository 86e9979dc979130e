/*
 * Builds a tree where n1 has children n2 and n4 and n2 has child n3, then checks each operation's
 * result against it.
 */
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using Xunit;

public class OperationTests {
	/// <summary>
	/// xUnit creates a new instance for each test, so every test starts from fresh nodes and
	/// unchanged IDs.
	/// </summary>
	TreeListNode n1 = Node(1), n2 = Node(2), n3 = Node(3), n4 = Node(4);
	TreeListNode[] tree;

	static TreeListNode Node(int id) {
		TreeListNode node = new TreeListNode();
		node.SetId(id);
		return node;
	}

	public OperationTests() {
		n1.Nodes.Add(n2);
		n2.Nodes.Add(n3);
		n1.Nodes.Add(n4);
		tree = new TreeListNode[] {n1};
	}

	[Fact]
	public void FindByIdSkipsSubtree() {
		// IDs 2 and 3 are n2 and its child, so both are expected to give null, while 4 is outside
		// that subtree and expected to find n4.
		foreach (int id in new int[] {2, 3, 4}) {
			TreeListOperationFindNodeCloneByID op = new TreeListOperationFindNodeCloneByID(id, n2);
			op.Iterate(tree);
			Assert.Same(id == 4 ? n4 : null, op.Node);
		}
	}

	[Fact]
	public void FindByFieldValueStopsAtFirstMatch() {
		n3["Name"] = "x";
		n4["Name"] = "x";
		// Both n3 and n4 hold x, and n3 is expected, so the first match wins; y matches nothing
		// and is expected to give null.
		foreach (string val in new string[] {"x", "y"}) {
			TreeListOperationFindNodeByFieldVal op = new TreeListOperationFindNodeByFieldVal(val, "Name");
			op.Iterate(tree);
			Assert.Same(val == "x" ? n3 : null, op.Node);
		}
	}

	[Fact]
	public void ShiftsIdsInRangeGivenHighFirst() {
		// The arguments (3, 10, 2) are expected to shift only IDs 2 to 3 by 10, leaving 1 and 4 as
		// they were.
		new TreeListOperationBoundSynchronizeNodesID(3, 10, 2).Iterate(tree);
		Assert.Equal(new int[] {1, 12, 13, 4}, new int[] {n1.Id, n2.Id, n3.Id, n4.Id});
	}
}
