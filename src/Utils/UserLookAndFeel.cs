using DevExpress.XtraEditors.Controls;

namespace DevExpress.Utils {
	public class UserLookAndFeel {
		BorderStyles style;
		public UserLookAndFeel ParentLookAndFeel { get; set; }
		public BorderStyles Style {
			get {
				if(style == BorderStyles.Default && ParentLookAndFeel != null) return ParentLookAndFeel.Style;
				return style;
			}
			set { style = value; }
		}
	}
}
