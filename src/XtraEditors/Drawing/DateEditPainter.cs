using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Drawing {
	public class DateEditPainter {
		DateEditCalendarBase calendar;
		public DateEditPainter(DateEditCalendarBase calendar) {
			this.calendar = calendar;
		}
		protected DateEditCalendarBase Calendar { get { return calendar; } }
		/// <summary>
		/// The width of the clock drawn beside a month of the given height; this painter draws none.
		/// </summary>
		public virtual int GetClockWidth(int monthHeight) {
			return 0;
		}
		public virtual void Draw(DateEditInfoArgs args) {
			Graphics g = args.Graphics;
			AppearanceObject appearance = Calendar.CalendarAppearanceCore;
			FillRectangle(g, Calendar.GetMonthFillRectangle(args), appearance.BackColor);
			DrawHeader(g, Calendar.HeaderRect);
			string[] dayNames = CultureInfo.CurrentCulture.DateTimeFormat.ShortestDayNames;
			for(int column = 0; column < 7; column++) {
				DrawText(g, dayNames[((int)Calendar.FirstDayOfWeek + column) % 7], Calendar.GetCellRect(-1, column), appearance.Font, appearance.ForeColor);
			}
			for(int row = 0; row < 6; row++) {
				if(Calendar.ShowWeekNumbers) DrawWeekNumber(g, row);
				for(int column = 0; column < 7; column++) {
					DrawDay(g, Calendar.GetCellDate(row, column), Calendar.GetCellRect(row, column));
				}
			}
		}
		protected virtual void FillHeader(Graphics g, Rectangle bounds, AppearanceObject appearance) {
			FillRectangle(g, bounds, appearance.BackColor);
		}
		void DrawHeader(Graphics g, Rectangle bounds) {
			AppearanceObject appearance = Calendar.HeaderAppearanceCore;
			FillHeader(g, bounds, appearance);
			DrawText(g, Calendar.StartDate.ToString("Y"), bounds, appearance.Font, appearance.ForeColor);
			DrawArrow(g, Calendar.GetHeaderArrowRect(-1), -1, appearance.ForeColor);
			DrawArrow(g, Calendar.GetHeaderArrowRect(1), 1, appearance.ForeColor);
		}
		void DrawArrow(Graphics g, Rectangle bounds, int direction, Color color) {
			Point center = new Point(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2);
			int size = bounds.Height / 4;
			using(SolidBrush brush = new SolidBrush(color)) {
				g.FillPolygon(brush, new Point[] {
					new Point(center.X + direction * size, center.Y),
					new Point(center.X - direction * size, center.Y - size),
					new Point(center.X - direction * size, center.Y + size) });
			}
		}
		void DrawWeekNumber(Graphics g, int row) {
			AppearanceObject appearance = Calendar.WeekNumberAppearanceCore;
			Rectangle bounds = Calendar.GetCellRect(row, -1);
			FillRectangle(g, bounds, appearance.BackColor);
			DrawText(g, Calendar.GetWeekNumber(Calendar.GetCellDate(row, 0)).ToString(), bounds, appearance.Font, appearance.ForeColor);
		}
		void DrawDay(Graphics g, DateTime date, Rectangle bounds) {
			bool disabled = Calendar.IsDateDisabled(date);
			AppearanceObject appearance = disabled ? Calendar.DisabledCalendarDateAppearanceCore : Calendar.CalendarAppearanceCore;
			Color foreColor = appearance.ForeColor;
			if(disabled) FillRectangle(g, bounds, appearance.BackColor);
			else if(Calendar.HighlightHolidays && (date.DayOfWeek == DayOfWeek.Saturday || date.DayOfWeek == DayOfWeek.Sunday)) foreColor = Color.Red;
			if(date.Month != Calendar.StartDate.Month) foreColor = SystemColors.GrayText;
			if(date == Calendar.Selection.Date) {
				FillRectangle(g, bounds, SystemColors.Highlight);
				foreColor = SystemColors.HighlightText;
			}
			else if(date == Calendar.HotDate) FillRectangle(g, bounds, SystemColors.ControlLight);
			if(date == DateTime.Today && Calendar.HighlightTodayCell != DefaultBoolean.False) {
				using(Pen pen = new Pen(Color.DarkOrange)) {
					g.DrawRectangle(pen, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
				}
			}
			DrawText(g, date.Day.ToString(), bounds, appearance.Font, foreColor);
		}
		protected static void DrawText(Graphics g, string text, Rectangle bounds, Font font, Color color) {
			TextRenderer.DrawText(g, text, font, bounds, color, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
		}
		protected static void FillRectangle(Graphics g, Rectangle bounds, Color color) {
			using(SolidBrush brush = new SolidBrush(color)) {
				g.FillRectangle(brush, bounds);
			}
		}
	}
}
