/*
 * Holds an integer ID, child nodes and named field values; reading a field never set returns null
 * from the Hashtable.
 */
namespace DevExpress.XtraTreeList.Nodes {
	using System.Collections;

	public class TreeListNode {
		int id;
		Hashtable values = new Hashtable();
		ArrayList nodes = new ArrayList();
		public int Id {get {return id;}}
		public ArrayList Nodes {get {return nodes;}}
		public void SetId(int id) {
			this.id = id;
		}
		public object this[string fieldName] {
			get {return values[fieldName];}
			set {values[fieldName] = value;}
		}
	}
}
