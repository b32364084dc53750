/*
 * Orders ComponentItem objects for sorting, by state with higher state values first and ties
 * broken by case-insensitive component name, or by name alone.
 */
using System;
using System.Collections;

namespace Siemens.OptiClient.Common.ComponentInfo
{
	/// <summary>
	/// Comparer for two componentitems
	/// </summary>
	public class ComponentItemComparer : IComparer
	{
		private ComponentItemCompareModes m_compareType;

		public ComponentItemComparer(ComponentItemCompareModes compareType)
		{
			m_compareType = compareType;
		}

		#region IComparer Member

		public int Compare(object x, object y)
		{
			int Iret = 0;
			ComponentItem cix = x as ComponentItem;
			ComponentItem ciy = y as ComponentItem;

			// A null or non-ComponentItem argument makes the pair count as equal.
			if((cix == null) || (ciy == null))
				return 0;
			
			switch(m_compareType)
			{
				case(ComponentItemCompareModes.State):
				{
					// Reversed on purpose: the larger State sorts earlier.
					if(cix.State < ciy.State) 
						Iret = 1;
					if(cix.State > ciy.State) 
						Iret = -1;

					// if state is same sort by name
					if(cix.State == ciy.State) 
						Iret = cix.ComponentName.ToUpper().CompareTo(ciy.ComponentName.ToUpper()); 

					break;
				}
				case(ComponentItemCompareModes.Name):
				{
					Iret = cix.ComponentName.ToUpper().CompareTo(ciy.ComponentName.ToUpper());
					break;
				}
			}

			// Any other compare mode leaves 0, so the order is unchanged.
			return Iret;
		}
		#endregion
	}
}
