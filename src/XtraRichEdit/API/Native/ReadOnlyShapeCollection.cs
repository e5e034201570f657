/*
 * Declares the read-only shape view of the public API: an ISimpleCollection of Shape items with a
 * Get keyed by a DocumentRange. Get returns the same interface type, so a result supports another
 * Get. ComVisible(true) exposes the interface to COM.
 */
#region Using Directives
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraRichEdit.Layout;
using DevExpress.LayoutAlgorithms;
using DevExpress.Office;
using DevExpress.Office.Layout;
using DevExpress.Utils.Automation.Implementation;
using DevExpress.XtraRichEdit.API.Internal;
using DevExpress.XtraRichEdit.Internal;
using ColorIndexAPI = DevExpress.XtraRichEdit.API.Native.HighlightColorIndex;
using ColorIndexInternal = DevExpress.XtraRichEdit.Model.HighlightColorIndex;
using DevExpress.Utils;
using DevExpress.XtraRichEdit.Model.History;
using DevExpress.Office.History;
using DevExpress.Office.Model;
using SR = DevExpress.XtraRichEdit.Localization.XtraRichEditStringId;
using DevExpress.XtraRichEdit.Commands.Internal;
using DevExpress.XtraRichEdit.Internal.Generation;
using System.Runtime.InteropServices;
#endregion

namespace DevExpress.XtraRichEdit.API.Native {
	#region ReadOnlyShapeCollection
	[ComVisible(true)]
	public interface ReadOnlyShapeCollection : ISimpleCollection<Shape> {
		ReadOnlyShapeCollection Get(DocumentRange range);
	}
	#endregion
}
