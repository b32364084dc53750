/*
 * Event data that carries one control, set in the constructor and replaceable through ControlItem.
 */
using System;

namespace Siemens.OptiClient.Forms
{
	public class ControlbarItemEventArgs : EventArgs
	{
		private System.Windows.Forms.Control m_controlItem;
		public System.Windows.Forms.Control ControlItem
		{
			get {return m_controlItem;}
			set{m_controlItem = value;}
		}

		public ControlbarItemEventArgs(System.Windows.Forms.Control ControlItem)
		{
			m_controlItem = ControlItem;
		}
	}
}
