using System;

namespace DevExpress.XtraEditors.Repository {
	public class CustomWeekNumberEventArgs : EventArgs {
		public CustomWeekNumberEventArgs(DateTime date, int weekNumber) {
			Date = date;
			WeekNumber = weekNumber;
		}
		public DateTime Date { get; private set; }
		public int WeekNumber { get; set; }
	}
}
