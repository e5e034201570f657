/*
 * Declares the read-only paragraph view of the public API with two Get overloads: a DocumentRange
 * yields another collection, and a DocumentPosition yields a single Paragraph.
 */
#region Using directives

using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraRichEdit.API.Internal;
using DevExpress.Office;
using DevExpress.Office.Utils;
using DevExpress.XtraRichEdit.Internal;
using DevExpress.XtraRichEdit.Model.History;
using DevExpress.Office.History;
using System.Runtime.InteropServices;
using DevExpress.Utils.Automation.Implementation;
#endregion

namespace DevExpress.XtraRichEdit.API.Native {
	#region ReadOnlyParagraphCollection
	[ComVisible(true)]
	public interface ReadOnlyParagraphCollection : ISimpleCollection<Paragraph> {
		ReadOnlyParagraphCollection Get(DocumentRange range);
		Paragraph Get(DocumentPosition pos);
	}
	#endregion
}
