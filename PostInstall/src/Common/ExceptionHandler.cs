using System;
using System.Drawing;
using System.Windows.Forms;

namespace PRISAFEN.Common
{
	/// <summary>
	/// Dialog that reports an exception (its type, message and stack trace) for a program's name
	/// and version. The owner, when given, is the window the dialog belongs to.
	/// </summary>
	public class ExceptionHandler : Form
	{
		public ExceptionHandler(Exception exception, string name, string version, Form owner)
		{
			Owner = owner;
			Text = name + " " + version;
			ClientSize = new Size(600, 300);

			TextBox report = new TextBox();
			report.Multiline = true;
			report.ReadOnly = true;
			report.ScrollBars = ScrollBars.Both;
			report.Dock = DockStyle.Fill;
			report.Text = name + " " + version + " stopped on an error." + Environment.NewLine + Environment.NewLine
				+ exception.GetType().FullName + ": " + exception.Message + Environment.NewLine + exception.StackTrace;

			Button close = new Button();
			close.Text = "Close";
			close.DialogResult = DialogResult.OK;
			close.Dock = DockStyle.Bottom;

			Controls.Add(report);
			Controls.Add(close);
			AcceptButton = close;
			CancelButton = close;
		}
	}
}
