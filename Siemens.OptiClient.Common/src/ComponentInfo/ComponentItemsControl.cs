/*
 * Lists the ComponentItems known to ComponentInfoManager whose state passes a filter mask, sorted
 * by a chosen compare mode, as one ComponentItemControl each with 1-pixel separator panels between
 * them. Changing Filter or ComponentItemCompareMode rebuilds the list, while the manager's state
 * change event rebuilds it only when the number of matching items differs from the number shown. A
 * context menu with copy and save entries turns the shown items into a text report for the
 * clipboard or a file. The constructor builds the menu before setting Filter, because the fill
 * that the setter triggers hands this menu to every item and separator.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Siemens.OptiClient.Forms;
using Siemens.Diagnostics;

namespace Siemens.OptiClient.Common.ComponentInfo
{
	public class ComponentItemsControl : System.Windows.Forms.UserControl
	{
		#region delegates

		/// <summary>
		/// Lets FillControlList be reposted to the UI thread through Invoke.
		/// </summary>
		private delegate void FillControlListDelegate();

		#endregion

		private Siemens.OptiClient.Forms.Controllist controllistComponentItems;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// State mask for the list; it is also passed to each ComponentItemControl, so items and
		/// their info entries are filtered by the same mask.
		/// </summary>
		private ComponentStates m_StateFilter = ComponentStates.Ok | ComponentStates.Warning | ComponentStates.Error;

		private ComponentItemCompareModes m_eComponentItemCompareMode = ComponentItemCompareModes.Name;
		public ComponentItemsControl(ComponentStates eComponentStatesFilter, ComponentItemCompareModes eComponentItemCompareMode)
		{
			InitializeComponent();
			CreateContentContextMenu();
			this.m_eComponentItemCompareMode = eComponentItemCompareMode;
			this.Filter = eComponentStatesFilter;
			// Static event; it is unsubscribed in Dispose so the manager does not keep calling a
			// disposed control.
			ComponentInfoManager.ComponentItemStateChanged += new EventHandler(ComponentInfoManager_ComponentItemStateChanged);
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				ComponentInfoManager.ComponentItemStateChanged -= new EventHandler(ComponentInfoManager_ComponentItemStateChanged);
				controllistComponentItems.Clear();
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. Der Inhalt der Methode
		/// darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.controllistComponentItems = new Siemens.OptiClient.Forms.Controllist();
			this.SuspendLayout();
			// 
			// controllistComponentItems
			// 
			this.controllistComponentItems.ItemMoveable = false;
			this.controllistComponentItems.ItemSelectable = false;
			this.controllistComponentItems.AutoScroll = true;
			this.controllistComponentItems.AutoScrollMargin = new Size(4,4);
			this.controllistComponentItems.Dock = System.Windows.Forms.DockStyle.Fill;
			this.controllistComponentItems.Name = "controllistComponentItems";
			this.controllistComponentItems.SelectedIndex = -1;
			this.controllistComponentItems.Size = new System.Drawing.Size(416, 204);
			this.controllistComponentItems.TabIndex = 0;

			// 
			// ComponentItemsControl
			// 
			this.Controls.Add(this.controllistComponentItems);
			this.Name = "ComponentItemsControl";
			this.Size = new System.Drawing.Size(208, 156);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Setting the mask rebuilds the list at once, so the constructor's assignment also
		/// performs the first fill.
		/// </summary>
		public ComponentStates Filter
		{
			set
			{
				m_StateFilter = value;
				FillControlList();
			}
			get{return m_StateFilter;}
		}

		public ComponentItemCompareModes ComponentItemCompareMode
		{
			get{return m_eComponentItemCompareMode;}
			set
			{
				m_eComponentItemCompareMode = value;
				FillControlList();
			}
		}

		/// <summary>
		/// Setting also applies the menu to item and separator controls already in the list; items
		/// built later receive it in DisplayComponentItems.
		/// </summary>
		public override System.Windows.Forms.ContextMenu ContextMenu
		{
			set
			{
				base.ContextMenu = value;
				// This can only be done after the complete control ist initialized
				foreach(Control c in controllistComponentItems.ControlItems)
				{
					c.ContextMenu = value;
				}
			}
			get{return base.ContextMenu;}
		}

		/// <summary>
		/// Invoke blocks the calling thread until the rebuild has run on the UI thread.
		/// </summary>
		public void FillControlList()
		{
			// Do a theadsafe access to the control.
			if (this.InvokeRequired)
			{
				this.Invoke(new FillControlListDelegate(FillControlList));
				return;
			}
			ArrayList arrayList = GetComponentItems();
			DisplayComponentItems(arrayList);
			arrayList.Clear();
		}

		/// <summary>
		/// Clears the list and rebuilds every entry. A separator goes before each item except the
		/// first, so n items give 2n-1 controls, which the state change handler relies on.
		/// </summary>
		private void DisplayComponentItems(ArrayList arrayList)
		{
			this.SuspendLayout();
			controllistComponentItems.SuspendLayout();
			controllistComponentItems.Clear();
			foreach(ComponentItem componentItem in arrayList)
			{
				// Create an UserControl to display this ComponentItem
				ComponentItemControl cic = new ComponentItemControl(componentItem, m_StateFilter);
				if (cic != null)
				{
					if (controllistComponentItems.ControlItems.Count > 0)
					{
						Siemens.OptiClient.Forms.Panel pnl = new Siemens.OptiClient.Forms.Panel();
						pnl.BackColor = OptiClientSchema.TabColorSelected;
						pnl.ContextMenu = ContextMenu;
						// Separator width is taken from the list width at the moment the separator
						// is created.
						pnl.Size = new Size(controllistComponentItems.Width, 1);
						controllistComponentItems.AddItem(pnl);
					}
					cic.ContextMenu = ContextMenu;
					controllistComponentItems.AddItem(cic);
				}
			}
			controllistComponentItems.ResumeLayout(true);
			this.ResumeLayout(true);
		}

		/// <summary>
		/// An item passes when OR-ing its state into the mask leaves the mask unchanged, i.e. all
		/// its bits are already in the mask; the result is then sorted with ComponentItemComparer
		/// in the current compare mode.
		/// </summary>
		private ArrayList GetComponentItems()
		{
			ArrayList arrayList = new ArrayList();
			// filter the ComponentItems
			foreach(ComponentItem componentItem in ComponentInfoManager.ComponentItems)
			{
				if ((m_StateFilter |  componentItem.State) == m_StateFilter)
				{
					arrayList.Add(componentItem);
				}
			}
			// sort componentItems
			arrayList.Sort(new ComponentItemComparer(m_eComponentItemCompareMode));

			return arrayList;
		}

		/// <summary>
		/// Report layout: an optional title wrapped in dashes, a header with the current local time
		/// and a line of stars, then each shown item's ToText followed by a line of equals signs.
		/// The type check skips separators, and a null or empty title leaves out the title part.
		/// </summary>
		private string CreateInfoReport(string title)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			if (title != null && title != "")
			{
				sb.Append("-");
				sb.Append(title);
				sb.Append("- ");
			}
			sb.Append("ComponentItem Report\t[");
			sb.Append(DateTime.Now.ToString());
			sb.Append("]");
			sb.Append(Environment.NewLine);
			sb.Append("*************************************************************************");
			sb.Append(Environment.NewLine);
			sb.Append(Environment.NewLine);
			foreach(Control c in controllistComponentItems.ControlItems)
			{
				ComponentItemControl cic = c as ComponentItemControl;
				if (cic != null)
				{
					ComponentItem ci = cic.ComponentItem;
					if (ci != null)
					{
						sb.Append(ci.ToText());
						sb.Append(Environment.NewLine);
						sb.Append("===================================================");
						sb.Append(Environment.NewLine);
					}
				}
			}
			return sb.ToString();
		}

		private void CreateContentContextMenu()
		{
			// Assigning through the overridden setter also pushes the menu to entries already in
			// the list.
			ContextMenu = new System.Windows.Forms.ContextMenu();
			Siemens.OptiClient.Forms.MenuItem menuItemSaveAs = new Siemens.OptiClient.Forms.MenuItem("Speichern unter...");
			menuItemSaveAs.Click += new EventHandler(menuItemSaveAs_Click);
			Siemens.OptiClient.Forms.MenuItem menuItemCopyToClipboard= new Siemens.OptiClient.Forms.MenuItem("Kopieren");
			menuItemCopyToClipboard.Click += new EventHandler(menuItemCopyToClipboard_Click);
			ContextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]{menuItemCopyToClipboard, menuItemSaveAs});
			foreach(Control c in controllistComponentItems.ControlItems)
			{
				c.ContextMenu.MergeMenu(this.ContextMenu);
			}
		}

		private void menuItemSaveAs_Click(object sender, EventArgs e)
		{
			string report = CreateInfoReport(Application.ProductName);
			if (report != "")
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				sb.Append(Application.ProductName);
				sb.Append("-ComponentItemReport-");
				// Proposed file name has the form
				// ProductName-ComponentItemReport-yyyyMMdd-HHmmss.txt, offered in the Personal
				// special folder.
				sb.Append(DateTime.Now.ToString("yyyyMMdd'-'HHmmss"));
				sb.Append(".txt");
				SaveFileDialog saveFileDialog = new SaveFileDialog();
				saveFileDialog.Filter = "Text-Files|*.txt|All Files|*.*" ;
				saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
				saveFileDialog.FileName = sb.ToString();
				if(saveFileDialog.ShowDialog()==DialogResult.OK)
				{
					// File.CreateText overwrites an existing file; the finally block disposes the
					// writer even if writing throws.
					System.IO.StreamWriter sw = System.IO.File.CreateText(saveFileDialog.FileName);
					try
					{
						sw.Write(report);
					}
					finally
					{
						sw.Dispose();
					}
				}
			}
		}
		private void menuItemCopyToClipboard_Click(object sender, EventArgs e)
		{
			string report = CreateInfoReport(Application.ProductName);
			// Copies the same report as text; nothing is written to disk.
			Clipboard.SetDataObject(report);
		}

		private void ComponentInfoManager_ComponentItemStateChanged(object sender, EventArgs e)
		{
			// Do a theadsafe access to the control.
			if (this.InvokeRequired)
			{
				// Invoke blocks the raising thread until this handler has run on the UI thread.
				this.Invoke(new EventHandler(ComponentInfoManager_ComponentItemStateChanged), new object[]{ sender, e });
				return;
			}

			ArrayList arrayList = GetComponentItems();
            // ControlItems contains also the line-panels
            // So is the number of ComponentItemControls always (count+1)/2
            int currentCountOfComponentItems = (controllistComponentItems.ControlItems.Count + 1)/2;
            // The number of controls are not the same -> new ComponentItem is added.
            if (arrayList.Count != currentCountOfComponentItems)
            {
                // Example: three shown items give five controls and (5+1)/2 = 3; an empty list
                // gives (0+1)/2 = 0. When the counts match, the shown controls and their order
                // stay as they are.
                DisplayComponentItems(arrayList);
            }
			arrayList.Clear();
		}
	}
}
