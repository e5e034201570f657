/*
 * A drop-down calendar that takes its display settings, limits, appearances and events from a
 * RepositoryItemDateEdit, adds a Clear button next to the Today button, and keeps the edit value
 * the owner reads after a commit. The constructor stores the item and starting value before
 * calling Init. ResetState prepares the same instance for another showing. Each commit, whether
 * from a date, the Tab key or the Clear button, passes through OnDateTimeCommit, which updates the
 * edit value and the cleared flag and then raises Commit.
 */
#pragma warning disable 1591
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using DevExpress.Utils;
using System.Globalization;
using DevExpress.Utils.Serializing;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Text;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Helpers;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Utils.ControlConstraints;
using DevExpress.Utils.Controls;
namespace DevExpress.XtraEditors.Controls {
	using DevExpress.Utils.Internal;
	using DevExpress.XtraEditors.Calendar;
	using DevExpress.XtraEditors.Repository;
	public class DateEditCalendar : DateEditCalendarBase {
		DevExpress.XtraEditors.Repository.RepositoryItemDateEdit item;
		/// <summary>
		/// Holds the value handed back to the editor: null after a clear or a null commit,
		/// otherwise the FilterDate result of the committed date.
		/// </summary>
		object editDate;
		/// <summary>
		/// Set only by OnDateTimeCommit from its cleared argument, and reset to false by
		/// ResetState.
		/// </summary>
		bool isDateCleared;
		BaseButton clearButton;
		Size clearButtonSize;
		public DateEditCalendar(DevExpress.XtraEditors.Repository.RepositoryItemDateEdit item, object editDate) {
			this.item = item;
			this.editDate = editDate;
			isDateCleared = false;
			// The Clear button is later parented to this calendar's look-and-feel in InitButtons,
			// so it also follows the item's settings through this link.
			this.LookAndFeel.ParentLookAndFeel = item.LookAndFeel;
			clearButtonSize = Size.Empty;
			Init();
		}
		protected internal override bool ClockIsLeft {
			get {
				if(Properties == null) return false;
				// The clock goes on the left only when the owner editor is right-to-left and the
				// Vista time editing is on.
				return IsRightToLeft && Properties.GetVistaEditTime();
			}
		}
		protected internal bool IsRightToLeft { get { return Properties != null && Properties.OwnerEdit != null && Properties.OwnerEdit.IsRightToLeft; } }
		protected internal override void RaiseCustomWeekNumber(DevExpress.XtraEditors.Repository.CustomWeekNumberEventArgs e) {
			Properties.RaiseCustomWeekNumber(e);
		}
		internal override void RaiseDisableCalendarDate(DevExpress.XtraEditors.Calendar.DisableCalendarDateEventArgs e) {
			base.RaiseDisableCalendarDate(e);
			Properties.RaiseDisableCalendarDate(e);
		}
		protected override DateTime ChangeSelectedDay(DateTime value) {
			// While the popup is open, a pick in another month snaps to that month's first day.
			// For example, with fDateTime in February, a value of 17 March becomes AddDays(1 -
			// 17), which is 1 March.
			if(value.Month != fDateTime.Month && item != null && item.OwnerEdit != null && item.OwnerEdit.IsPopupOpen) {
				return value.AddDays(1 - value.Day);
			}
			return value;
		}
		protected override void InitButtons() {
			base.InitButtons();
			ClearButton.LookAndFeel.ParentLookAndFeel = LookAndFeel;
			ClearButton.Click += new EventHandler(OnClearButtonClick);
		}
		protected override void Dispose(bool disposing) {
			if(disposing) {
				if(ClearButton != null)
					ClearButton.Dispose();
			}
			base.Dispose(disposing);
		}
		protected override void OnDateTimeChanged(DateTime value) {
			base.OnDateTimeChanged(value);
			DateEdit owner = item.OwnerEdit as DateEdit;
			if(owner != null) { 
				owner.AccessibleNotifyClients(AccessibleEvents.Selection, 0);
				owner.AccessibleNotifyClients(AccessibleEvents.Focus, 0);
				owner.AccessibleNotifyClients(AccessibleEvents.ValueChange, 0);
			}
		}
		protected override void CreateButtons() {
			base.CreateButtons();
			clearButton = CreateButton(StringId.DateEditClear);
			Controls.Add(ClearButton);
		}
		/// <summary>
		/// The button panel is shown when the base buttons or the Clear button need it.
		/// </summary>
		protected internal override bool AreButtonsVisible { get { return base.AreButtonsVisible || ShowClearButton; } }
		protected internal override int ButtonsHeight { get { return Math.Max(base.ButtonsHeight, ClearButtonSize.Height); } }
		protected Size ClearButtonSize { get { return clearButtonSize; } set { clearButtonSize = value; } }
		[DXCategory("Properties"),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public DevExpress.XtraEditors.Repository.RepositoryItemDateEdit Properties { get { return item; } }
		[DXCategory("Behavior")]
		public override bool ShowTodayButton { get { return Properties.ShowToday; } }
		[DXCategory("Behavior")]
		public virtual bool ShowClearButton { get { return Properties.ShowClear; } }
		[DXCategory("Appearance")]
		public override BorderStyles ButtonsStyle { get { return Properties.ButtonsStyle; } }
		[DXCategory("Behavior")]
		public override bool ShowWeekNumbers { get { return Properties.ShowWeekNumbers; } }
		[DXCategory("Behavior")]
		public override bool HighlightHolidays { get { return Properties.HighlightHolidays; } }
		[DXCategory("Behavior")]
		public override WeekNumberRule WeekNumberRule { 
			get { return Properties.WeekNumberRule; }
			// The setter is ignored, so the rule always comes from Properties.
			set { }
		}
		[DXCategory("Behavior")]
		public override DefaultBoolean HighlightTodayCell { get { return Properties.HighlightTodayCell; } }
		protected internal override DateTime MinValue { get { return Properties.MinValue; } }
		protected internal override DateTime MaxValue {
			get { 
				DateTime value = Properties.MaxValue;
				// A MaxValue equal to DateTime.MinValue is read as no upper limit.
				if(value == DateTime.MinValue) value = DateTime.MaxValue;
				return value;
			} 
		}
		protected internal virtual void ProcessTabPopupKey() {
			// Tab commits the currently selected date as a normal, uncleared value.
			OnDateTimeCommit(DateTime, false);
		}
		protected internal override AppearanceObject HeaderAppearanceCore {
			get { return Properties.AppearanceDropDownHeader; }
		}
		protected internal override AppearanceObject CalendarAppearanceCore {
			get { return Properties.AppearanceDropDown; }
		}
		protected internal override AppearanceObject DisabledCalendarDateAppearanceCore {
			get { return Properties.AppearanceDropDownDisabledDate; }
		}
		[Browsable(false)]
		public virtual bool IsDateCleared { 
			get { return isDateCleared; } 
		}
		[Browsable(false)]
		public BaseButton ClearButton { get { return clearButton; } }
		/// <summary>
		/// Setting ReadOnly has no effect, because the item's ReadOnly always wins.
		/// </summary>
		public override bool ReadOnly { get { return Properties.ReadOnly; } set { } }
		protected internal object EditDate { get { return editDate; } }
		public virtual void ResetState(object editDate, DateTime dt) {
			this.editDate = editDate;
			// The current date is clamped into MinValue..MaxValue, while the selection uses the
			// unclamped dt. The start date is then worked out from the clamped value.
			fDateTime = DateTimeHelper.FitDateTime(dt, MinValue, MaxValue);
			SetSelection(dt);
			fStartDate = CalculateFirstMonthDate(fDateTime);
			isDateCleared = false;
			ClearHotState();
			UpdateStartView();
			LayoutChanged();
		}
		protected virtual void UpdateStartView() {}
		protected internal override AppearanceObject WeekNumberAppearanceCore {
			get { return Properties.AppearanceWeekNumber; }
		}
		protected override DevExpress.XtraEditors.Drawing.DateEditPainter CreatePainter() {
			if(Properties.IsVistaDisplayMode()) return new VistaDateEditPainter(this);
			return base.CreatePainter();
		}
		#region Calculates
		/// <summary>
		/// Both buttons end up the same size: the larger width and height of the two, at least 70
		/// wide, then capped at half the control width minus 4. With Clear 60x22, Today 80x24 and a
		/// width of 150, the result is 80x24, then min(80, 73) gives 73x24. The cap comes last, so
		/// a narrow control can make the buttons narrower than 70.
		/// </summary>
		protected internal override void CalcButtonSize(Graphics gr) {
			base.CalcButtonSize(gr);
			ClearButtonSize = ClearButton.CalcBestFit(gr);
			Size bestSize = new Size(Math.Max(ClearButtonSize.Width, TodayButtonSize.Width),
				Math.Max(ClearButtonSize.Height, TodayButtonSize.Height));
			bestSize.Width = Math.Max(bestSize.Width, 70);
			bestSize.Width = Math.Min(bestSize.Width, (Size.Width - 4) / 2);
			TodayButtonSize = ClearButtonSize = bestSize;
		}
		#endregion Calculates
		protected override void UpdateButtons() {
			ClearButton.LookAndFeel.ParentLookAndFeel = TodayButton.LookAndFeel.ParentLookAndFeel = Properties.LookAndFeel;
			// Clear is disabled in read-only mode. When it is hidden, layout goes back to the base
			// logic.
			ClearButton.Enabled = !ReadOnly;
			if(!ShowClearButton) {
				base.UpdateButtons();
				ClearButton.Visible = ShowClearButton;
				return;
			}
			TodayButton.Size = TodayButtonSize;
			ClearButton.Size = ClearButtonSize;
			if(ShowTodayButton) {
				// This splits the free width into three equal gaps: before Today, between the
				// buttons, and after Clear. With a width of 200 and both buttons 73 wide, pos is
				// 18, so Today sits at Left+18 and Clear at Left+109.
				int pos = (CalendarsRect.Width - ClearButtonSize.Width - TodayButtonSize.Width) / 3;
				TodayButton.Location = new Point(CalendarsRect.Left + pos, ButtonPanelTop);
				ClearButton.Location = new Point(TodayButton.Right + pos, TodayButton.Location.Y);
			} else {
				// When shown alone, Clear is centred under the calendars.
				ClearButton.Location = new Point(CalendarsRect.Left + (CalendarsRect.Width - ClearButtonSize.Width) / 2, ButtonPanelTop);
			}
			ClearButton.ButtonStyle = TodayButton.ButtonStyle = ButtonsStyle;
			TodayButton.Visible = ShowTodayButton;
			ClearButton.Visible = ShowClearButton;
		}
		protected virtual void OnClearButtonClick(object sender, EventArgs e) {
			OnDateTimeCommit(null, true);
		}
		/// <summary>
		/// editDate and the flag are updated before the base commit and the Commit event, so
		/// handlers see the new values. A non-null value that is not a DateTime fails the cast.
		/// </summary>
		protected internal override void OnDateTimeCommit(object value, bool cleared) {
			isDateCleared = cleared;
			if(IsDateCleared || value == null) {
				editDate = null;
			}
			else
				editDate = FilterDate((DateTime)value);
			base.OnDateTimeCommit(value, cleared);
			RaiseCommit();
		}
		protected internal event EventHandler Commit;
		protected virtual void RaiseCommit() {
			if(Commit != null) Commit(this, EventArgs.Empty);
		}	
		protected internal override Rectangle GetMonthFillRectangle(DateEditInfoArgs args) {
			Rectangle result = base.GetMonthFillRectangle(args);
			// The month fill extends down over the button panel, so the area behind the buttons is
			// painted with it.
			result.Height += FullButtonsHeight;
			return result;
		}
		protected override Color GetBackColorCore() {
			 return Color.Empty;
		}
	}
}
#pragma warning restore 1591
