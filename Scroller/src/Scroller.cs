/*
 * A control that holds a text line, a scroll switch and a horizontal position. Changing the text
 * always triggers a repaint, while Scroll repaints only when scrolling is enabled.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace PRISAFEN {
	public partial class Scroller : Control {

		public Scroller() {
			text = "";
			xPos = 0;
			yPos = 0;
			scrollEnabled = false;
			scrollDistance = 0;

			InitializeComponent();
			
			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.ResizeRedraw, true);

			// Starts one pixel inside the right edge of the primary screen's working area, so a
			// 1920-pixel-wide area gives 1919. This replaces the zero set above.
			xPos = Screen.PrimaryScreen.WorkingArea.Width - 1;
		}

		public bool ScrollEnabled {
			get { return scrollEnabled; }
			set { scrollEnabled = value; }
		}

		public string ScrollText {
			get { return text; }
			set {
				text = value;
				Invalidate();
			}
		}
		
		/// <summary>
		/// Advance the text by distance pixels
		/// </summary>
		public void Scroll(int distance) {
			if (scrollEnabled) {
				// The distance is stored rather than added, and calls made while scrolling is
				// disabled are dropped.
				scrollDistance = distance;
				Invalidate();
			}
		}

		#region Component Designer generated code

		private void InitializeComponent() {
			this.Name = "Scroller";
			this.Size = new System.Drawing.Size(216, 40);
		}

		#endregion
	}
}
