using System.Drawing;
using System.Windows.Forms;

namespace PRISAFEN {
	public partial class Scroller {

		private string text;
		private int xPos;
		private int yPos;
		private bool scrollEnabled;
		private int scrollDistance;

		protected override void OnPaint(PaintEventArgs e) {
			// The distance is used up here, so each Scroll call moves the text once and a repaint
			// for any other reason moves nothing.
			xPos -= scrollDistance;
			scrollDistance = 0;

			// Once the whole text has left on the left, it starts again where the constructor
			// placed it.
			if (xPos + e.Graphics.MeasureString(text, Font).Width <= 0) {
				xPos = Screen.PrimaryScreen.WorkingArea.Width - 1;
			}

			using (Brush brush = new SolidBrush(ForeColor)) {
				e.Graphics.DrawString(text, Font, brush, xPos, yPos);
			}
			base.OnPaint(e);
		}
	}
}
