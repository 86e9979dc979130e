/*
 * Walks node lists depth-first, visiting each node before its children and running one action on
 * it. Subclasses either search, halting the walk once a match is stored, or shift node ids by a
 * fixed step, optionally only within a closed id range.
 */
namespace DevExpress.XtraTreeList.Nodes.Operations {
	public abstract class TreeListOperation {
		public abstract void Execute(TreeListNode node);
		public virtual bool NeedsVisitChildren(TreeListNode node) {return true;}
		public virtual bool CanContinueIteration(TreeListNode node) {return true;}
		public bool Iterate(System.Collections.IList nodes) {
			foreach (TreeListNode node in nodes) {
				Execute(node);
				// A false result from a nested call unwinds every level, so a search halts the
				// whole walk. Execute runs before the stop check.
				if (!CanContinueIteration(node) || (NeedsVisitChildren(node) && !Iterate(node.Nodes)))
					return false;
			}
			return true;
		}
	}

	public class TreeListOperationFindNodeByID: TreeListOperation {
		TreeListNode	node;
		int				nodeID;
		public TreeListOperationFindNodeByID(int nodeID){
			this.nodeID = nodeID;
		}
		public override void Execute(TreeListNode node) {
			if (node.Id == nodeID)
				this.node = node;
		}
		public override bool CanContinueIteration(TreeListNode node) {
			// Once a match is stored this returns false, so the first matching node in visiting
			// order is the one kept.
			return Node == null;
		}
		public TreeListNode Node {get {return node;}}
	}

	public class TreeListOperationSynchronizeNodesID: TreeListOperation {
		protected int fIndexFrom, fStep;
		public TreeListOperationSynchronizeNodesID(int indexFrom, int step) {
			fIndexFrom = indexFrom;
			fStep = step;
		}
		public override void Execute(TreeListNode node) {
			if (node.Id >= fIndexFrom)
				node.SetId(node.Id + fStep);
		}
	}

	public class TreeListOperationFindNodeCloneByID: TreeListOperationFindNodeByID	{
		TreeListNode	nodeParent;		// 'this' node in clone.
		public TreeListOperationFindNodeCloneByID(int nodeID, TreeListNode nodeParent): base(nodeID){
			this.nodeParent = nodeParent;
		}
		public override bool NeedsVisitChildren(TreeListNode node){
			// The given node and its whole subtree are skipped, so a match must lie elsewhere.
			return node != nodeParent;
		}
		public override void Execute(TreeListNode node){
			if (node != nodeParent)
				base.Execute(node);
		}
	}

	public class TreeListOperationFindNodeByFieldVal: TreeListOperation {
		TreeListNode	node;
		object			val;
		string			fieldName;
		public TreeListOperationFindNodeByFieldVal(object val, string fieldName){
			this.val = val;
			this.fieldName = fieldName;
			node = null;
		}
		public override void Execute(TreeListNode node) {
			// val must not be null, since Equals is called on it.
			if( val.Equals( node[fieldName]))
				this.node = node;
		}
		public override bool CanContinueIteration(TreeListNode node) {
			return Node == null;
		}
		public TreeListNode Node {get {return node;}}
	}

	public class TreeListOperationBoundSynchronizeNodesID:TreeListOperationSynchronizeNodesID {
		int indexTo;
		/// <summary>
		/// The endpoints may come in either order. For (10, 1, 5), the base gets 5 as its lower
		/// bound and the swap sets indexTo to 10, so ids 5 through 10 each grow by 1.
		/// </summary>
		public TreeListOperationBoundSynchronizeNodesID(int indexFrom, int step, int indexTo): base(System.Math.Min(indexFrom, indexTo), step) {
			if (indexTo < indexFrom) {
				int t = indexFrom;
				indexFrom = indexTo;
				indexTo = t;
			}
			this.indexTo = indexTo;
		}
		public override void Execute(TreeListNode node) {
			if (node.Id >= fIndexFrom && node.Id <= indexTo)
				node.SetId(node.Id + fStep);
		}
	}
}
