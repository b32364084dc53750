using System;

namespace Siemens.Runtime
{
	/// <summary>
	/// Language texts. No translation tables are installed with these libraries, so every text
	/// is its default.
	/// </summary>
	public sealed class Lng
	{
		private Lng()
		{
		}

		/// <summary>Returns the text of the given key in the module's section.</summary>
		/// <param name="sDefault">Text given back when no translation is found.</param>
		public static string GetString(string sModule, string sKey, string sDefault)
		{
			return sDefault;
		}

		/// <summary>Returns the text of the given key in the module's section.</summary>
		/// <param name="sDefault">Text given back when no translation is found.</param>
		public static string GetString(string sModule, string sSection, string sKey, string sDefault)
		{
			return sDefault;
		}
	}
}
