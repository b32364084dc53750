using System;

namespace Siemens.Windows.Forms
{
	/// <summary>
	/// Why a page is added to or removed from a <see cref="TabControl"/>.
	/// </summary>
	public enum TabPageEventReason
	{
		/// <summary>The control itself or its user acted on it (add, close).</summary>
		InnerAction,
		/// <summary>The page was dragged from one tab strip to another.</summary>
		DragDropEvent
	}
}
