/*
 * Page geometry of a section: float Width and Height, a PaperKind from System.Drawing.Printing,
 * and a Landscape flag. All four are settable and exposed to COM.
 */
#region Using directives

using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraRichEdit.API.Internal;
using System.Drawing.Printing;
using DevExpress.XtraRichEdit.Internal;
using DevExpress.Office.Layout;
using System.Runtime.InteropServices;
#endregion

namespace DevExpress.XtraRichEdit.API.Native {
	#region SectionPage
	[ComVisible(true)]
	public interface SectionPage {
		float Width { get; set; }
		float Height { get; set; }
		PaperKind PaperKind { get; set; }
		bool Landscape { get; set; }
	}
	#endregion
}
