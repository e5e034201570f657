/*
 * Two search directions numbered from 1, so default(SearchDirection), which is 0, matches neither.
 */
using DevExpress.XtraRichEdit.API.Native;
using System.Runtime.InteropServices;

namespace DevExpress.XtraRichEdit.API.Native {
	#region SearchDirection
	[ComVisible(true)]
	public enum SearchDirection {
		Forward = 1,
		Backward = 2
	}
	#endregion
}
