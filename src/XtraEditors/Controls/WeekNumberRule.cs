namespace DevExpress.XtraEditors.Controls {
	/// <summary>
	/// Default takes the current culture's rule; the others follow CalendarWeekRule in its order.
	/// </summary>
	public enum WeekNumberRule {
		Default,
		FirstDay,
		FirstFullWeek,
		FirstFourDayWeek
	}
}
