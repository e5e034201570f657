using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository {
	/// <summary>
	/// The date editor's settings, read by its drop-down calendar. A MinValue or MaxValue of
	/// DateTime.MinValue sets no limit.
	/// </summary>
	public class RepositoryItemDateEdit {
		public RepositoryItemDateEdit() {
			LookAndFeel = new UserLookAndFeel();
			ShowToday = ShowClear = HighlightHolidays = true;
			AppearanceDropDownHeader = new AppearanceObject(SystemColors.ControlText, SystemColors.Control);
			AppearanceDropDown = new AppearanceObject(SystemColors.WindowText, SystemColors.Window);
			AppearanceDropDownDisabledDate = new AppearanceObject(SystemColors.GrayText, SystemColors.Control);
			AppearanceWeekNumber = new AppearanceObject(SystemColors.GrayText, SystemColors.Window);
		}
		public UserLookAndFeel LookAndFeel { get; private set; }
		public DateEdit OwnerEdit { get; internal set; }
		public bool ShowToday { get; set; }
		public bool ShowClear { get; set; }
		public BorderStyles ButtonsStyle { get; set; }
		public bool ShowWeekNumbers { get; set; }
		public bool HighlightHolidays { get; set; }
		public WeekNumberRule WeekNumberRule { get; set; }
		public DefaultBoolean HighlightTodayCell { get; set; }
		public DateTime MinValue { get; set; }
		public DateTime MaxValue { get; set; }
		public bool ReadOnly { get; set; }
		public DefaultBoolean VistaDisplayMode { get; set; }
		public DefaultBoolean VistaEditTime { get; set; }
		public AppearanceObject AppearanceDropDownHeader { get; private set; }
		public AppearanceObject AppearanceDropDown { get; private set; }
		public AppearanceObject AppearanceDropDownDisabledDate { get; private set; }
		public AppearanceObject AppearanceWeekNumber { get; private set; }
		public event EventHandler<CustomWeekNumberEventArgs> CustomWeekNumber;
		public event EventHandler<DisableCalendarDateEventArgs> DisableCalendarDate;
		public bool IsVistaDisplayMode() {
			return VistaDisplayMode == DefaultBoolean.True;
		}
		public bool GetVistaEditTime() {
			return VistaEditTime == DefaultBoolean.True;
		}
		internal void RaiseCustomWeekNumber(CustomWeekNumberEventArgs e) {
			if(CustomWeekNumber != null) CustomWeekNumber(this, e);
		}
		internal void RaiseDisableCalendarDate(DisableCalendarDateEventArgs e) {
			if(DisableCalendarDate != null) DisableCalendarDate(this, e);
		}
	}
}
