using System;
using System.Collections;

namespace Siemens.OptiClient.Common.ComponentInfo
{
	/// <summary>
	/// Represents items in a table for use e.g. in the error-list.
	/// </summary>
	public class InfoItemTable : ICollection, IEnumerable
	{
        private System.EventHandler infoItemAdded;
        private System.EventHandler infoItemRemoved;
		private Hashtable m_hashtableItems;

		/// <summary>
		/// Constructor
		/// </summary>
		public InfoItemTable()
		{
			m_hashtableItems = new Hashtable();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public InfoItemTable(int capacity)
		{
			m_hashtableItems = new Hashtable(capacity);
		}

		/// <summary>
		/// Event handler for added info items
		/// </summary>
		public event EventHandler InfoItemAdded
		{
            // Lock-free subscribe: combine onto a snapshot and retry the CompareExchange until no
            // other thread has changed the delegate in between.
            add
            {
                EventHandler handler = infoItemAdded;
                EventHandler snapshot1;
                do
                {
                    snapshot1 = handler;
                    EventHandler snapshot2 = (EventHandler)System.Delegate.Combine(snapshot1, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref infoItemAdded, snapshot2, snapshot1);
                }
                while (handler != snapshot1);
            }
            remove
            {
                EventHandler handler = infoItemAdded;
                EventHandler snapshot1;
                do
                {
                    snapshot1 = handler;
                    EventHandler snapshot2 = (EventHandler)System.Delegate.Remove(snapshot1, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref infoItemAdded, snapshot2, snapshot1);
                }
                while (handler != snapshot1);
            }
        }

		/// <summary>
		/// Event notification for added info items
		/// </summary>
		private void OnInfoItemAdded(InfoItem addedInfoItem) 
		{
			// Invoked on the caller's thread; the added item is passed as the sender.
			if (infoItemAdded != null) 
				infoItemAdded(addedInfoItem, new EventArgs());
		}

		/// <summary>
		/// Event handler for removed info items
		/// </summary>
		public event EventHandler InfoItemRemoved
		{
            add
            {
                EventHandler handler = infoItemRemoved;
                EventHandler snapshot1;
                do
                {
                    snapshot1 = handler;
                    EventHandler snapshot2 = (EventHandler)System.Delegate.Combine(snapshot1, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref infoItemRemoved, snapshot2, snapshot1);
                }
                while (handler != snapshot1);
            }
            remove
            {
                EventHandler handler = infoItemRemoved;
                EventHandler snapshot1;
                do
                {
                    snapshot1 = handler;
                    EventHandler snapshot2 = (EventHandler)System.Delegate.Remove(snapshot1, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref infoItemRemoved, snapshot2, snapshot1);
                }
                while (handler != snapshot1);
            }
        }

		/// <summary>
		/// Event notification for removed info items
		/// </summary>
		private void OnInfoItemRemoved(InfoItem removedInfoItem) 
		{
			if (infoItemRemoved != null) 
				infoItemRemoved(removedInfoItem, new EventArgs());
		}

		/// <summary>
		/// Retrieves an info item from the table.
		/// </summary>
		/// <param name="sId">Index</param>
		/// <returns>Info item</returns>
		public InfoItem this[string sId]
		{
			// Unknown ids return null, so null means the id is absent.
			get
			{
				// Retrieve the error item from the hashtable
				return m_hashtableItems[sId] as InfoItem;
			}
		}

		/// <summary>
		/// Retrieves all errors
		/// </summary>
		public InfoItem[] Errors
		{
			get
			{
				ArrayList arrayErrors = new ArrayList();

				foreach(InfoItem infoitem in m_hashtableItems.Values)
				{
					if (infoitem.State == ComponentStates.Error)
					{
						arrayErrors.Add(infoitem);
					}
				}

				InfoItem[] infoitems = new InfoItem[arrayErrors.Count];
				arrayErrors.CopyTo(infoitems);
				arrayErrors.Clear();
				return infoitems;
			}
		}

		/// <summary>
		/// Retrieves all warnings
		/// </summary>
		public InfoItem[] Warnings
		{
			get
			{
				ArrayList arrayWarnings = new ArrayList();

				foreach(InfoItem infoitem in m_hashtableItems.Values)
				{
					if (infoitem.State == ComponentStates.Warning)
					{
						arrayWarnings.Add(infoitem);
					}
				}

				InfoItem[] infoitems = new InfoItem[arrayWarnings.Count];
				arrayWarnings.CopyTo(infoitems);
				arrayWarnings.Clear();
				return infoitems;
			}
		}

		/// <summary>
		/// Retrieves all informations
		/// </summary>
		public InfoItem[] Infos
		{
			get
			{
				ArrayList arrayWarnings = new ArrayList();

				foreach(InfoItem infoitem in m_hashtableItems.Values)
				{
					if (infoitem.State == ComponentStates.Ok)
					{
						arrayWarnings.Add(infoitem);
					}
				}

				InfoItem[] infoitems = new InfoItem[arrayWarnings.Count];
				arrayWarnings.CopyTo(infoitems);
				arrayWarnings.Clear();
				return infoitems;
			}
		}

		/// <summary>
		/// Creates an id of the form "InfoItem" plus a number that is not used in the table.
		/// </summary>
		private string GenerateId()
		{
			int nIndex = m_hashtableItems.Count;
			while (m_hashtableItems.ContainsKey("InfoItem" + nIndex.ToString()))
				nIndex++;
			return "InfoItem" + nIndex.ToString();
		}

		/// <summary>
		/// Adds a non-existing info to the error table.
		/// </summary>
		/// <param name="infoItem">Info to add</param>
		public void Add(InfoItem infoItem)
		{
			// An item without an id gets "InfoItem" plus the current count, e.g. "InfoItem3" when
			// three items are stored. If that id is already used, the number is raised until it
			// is free.
			if (infoItem.Id == null || infoItem.Id == "")
			{
				string sId = GenerateId();
				infoItem.SetId(sId);
			}

			// A duplicate id changes the stored item in place, and no Added event is raised; the
			// item that was passed in is not stored.
			if (this[infoItem.Id] != null)
			{
				this[infoItem.Id].ChangeTo(infoItem.State, infoItem.Text, infoItem.AdditionalText);
				return;
			}
			else
			{
				// Add the error item
				m_hashtableItems.Add(infoItem.Id, infoItem);
				// Generate the notification
				OnInfoItemAdded(infoItem);
			}
		}

		/// <summary>
		/// Adds a info item to the info item table
		/// </summary>
		/// <param name="sId">ID</param>
		/// <param name="eComponentState">Info state</param>
		/// <param name="sText">Info text</param>
		/// <returns>Info</returns>
		public InfoItem Add(string sId, ComponentStates eComponentState, string sText)
		{
			return this.Add(sId, eComponentState, sText, "");
		}

		/// <summary>
		/// Adds an info item with information states 'ComponentStates.Ok' to the info item table
		/// </summary>
		/// <param name="sId">ID</param>
		/// <param name="sText">Info text</param>
		/// <returns>Info</returns>
		public InfoItem Add(string sId, string sText, string sAdditionalText)
		{
			return this.Add(sId, ComponentStates.Ok, sText, sAdditionalText);
		}

		/// <summary>
		/// Adds a info item to the info item table
		/// </summary>
		/// <param name="sId">ID</param>
		/// <param name="eComponentState">Info state</param>
		/// <param name="sText">Info text</param>
		/// <param name="sAdditionalText">Additional Info text</param>
		/// <returns>Info</returns>
		public InfoItem Add(string sId, ComponentStates eComponentState, string sText, string sAdditionalText)
		{
			InfoItem infoItem = null;
			// Uses the same count-based id rule as Add(InfoItem), so both overloads generate ids
			// the same way.
			if (sId == null || sId == "")
			{
				sId = GenerateId();
			}

			if (this[sId] == null)
			{
				infoItem = new InfoItem(sId, eComponentState, sText, sAdditionalText);
				this.Add(infoItem);	
			}
			else
			{
				// The existing item is updated and returned, so callers can get back an object
				// other than a new one.
				infoItem = this[sId];
				infoItem.ChangeTo(eComponentState, sText, sAdditionalText);
			}
			return infoItem;
		}

		/// <summary>
		/// Adds an object to the info item table.
		/// </summary>
		/// <param name="sId">ID</param>
		/// <param name="objectClass">Info Object</param>
		/// <returns>Info</returns>
		public InfoItem Add(string sId, object objectClass)
		{
			// Throws if objectClass is null, because ToString is called on it.
			return this.Add(sId, ComponentStates.Ok, objectClass.ToString(), "");
		}

		/// <summary>
		/// Removes all infos from the info table.
		/// </summary>
		public void Clear()
		{
			// Takes a copy of the items through the implicit array conversion before clearing, so
			// Removed can be raised for each item after the table is empty.
			InfoItem[] infoItems = this;
			m_hashtableItems.Clear();
			foreach(InfoItem infoItem in infoItems)
			{
				this.OnInfoItemRemoved(infoItem);
			}
		}

		/// <summary>
		/// Checks whether a info with the ID sId exists.
		/// </summary>
		/// <param name="sId">Info ID</param>
		/// <returns>Existence of info: true / false</returns>
		public bool Contains(string sId)
		{
			InfoItem infoItem = this[sId];
			return infoItem != null;
		}

		/// <summary>
		/// Removes the Info with the ID sId from the table.
		/// </summary>
		/// <param name="sId">Info ID</param>
		public void Remove( string sId )
		{
			InfoItem infoItem = this[sId];

			if (infoItem != null)
            {
				m_hashtableItems.Remove(sId);
				OnInfoItemRemoved(infoItem);
            }
		}
        
		/// <summary>
		/// Removes the Info with the ID sId from the table.
		/// </summary>
		/// <param name="removeInfoItem">the info item</param>
        public void Remove( InfoItem removeInfoItem )
		{
            // Checks the key first, so removing an item that is not in the table raises no event.
            if (removeInfoItem != null && m_hashtableItems.ContainsKey(removeInfoItem.Id))
            {
                m_hashtableItems.Remove(removeInfoItem.Id);
                OnInfoItemRemoved(removeInfoItem);
            }
		}

		/// <summary>
		/// Converts an array of infos to a table
		/// </summary>
		/// <param name="x">Info array</param>
		public static implicit operator InfoItemTable( InfoItem[] x )
		{
			// Items go through Add, so blank ids are filled in and duplicate ids merge into one
			// entry.
			InfoItemTable infoTable = new InfoItemTable(x.Length);
			foreach (InfoItem infoItem in x)
			{
				infoTable.Add(infoItem);
			}
			return infoTable;
		}

		/// <summary>
		/// Converts an info table to an array
		/// </summary>
		/// <param name="x">Info table</param>
		public static implicit operator InfoItem [] ( InfoItemTable x )
		{
			// Copies the hashtable values; element order follows the hashtable, not the order in
			// which items were inserted.
			InfoItem[] infoArray = new InfoItem[x.Count];
			x.CopyTo(infoArray, 0);
			return infoArray;
		}


		#region ICollection-Elements
		/// <summary>
		/// Number of info items in the info table.
		/// </summary>
		public int Count
		{
			get {return m_hashtableItems.Count;}
		}

		public void CopyTo(Array array, int arrayIndex)
		{
			m_hashtableItems.Values.CopyTo(array, arrayIndex);
		}
		
		public bool IsSynchronized
		{
			get {return m_hashtableItems.IsSynchronized;}
		}
		
		public object SyncRoot
		{
			get {return m_hashtableItems.SyncRoot;}
		}
		#endregion


		#region IEnumerator-Elements
		public IEnumerator GetEnumerator()
		{
			// Enumerates the Hashtable directly, so callers receive DictionaryEntry values, not
			// InfoItem instances.
			return m_hashtableItems.GetEnumerator();
		}
		#endregion
	}
}
