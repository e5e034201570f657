using System.ComponentModel;

namespace DevExpress.Utils {
	public class DXCategoryAttribute : CategoryAttribute {
		public DXCategoryAttribute(string category) : base(category) {
		}
	}
}
