using System;
using System.Windows.Forms;
using Siemens.OptiClient.Forms;
using Siemens.Windows.Forms;

namespace Siemens.OptiClient.Forms {
	/// <summary>
	/// Textbox control with OptiClientSchema support.
	/// </summary>
	public class Textbox : Siemens.Windows.Forms.Textbox {
		#region Construction
		/// <summary>
		/// Initializes a new instance of Textbox.
		/// </summary>
		public Textbox() : base() {

			// The static event keeps this textbox referenced until Dispose unsubscribes.
			OptiClientSchema.Changed+=new OptiClientSchemaEventHandler(ColorScheme_Changed);

		}
		#endregion Construction

		#region Destruction
		/// <summary>
		/// Releases the unmanaged resources used by the Control and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">True to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				// A new delegate with the same target and method removes the handler added in the
				// constructor.
				OptiClientSchema.Changed-=new OptiClientSchemaEventHandler(ColorScheme_Changed);
			}
			base.Dispose( disposing );
		}
		#endregion Destruction

		#region Event Handler
		private void ColorScheme_Changed(EventArgs e) {
			// Only ForeColor follows the schema, and only from the first change on. The
			// constructor does not set it.
			ForeColor=OptiClientSchema.ForeColorActive;
		}
		#endregion Event Handler
		#region Methods
		private bool IsSpecialWindowsKey(Keys key ) {
			return true;
		}
		#endregion Methods
	}
}
