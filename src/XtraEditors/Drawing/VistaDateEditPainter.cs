using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Drawing {
	public class VistaDateEditPainter : DateEditPainter {
		public VistaDateEditPainter(DateEditCalendar calendar) : base(calendar) {
		}
		bool ShowClock { get { return ((DateEditCalendar)Calendar).Properties.GetVistaEditTime(); } }
		public override int GetClockWidth(int monthHeight) {
			return ShowClock ? monthHeight : 0;
		}
		public override void Draw(DateEditInfoArgs args) {
			base.Draw(args);
			if(ShowClock) DrawClock(args.Graphics, Calendar.ClockRect);
		}
		protected override void FillHeader(Graphics g, Rectangle bounds, AppearanceObject appearance) {
			using(LinearGradientBrush brush = new LinearGradientBrush(bounds, SystemColors.Window, ControlPaint.Dark(appearance.BackColor), LinearGradientMode.Vertical)) {
				g.FillRectangle(brush, bounds);
			}
		}
		void DrawClock(Graphics g, Rectangle bounds) {
			AppearanceObject appearance = Calendar.CalendarAppearanceCore;
			FillRectangle(g, new Rectangle(bounds.X, bounds.Y, bounds.Width, Calendar.Height), appearance.BackColor);
			Rectangle face = Rectangle.Inflate(bounds, -8, -8);
			Point center = new Point(face.X + face.Width / 2, face.Y + face.Height / 2);
			int radius = face.Width / 2;
			TimeSpan time = Calendar.DateTime.TimeOfDay;
			using(Pen pen = new Pen(appearance.ForeColor, 2)) {
				g.DrawEllipse(pen, face);
				for(int hour = 0; hour < 12; hour++) {
					g.DrawLine(pen, GetClockPoint(center, radius - 6, hour * 30), GetClockPoint(center, radius, hour * 30));
				}
				g.DrawLine(pen, center, GetClockPoint(center, radius / 2, time.TotalHours % 12 * 30));
				g.DrawLine(pen, center, GetClockPoint(center, radius * 4 / 5, time.TotalMinutes % 60 * 6));
			}
		}
		static Point GetClockPoint(Point center, int radius, double degrees) {
			double angle = degrees * Math.PI / 180;
			return new Point(center.X + (int)(radius * Math.Sin(angle)), center.Y - (int)(radius * Math.Cos(angle)));
		}
	}
}
