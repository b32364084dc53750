/*
 * Event data that carries one settable flag telling handlers whether a connection exists.
 */
using System;

namespace Siemens.Galvevan.Services
{
	public class ConnectedEventArgs : EventArgs 
	{
		private bool m_Connected;

		public bool Connected
		{
			get { return m_Connected; }
			set { m_Connected = value; }
		}
	}
}
