using System.Runtime.InteropServices;

namespace DevExpress.XtraRichEdit.API.Native {
	#region NumberingFormat
	[ComVisible(true)]
	public enum NumberingFormat {
	}
	#endregion
}
