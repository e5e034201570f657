/*
 * Declares the read-only custom mark view of the public API: an ISimpleCollection of CustomMark
 * items with two lookups. Get takes a DocumentRange and returns the same interface type, so its
 * result can be queried again. GetByVisualInfo maps a CustomMarkVisualInfo to one CustomMark.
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
using DevExpress.XtraRichEdit.Layout.Engine;
using DevExpress.XtraRichEdit.Commands.Internal;
using DevExpress.XtraRichEdit.Layout.Export;
using DevExpress.Utils.Automation.Implementation;
using DevExpress.XtraRichEdit.Internal;
using DevExpress.Office.Layout;
using ColorIndexAPI = DevExpress.XtraRichEdit.API.Native.HighlightColorIndex;
using ColorIndexInternal = DevExpress.XtraRichEdit.Model.HighlightColorIndex;
using DevExpress.Utils;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Export;
using DevExpress.XtraRichEdit.Export.Rtf;
using DevExpress.Office.DigitalSignatures;
using DevExpress.XtraRichEdit.Model.History;
using DevExpress.XtraRichEdit.Internal.Generation;
using System.Runtime.InteropServices;
#endregion

namespace DevExpress.XtraRichEdit.API.Native {
	#region ReadOnlyCustomMarkCollection
	[ComVisible(true)]
	public interface ReadOnlyCustomMarkCollection : ISimpleCollection<CustomMark> {
		ReadOnlyCustomMarkCollection Get(DocumentRange range);
		/// <summary>
		/// Unlike Get, this returns a single CustomMark instead of a collection, keyed by a
		/// CustomMarkVisualInfo value.
		/// </summary>
		CustomMark GetByVisualInfo(CustomMarkVisualInfo customMarkVisualInfo);
	}
	#endregion
}
