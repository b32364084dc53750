/*
 * Routes every registry access to the LocalMachine hive under Path.RegistryPath, optionally
 * extended by a subkey. A null or empty subkey addresses the base key itself; otherwise it is
 * appended after a backslash, so "Net" reads from RegistryPath + "\Net". The first access also
 * runs Path's static constructor, which resolves and validates the folders and may show dialogs.
 */
namespace Siemens.OptiClient.Runtime
{
	public static class Registry
	{
		public static string Read(string sItem, string sDefault)
		{
			// Passing null selects the base key; the default is handed through unchanged.
			return Read(null, sItem, sDefault);
		}

		public static string Read(string sSubPath, string sItem, string sDefault)
		{
			if (string.IsNullOrEmpty(sSubPath))
				return Siemens.Runtime.Registry.Read(Siemens.Runtime.Registry.RegistryRoots.LocalMachine, Path.RegistryPath, sItem, sDefault);
			else
				return Siemens.Runtime.Registry.Read(Siemens.Runtime.Registry.RegistryRoots.LocalMachine, Path.RegistryPath + @"\" + sSubPath, sItem, sDefault);
		}

		public static int ReadInt32(string sItem, int iDefault)
		{
			return ReadInt32(null, sItem, iDefault);
		}

		public static int ReadInt32(string sSubPath, string sItem, int iDefault)
		{
			if (string.IsNullOrEmpty(sSubPath))
				return Siemens.Runtime.Registry.ReadInt32(Siemens.Runtime.Registry.RegistryRoots.LocalMachine, Path.RegistryPath, sItem, iDefault);
			else
				return Siemens.Runtime.Registry.ReadInt32(Siemens.Runtime.Registry.RegistryRoots.LocalMachine, Path.RegistryPath + @"\" + sSubPath, sItem, iDefault);
		}

		/// <summary>
		/// Lists the value names of the base key when sSubKey is null or empty, otherwise those of
		/// the named subkey.
		/// </summary>
		public static string[] GetValueNames(string sSubKey)
		{
			if (string.IsNullOrEmpty(sSubKey))
				return Siemens.Runtime.Registry.GetValueNames(Siemens.Runtime.Registry.RegistryRoots.LocalMachine, Path.RegistryPath);
			else
				return Siemens.Runtime.Registry.GetValueNames(Siemens.Runtime.Registry.RegistryRoots.LocalMachine, Path.RegistryPath + @"\" + sSubKey);
		}
	}
}
