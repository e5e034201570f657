/*
 * Declares the read-only image view of the public API: an ISimpleCollection of DocumentImage items
 * with a Get keyed by a DocumentRange. Get returns the same interface type, so a result supports
 * another Get. ComVisible(true) exposes the interface to COM.
 */
#region Using Directives
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraRichEdit.Internal;
using DevExpress.XtraRichEdit.Layout;
using DevExpress.LayoutAlgorithms;
using DevExpress.Office;
using DevExpress.Office.Layout;
using DevExpress.Utils.Automation.Implementation;
using DevExpress.XtraRichEdit.API.Internal;
using ColorIndexAPI = DevExpress.XtraRichEdit.API.Native.HighlightColorIndex;
using ColorIndexInternal = DevExpress.XtraRichEdit.Model.HighlightColorIndex;
using DevExpress.Utils;
using DevExpress.XtraRichEdit.Model.History;
using DevExpress.Office.History;
using System.Runtime.InteropServices;
#endregion

namespace DevExpress.XtraRichEdit.API.Native {
	#region ReadOnlyDocumentImageCollection
	[ComVisible(true)]
	public interface ReadOnlyDocumentImageCollection : ISimpleCollection<DocumentImage> {
		ReadOnlyDocumentImageCollection Get(DocumentRange range);
	}
	#endregion
}
