using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
	public class DateEdit : Control {
		public DateEdit() {
			Properties = new RepositoryItemDateEdit();
			Properties.OwnerEdit = this;
		}
		public RepositoryItemDateEdit Properties { get; private set; }
		public bool IsPopupOpen { get { return false; } }
		public bool IsRightToLeft { get { return RightToLeft == RightToLeft.Yes; } }
		public void AccessibleNotifyClients(AccessibleEvents accEvent, int childID) {
			AccessibilityNotifyClients(accEvent, childID);
		}
	}
}
