// Stand-in for the third-party CustomScrollBar.ScrollBarEx control that both chart forms use: only
// the members they call, built on the framework's HScrollBar.
using System.Windows.Forms;

namespace CustomScrollBar
{
	public enum ScrollBarOrientation { Horizontal, Vertical }

	public class ScrollBarEx : HScrollBar
	{
		private int maximum = 100;
		private int largeChange = 10;

		public ScrollBarOrientation Orientation { get; set; }

		// Value runs from Minimum to Maximum. HScrollBar stops its value LargeChange-1 short of
		// its own Maximum, so that room is added underneath.
		public new int Maximum
		{
			get { return maximum; }
			set { maximum = value; fit(); }
		}

		public new int LargeChange
		{
			get { return largeChange; }
			set { largeChange = value; fit(); }
		}

		private void fit()
		{
			base.LargeChange = largeChange;
			base.Maximum = maximum + largeChange - 1;
		}

		// The chart forms read Value inside Scroll, so the new value is set before they are told.
		protected override void OnScroll(ScrollEventArgs se)
		{
			Value = se.NewValue;
			base.OnScroll(se);
		}
	}
}
