using System;
using System.Drawing;
using System.Windows.Forms;

namespace Siemens.Windows.Forms
{
	/// <summary>
	/// The tab of a <see cref="TabPage"/> in the strip of a <see cref="TabControlHeader"/>: its
	/// text and a close spot in its top-right corner.
	/// </summary>
	public class TabPageHeader
	{
		/// <summary>
		/// Width of the close spot at the right, as TabControlHeader tests it.
		/// </summary>
		private const int closeWidth = 10;

		/// <summary>
		/// Space left and right of the text.
		/// </summary>
		private const int padding = 6;

		private string text;
		private Rectangle clientArea = Rectangle.Empty;

		/// <summary>
		/// The page this header belongs to (set by the TabPage).
		/// </summary>
		internal TabPage page;

		/// <summary>
		/// The tab control whose strip last drew this header (set by the TabControlHeader).
		/// </summary>
		internal TabControl tabControl;

		public event EventHandler TextChanged;

		public TabPageHeader(string text)
		{
			this.text = text;
		}

		public string Text
		{
			get { return text; }
			set
			{
				text = value;
				if (TextChanged != null)
				{
					TextChanged(this,EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// The rectangle the header last took in its strip, in the strip's client coordinates.
		/// </summary>
		public Rectangle ClientArea
		{
			get { return clientArea; }
			set { clientArea = value; }
		}

		private Font Font
		{
			get { return tabControl != null ? tabControl.Font : Control.DefaultFont; }
		}

		/// <summary>
		/// Gives the width the header needs: text, padding and close spot.
		/// </summary>
		public void Measure(Graphics graphics,out int width)
		{
			width = (int)Math.Ceiling(graphics.MeasureString(text,Font).Width) + 2 * padding + closeWidth;
		}

		/// <summary>
		/// Fills the tab: the selected one in the surface colour with a frame open to the page.
		/// </summary>
		public void DrawBackground(Graphics graphics,Rectangle rectangle,bool selected)
		{
			if (!selected || tabControl == null)
			{
				return;
			}

			using (Brush brush = new SolidBrush(tabControl.SurfaceColor))
			{
				graphics.FillRectangle(brush,rectangle);
			}
			using (Pen pen = new Pen(ControlPaint.DarkDark(tabControl.SurfaceColor)))
			{
				graphics.DrawLine(pen,rectangle.Left,rectangle.Top,rectangle.Left,rectangle.Bottom);
				graphics.DrawLine(pen,rectangle.Left,rectangle.Bottom,rectangle.Right,rectangle.Bottom);
				graphics.DrawLine(pen,rectangle.Right,rectangle.Top,rectangle.Right,rectangle.Bottom);
			}
		}

		/// <summary>
		/// Draws the text and the close cross; the text of an unselected tab is greyed.
		/// </summary>
		public void Draw(Graphics graphics,Rectangle rectangle,bool selected)
		{
			ClientArea = rectangle;

			Color color = selected ? SystemColors.ControlText : SystemColors.GrayText;
			Rectangle textRectangle = new Rectangle(rectangle.Left + padding,rectangle.Top,rectangle.Width - 2 * padding - closeWidth,rectangle.Height);

			using (StringFormat format = new StringFormat())
			using (Brush brush = new SolidBrush(color))
			using (Pen pen = new Pen(color))
			{
				format.LineAlignment = StringAlignment.Center;
				format.Trimming = StringTrimming.None;
				format.FormatFlags = StringFormatFlags.NoWrap;
				graphics.DrawString(text,Font,brush,textRectangle,format);

				Rectangle close = new Rectangle(rectangle.Right - closeWidth + 2,rectangle.Top + 2,closeWidth - 5,closeWidth - 5);
				graphics.DrawLine(pen,close.Left,close.Top,close.Right,close.Bottom);
				graphics.DrawLine(pen,close.Left,close.Bottom,close.Right,close.Top);
			}
		}
	}
}
