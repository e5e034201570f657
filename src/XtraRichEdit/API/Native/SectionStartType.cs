/*
 * Ways a section can start. The values are explicit from 0 to 4, so NextPage is the default value.
 */
#region Using directives

using System.Runtime.InteropServices;
#endregion

namespace DevExpress.XtraRichEdit.API.Native {
	#region SectionStartType
	[ComVisible(true)]
	public enum SectionStartType {
		NextPage = 0,
		OddPage = 1,
		EvenPage = 2,
		Continuous = 3,
		Column = 4
	}
	#endregion
}
