/*
 * Declares the read-only field view of the public API: an ISimpleCollection of Field items with a
 * Get keyed by a DocumentRange. The item type is the Field resolved in this namespace's scope, and
 * ComVisible(true) exposes the interface to COM.
 */
#region Using Directives
using DevExpress.Office;
using DevExpress.Office.History;
using DevExpress.Office.Loading;
using DevExpress.Office.Utils;
using DevExpress.XtraRichEdit.API.Internal;
using DevExpress.XtraRichEdit.Commands.Internal;
using DevExpress.XtraRichEdit.Export;
using DevExpress.XtraRichEdit.Export.Rtf;
using DevExpress.XtraRichEdit.Fields;
using DevExpress.XtraRichEdit.Internal;
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraRichEdit.Model.History;
using DevExpress.XtraRichEdit.Layout;
using DevExpress.XtraRichEdit.Services;
using DevExpress.Utils.Automation.Implementation;
using DevExpress.XtraRichEdit.Internal.Generation;
using DevExpress.XtraRichEdit.Utils;
using ColorIndexAPI = DevExpress.XtraRichEdit.API.Native.HighlightColorIndex;
using ColorIndexInternal = DevExpress.XtraRichEdit.Model.HighlightColorIndex;
using DevExpress.Utils;
using System.Runtime.InteropServices;
#endregion

namespace DevExpress.XtraRichEdit.API.Native {
	#region ReadOnlyFieldCollection
	[ComVisible(true)]
	public interface ReadOnlyFieldCollection : ISimpleCollection<Field> {
		/// <summary>
		/// Returns a ReadOnlyFieldCollection, so the result offers the same members as the whole
		/// collection, including another Get.
		/// </summary>
		ReadOnlyFieldCollection Get(DocumentRange range);
	}
	#endregion
}
