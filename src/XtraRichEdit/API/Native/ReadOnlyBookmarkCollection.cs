/*
 * Declares the read-only bookmark view of the public API: an ISimpleCollection of Bookmark items
 * with a Get keyed by a DocumentRange. Get returns this same interface type, so its result
 * supports the same members, including another Get. ComVisible(true) exposes the interface to COM.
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
using System.Runtime.InteropServices;
using DevExpress.XtraRichEdit.Model.History;
using InDocumentHyperlink = DevExpress.XtraRichEdit.Model.Hyperlink;
using ParagraphAlignmentAPI = DevExpress.XtraRichEdit.API.Native.ParagraphAlignment;
using ParagraphAlignmentInternal = DevExpress.XtraRichEdit.Model.ParagraphAlignment;
using ParagraphLineSpacingAPI = DevExpress.XtraRichEdit.API.Native.ParagraphLineSpacing;
using ParagraphFirstLineIndentAPI = DevExpress.XtraRichEdit.API.Native.ParagraphFirstLineIndent;
using DevExpress.Utils.Automation.Implementation;
using SR = DevExpress.XtraRichEdit.Localization.XtraRichEditStringId;
using DevExpress.XtraRichEdit.Internal.Generation;
using DevExpress.XtraRichEdit.Export.Rtf;
using DevExpress.XtraRichEdit.Export;
#endregion

namespace DevExpress.XtraRichEdit.API.Native {
	#region ReadOnlyBookmarkCollection
	[ComVisible(true)]
	public interface ReadOnlyBookmarkCollection : ISimpleCollection<Bookmark> {
		/// <summary>
		/// The result is typed as ReadOnlyBookmarkCollection rather than a list, so it can be
		/// passed wherever the full collection is accepted.
		/// </summary>
		ReadOnlyBookmarkCollection Get(DocumentRange range);
	}
	#endregion
}
