/*
 * A checked list box that takes OptiClientSchema's active fore colour whenever the schema changes.
 * It subscribes in the constructor and unsubscribes in Dispose. A switch lets key messages be
 * handled by the control itself instead of going through the base routing.
 */
using System;
using System.ComponentModel;
using System.Runtime;
using System.Windows.Forms;

namespace Siemens.OptiClient.Forms
{
	public class Checkedlistbox : Siemens.Windows.Forms.Checkedlistbox
	{
		private bool captureKeyMessages = true;

		public Checkedlistbox()
		{
			OptiClientSchema.Changed += new OptiClientSchemaEventHandler(ColorScheme_Changed);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{OptiClientSchema.Changed -= new OptiClientSchemaEventHandler(ColorScheme_Changed);}
			base.Dispose (disposing);
		}

		public void ColorScheme_Changed(System.EventArgs e)
		{
			// ForeColor is updated only on a schema change; the constructor does not set it.
			ForeColor = OptiClientSchema.ForeColorActive;
		}

		protected override bool ProcessKeyMessage(ref Message m)
		{
			// When capturing, ProcessKeyEventArgs handles the message here and the parent's key
			// preview is skipped.
			if (captureKeyMessages)
			{
				return ProcessKeyEventArgs(ref m);
			}
			else
			{
				return base.ProcessKeyMessage(ref m);
			}
		}

		[DefaultValue(true),Description("erzwingt, dass tastaturereignisse in dieser textbox verarbeitet werden.")]
		public bool CaptureKeyMessages
		{
			get{return captureKeyMessages;}
			set{captureKeyMessages = value;}
		}
	}
}
