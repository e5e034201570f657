/*
 * Contract with one callback per border side: top, bottom, left and right.
 */
namespace DevExpress.XtraPrinting.Native {
	public interface IBorderSidesProcessor {
		void ProcessTopBorder();
		void ProcessBottomBorder();
		void ProcessLeftBorder();
		void ProcessRightBorder();
	}
}
