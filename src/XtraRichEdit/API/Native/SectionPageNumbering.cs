/*
 * Page numbering settings of a section: a first page number, a continue flag, a NumberingFormat,
 * and an obsolete Start property.
 */
#region Using directives

using System;
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraRichEdit.API.Internal;
using System.Runtime.InteropServices;
#endregion

namespace DevExpress.XtraRichEdit.API.Native {
	#region SectionPageNumbering
	[ComVisible(true)]
	public interface SectionPageNumbering {
		/// <summary>
		/// Passing false to Obsolete makes any use of Start a compiler warning, not an error.
		/// </summary>
		[Obsolete("You should use the 'FirstPageNumber' and 'ContinueNumbering' instead", false)]
		int Start { get; set; }
		int FirstPageNumber { get; set; }
		bool ContinueNumbering { get; set; }
		NumberingFormat NumberingFormat { get; set; }
	}
	#endregion
}
