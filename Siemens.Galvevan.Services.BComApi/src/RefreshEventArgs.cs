using System;

namespace Siemens.Galvevan.Services.BComApi
{
	/// <summary>
	/// Event arguments carrying a refresh count.
	/// </summary>
	public class RefreshEventArgs : EventArgs
	{
		private int _count;

		/// <summary>
		/// The count is stored as given; this class places no range or sign check on it.
		/// </summary>
		public RefreshEventArgs(int count)
		{
			_count = count;
		}

		public int Count
		{
			get { return _count; }
		}
	}
}
