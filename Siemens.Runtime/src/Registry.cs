using Microsoft.Win32;

namespace Siemens.Runtime
{
	/// <summary>This class provides registry access.</summary>
	/// <remarks>Some read and write operations to the registry. Use this instead of the registry manager object in C# and VB .Net.</remarks>
	public static class Registry
	{
		/// <summary>This describes the registry root.</summary>
		/// <remarks>It is limited to Local Machine and Current user.</remarks>
		public enum RegistryRoots
		{
			/// <summary>Root is local machine.</summary>
			LocalMachine = 0,
			/// <summary>Root is current user.</summary>
			CurrentUser = 1
		}

		/// <summary>Reads a string item.</summary>
		/// <param name="eRegistryRoot">Registry root. See RegistryRoot for more information.</param>
		/// <param name="sKey">Registry section to be read.</param>
		/// <param name="sItem">Registry item to be read.</param>
		/// <param name="sDefault">Default value if the reading operation fails.</param>
		/// <returns>Registry item value read or default value.</returns>
		public static string Read(RegistryRoots eRegistryRoot, string sKey, string sItem, string sDefault)
		{
      // A missing key, a missing value, or an error all yield null here, so each case falls back
      // to the default.
      object oValue = ReadItem(eRegistryRoot, sKey, sItem);
			if(oValue != null && oValue is string)
			{
				return oValue as string;
			}
			return sDefault;
		}

		/// <summary>Reads a string item.</summary>
		/// <param name="eRegistryRoot">Registry root. See RegistryRoot for more information.</param>
		/// <param name="sKey">Registry section to be read.</param>
		/// <param name="sItem">Registry item to be read.</param>
		/// <param name="iDefault">Default value if the reading operation fails.</param>
		/// <returns>Registry item value read or default value.</returns>
		public static int ReadInt32(RegistryRoots eRegistryRoot, string sKey, string sItem, int iDefault)
		{
			object oValue = ReadItem(eRegistryRoot, sKey, sItem);
			// Only a value that comes back boxed as int, such as a DWORD, counts; a string "5"
			// returns the default.
			if(oValue != null && oValue is int)
			{
				return (int)oValue;
			}
      return iDefault;
		}

		/// <summary>
		/// Returns null rather than throwing on any failure. A null key string throws inside the
		/// try and is caught.
		/// </summary>
		private static object ReadItem(Registry.RegistryRoots eRegistryRoot, string sKey, string sItem)
		{
			object oValue;
			try
			{
				// Forward slashes are accepted as path separators and converted to backslashes.
				sKey = sKey.Replace('/', '\\');

				RegistryKey oRoot;
				switch(eRegistryRoot)
				{
					case RegistryRoots.CurrentUser:
						oRoot = Microsoft.Win32.Registry.CurrentUser;
						break;
					case RegistryRoots.LocalMachine:
						oRoot = Microsoft.Win32.Registry.LocalMachine;
						break;
					default:
						// Root values outside the two enum members are treated as not found.
						return null;
				}

				RegistryKey oRegistryKey = oRoot.OpenSubKey(sKey);
				if (oRegistryKey == null)
				{
					return null;
				}
				oValue = oRegistryKey.GetValue(sItem,null);
			}
			catch
			{
				oValue = null;
			}
			return oValue;
		}

		public static string[] GetValueNames(RegistryRoots eRegistryRoot, string sSubKey)
		{
			string[] pTr;
			try
			{
				sSubKey = sSubKey.Replace('/', '\\');

				RegistryKey oRoot;
				switch(eRegistryRoot)
				{
					case RegistryRoots.CurrentUser:
						oRoot = Microsoft.Win32.Registry.CurrentUser;
						break;
					case RegistryRoots.LocalMachine:
						oRoot = Microsoft.Win32.Registry.LocalMachine;
						break;
					default:
						return new string[]{};
				}

				RegistryKey oRegistryKey = oRoot.OpenSubKey(sSubKey);
				// A missing subkey makes oRegistryKey null. The exception this raises is caught
				// and turned into an empty array.
				pTr = oRegistryKey.GetValueNames();
			}
			catch
			{
				pTr = new string[]{};
			}

			return pTr;
		}

		/// <summary>Writes an integer item.</summary>
		/// <param name="eRegistryRoot">Registry root. See RegistryRoot for more information.</param>
		/// <param name="sKey">Registry section to be written.</param>
		/// <param name="sItem">Registry item to be written.</param>
		/// <param name="iValue">Value to be written in the registry item.</param>
		/// <returns>Returns true if the registry item has been modified otherwise it returns false..</returns>
		public static bool Write(RegistryRoots eRegistryRoot, string sKey, string sItem, int iValue)
		{
			return WriteItem(eRegistryRoot, sKey, sItem, iValue);
		}

		/// <summary>Writes a string item.</summary>
		/// <param name="eRegistryRoot">Registry root. See RegistryRoot for more information.</param>
		/// <param name="sKey">Registry section to be written.</param>
		/// <param name="sItem">Registry item to be written.</param>
		/// <param name="sValue">Value to be written in the registry item.</param>
		/// <returns>Returns true if the registry item has been modified otherwise it returns false.</returns>
		public static bool Write(RegistryRoots eRegistryRoot, string sKey, string sItem, string sValue)
		{
			return WriteItem(eRegistryRoot, sKey, sItem, sValue);
		}

		/// <summary>Deletes a key item.</summary>
		/// <param name="eRegistryRoot">Registry root. See RegistryRoot for more information.</param>
		/// <param name="sKey">Registry key to be deleted.</param>
		/// <param name="sItem">Registry item to be deleted.</param>
		/// <returns>Returns true if the registry item has been deleted otherwise it returns false.</returns>
		public static bool Delete(RegistryRoots eRegistryRoot, string sKey, string sItem)
		{
			try
			{
				sKey = sKey.Replace('/', '\\');

				RegistryKey oRoot;
				switch(eRegistryRoot)
				{
					case RegistryRoots.CurrentUser:
						oRoot = Microsoft.Win32.Registry.CurrentUser;
						break;
					case RegistryRoots.LocalMachine:
						oRoot = Microsoft.Win32.Registry.LocalMachine;
						break;
					default:
						return false;
				}

				// Opened writable. A missing key is created, so deleting from a key that did not
				// exist leaves it behind as an empty key.
				RegistryKey oRegistryKey = oRoot.OpenSubKey(sKey, true);
				if(oRegistryKey == null)
				{
					oRegistryKey = oRoot.CreateSubKey(sKey);
				}
				if(oRegistryKey != null)
				{
					// DeleteValue throws if the value is absent, so deleting a missing item
					// returns false.
					oRegistryKey.DeleteValue(sItem);
					return true;
				}
				return false;
			}
			catch
			{
				return false;
			}
		}

		private static bool WriteItem(Registry.RegistryRoots eRegistryRoot, string sKey, string sItem, object oValue)
		{
			try
			{
				sKey = sKey.Replace('/', '\\');

				RegistryKey oRoot;
				switch(eRegistryRoot)
				{
					case RegistryRoots.CurrentUser:
						oRoot = Microsoft.Win32.Registry.CurrentUser;
						break;
					case RegistryRoots.LocalMachine:
						oRoot = Microsoft.Win32.Registry.LocalMachine;
						break;
					default:
						return false;
				}

				RegistryKey oRegistryKey = oRoot.OpenSubKey(sKey, true);
				if(oRegistryKey == null)
				{
					oRegistryKey = oRoot.CreateSubKey(sKey);
				}
				if(oRegistryKey != null)
				{
					// The registry type follows the boxed value: int is stored as DWORD and string
					// as String.
					oRegistryKey.SetValue(sItem, oValue);
					return true;
				}
				return false;
			}
			catch
			{
				return false;
			}
		}
	  
   
    public static bool IsRegistryWritable(RegistryRoots eRegistryRoot, string sKey)
    {
      bool bRet = false;
      try
      { 
        // Probes by writing a temporary value named "IsRegistryWritable" and then removing it.
        // Only the result of the write is returned.
        bRet = Write(eRegistryRoot, sKey, "IsRegistryWritable", 0); 
        Delete(eRegistryRoot, sKey, "IsRegistryWritable");
      }
      catch 
      { 
        bRet = false; 
      }
      return bRet;
    }
  
  }
}
