using System.Windows.Forms;

namespace Siemens.OptiClient.Forms
{
	/// <summary>
	/// Panel of the themed controls: double buffered and able to show its parent through a
	/// transparent back colour, so bar bitmaps and highlight colours repaint without flicker.
	/// </summary>
	public class Panel : System.Windows.Forms.Panel
	{
		public Panel()
		{
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw
				| ControlStyles.SupportsTransparentBackColor, true);
		}
	}
}
