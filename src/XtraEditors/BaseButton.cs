using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors {
	public class BaseButton : Button {
		BorderStyles buttonStyle;
		public BaseButton() {
			LookAndFeel = new UserLookAndFeel();
		}
		public UserLookAndFeel LookAndFeel { get; private set; }
		/// <summary>
		/// Default draws in the style of the button's look and feel.
		/// </summary>
		public BorderStyles ButtonStyle {
			get { return buttonStyle; }
			set {
				buttonStyle = value;
				BorderStyles style = value == BorderStyles.Default ? LookAndFeel.Style : value;
				if(style == BorderStyles.Flat) FlatStyle = FlatStyle.Flat;
				else if(style == BorderStyles.HotFlat) FlatStyle = FlatStyle.Popup;
				else FlatStyle = FlatStyle.Standard;
			}
		}
		public Size CalcBestFit(Graphics g) {
			Size textSize = TextRenderer.MeasureText(g, Text, Font);
			return new Size(textSize.Width + 16, textSize.Height + 10);
		}
	}
}
