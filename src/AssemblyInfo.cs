namespace DevExpress.XtraTreeList {
	using System.Runtime.CompilerServices;
	using System.Security.Permissions;
	using System.Resources;

	class AssemblyInfo {
		public const string
			SRAssemblyUtils = "DevExpress.Utils3",
			SRAssemblyNavBar = "DevExpress.XtraNavBar3",
			SRAssemblyEditors = "DevExpress.XtraEditors3",
			SRAssemblyEditorsDesign = "DevExpress.XtraEditors3.Design",
			SRAssemblyTreeListDesign = "DevExpress.XtraTreeList3.Design",
			SRAssemblyTreeList = "DevExpress.XtraTreeList3";
	}
}
