using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
	public class DateEdit : Control, IMessageFilter {
		const int WM_LBUTTONDOWN = 0x201, WM_RBUTTONDOWN = 0x204;
		object editValue;
		DateEditCalendar calendar;
		Form popup;
		public DateEdit() {
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			Properties = new RepositoryItemDateEdit();
			Properties.OwnerEdit = this;
		}
		protected override Size DefaultSize { get { return new Size(120, 21); } }
		public RepositoryItemDateEdit Properties { get; private set; }
		/// <summary>
		/// Null or a DateTime.
		/// </summary>
		public object EditValue {
			get { return editValue; }
			set {
				editValue = value;
				Text = value == null ? string.Empty : ((DateTime)value).ToShortDateString();
				Invalidate();
			}
		}
		public bool IsPopupOpen { get { return popup != null && popup.Visible; } }
		public bool IsRightToLeft { get { return RightToLeft == RightToLeft.Yes; } }
		public void AccessibleNotifyClients(AccessibleEvents accEvent, int childID) {
			AccessibilityNotifyClients(accEvent, childID);
		}
		void ShowPopup() {
			if(calendar == null) {
				calendar = new DateEditCalendar(Properties, EditValue);
				calendar.Commit += new EventHandler(OnCalendarCommit);
				calendar.PreviewKeyDown += new PreviewKeyDownEventHandler(OnCalendarPreviewKeyDown);
				calendar.KeyDown += new KeyEventHandler(OnCalendarKeyDown);
				popup = new Form();
				popup.FormBorderStyle = FormBorderStyle.None;
				popup.ShowInTaskbar = false;
				popup.StartPosition = FormStartPosition.Manual;
				popup.Controls.Add(calendar);
				popup.Deactivate += new EventHandler(OnPopupDeactivate);
			}
			calendar.ResetState(EditValue, EditValue == null ? DateTime.Today : (DateTime)EditValue);
			popup.ClientSize = calendar.Size;
			popup.Location = PointToScreen(new Point(0, Height));
			popup.Show(FindForm());
			calendar.Focus();
			Application.AddMessageFilter(this);
		}
		void ClosePopup() {
			Application.RemoveMessageFilter(this);
			popup.Hide();
			Focus();
		}
		void OnPopupDeactivate(object sender, EventArgs e) {
			ClosePopup();
		}
		bool IMessageFilter.PreFilterMessage(ref Message m) {
			if(m.Msg == WM_LBUTTONDOWN || m.Msg == WM_RBUTTONDOWN) {
				Control target = Control.FromHandle(m.HWnd);
				if(target != this && (target == null || target.FindForm() != popup)) ClosePopup();
			}
			return false;
		}
		void OnCalendarCommit(object sender, EventArgs e) {
			EditValue = calendar.EditDate;
			ClosePopup();
		}
		void OnCalendarPreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
			if(e.KeyCode == Keys.Tab || e.KeyCode == Keys.Escape) e.IsInputKey = true;
		}
		void OnCalendarKeyDown(object sender, KeyEventArgs e) {
			if(e.KeyCode == Keys.Tab) calendar.ProcessTabPopupKey();
			if(e.KeyCode == Keys.Escape) ClosePopup();
		}
		protected override void OnMouseUp(MouseEventArgs e) {
			base.OnMouseUp(e);
			if(e.Button != MouseButtons.Left) return;
			if(IsPopupOpen) ClosePopup();
			else ShowPopup();
		}
		protected override void OnKeyDown(KeyEventArgs e) {
			base.OnKeyDown(e);
			if(e.KeyCode == Keys.F4 || e.Alt && e.KeyCode == Keys.Down) ShowPopup();
		}
		protected override void OnPaint(PaintEventArgs e) {
			base.OnPaint(e);
			int buttonWidth = SystemInformation.VerticalScrollBarWidth;
			e.Graphics.FillRectangle(SystemBrushes.Window, ClientRectangle);
			ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, Border3DStyle.Sunken);
			TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(2, 2, Width - buttonWidth - 4, Height - 4), ForeColor, TextFormatFlags.VerticalCenter);
			ControlPaint.DrawComboButton(e.Graphics, Width - buttonWidth - 2, 2, buttonWidth, Height - 4, IsPopupOpen ? ButtonState.Pushed : ButtonState.Normal);
		}
	}
}
