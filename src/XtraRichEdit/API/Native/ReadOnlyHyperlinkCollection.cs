/*
 * Declares the read-only hyperlink view of the public API: an ISimpleCollection of Hyperlink items
 * with a Get keyed by a DocumentRange. Here Hyperlink is the API type, because the model type of
 * that name is imported under the alias InDocumentHyperlink. Get returns the same interface type,
 * so calls can be chained.
 */
#region Using Directives
using DevExpress.XtraRichEdit.Model;
using DevExpress.Office;
using DevExpress.Office.History;
using DevExpress.XtraRichEdit.API.Internal;
using DevExpress.XtraRichEdit.Services;
using DevExpress.Office.Utils;
using DevExpress.Office.Loading;
using DevExpress.LayoutAlgorithms;
using DevExpress.XtraRichEdit.Utils;
using DevExpress.XtraRichEdit.Internal;
using ColorIndexAPI = DevExpress.XtraRichEdit.API.Native.HighlightColorIndex;
using ColorIndexInternal = DevExpress.XtraRichEdit.Model.HighlightColorIndex;
using DevExpress.Utils;
using DevExpress.XtraRichEdit.Model.History;
using InDocumentHyperlink = DevExpress.XtraRichEdit.Model.Hyperlink;
using System.Runtime.InteropServices;
using DevExpress.Utils.Automation.Implementation;
#endregion

namespace DevExpress.XtraRichEdit.API.Native {
	#region ReadOnlyHyperlinkCollection
	[ComVisible(true)]
	public interface ReadOnlyHyperlinkCollection : ISimpleCollection<Hyperlink> {
		ReadOnlyHyperlinkCollection Get(DocumentRange range);
	}
	#endregion
}
