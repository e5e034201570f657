/*
 * None is 0 and the other members follow implicitly, from Left = 1 to Outside = 5.
 */
#region Using Directives
using System.Runtime.InteropServices;
#endregion

namespace DevExpress.XtraRichEdit.API.Native {
	#region ShapeHorizontalAlignment
	[ComVisible(false)]
	public enum ShapeHorizontalAlignment {
		None = 0,
		Left,
		Center,
		Right,
		Inside,
		Outside
	}
	#endregion
}
