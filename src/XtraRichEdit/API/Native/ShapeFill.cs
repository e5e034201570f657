/*
 * Fill of a shape, with a single settable System.Drawing Color. The interface is hidden from COM.
 */
#region Using Directives
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraRichEdit.Internal;
using System.Drawing;
using DevExpress.XtraRichEdit.API.Internal;
using System.Runtime.InteropServices;
#endregion

namespace DevExpress.XtraRichEdit.API.Native {
	#region ShapeFill
	[ComVisible(false)]
	public interface ShapeFill {
		Color Color { get; set; }
	}
	#endregion
}
