using System;
using System.Collections;
using System.Windows.Forms;

using Siemens.Diagnostics;

using Siemens.OptiClient.Common;

namespace Siemens.OptiClient.Common.ComponentInfo
{
	/// <summary>
	/// Dieser <B>ComponentInfoManager</B> verwaltet alle MotionCockpit-Komponenten.
	/// Diese MotionCockpit-Komponenten können sich entsprechend beim <B>ComponentInfoManager</B> registrieren.
	/// <br>
	/// <br>
	/// Er verwaltet alle Komponenten von MotionCockpit.
	/// </summary>
	public sealed class ComponentInfoManager
	{
		#region Constructor
		/// <summary>
		/// Private so the class is never instantiated; all members are static.
		/// </summary>
		private ComponentInfoManager()
		{
		}
		#endregion

		#region Fields
		
		/// <summary>
		/// List of all components which may have componentstates.
		/// </summary>
		private static Hashtable m_hashtableComponentItems = new Hashtable();
		/// <summary>
		/// Non-null only while ShowDialog is blocking. IsDialogShown and the single-dialog guard in
		/// ShowInfoDialog both rely on this.
		/// </summary>
		private static ComponentInfoDialog m_componentinfodialog = null;

		#endregion
		
		#region Events

		/// <summary>
		/// Gets raised if the number of <see cref="ComponentItem"/> changes.
		/// </summary>
		public static event EventHandler ComponentItemCountChanged;

		/// <summary>
		/// Gets raised if the <see cref="ComponentItem.State"/> of any <see cref="ComponentItem"/> changes.
		/// </summary>
		public static event EventHandler ComponentItemStateChanged;

		/// <summary>
		/// Gets raised if the number of <see cref="InfoItem"/> of any of the <see cref="ComponentItems"/> changes.
		/// </summary>
		public static event EventHandler InfoItemCountChanged;

		/// <summary>
		/// Gets raised if any <see cref="InfoItem"/> of the <see cref="ComponentItems"/> changes.
		/// </summary>
		public static event EventHandler InfoItemChanged;
		#endregion

		#region EventHandler
		/// <summary>
		/// The handlers below re-raise the component events as static manager events. A sender of
		/// an unexpected type arrives as null.
		/// </summary>
		private static void InfoItem_Changed( object sender, EventArgs e )
		{
			OnInfoItemChanged( sender as InfoItem );
		}

		private static void ComponentItem_InfoItemCountChanged( object sender, EventArgs e )
		{
			OnInfoItemCountChanged( sender as ComponentItem );
		}

		private static void ComponentItem_StateChanged( object sender, EventArgs e )
		{
			OnComponentItemStateChanged( sender as ComponentItem );
		}
		#endregion

		#region Properties

		/// <summary>
		/// Returns a copy taken under the lock, so callers can iterate while components register or
		/// unregister. Order follows the Hashtable, not registration order.
		/// </summary>
		public static ComponentItem[] ComponentItems
		{
			get
			{
				ComponentItem[] agInterfaces;

				lock( m_hashtableComponentItems )
				{
					agInterfaces = new ComponentItem[m_hashtableComponentItems.Count];
					m_hashtableComponentItems.Values.CopyTo( agInterfaces, 0 );
				}

				return agInterfaces;
			}
		}

		/// <summary>
		/// Collects errors component by component from a snapshot. This is an empty array when
		/// nothing is registered.
		/// </summary>
		public static InfoItem[] Errors
		{
			get
			{
				ArrayList arraylist = new ArrayList();

				foreach( ComponentItem componentitem in ComponentItems )
				{
					arraylist.AddRange( componentitem.Errors );
				}

				InfoItem[] infoitems = new InfoItem[arraylist.Count];
				arraylist.CopyTo( infoitems );

				return infoitems;
			}
		}

		public static InfoItem[] Warnings
		{
			get
			{
				ArrayList arraylist = new ArrayList();

				foreach( ComponentItem componentitem in ComponentItems )
				{
					arraylist.AddRange( componentitem.Warnings );
				}

				InfoItem[] infoitems = new InfoItem[arraylist.Count];
				arraylist.CopyTo( infoitems );

				return infoitems;
			}
		}

		public static InfoItem[] InfoItems
		{
			get
			{
				ArrayList arraylist = new ArrayList();
				
				foreach( ComponentItem componentitem in ComponentItems )
				{
					arraylist.AddRange( componentitem.Infos );
				}

				InfoItem[] infoitems = new InfoItem[arraylist.Count];
				arraylist.CopyTo( infoitems );
				
				return infoitems;
			}
		}
		#endregion

		#region Methods

		/// <summary>
		/// This method raises the <see cref="ComponentItemCountChanged"/> event, whenever the number of <see cref="ComponentItem"/>s changes.
		/// </summary>
		private static void OnComponentItemCountChanged()
		{
			// An exception from a subscriber goes to Failure.DoException instead of reaching the
			// code that caused the change. The sender is the type because the event is static.
			if( ComponentItemCountChanged != null )
			{
				try
				{
					ComponentItemCountChanged( typeof( ComponentInfoManager ), new EventArgs() );
				}
				catch( Exception ex )
				{
					Failure.DoException( ex, "" );
				}
			}
		}

		/// <summary>
		/// This method raises the <see cref="ComponentItemStateChanged"/> event, whenever the state of any <see cref="ComponentItem"/> changes.
		/// </summary>
		/// <param name="componentitem">The <see cref="ComponentItem"/> that has changed.</param>
		private static void OnComponentItemStateChanged( ComponentItem componentitem )
		{
			if( ComponentItemStateChanged != null)
			{
				try
				{
					// The sender is the component whose state changed, not the manager.
					ComponentItemStateChanged( componentitem, new EventArgs() );
				}
				catch( Exception ex )
				{
					Failure.DoException( ex, "" );
				}
			}
		}

		/// <summary>
		/// This method raises the <see cref="InfoItemCountChanged"/> event, whenever the <see cref="InfoItem"/>s count of any of the <see cref="ComponentItem"/>s changes.
		/// </summary>
		/// <param name="componentitem">The <see cref="ComponentItem"/> that has changed.</param>
		private static void OnInfoItemCountChanged( ComponentItem componentitem )
		{
			if( InfoItemCountChanged != null )
			{
				try
				{
					InfoItemCountChanged( componentitem, new EventArgs() );
				}
				catch( Exception ex )
				{
					Failure.DoException( ex, "" );
				}
			}
		}

		private static void OnInfoItemChanged( InfoItem infoItem )
		{
			if( InfoItemChanged != null )
			{
				try
				{
					InfoItemChanged( infoItem, new EventArgs() );
				}
				catch( Exception ex )
				{
					Failure.DoException( ex, "" );
				}
			}
		}

		/// <summary>
		/// This method opens the <see cref="ComponentInfoDialog"/> to show all the <see cref="ComponentItems"/>.
		/// </summary>
		public static void ShowInfoDialog( IWin32Window owner, ComponentStates eComponentStates, bool bIsAutomaticShown )
		{
			// Only one dialog at a time. A call while the dialog is open returns at once and does
			// not show a second one.
			if(m_componentinfodialog == null)
			{
				m_componentinfodialog = new ComponentInfoDialog(eComponentStates,bIsAutomaticShown);
				m_componentinfodialog.ShowDialog(owner);
				// ShowDialog is modal, so this line runs only after the user closes the dialog.
				m_componentinfodialog = null;
			}
		}

		/// <summary>
		/// This method determines if the <see cref="ComponentInfoDialog"/> is shown to show all the <see cref="ComponentItems"/>.
		/// </summary>
		public static bool IsDialogShown()
		{
			return m_componentinfodialog != null;
		}


		/// <summary>
		/// This method registers the specified <see cref="ComponentItem"/> with its <B>ComponentItems</B>.
		/// <see cref="ComponentInfoManager"/> maintains a collection of all the <B>ComponentItems</B>.
		/// </summary>
		/// <param name="sTypeName">the type name of the component to register</param>
		/// <param name="sComponentName">the name of the component to register</param>
		public static ComponentItem RegisterComponent(string sTypeName, string sComponentName)
		{
			// An existing registration is returned as is, and the sComponentName of the later call
			// is ignored. A null sTypeName throws ArgumentNullException here, outside the try.
			// This check runs without the lock; the check inside the lock repeats it.
			if (m_hashtableComponentItems.ContainsKey(sTypeName))
				return m_hashtableComponentItems[sTypeName] as ComponentItem;

			ComponentItem componentitem = null;
			try
			{
				// Exceptions from construction or registration are reported, not thrown, so the
				// result can be null.
				componentitem = new ComponentItem(sTypeName,sComponentName);

				// Do synchronized add action.
				lock( m_hashtableComponentItems )
				{
					// Register componentitem.
					if( componentitem != null && !m_hashtableComponentItems.ContainsKey( sTypeName ) && !m_hashtableComponentItems.Contains( componentitem ) )
					{
						if(Trace.Active)
						{
							Trace.WriteLine("ComponentInfoManager.RegisterComponent: " + sTypeName);
						}

						// Subscribes before the Add, so the item raises manager events from the
						// moment it becomes visible in ComponentItems.
						componentitem.InfoItemChanged += new EventHandler( InfoItem_Changed );
						componentitem.InfoItemCountChanged += new EventHandler( ComponentItem_InfoItemCountChanged );
						componentitem.StateChanged += new EventHandler( ComponentItem_StateChanged );

						m_hashtableComponentItems.Add(sTypeName, componentitem);
						OnComponentItemCountChanged();
					}
				}
			}
			catch( Exception ex )
			{
				Failure.DoException( ex, "" );
			}

			return componentitem;
		}

		/// <summary>
		/// This method unregisters the specified <B>ComponentItem</B> for information updates.
		/// </summary>
		/// <param name="sTypeName">the typename of the component to unregister</param>
		public static void UnregisterComponent(string sTypeName)
		{
			// Do synchronized remove action.
			lock(m_hashtableComponentItems)
			{
				// Unregister componentitem.
				ComponentItem componentitem = m_hashtableComponentItems[sTypeName] as ComponentItem;
				// An unknown type name is silently ignored. The Hashtable indexer throws on a null
				// key.
				if(componentitem != null)
				{
					if(Trace.Active)
					{
						Trace.WriteLine("UnregisterComponent: " + sTypeName);
					}
					// Removing with a new delegate works because delegates to the same static
					// method compare equal.
					componentitem.InfoItemChanged -= new EventHandler( InfoItem_Changed );
					componentitem.InfoItemCountChanged -= new EventHandler( ComponentItem_InfoItemCountChanged );
					componentitem.StateChanged -= new EventHandler( ComponentItem_StateChanged );

					// The item is only removed, not disposed. It stays with whoever holds it.
					m_hashtableComponentItems.Remove(sTypeName);
					OnComponentItemCountChanged();
				}
			}
		}

		/// <summary>
		/// This method unregisters the specified <B>ComponentItem</B> for information updates.
		/// </summary>
		/// <param name="componentitem">the component to unregister</param>
		public static void UnregisterComponent(ComponentItem componentitem)
		{
			// A null item is ignored.
			if(componentitem != null)
				UnregisterComponent(componentitem.TypeName);
		}
		#endregion
	}
}
