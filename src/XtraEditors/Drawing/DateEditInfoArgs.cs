using System.Drawing;

namespace DevExpress.XtraEditors.Drawing {
	public class DateEditInfoArgs {
		public DateEditInfoArgs(Graphics graphics, Rectangle bounds) {
			Graphics = graphics;
			Bounds = bounds;
		}
		public Graphics Graphics { get; private set; }
		public Rectangle Bounds { get; private set; }
	}
}
