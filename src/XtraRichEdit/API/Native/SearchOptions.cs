/*
 * Flag options for text search. CaseSensitive | WholeWord is 1 + 2 = 3, and None (0) sets neither.
 */
using System;
using DevExpress.XtraRichEdit.API.Native;
using System.Runtime.InteropServices;

namespace DevExpress.XtraRichEdit.API.Native {
	#region SearchOptions
	[ComVisible(true)]
	[Flags]
	public enum SearchOptions {
		None = 0,
		CaseSensitive = 1,
		WholeWord = 2,
	}
	#endregion
}
