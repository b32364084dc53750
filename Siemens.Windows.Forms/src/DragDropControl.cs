using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Siemens.Windows.Forms
{
	/// <summary>
	/// A control that drags an object to other DragDropControls of the application. The source
	/// keeps the mouse capture while the button is down and calls BeginDragDrop, HandleDragDrop
	/// on each move and EndDragDrop on release; the control under the pointer that supports the
	/// data gets OnDragEnter, OnDragMove, OnDragLeave and OnDragDrop, the source OnDragFinished.
	/// </summary>
	public class DragDropControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Every DragDropControl not yet disposed: the possible drop targets.
		/// </summary>
		private static ArrayList controls = new ArrayList();

		private bool dragging = false;
		private object dragData = null;
		private DragDropControl currentTarget = null;

		public DragDropControl()
		{
			controls.Add(this);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				controls.Remove(this);
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// True between BeginDragDrop and EndDragDrop.
		/// </summary>
		protected bool Dragging
		{
			get { return dragging; }
		}

		/// <summary>
		/// Starts dragging data from the given screen position.
		/// </summary>
		protected void BeginDragDrop(object data,Point position)
		{
			dragging = true;
			dragData = data;
			currentTarget = null;

			HandleDragDrop(position);
		}

		/// <summary>
		/// Moves the drag to the given screen position: leaves the former target, enters a new one
		/// and moves over it.
		/// </summary>
		protected void HandleDragDrop(Point position)
		{
			DragDropControl target = GetTargetAt(position);

			if (target != currentTarget)
			{
				if (currentTarget != null)
				{
					currentTarget.OnDragLeave(new DragDropEventArgs(dragData,position,currentTarget));
				}
				currentTarget = target;
				if (target != null)
				{
					target.OnDragEnter(new DragDropEventArgs(dragData,position,target));
				}
			}

			if (target != null)
			{
				target.OnDragMove(new DragDropEventArgs(dragData,position,target));
			}
		}

		/// <summary>
		/// Drops the data on the current target, if any, and tells this source where it went.
		/// </summary>
		protected void EndDragDrop()
		{
			DragDropEventArgs e = new DragDropEventArgs(dragData,Control.MousePosition,currentTarget);

			dragging = false;
			dragData = null;
			currentTarget = null;

			if (e.Destination != null)
			{
				e.Destination.OnDragDrop(e);
			}
			OnDragFinished(e);
		}

		private DragDropControl GetTargetAt(Point position)
		{
			foreach (DragDropControl control in controls)
			{
				if (control.Visible && control.IsHandleCreated
					&& control.RectangleToScreen(control.ClientRectangle).Contains(position)
					&& control.IsDropSupported(new DragDropEventArgs(dragData,position,control)))
				{
					return control;
				}
			}
			return null;
		}

		#region Drag Handlers

		/// <summary>
		/// Tells whether this control accepts the dragged data.
		/// </summary>
		public virtual bool IsDropSupported(DragDropEventArgs e)
		{
			return false;
		}

		public virtual void OnDragEnter(DragDropEventArgs e)
		{
		}

		public virtual void OnDragMove(DragDropEventArgs e)
		{
		}

		public virtual void OnDragLeave(DragDropEventArgs e)
		{
		}

		public virtual void OnDragDrop(DragDropEventArgs e)
		{
		}

		/// <summary>
		/// Called on the source after the drag ended; e.Destination is the control that took the
		/// drop, or null.
		/// </summary>
		protected virtual void OnDragFinished(DragDropEventArgs e)
		{
		}

		#endregion Drag Handlers
	}
}
