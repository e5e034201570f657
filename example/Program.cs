using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Example {
	static class Program {
		[STAThread]
		static void Main() {
			DateEdit dateEdit = new DateEdit();
			dateEdit.Location = new Point(12, 12);
			dateEdit.EditValue = DateTime.Today;
			dateEdit.Properties.ShowWeekNumbers = true;
			dateEdit.Properties.MinValue = DateTime.Today.AddMonths(-1);
			Form form = new Form();
			form.Text = "DateEdit";
			form.ClientSize = new Size(300, 260);
			form.Controls.Add(dateEdit);
			Application.Run(form);
		}
	}
}
