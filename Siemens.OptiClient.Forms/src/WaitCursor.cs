/*
 * Shows a wait cursor for the span of a using block. It saves the current cursor, either the
 * global one or a given control's, and Dispose restores it to the same place.
 */
using System;
using System.Windows.Forms;

namespace Siemens.OptiClient.Forms
{
	/// <summary>
	/// Zeigt eine Wartebildschirm an
	/// </summary>
	public class WaitCursor : IDisposable
	{
		private Cursor m_Saved = null;
		private Control m_ParentControl = null;

		public WaitCursor()
		{
			m_Saved = Cursor.Current;
			Cursor.Current = Cursors.WaitCursor;
		}
		public WaitCursor( Control control )
		{
			if ( control != null )
			{
				m_ParentControl = control;
				m_Saved = m_ParentControl.Cursor;
				m_ParentControl.Cursor = Cursors.WaitCursor;
			}
		}
		public void Dispose() 
		{
			if ( m_ParentControl != null )
				m_ParentControl.Cursor = m_Saved;
			else
				Cursor.Current = m_Saved;
		}
	}
}
