// Stands in for the WinForms control suite's appointment dialog: edits an appointment's subject, times and description.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
	public class AppointmentDialog : Form
	{
		private readonly Appointment appointment;
		private readonly TextBox subject = new TextBox { Dock = DockStyle.Top };
		private readonly DateTimePicker start = new DateTimePicker { Dock = DockStyle.Top, Format = DateTimePickerFormat.Custom, CustomFormat = "g" };
		private readonly DateTimePicker end = new DateTimePicker { Dock = DockStyle.Top, Format = DateTimePickerFormat.Custom, CustomFormat = "g" };
		private readonly TextBox description = new TextBox { Dock = DockStyle.Fill, Multiline = true };

		public AppointmentDialog(Appointment appointment)
		{
			this.appointment = appointment;
			this.Text = appointment.Subject;
			this.ClientSize = new Size(360, 260);
			Button ok = new Button { Text = "Save && Close", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
			this.Controls.Add(this.description);
			this.Controls.Add(this.end);
			this.Controls.Add(this.start);
			this.Controls.Add(this.subject);
			this.Controls.Add(ok);
			this.subject.Text = appointment.Subject;
			this.start.Value = appointment.StartDateTime;
			this.end.Value = appointment.EndDateTime;
			this.description.Text = appointment.Description;
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			if (this.DialogResult == DialogResult.OK)
			{
				this.appointment.Subject = this.subject.Text;
				this.appointment.StartDateTime = this.start.Value;
				this.appointment.EndDateTime = this.end.Value;
				this.appointment.Description = this.description.Text;
			}
			base.OnFormClosed(e);
		}
	}
}
