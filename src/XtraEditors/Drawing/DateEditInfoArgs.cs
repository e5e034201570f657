using System.Drawing;

namespace DevExpress.XtraEditors.Drawing {
	/// <summary>
	/// What the painter draws one month with: the graphics and the month's bounds.
	/// </summary>
	public class DateEditInfoArgs {
		public DateEditInfoArgs(Graphics graphics, Rectangle bounds) {
			Graphics = graphics;
			Bounds = bounds;
		}
		public Graphics Graphics { get; private set; }
		public Rectangle Bounds { get; private set; }
	}
}
