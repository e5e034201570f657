namespace DevExpress.XtraEditors.Controls {
	public static class Localizer {
		public static string GetString(StringId id) {
			return id == StringId.DateEditToday ? "Today" : "Clear";
		}
	}
}
