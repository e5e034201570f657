/*
 * Outline of a shape: a settable System.Drawing Color and a float Thickness. The interface is
 * hidden from COM.
 */
#region Using Directives
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraRichEdit.Internal;
using System.Drawing;
using DevExpress.XtraRichEdit.API.Internal;
using System.Runtime.InteropServices;
#endregion

namespace DevExpress.XtraRichEdit.API.Native {
	#region ShapeLine
	[ComVisible(false)]
	public interface ShapeLine {
		Color Color { get; set; }
		float Thickness { get; set; }
	}
	#endregion
}
