using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils {
	public class AppearanceObject {
		public AppearanceObject(Color foreColor, Color backColor) {
			ForeColor = foreColor;
			BackColor = backColor;
			Font = Control.DefaultFont;
		}
		public Color ForeColor { get; set; }
		public Color BackColor { get; set; }
		public Font Font { get; set; }
	}
}
