using System;
using System.Drawing;
using System.Windows.Forms;
using PRISAFEN;

// A ticker across the screen's width: a Scroller with a line of text, moved two pixels a tick.
class Program
{
	[STAThread]
	static void Main()
	{
		Form form = new Form();
		form.Text = "Scroller";
		form.StartPosition = FormStartPosition.Manual;
		form.Bounds = new Rectangle(0, 0, Screen.PrimaryScreen.WorkingArea.Width, 80);

		Scroller scroller = new Scroller();
		scroller.Dock = DockStyle.Fill;
		scroller.Font = new Font(FontFamily.GenericSansSerif, 20);
		scroller.ScrollText = "PRISAFEN Server: the repository is ready.";
		scroller.ScrollEnabled = true;
		form.Controls.Add(scroller);

		Timer timer = new Timer();
		timer.Interval = 20;
		timer.Tick += (sender, e) => scroller.Scroll(2);
		timer.Start();

		Application.Run(form);
	}
}
