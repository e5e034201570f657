/*
 * The members have implicit values, from Page = 0 to OutsideMargin = 7, so
 * default(ShapeRelativeVerticalPosition) is Page. The enum is hidden from COM.
 */
#region Using Directives
using DevExpress.XtraRichEdit.Model;
using System.Runtime.InteropServices;
#endregion

namespace DevExpress.XtraRichEdit.API.Native {
	#region ShapeRelativeVerticalPosition
	[ComVisible(false)]
	public enum ShapeRelativeVerticalPosition {
		Page,
		Line,
		Paragraph,
		Margin,
		TopMargin,
		BottomMargin,
		InsideMargin,
		OutsideMargin
	}
	#endregion
}
