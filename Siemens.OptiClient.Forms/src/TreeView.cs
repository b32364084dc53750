/*
 * Keeps a tree view's fore color in step with the schema: each Changed notification sets ForeColor
 * to ForeColorActive, and disposing removes the handler so the subscription ends with the control.
 */
using System;
using System.Windows.Forms;

namespace Siemens.OptiClient.Forms
{
	public class Treeview : Siemens.Windows.Forms.Treeview
	{
		public Treeview() : base()
		{
			OptiClientSchema.Changed += new Siemens.OptiClient.OptiClientSchemaEventHandler(ColorScheme_Changed);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				OptiClientSchema.Changed -= new Siemens.OptiClient.OptiClientSchemaEventHandler(ColorScheme_Changed);
			}
			base.Dispose (disposing);
		}
		public void ColorScheme_Changed(System.EventArgs e)
		{
			this.ForeColor = OptiClientSchema.ForeColorActive;
		}
	}
}
