/*
 * Tracks the Scroller's text by painting the control into a bitmap and finding the leftmost dark
 * column.
 */
using System.Drawing;
using System.Windows.Forms;
using PRISAFEN;
using Xunit;

public class ScrollerTests
{
	private readonly Scroller scroller = new Scroller();

	public ScrollerTests()
	{
		// With the screen's working width, the restart point Width - 1 is the control's last
		// column.
		scroller.Size = new Size(Screen.PrimaryScreen.WorkingArea.Width, 40);
		scroller.BackColor = Color.White;
		scroller.ForeColor = Color.Black;
		scroller.ScrollText = "Ticker";
		scroller.ScrollEnabled = true;
	}

	// Paints the control and returns the first column holding ink, or -1 when none does.
	private int TextLeft()
	{
		using (Bitmap bitmap = new Bitmap(scroller.Width, scroller.Height))
		{
			scroller.DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));
			for (int x = 0; x < bitmap.Width; x++)
				for (int y = 0; y < bitmap.Height; y++)
					if (bitmap.GetPixel(x, y).R < 128)
						return x;
			return -1;
		}
	}

	[Fact]
	public void ScrollMovesTheTextOnceWhileEnabledOnly()
	{
		scroller.Scroll(200);
		int left = TextLeft();
		// Scroll(200) from Width - 1 draws at Width - 201, and glyph spacing puts the first ink
		// slightly right of that. The repaint that follows finds the same column, since no
		// distance is left.
		Assert.InRange(left, scroller.Width - 202, scroller.Width - 180);
		Assert.Equal(left, TextLeft());

		scroller.Scroll(30);
		Assert.Equal(left - 30, TextLeft());

		scroller.ScrollEnabled = false;
		scroller.Scroll(30);
		Assert.Equal(left - 30, TextLeft());
	}

	[Fact]
	public void TextStartsAgainOnceItHasLeftOnTheLeft()
	{
		scroller.Scroll(200);
		int start = TextLeft();

		scroller.Scroll(scroller.Width - 196);
		Assert.InRange(TextLeft(), 0, 10);
		// This pushes x past minus the text width, so the paint restarts it at Width - 1, where no
		// ink fits; Scroll(200) then brings it back to start.
		scroller.Scroll(scroller.Width);
		Assert.Equal(-1, TextLeft());
		scroller.Scroll(200);
		Assert.Equal(start, TextLeft());
	}
}
