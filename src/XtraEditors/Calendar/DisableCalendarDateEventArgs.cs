using System;

namespace DevExpress.XtraEditors.Calendar {
	public class DisableCalendarDateEventArgs : EventArgs {
		public DisableCalendarDateEventArgs(DateTime date) {
			Date = date;
		}
		public DateTime Date { get; private set; }
		public bool IsDisabled { get; set; }
	}
}
