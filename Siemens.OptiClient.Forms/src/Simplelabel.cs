using System.Drawing;
using System.Windows.Forms;

namespace Siemens.OptiClient.Forms
{
	/// <summary>
	/// Plain wrapping text label on a transparent background, for text laid out by its owner
	/// (the component info items).
	/// </summary>
	public class Simplelabel : System.Windows.Forms.Label
	{
		public Simplelabel()
		{
			SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
			BackColor = Color.Transparent;
		}
	}
}
