using System;
using System.Drawing;
using System.Windows.Forms;
using Siemens.Windows.Forms;

namespace Siemens.OptiClient.Forms {
	/// <summary>
	/// OptiClientSchema-specific extended Siemens.Windows.Forms.Frame.
	/// </summary>
	public class Frame : Siemens.Windows.Forms.Frame {
		/// <summary>
		/// Initializes a new instance of Frame.
		/// </summary>
		public Frame() : base() {
			// default value: the active foreground color of the schema
			ForeColor=OptiClientSchema.ForeColorActive;

			// The static event holds a reference to this frame until Dispose unsubscribes.
			OptiClientSchema.Changed+=new OptiClientSchemaEventHandler(ColorScheme_Changed);
		}

		/// <summary>
		/// Releases the unmanaged resources used by the Control and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">True to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected override void Dispose(bool disposing) {
			if( disposing ) {
				// A new delegate with the same target and method equals the subscribed one, so
				// this removes the handler.
				OptiClientSchema.Changed-=new OptiClientSchemaEventHandler(ColorScheme_Changed);
			}
			base.Dispose(disposing);
		}

		// event handler: OptiClientSchema changed
		private void ColorScheme_Changed(EventArgs e) {
			ForeColor=OptiClientSchema.ForeColorActive;
		}

		#region implementation of base functionality
		/// <summary>
		/// Gets or sets the foreground color for ForeColor for the Frame.
		/// </summary>
		public override Color ForeColor {
			// The schema colour is the design-time default through ResetForeColor and
			// ShouldSerializeForeColor. Only other colours are written into designer code.
			get { return base.ForeColor; }
			set { base.ForeColor=value; }
		}


		/// <summary>
		/// Resets the foreground color for ForeColor for the Frame to its default value.
		/// </summary>
		public override void ResetForeColor() {
			// fix default value
			base.ForeColor=OptiClientSchema.ForeColorActive;
		}

		/// <summary>
		/// Indicates whether to persist a non-default value into the designer to generate code.
		/// </summary>
		public bool ShouldSerializeForeColor() {
			// fixed default value
			return base.ForeColor!=OptiClientSchema.ForeColorActive; 
		}
		#endregion implementation of base functionality

	}
}
