using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Frames;
using DevExpress.XtraEditors.Repository;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DateEditor.Tests {
	public class CalendarTests {
		static readonly DateTime Shown = new DateTime(2026, 1, 10, 10, 30, 0);

		internal static void Invoke(Control control, string method, EventArgs e) {
			typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
		}
		internal static Rectangle CellOf(DateEditCalendar calendar, DateTime date) {
			for(int row = 0; row < 6; row++) {
				for(int column = 0; column < 7; column++) {
					if(calendar.GetCellDate(row, column) == date) return calendar.GetCellRect(row, column);
				}
			}
			throw new ArgumentException("not shown: " + date);
		}
		internal static void Click(DateEditCalendar calendar, DateTime date) {
			Rectangle cell = CellOf(calendar, date);
			Invoke(calendar, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, cell.X + 2, cell.Y + 2, 0));
		}
		static DateEditCalendar Create(RepositoryItemDateEdit item, List<object> commits) {
			DateEditCalendar calendar = new DateEditCalendar(item, null);
			calendar.ResetState(Shown, Shown);
			calendar.Commit += delegate { commits.Add(calendar.IsDateCleared ? "cleared" : calendar.EditDate); };
			return calendar;
		}
		static Bitmap Render(DateEditCalendar calendar) {
			Bitmap bitmap = new Bitmap(calendar.Width, calendar.Height);
			using(Graphics g = Graphics.FromImage(bitmap)) {
				calendar.Painter.Draw(new DateEditInfoArgs(g, calendar.CalendarsRect));
			}
			return bitmap;
		}

		[Fact]
		public void PickingAnEnabledDayCommitsItWithTheShownTime() {
			RepositoryItemDateEdit item = new RepositoryItemDateEdit { MinValue = new DateTime(2026, 1, 5), MaxValue = new DateTime(2026, 1, 25) };
			item.DisableCalendarDate += (s, e) => e.IsDisabled = e.Date.Day == 20;
			List<object> commits = new List<object>();
			DateEditCalendar calendar = Create(item, commits);
			DateTime shownAtCommit = DateTime.MinValue;
			calendar.Commit += delegate { shownAtCommit = calendar.DateTime; };
			Click(calendar, new DateTime(2026, 1, 15));
			Assert.Equal(new object[] { new DateTime(2026, 1, 15, 10, 30, 0) }, commits);
			Assert.Equal(new DateTime(2026, 1, 15, 10, 30, 0), shownAtCommit);
			Assert.False(calendar.IsDateCleared);
			Click(calendar, new DateTime(2026, 1, 20));
			Click(calendar, new DateTime(2026, 1, 26));
			Click(calendar, new DateTime(2026, 1, 4));
			Assert.Single(commits);
		}

		[Fact]
		public void ClearTodayEnterAndTabCommit() {
			List<object> commits = new List<object>();
			DateEditCalendar calendar = Create(new RepositoryItemDateEdit(), commits);
			Invoke(calendar.ClearButton, "OnClick", EventArgs.Empty);
			Assert.Null(calendar.EditDate);
			Invoke(calendar.TodayButton, "OnClick", EventArgs.Empty);
			Assert.False(calendar.IsDateCleared);
			Assert.Equal(DateTime.Today + Shown.TimeOfDay, calendar.EditDate);
			calendar.ResetState(Shown, Shown);
			Invoke(calendar, "OnKeyDown", new KeyEventArgs(Keys.Enter));
			calendar.ProcessTabPopupKey();
			Assert.Equal(new object[] { "cleared", DateTime.Today + Shown.TimeOfDay, Shown, Shown }, commits);
		}

		[Fact]
		public void ReadOnlyBlocksPicksKeysAndTodayButNotPaging() {
			List<object> commits = new List<object>();
			DateEditCalendar calendar = Create(new RepositoryItemDateEdit { ReadOnly = true }, commits);
			Click(calendar, new DateTime(2026, 1, 15));
			Invoke(calendar.TodayButton, "OnClick", EventArgs.Empty);
			Invoke(calendar, "OnKeyDown", new KeyEventArgs(Keys.Right));
			Invoke(calendar, "OnKeyDown", new KeyEventArgs(Keys.Enter));
			Assert.Empty(commits);
			Assert.Equal(Shown, calendar.DateTime);
			Assert.False(calendar.ClearButton.Enabled);
			Rectangle next = calendar.GetHeaderArrowRect(1);
			Invoke(calendar, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, next.X + 2, next.Y + 2, 0));
			Assert.Equal(new DateTime(2026, 2, 1), calendar.StartDate);
		}

		[Fact]
		public void KeysMoveTheDateAcrossMonths() {
			DateEditCalendar calendar = Create(new RepositoryItemDateEdit(), new List<object>());
			foreach(Keys key in new[] { Keys.Down, Keys.Down, Keys.Down, Keys.Right, Keys.PageDown, Keys.Left, Keys.Up, Keys.PageUp })
				Invoke(calendar, "OnKeyDown", new KeyEventArgs(key));
			Assert.Equal(new DateTime(2026, 1, 21, 10, 30, 0), calendar.DateTime);
			Invoke(calendar, "OnKeyDown", new KeyEventArgs(Keys.PageDown));
			Assert.Equal(new DateTime(2026, 2, 1), calendar.StartDate);
			Assert.Equal(calendar.DateTime, calendar.Selection);
		}

		[Fact]
		public void ResetStateShowsTheHeldDateAndSelectsTheGivenOne() {
			RepositoryItemDateEdit item = new RepositoryItemDateEdit { MinValue = new DateTime(2026, 1, 5), MaxValue = new DateTime(2026, 1, 25) };
			DateEditCalendar calendar = Create(item, new List<object>());
			Invoke(calendar.ClearButton, "OnClick", EventArgs.Empty);
			DateTime later = new DateTime(2026, 3, 2);
			calendar.ResetState(later, later);
			Assert.Equal(item.MaxValue, calendar.DateTime);
			Assert.Equal(new DateTime(2026, 1, 1), calendar.StartDate);
			Assert.Equal(later, calendar.Selection);
			Assert.Equal(later, calendar.EditDate);
			Assert.False(calendar.IsDateCleared);
		}

		[Fact]
		public void ButtonPanelPlacesTodayAndClear() {
			RepositoryItemDateEdit item = new RepositoryItemDateEdit { ButtonsStyle = BorderStyles.Flat };
			DateEditCalendar calendar = Create(item, new List<object>());
			BaseButton today = calendar.TodayButton, clear = calendar.ClearButton;
			Assert.Equal(today.Size, clear.Size);
			Assert.InRange(today.Width, 70, (calendar.Width - 4) / 2);
			int gap = today.Left - calendar.CalendarsRect.Left;
			Assert.Equal(gap, clear.Left - today.Right);
			Assert.InRange(calendar.CalendarsRect.Right - clear.Right - gap, 0, 2);
			Assert.Equal(calendar.ButtonPanelTop, clear.Top);
			Assert.Equal(FlatStyle.Flat, today.FlatStyle);
			Assert.Equal(FlatStyle.Flat, clear.FlatStyle);
			Assert.True(clear.Enabled);

			item.ShowToday = false;
			calendar.LayoutChanged();
			Assert.False(today.Visible);
			Assert.Equal(calendar.CalendarsRect.Right - clear.Right, clear.Left - calendar.CalendarsRect.Left, 1.0);

			item.ShowToday = true;
			item.ShowClear = false;
			calendar.LayoutChanged();
			Assert.False(clear.Visible);
			Assert.Equal(calendar.CalendarsRect.Right - today.Right, today.Left - calendar.CalendarsRect.Left, 1.0);

			item.ShowToday = false;
			calendar.LayoutChanged();
			Assert.Equal(0, calendar.FullButtonsHeight);
			Assert.Equal(calendar.CalendarsRect.Height, calendar.Height);
		}

		[Fact]
		public void WeekNumbersFollowTheRuleAndTheSettingsHandler() {
			Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
			RepositoryItemDateEdit item = new RepositoryItemDateEdit { ShowWeekNumbers = true, WeekNumberRule = WeekNumberRule.FirstFourDayWeek };
			DateEditCalendar calendar = Create(item, new List<object>());
			DateTime sunday = new DateTime(2021, 1, 3);
			Assert.Equal(1, calendar.GetWeekNumber(sunday));
			item.WeekNumberRule = WeekNumberRule.Default;
			Assert.Equal(2, calendar.GetWeekNumber(sunday));
			List<DateTime> weeks = new List<DateTime>();
			item.CustomWeekNumber += (s, e) => { weeks.Add(e.Date); e.WeekNumber = 99; };
			Assert.Equal(99, calendar.GetWeekNumber(sunday));
			weeks.Clear();
			Render(calendar);
			Assert.Equal(6, weeks.Count);
			Assert.Equal(calendar.GetCellDate(0, 0), weeks[0]);
			Assert.Equal(calendar.GetCellRect(0, 0).Left, calendar.GetCellRect(0, -1).Right);
		}

		[Fact]
		public void HolidaysAndTheTodayCellAreDrawnPerSettings() {
			RepositoryItemDateEdit item = new RepositoryItemDateEdit();
			DateEditCalendar calendar = Create(item, new List<object>());
			Rectangle sunday = CellOf(calendar, new DateTime(2026, 1, 11));
			Func<bool> sundayIsRed = () => {
				using(Bitmap bitmap = Render(calendar)) {
					for(int x = sunday.Left; x < sunday.Right; x++)
						for(int y = sunday.Top; y < sunday.Bottom; y++)
							if(bitmap.GetPixel(x, y).ToArgb() == Color.Red.ToArgb()) return true;
				}
				return false;
			};
			Assert.True(sundayIsRed());
			item.HighlightHolidays = false;
			Assert.False(sundayIsRed());

			calendar.ResetState(null, DateTime.Today);
			Rectangle today = CellOf(calendar, DateTime.Today);
			Func<bool> todayIsFramed = () => {
				using(Bitmap bitmap = Render(calendar))
					return bitmap.GetPixel(today.X, today.Y).ToArgb() == Color.DarkOrange.ToArgb();
			};
			Assert.True(todayIsFramed());
			item.HighlightTodayCell = DefaultBoolean.False;
			Assert.False(todayIsFramed());
		}

		[Fact]
		public void MinAndMaxDisableDaysAndMaxOfMinValueSetsNoLimit() {
			RepositoryItemDateEdit item = new RepositoryItemDateEdit();
			DateEditCalendar calendar = Create(item, new List<object>());
			Assert.Equal(DateTime.MaxValue, calendar.MaxValue);
			Assert.False(calendar.IsDateDisabled(new DateTime(9999, 12, 31)));
			item.MinValue = new DateTime(2026, 1, 5, 12, 0, 0);
			item.MaxValue = new DateTime(2026, 1, 25, 8, 0, 0);
			Assert.False(calendar.IsDateDisabled(new DateTime(2026, 1, 5)));
			Assert.False(calendar.IsDateDisabled(new DateTime(2026, 1, 25)));
			Assert.True(calendar.IsDateDisabled(new DateTime(2026, 1, 4)));
			Assert.True(calendar.IsDateDisabled(new DateTime(2026, 1, 26)));
		}

		[Fact]
		public void CalendarHandlersRunBeforeTheSettingsHandlersWithTheSameArgs() {
			RepositoryItemDateEdit item = new RepositoryItemDateEdit();
			DateEditCalendar calendar = Create(item, new List<object>());
			List<object> calls = new List<object>();
			calendar.DisableCalendarDate += (s, e) => { calls.Add(e); e.IsDisabled = true; };
			item.DisableCalendarDate += (s, e) => { calls.Add(e); Assert.True(e.IsDisabled); e.IsDisabled = false; };
			Assert.False(calendar.IsDateDisabled(new DateTime(2026, 1, 15)));
			Assert.Equal(2, calls.Count);
			Assert.Same(calls[0], calls[1]);
		}

		[Fact]
		public void VistaModeDrawsTheClockBesideTheMonthLeftInRightToLeft() {
			DateEdit edit = new DateEdit();
			edit.Properties.VistaDisplayMode = DefaultBoolean.True;
			DateEditCalendar calendar = Create(edit.Properties, new List<object>());
			Assert.IsType<VistaDateEditPainter>(calendar.Painter);
			Assert.Equal(0, calendar.ClockRect.Width);
			Assert.IsType<DateEditPainter>(Create(new RepositoryItemDateEdit(), new List<object>()).Painter);

			edit.Properties.VistaEditTime = DefaultBoolean.True;
			calendar = Create(edit.Properties, new List<object>());
			Assert.Equal(calendar.CalendarsRect.Right, calendar.ClockRect.Left);
			Assert.Equal(calendar.CalendarsRect.Height, calendar.ClockRect.Width);
			Assert.Equal(calendar.Width, calendar.CalendarsRect.Width + calendar.ClockRect.Width);
			edit.RightToLeft = RightToLeft.Yes;
			calendar = Create(edit.Properties, new List<object>());
			Assert.True(calendar.ClockIsLeft);
			Assert.Equal(0, calendar.ClockRect.Left);
			Assert.Equal(calendar.ClockRect.Right, calendar.CalendarsRect.Left);
			Rectangle clock = calendar.ClockRect;
			using(Bitmap bitmap = Render(calendar)) {
				// 10:30: the minute hand points straight down from the centre.
				Assert.Equal(edit.Properties.AppearanceDropDown.ForeColor.ToArgb(), bitmap.GetPixel(clock.X + clock.Width / 2, clock.Y + clock.Height * 3 / 4).ToArgb());
				Assert.NotEqual(edit.Properties.AppearanceDropDown.ForeColor.ToArgb(), bitmap.GetPixel(clock.X + clock.Width / 2, clock.Y + clock.Height / 4).ToArgb());
			}
		}

		[Fact]
		public void MonthFillCoversTheButtonPanelAndNoBackColorIsPainted() {
			DateEditCalendar calendar = Create(new RepositoryItemDateEdit(), new List<object>());
			calendar.BackColor = Color.Red;
			Rectangle fill = calendar.GetMonthFillRectangle(new DateEditInfoArgs(null, calendar.CalendarsRect));
			Assert.Equal(calendar.ClientRectangle, fill);
			using(Bitmap bitmap = new Bitmap(calendar.Width, calendar.Height)) {
				using(Graphics g = Graphics.FromImage(bitmap)) {
					Invoke(calendar, "OnPaintBackground", new PaintEventArgs(g, calendar.ClientRectangle));
				}
				Assert.Equal(0, bitmap.GetPixel(1, 1).ToArgb());
			}
		}

		[Fact]
		public void ListShowsColumnsNameInfoByValue() {
			ListBox list = new ListBox();
			list.Items.Add(new ColumnsNameInfo { Key = "key", Value = "Shown" });
			Assert.Equal("Shown", list.GetItemText(list.Items[0]));
		}
	}
}
