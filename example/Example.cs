/*
 * Builds a three-node chain root, a, b with IDs 1 to 3, gives b a Name field, then runs three
 * operations over the single-root array and prints what each found or changed.
 */
#:project ../src/TreeList.csproj
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;

TreeListNode root = new TreeListNode(), a = new TreeListNode(), b = new TreeListNode();
root.SetId(1); a.SetId(2); b.SetId(3);
root.Nodes.Add(a); a.Nodes.Add(b);
b["Name"] = "Ann";
TreeListNode[] tree = {root};

// The target ID 3 is in a's subtree, so the printed check reports whether it was still found when
// a is passed here.
TreeListOperationFindNodeCloneByID findId = new TreeListOperationFindNodeCloneByID(3, a);
findId.Iterate(tree);
Console.WriteLine("ID 3 found, skipping node 2: " + (findId.Node != null));

TreeListOperationFindNodeByFieldVal findVal = new TreeListOperationFindNodeByFieldVal("Ann", "Name");
findVal.Iterate(tree);
Console.WriteLine("Name Ann: node " + findVal.Node.Id);

// The upper bound comes first; the test with these same arguments expects IDs 2 and 3 to become 12
// and 13.
new TreeListOperationBoundSynchronizeNodesID(3, 10, 2).Iterate(tree);
Console.WriteLine("IDs 2..3 shifted by 10: " + root.Id + " " + a.Id + " " + b.Id);
