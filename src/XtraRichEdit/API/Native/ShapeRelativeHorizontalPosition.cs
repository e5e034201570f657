/*
 * The members have implicit values, from Page = 0 to OutsideMargin = 7, so
 * default(ShapeRelativeHorizontalPosition) is Page. The enum is hidden from COM.
 */
#region Using Directives
using DevExpress.XtraRichEdit.Model;
using System.Runtime.InteropServices;
#endregion

namespace DevExpress.XtraRichEdit.API.Native {
	#region ShapeRelativeHorizontalPosition
	[ComVisible(false)]
	public enum ShapeRelativeHorizontalPosition {
		Page,
		Character,
		Column,
		Margin,
		LeftMargin,
		RightMargin,
		InsideMargin,
		OutsideMargin
	}
	#endregion
}
