using System;
using System.Collections;

namespace Siemens.Collections.Generic
{
	/// <summary>
	/// Dictionary of the Siemens collections; the command classes use it for their parameters.
	/// </summary>
	public class Dictionary<TKey, TValue> : System.Collections.Generic.Dictionary<TKey, TValue>
	{
	}

	/// <summary>
	/// Base of the managers that hold items by key (CommandManager). ItemComparer is the order
	/// in which a manager sorts its items.
	/// </summary>
	public abstract class DictionaryManager<TKey, TValue> : Dictionary<TKey, TValue>
	{
		private IComparer m_itemComparer;

		public IComparer ItemComparer
		{
			get { return m_itemComparer; }
			set { m_itemComparer = value; }
		}
	}
}
