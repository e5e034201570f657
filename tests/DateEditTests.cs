/*
 * Drives a DateEdit hosted in a shown form through its popup calendar and checks how each way of
 * closing the popup affects EditValue and Text. Open sends a key to the edit, asserts that the
 * popup opened and reads the private calendar field by reflection. Key sends further keys to that
 * calendar. Each test starts from a fresh form and edit set to Day, and Dispose removes the form.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Xunit;

namespace DateEditor.Tests {
	public class DateEditTests : IDisposable {
		/// <summary>
		/// Day is 30 January, so Down, which moves a week forward, crosses into February.
		/// </summary>
		static readonly DateTime Day = new DateTime(2026, 1, 30);
		readonly Form form = new Form();
		readonly DateEdit edit = new DateEdit();

		public DateEditTests() {
			edit.EditValue = Day;
			form.Controls.Add(edit);
			form.Show();
		}
		public void Dispose() {
			form.Dispose();
		}
		DateEditCalendar Open(Keys keys) {
			CalendarTests.Invoke(edit, "OnKeyDown", new KeyEventArgs(keys));
			Assert.True(edit.IsPopupOpen);
			// The tests keep the first returned calendar across reopenings, so they rely on the
			// edit reusing one calendar instance.
			return (DateEditCalendar)typeof(DateEdit).GetField("calendar", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(edit);
		}
		static void Key(DateEditCalendar calendar, Keys key) {
			CalendarTests.Invoke(calendar, "OnKeyDown", new KeyEventArgs(key));
		}

		[Fact]
		public void PickingADaySetsTheValueAndClosesThePopup() {
			DateEditCalendar calendar = Open(Keys.F4);
			Assert.Equal(Day, calendar.DateTime);
			CalendarTests.Click(calendar, Day.AddDays(-3));
			Assert.Equal(Day.AddDays(-3), edit.EditValue);
			Assert.Equal(Day.AddDays(-3).ToShortDateString(), edit.Text);
			Assert.False(edit.IsPopupOpen);
		}

		[Fact]
		public void ClearSetsNullAndReopeningStartsAfresh() {
			DateEditCalendar calendar = Open(Keys.F4);
			CalendarTests.Invoke(calendar.ClearButton, "OnClick", EventArgs.Empty);
			Assert.Null(edit.EditValue);
			Assert.Equal("", edit.Text);
			Assert.False(edit.IsPopupOpen);
			Open(Keys.Alt | Keys.Down);
			// After Clear, reopening shows today instead of the last chosen day, and the cleared
			// flag is reset.
			Assert.Equal(DateTime.Today, calendar.DateTime);
			Assert.False(calendar.IsDateCleared);
			Key(calendar, Keys.Escape);
			edit.EditValue = Day;
			Open(Keys.F4);
			Assert.Equal(Day, calendar.DateTime);
		}

		[Fact]
		public void TabCommitsTheShownDate() {
			DateEditCalendar calendar = Open(Keys.F4);
			Key(calendar, Keys.Left);
			Key(calendar, Keys.Tab);
			Assert.Equal(Day.AddDays(-1), edit.EditValue);
			Assert.False(edit.IsPopupOpen);
		}

		[Fact]
		public void EscapeOrAClickOutsideCloseWithTheValueUnchanged() {
			DateEditCalendar calendar = Open(Keys.F4);
			Key(calendar, Keys.Left);
			Key(calendar, Keys.Escape);
			Assert.False(edit.IsPopupOpen);
			Assert.Equal(Day, edit.EditValue);
			Open(Keys.F4);
			// The same message keeps the popup open when it carries the calendar's handle, and
			// closes it without changing EditValue when it carries the form's handle.
			Message click = Message.Create(calendar.Handle, 0x201, IntPtr.Zero, IntPtr.Zero);
			((IMessageFilter)edit).PreFilterMessage(ref click);
			Assert.True(edit.IsPopupOpen);
			click = Message.Create(form.Handle, 0x201, IntPtr.Zero, IntPtr.Zero);
			((IMessageFilter)edit).PreFilterMessage(ref click);
			Assert.False(edit.IsPopupOpen);
			Assert.Equal(Day, edit.EditValue);
		}

		[Fact]
		public void KeyIntoAnotherMonthLandsOnItsFirstDayOnlyWhileOpen() {
			DateEditCalendar calendar = Open(Keys.F4);
			Key(calendar, Keys.Down);
			Assert.Equal(new DateTime(2026, 2, 1), calendar.DateTime);
			Key(calendar, Keys.Escape);
			// With the popup closed, Up from 1 February moves a plain week back to 25 January
			// instead of landing on a month's first day.
			Key(calendar, Keys.Up);
			Assert.Equal(new DateTime(2026, 1, 25), calendar.DateTime);
		}
	}
}
