/*
 * Declares the read-only table view of the public API: an ISimpleCollection of Table items with
 * two lookups. Get takes a DocumentRange and returns the same interface type. GetTableCell goes
 * one level below tables and maps a DocumentPosition to a single cell.
 */
#region Using Directives
using DevExpress.LayoutAlgorithms;
using DevExpress.Office;
using DevExpress.Office.History;
using DevExpress.Office.Loading;
using DevExpress.Office.Utils;
using DevExpress.Office.Layout;
using DevExpress.XtraRichEdit.API.Internal;
using DevExpress.XtraRichEdit.Commands.Internal;
using DevExpress.XtraRichEdit.Export;
using DevExpress.XtraRichEdit.Export.Rtf;
using DevExpress.XtraRichEdit.Internal;
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraRichEdit.Model.History;
using DevExpress.XtraRichEdit.Layout;
using DevExpress.XtraRichEdit.Services;
using DevExpress.Utils;
using DevExpress.XtraRichEdit.Internal.Generation;
using System.Runtime.InteropServices;
using DevExpress.Utils.Automation.Implementation;
using DevExpress.XtraRichEdit.Utils;
using ColorIndexAPI = DevExpress.XtraRichEdit.API.Native.HighlightColorIndex;
using ColorIndexInternal = DevExpress.XtraRichEdit.Model.HighlightColorIndex;
using SR = DevExpress.XtraRichEdit.Localization.XtraRichEditStringId;
#endregion

namespace DevExpress.XtraRichEdit.API.Native {
	#region ReadOnlyTableCollection
	[ComVisible(true)]
	public interface ReadOnlyTableCollection : ISimpleCollection<Table> {
		ReadOnlyTableCollection Get(DocumentRange range);
		/// <summary>
		/// Returns one TableCell rather than a collection, so the result is not a Table, and the
		/// caller gets the cell directly.
		/// </summary>
		TableCell GetTableCell(DocumentPosition pos);
	}
	#endregion
}
