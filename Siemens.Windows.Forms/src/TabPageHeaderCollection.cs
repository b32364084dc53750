/*
 * Keeps the ordered headers of a tab strip and reports each change. Add and Insert go through
 * CollectionBase's List, whose insert hook raises Added once the header is stored; Remove raises
 * Removed once it is gone, both carrying the header in a TabPageHeaderEventArgs.
 */
using System;
using System.Collections;

namespace Siemens.Windows.Forms
{
	public delegate void TabPageHeaderCollectionEventHandler(object sender,TabPageHeaderEventArgs e);

	/// <summary>
	/// Names the header a <see cref="TabPageHeaderCollection"/> event is about.
	/// </summary>
	public class TabPageHeaderEventArgs : EventArgs
	{
		private TabPageHeader tabPageHeader;

		public TabPageHeaderEventArgs(TabPageHeader tabPageHeader)
		{
			this.tabPageHeader = tabPageHeader;
		}

		public TabPageHeader TabPageHeader
		{
			get { return tabPageHeader; }
		}
	}

	/// <summary>
	/// The ordered headers of a tab strip; raises Added and Removed for each header put in or
	/// taken out.
	/// </summary>
	public class TabPageHeaderCollection : CollectionBase
	{
		public event TabPageHeaderCollectionEventHandler Added;
		public event TabPageHeaderCollectionEventHandler Removed;

		public TabPageHeader this[int index]
		{
			get { return (TabPageHeader)List[index]; }
		}

		public void Add(TabPageHeader tabPageHeader)
		{
			List.Add(tabPageHeader);
		}

		/// <summary>
		/// Duplicates are not refused, so TabControl tests Contains before inserting; index may
		/// equal Count to append.
		/// </summary>
		public void Insert(int index,TabPageHeader tabPageHeader)
		{
			List.Insert(index,tabPageHeader);
		}

		/// <summary>
		/// CollectionBase throws when the header is absent, which is why TabControl checks Contains
		/// first.
		/// </summary>
		public void Remove(TabPageHeader tabPageHeader)
		{
			List.Remove(tabPageHeader);
		}

		public bool Contains(TabPageHeader tabPageHeader)
		{
			return List.Contains(tabPageHeader);
		}

		public int IndexOf(TabPageHeader tabPageHeader)
		{
			return List.IndexOf(tabPageHeader);
		}

		/// <summary>
		/// Runs after storing, so Added handlers already find the header at index; Clear raises
		/// neither event, as CollectionBase routes it to its clear hooks.
		/// </summary>
		protected override void OnInsertComplete(int index,object value)
		{
			if (Added != null)
			{
				Added(this,new TabPageHeaderEventArgs((TabPageHeader)value));
			}
		}

		protected override void OnRemoveComplete(int index,object value)
		{
			if (Removed != null)
			{
				Removed(this,new TabPageHeaderEventArgs((TabPageHeader)value));
			}
		}
	}
}
