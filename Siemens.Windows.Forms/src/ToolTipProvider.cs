using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Siemens.Windows.Forms
{
	/// <summary>
	/// Shows the ToolTipText of every control below a container in one tool tip, and follows each
	/// control's ToolTipTextChanged event. Used by ExtendedForm and ExtendedUserControl.
	/// </summary>
	internal class ToolTipProvider : IDisposable
	{
		private ToolTip m_ToolTip = new ToolTip();

		public ToolTipProvider(Control container)
		{
			Attach(container);
		}

		public Color BackColor
		{
			get { return m_ToolTip.BackColor; }
			set { m_ToolTip.BackColor = value; }
		}

		public void Dispose()
		{
			m_ToolTip.Dispose();
		}

		/// <summary>
		/// Follows the control's children as they come and go, and takes its own tool tip text.
		/// </summary>
		private void Attach(Control control)
		{
			control.ControlAdded += new ControlEventHandler(Control_ControlAdded);
			control.ControlRemoved += new ControlEventHandler(Control_ControlRemoved);
			EventInfo changed = control.GetType().GetEvent("ToolTipTextChanged");
			if (changed != null && changed.EventHandlerType == typeof(EventHandler))
			{
				changed.AddEventHandler(control, new EventHandler(Control_ToolTipTextChanged));
				Control_ToolTipTextChanged(control, EventArgs.Empty);
			}
			foreach (Control child in control.Controls)
				Attach(child);
		}

		private void Detach(Control control)
		{
			control.ControlAdded -= new ControlEventHandler(Control_ControlAdded);
			control.ControlRemoved -= new ControlEventHandler(Control_ControlRemoved);
			EventInfo changed = control.GetType().GetEvent("ToolTipTextChanged");
			if (changed != null && changed.EventHandlerType == typeof(EventHandler))
			{
				changed.RemoveEventHandler(control, new EventHandler(Control_ToolTipTextChanged));
				m_ToolTip.SetToolTip(control, null);
			}
			foreach (Control child in control.Controls)
				Detach(child);
		}

		private void Control_ControlAdded(object sender, ControlEventArgs e)
		{
			Attach(e.Control);
		}

		private void Control_ControlRemoved(object sender, ControlEventArgs e)
		{
			Detach(e.Control);
		}

		private void Control_ToolTipTextChanged(object sender, EventArgs e)
		{
			PropertyInfo text = sender.GetType().GetProperty("ToolTipText", typeof(string));
			if (text != null)
				m_ToolTip.SetToolTip((Control)sender, (string)text.GetValue(sender, null));
		}
	}
}
