/*
 * Declares the read-only comment view of the public API: an ISimpleCollection of Comment items
 * with a Get keyed by a DocumentRange. Get returns the same interface type, so calls can be
 * chained, and the interface is exposed to COM.
 */
#region Using Directives
using ColorIndexAPI = DevExpress.XtraRichEdit.API.Native.HighlightColorIndex;
using ColorIndexInternal = DevExpress.XtraRichEdit.Model.HighlightColorIndex;
using DevExpress.Office;
using DevExpress.Utils;
using DevExpress.Utils.Automation.Implementation;
using DevExpress.XtraRichEdit.Internal;
using DevExpress.XtraRichEdit.Model;
using SR = DevExpress.XtraRichEdit.Localization.XtraRichEditStringId;
using DevExpress.XtraRichEdit.Digests;
using DevExpress.XtraRichEdit.API.Internal;
using System.Runtime.InteropServices;
#endregion

namespace DevExpress.XtraRichEdit.API.Native {
	#region ReadOnlyCommentCollection
	[ComVisible(true)]
	public interface ReadOnlyCommentCollection : ISimpleCollection<Comment> {
		ReadOnlyCommentCollection Get(DocumentRange range);
	}
	#endregion
}
