/*
 * Keeps this form's background and tooltip background in step with the shared OptiClientSchema
 * active background color: the constructor subscribes to the static Changed event and applies the
 * colors once, and disposal unsubscribes again.
 */
using System;
using System.Windows.Forms;
using Siemens.Windows.Forms;

namespace Siemens.OptiClient.Forms
{
	/// <summary>
	/// OptiClient specific extended form.
	/// </summary>
	public class ExtendedForm : Siemens.Windows.Forms.ExtendedForm
	{
		#region Constructor/Destructor
		/// <summary>
		/// Initializes a new instance of ExtendedForm.
		/// </summary>
		public ExtendedForm() : base()
		{
			OptiClientSchema.Changed+=new OptiClientSchemaEventHandler(OptiClientSchema_Changed);
			// Without this, the static Changed event would keep a reference to the form after
			// disposal.
			Disposed+=new EventHandler(ExtendedForm_Disposed);
			// Applies the current schema at construction, since the handler reacts only to later
			// changes.
			UpdateColorScheme();
		}
		#endregion

		#region Event Handler
		private void OptiClientSchema_Changed(EventArgs e)
		{
			UpdateColorScheme();
		}

		private void ExtendedForm_Disposed(object sender, EventArgs e)
		{
			// A new delegate for the same target and method removes the earlier one, because
			// delegate removal compares by equality.
			OptiClientSchema.Changed-=new OptiClientSchemaEventHandler(OptiClientSchema_Changed);
		}
		#endregion
		#region Methods
		private void UpdateColorScheme()
		{
			ToolTipBackColor=OptiClientSchema.BackColorActive;

			BackColor=OptiClientSchema.BackColorActive;
		}
		#endregion
	}
}
