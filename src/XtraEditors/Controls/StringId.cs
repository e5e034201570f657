namespace DevExpress.XtraEditors.Controls {
	public enum StringId {
		DateEditToday,
		DateEditClear
	}
}
