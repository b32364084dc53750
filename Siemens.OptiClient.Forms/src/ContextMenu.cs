/*
 * A ContextMenu subclass whose only addition is a MenuItemBorder created with each instance.
 */
using System.Drawing.Drawing2D;

namespace Siemens.OptiClient.Forms
{
	public class ContextMenu : System.Windows.Forms.ContextMenu
	{
		private MenuItemBorder menuItemBorder = new MenuItemBorder();

		public ContextMenu()
		{
		}
	}
}
