namespace DevExpress.XtraEditors.Controls {
	public enum BorderStyles {
		Default,
		Style3D,
		Flat,
		HotFlat
	}
}
