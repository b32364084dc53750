using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Siemens.Windows.Forms
{
	/// <summary>
	/// A tab control: the selected <see cref="TabPage"/> above the header strip
	/// (<see cref="TabControlHeader"/>), whose selected tab opens upwards into the page. Pages can be closed at their header and dragged to another tab control.
	/// </summary>
	public class TabControl : System.Windows.Forms.UserControl
	{
		#region Private Member Fields

		private TabControlHeader header;
		private System.Windows.Forms.Panel panelPages;
		private TabPageCollection tabPages;
		private TabPage selectedTabPage = null;
		private Color surfaceColor = SystemColors.Control;
		private Image tabBackImage = null;

		#endregion Private Member Fields

		#region Constructors

		public TabControl()
		{
			tabPages = new TabPageCollection(this);

			header = new TabControlHeader();
			header.tabControl = this;
			header.Dock = DockStyle.Bottom;
			header.Height = Font.Height + 10;

			panelPages = new System.Windows.Forms.Panel();
			panelPages.Dock = DockStyle.Fill;

			Controls.Add(header);
			Controls.Add(panelPages);
			// Docked last, so the pages fill what the header leaves.
			panelPages.BringToFront();
		}

		#endregion Constructors

		#region Public Properties

		/// <summary>
		/// The colour of the selected header and the page surface.
		/// </summary>
		public Color SurfaceColor
		{
			get { return surfaceColor; }
			set
			{
				surfaceColor = value;
				panelPages.BackColor = value;
				header.Invalidate(true);
			}
		}

		/// <summary>
		/// An image tiled behind the headers; null fills with a light shade of SurfaceColor.
		/// </summary>
		public Image TabBackImage
		{
			get { return tabBackImage; }
			set
			{
				tabBackImage = value;
				header.Invalidate(true);
			}
		}

		/// <summary>
		/// The page shown above the headers; setting it shows that page and hides the others.
		/// </summary>
		[Browsable(false)]
		public TabPage SelectedTabPage
		{
			get { return selectedTabPage; }
			set
			{
				if (value != null && !tabPages.Contains(value))
				{
					return;
				}

				selectedTabPage = value;
				foreach (TabPage tabPage in tabPages)
				{
					tabPage.Visible = tabPage == value;
				}
				header.Invalidate(true);
			}
		}

		[Browsable(false)]
		public TabPageCollection TabPages
		{
			get { return tabPages; }
		}

		#endregion Public Properties

		#region TabPageCollection

		/// <summary>
		/// The pages of a TabControl; putting a page in or taking it out updates the header strip
		/// and the selection.
		/// </summary>
		public class TabPageCollection : IEnumerable
		{
			private TabControl owner;
			private ArrayList list = new ArrayList();

			internal TabPageCollection(TabControl owner)
			{
				this.owner = owner;
			}

			public int Count
			{
				get { return list.Count; }
			}

			public TabPage this[int index]
			{
				get { return (TabPage)list[index]; }
			}

			public bool Contains(TabPage tabPage)
			{
				return list.Contains(tabPage);
			}

			public IEnumerator GetEnumerator()
			{
				return list.GetEnumerator();
			}

			/// <summary>
			/// Puts the page at index and its header at the same place in the strip, and selects it
			/// when it is the only page or was dragged in.
			/// </summary>
			public void Insert(int index,TabPage tabPage,TabPageEventReason reason)
			{
				list.Insert(index,tabPage);

				TabPageHeaderCollection headers = owner.header.Headers;
				if (!headers.Contains(tabPage.Header))
				{
					headers.Insert(Math.Min(index,headers.Count),tabPage.Header);
				}

				tabPage.Visible = false;
				tabPage.Dock = DockStyle.Fill;
				owner.panelPages.Controls.Add(tabPage);

				if (owner.selectedTabPage == null || reason == TabPageEventReason.DragDropEvent)
				{
					owner.SelectedTabPage = tabPage;
				}
			}

			/// <summary>
			/// Takes the page and its header out; a selected page passes the selection to the page
			/// now at its place, or the last one.
			/// </summary>
			public void Remove(TabPage tabPage,TabPageEventReason reason)
			{
				int index = list.IndexOf(tabPage);
				if (index < 0)
				{
					return;
				}

				list.RemoveAt(index);

				if (owner.header.Headers.Contains(tabPage.Header))
				{
					owner.header.Headers.Remove(tabPage.Header);
				}

				// A page dragged away already sits in the other tab control.
				if (tabPage.Parent == owner.panelPages)
				{
					owner.panelPages.Controls.Remove(tabPage);
				}

				if (owner.selectedTabPage == tabPage)
				{
					owner.SelectedTabPage = list.Count > 0 ? (TabPage)list[Math.Min(index,list.Count - 1)] : null;
				}
			}
		}

		#endregion TabPageCollection
	}
}
