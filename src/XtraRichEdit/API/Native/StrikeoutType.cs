/*
 * Strikeout styles with explicit values 0 to 2. None is 0 and therefore the default value.
 */
using System;
using DevExpress.XtraRichEdit.API.Internal;
using System.Runtime.InteropServices;

namespace DevExpress.XtraRichEdit.API.Native {
	#region StrikeoutType
	[ComVisible(true)]
	public enum StrikeoutType {
		None = 0,
		Single = 1,
		Double = 2
	}
	#endregion
}
