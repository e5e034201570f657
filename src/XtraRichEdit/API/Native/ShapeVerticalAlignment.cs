/*
 * None is 0, so it is the default value; the other members follow implicitly, from Top = 1 to
 * Outside = 5. The enum is hidden from COM.
 */
#region Using Directives
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraRichEdit.API.Internal;
using System.Runtime.InteropServices;
#endregion

namespace DevExpress.XtraRichEdit.API.Native {
	#region ShapeVerticalAlignment
	[ComVisible(false)]
	public enum ShapeVerticalAlignment {
		None = 0,
		Top,
		Center,
		Bottom,
		Inside,
		Outside
	}
	#endregion
}
