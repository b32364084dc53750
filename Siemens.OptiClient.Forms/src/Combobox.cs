/*
 * A combo box whose ForeColor follows OptiClientSchema's active fore colour on each schema change.
 * It subscribes in the constructor and unsubscribes in Dispose, and it can classify keys according
 * to its drop-down style.
 */
#region Usings
using System;
using System.Windows.Forms;
using System.Runtime;
#endregion

namespace Siemens.OptiClient.Forms
{
	public class Combobox : Siemens.Windows.Forms.Combobox
	{
		#region Constructor
		public Combobox() : base()
		{
			OptiClientSchema.Changed += new OptiClientSchemaEventHandler(ColorScheme_Changed);
		}
		#endregion
		#region Destructor
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{OptiClientSchema.Changed -= new OptiClientSchemaEventHandler(ColorScheme_Changed);}
			base.Dispose (disposing);
		}
		#endregion
		#region Methods
		public void ColorScheme_Changed(System.EventArgs e)
		{
			this.ForeColor = OptiClientSchema.ForeColorActive;
		}
		/// <summary>
		/// Every key counts when the text is editable. In DropDownList style only the four arrow
		/// keys do, so Keys.Down returns true and Keys.A returns false.
		/// </summary>
		private bool IsSpecialWindowsKey(Keys key)
		{
			if (DropDownStyle != ComboBoxStyle.DropDownList)
			{
				return true;
			}
			switch (key)
			{
				case Keys.Left:
				case Keys.Up:
				case Keys.Right:
				case Keys.Down:
					return true;
			}
			return false;
		}
		#endregion
	}
}
