/*
 * Builds one form holding two tab controls side by side for each test, adds pages to them and
 * drives the header strips by invoking their protected mouse handlers. The tests check selection,
 * closing, scrolling and dragging a page from one control to the other. The constructor shows the
 * form and pumps messages so layout is done before a test starts, and Dispose frees the form after
 * each test.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Siemens.Windows.Forms;
using Xunit;
using TabControl = Siemens.Windows.Forms.TabControl;
using TabPage = Siemens.Windows.Forms.TabPage;

namespace Tests.WindowsForms
{
	public class TabControlTests : IDisposable
	{
		/// <summary>
		/// The form sits at the screen origin and the two controls leave a 20-pixel gap between
		/// them, so a screen point falls in one strip or the other.
		/// </summary>
		readonly System.Windows.Forms.Form form = new System.Windows.Forms.Form { StartPosition = FormStartPosition.Manual, Location = new Point(0, 0), ClientSize = new Size(600, 300) };
		readonly TabControl left = new TabControl { Location = new Point(0, 0), Size = new Size(290, 300) };
		readonly TabControl right = new TabControl { Location = new Point(310, 0), Size = new Size(290, 300) };

		public TabControlTests()
		{
			form.Controls.Add(left);
			form.Controls.Add(right);
			form.Show();
			Ui.Pump(200);
		}

		public void Dispose()
		{
			form.Dispose();
		}

		static TabControlHeader Strip(TabControl tabControl)
		{
			return (TabControlHeader)Ui.Field(tabControl, "header");
		}

		TabPage Add(TabControl tabControl, string text)
		{
			TabPage page = new TabPage(new TextBox(), text);
			// Inserting at Count appends the page; each page wraps a fresh TextBox.
			tabControl.TabPages.Insert(tabControl.TabPages.Count, page, TabPageEventReason.InnerAction);
			return page;
		}

		static void Mouse(TabControlHeader strip, string what, Point at)
		{
			// Calls the protected handler directly with a single left-button press, so no real
			// mouse input is needed.
			Ui.Call(strip, what, new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0));
		}

		[Fact]
		public void PagesAreAddedSelectedClickedAndClosed()
		{
			TabPage one = Add(left, "One"), two = Add(left, "Two"), three = Add(left, "Three");
			TabControlHeader strip = Strip(left);
			Assert.Equal(3, strip.Headers.Count);
			Assert.Same(one, left.SelectedTabPage);
			Assert.True(one.Visible && !two.Visible);

			left.SelectedTabPage = three;
			Ui.Pump(100);
			Assert.True(three.Visible && !one.Visible);

			// a click on a header selects its page
			Rectangle twoArea = two.Header.ClientArea;
			// The point lies just inside the header's lower left corner, away from the close spot
			// near its upper right.
			Mouse(strip, "OnMouseDown", new Point(twoArea.Left + 5, twoArea.Bottom - 3));
			Mouse(strip, "OnMouseUp", new Point(twoArea.Left + 5, twoArea.Bottom - 3));
			Assert.Same(two, left.SelectedTabPage);

			// a click on its close spot closes it and selects the page now in its place
			Mouse(strip, "OnMouseDown", new Point(twoArea.Right - 3, twoArea.Top + 3));
			Assert.False(left.TabPages.Contains(two));
			Assert.False(strip.Headers.Contains(two.Header));
			Assert.Same(three, left.SelectedTabPage);
		}

		[Fact]
		public void HeadersScrollToTheSelectedPageAndTheArrowsStepTheSelection()
		{
			TabPage first = null, last = null;
			// Twelve long titles overflow the 290-pixel strip, so the strip has to scroll to show
			// the last one.
			for (int i = 0; i < 12; i++) { last = Add(left, "Page number " + i); if (i == 0) first = last; }
			TabControlHeader strip = Strip(left);
			left.SelectedTabPage = last;
			strip.Refresh();
			Assert.True(strip.ScrollOffset > 0);

			left.SelectedTabPage = first;
			strip.Refresh();
			Assert.Equal(0, strip.ScrollOffset);

			Panel arrows = (Panel)Ui.Field(strip, "panelScrollBar");
			// A press near the right end of the arrow panel steps the selection to the next page,
			// and one near the left end steps it back.
			Ui.Call(strip, "panelScrollBar_MouseDown", arrows, new MouseEventArgs(MouseButtons.Left, 1, arrows.Width - 3, 5, 0));
			Assert.Same(left.TabPages[1], left.SelectedTabPage);
			Ui.Call(strip, "panelScrollBar_MouseDown", arrows, new MouseEventArgs(MouseButtons.Left, 1, 3, 5, 0));
			Assert.Same(first, left.SelectedTabPage);
		}

		[Fact]
		public void APageDraggedToTheOtherStripMovesThere()
		{
			TabPage one = Add(left, "One"), two = Add(left, "Two");
			TabPage other = Add(right, "Other");
			TabControlHeader from = Strip(left), to = Strip(right);

			Point start = new Point(two.Header.ClientArea.Left + 5, two.Header.ClientArea.Bottom - 3);
			// The drop point, near the top middle of the right strip, is given in the left strip's
			// coordinates because all the mouse events go to the strip where the drag began.
			Point target = from.PointToClient(to.PointToScreen(new Point(to.Width / 2, 5)));
			Mouse(from, "OnMouseDown", start);
			Mouse(from, "OnMouseMove", new Point(start.X + 10, start.Y));
			Mouse(from, "OnMouseMove", target);
			// The header already shows in the target strip before the button is released.
			Assert.True(to.Headers.Contains(two.Header));
			Mouse(from, "OnMouseUp", target);

			Assert.False(left.TabPages.Contains(two));
			Assert.False(from.Headers.Contains(two.Header));
			Assert.Same(one, left.SelectedTabPage);
			Assert.True(right.TabPages.Contains(two));
			Assert.Equal(2, to.Headers.Count);
			Assert.Same(two, right.SelectedTabPage);
			Assert.Same(right, two.Parent.Parent);
		}
	}
}
