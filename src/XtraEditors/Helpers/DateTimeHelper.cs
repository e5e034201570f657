using System;

namespace DevExpress.XtraEditors.Helpers {
	public static class DateTimeHelper {
		public static DateTime FitDateTime(DateTime dt, DateTime min, DateTime max) {
			if(dt < min) return min;
			if(dt > max) return max;
			return dt;
		}
	}
}
