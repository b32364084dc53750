using System;
using System.Drawing;

namespace Siemens.Windows.Forms
{
	/// <summary>
	/// Describes a drag started by a <see cref="DragDropControl"/>.
	/// </summary>
	public class DragDropEventArgs : EventArgs
	{
		private object data;
		private Point position;
		private DragDropControl destination;

		public DragDropEventArgs(object data,Point position,DragDropControl destination)
		{
			this.data = data;
			this.position = position;
			this.destination = destination;
		}

		/// <summary>
		/// The dragged object.
		/// </summary>
		public object Data
		{
			get { return data; }
		}

		/// <summary>
		/// The pointer position in screen coordinates.
		/// </summary>
		public Point Position
		{
			get { return position; }
		}

		/// <summary>
		/// The control under the pointer that accepts the data, or null.
		/// </summary>
		public DragDropControl Destination
		{
			get { return destination; }
		}
	}
}
