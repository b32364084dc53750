/*
 * A checkbox whose default ForeColor follows OptiClientSchema's active fore colour, both when it
 * is created and on each schema change. It also stores tooltip text and raises an event when that
 * text is set. A switch lets key messages be handled by the control itself instead of going
 * through the base routing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime;
using System.Windows.Forms;

namespace Siemens.OptiClient.Forms
{
	public class Checkbox : Siemens.Windows.Forms.Checkbox
	{
		public event EventHandler ToolTipTextChanged;

		private bool captureKeyMessages = true;
		private String m_sToolTipText = "";

		public Checkbox()
		{
			// System style matches the DefaultValue declared on the FlatStyle property below.
			FlatStyle = FlatStyle.System;
			ForeColor = OptiClientSchema.ForeColorActive;

			OptiClientSchema.Changed += new OptiClientSchemaEventHandler(ColorScheme_Changed);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{OptiClientSchema.Changed -= new OptiClientSchemaEventHandler(ColorScheme_Changed);}
			base.Dispose(disposing);
		}

		public void ColorScheme_Changed(System.EventArgs e)
		{
			ForeColor = OptiClientSchema.ForeColorActive;
		}

		[Description("Sets or gets the Text for a ToolTip"), DefaultValue("")]
		public string ToolTipText
		{
			get { return m_sToolTipText; }
			set
			{
				m_sToolTipText = value;
				if (ToolTipTextChanged != null) {ToolTipTextChanged(this, new EventArgs());}
			}
		}

		/// <summary>
		/// Overridden so that the Reset and ShouldSerialize methods below treat the schema colour
		/// as the default. The designer persists ForeColor only when it differs from that colour.
		/// </summary>
		public override Color ForeColor
		{
			get {return base.ForeColor;}
			set {base.ForeColor = value;}
		}

		public override void ResetForeColor()
		{
			base.ForeColor = OptiClientSchema.ForeColorActive;
		}

		public bool ShouldSerializeForeColor()
		{
			return base.ForeColor != OptiClientSchema.ForeColorActive;
		}

		/// <summary>
		/// When capturing, the message goes straight to ProcessKeyEventArgs and the control raises
		/// its own key events. The base path first offers the message to the parent's
		/// ProcessKeyPreview.
		/// </summary>
		protected override bool ProcessKeyMessage(ref Message m)
		{
			if (captureKeyMessages)
			{
				return ProcessKeyEventArgs(ref m);
			}
			else
			{
				return base.ProcessKeyMessage(ref m);
			}
		}

		[DefaultValue(typeof(FlatStyle),"System")]
		public new FlatStyle FlatStyle
		{
			get{return base.FlatStyle;}
			set{base.FlatStyle = value;}
		}

		[DefaultValue(true),Description("erzwingt, dass tastaturereignisse in dieser textbox verarbeitet werden.")]
		public bool CaptureKeyMessages
		{
			get{return captureKeyMessages;}
			set{captureKeyMessages = value;}
		}
	}
}
