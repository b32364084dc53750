using System;
using Microsoft.Win32;

namespace Siemens.Runtime
{
	/// <summary>Extra string functions like Left Right.</summary>
	public sealed class String
	{
		/// <summary>No constructor needed.</summary>
		private String()
		{
    }

    /// <summary>Returns the left characters from a source string.</summary>
    /// <param name="sInString">Source string to parse.</param>
    /// <param name="iLength">Number characters to extract.</param>
    /// <returns>Returns iLenght characters from the source string.</returns>
    public static string Left(string sInString, int iLength)
    {
      // A null source gives an empty string rather than an exception.
      if (sInString == null) return "";

      // A length longer than the string returns the whole string. For example, Left("abc", 5)
      // gives "abc".
      if ( sInString.Length < iLength )
        return sInString;
      else
        return sInString.Substring(0, iLength);
    }

    /// <summary>Returns the right characters from a source string.</summary>
    /// <param name="sInString">Source string to parse.</param>
    /// <param name="iLength">Number characters to extract.</param>
    /// <returns>Returns iLenght characters from the source string.</returns>
    public static string Right(string sInString, int iLength)
    {
      if (sInString == null) return "";

      if ( sInString.Length < iLength )
        return sInString;
      else
        return sInString.Substring( sInString.Length - iLength, iLength);
    }

    /// <summary>Returns the middle characters from a source string.</summary>
    /// <param name="sInString">Source string to parse.</param>
    /// <param name="iStartIndex">Start from this index.</param>
    /// <param name="iLength">Number characters to extract.</param>
    /// <returns>Returns iLenght characters from the source string.</returns>
    public static string Mid(string sInString, int iStartIndex, int iLength)
    {
      if (sInString == null) return "";

      // When start plus length runs past the end, the result is clipped. For example,
      // Mid("abcdef", 4, 5) gives "ef".
      if ( sInString.Length < iStartIndex + iLength )
      {
        // A start exactly equal to the length passes this test and yields an empty string from
        // Substring.
        if ( sInString.Length < iStartIndex )
          return "";
        else
          return sInString.Substring(iStartIndex, sInString.Length - iStartIndex);
      }
      else
        return sInString.Substring(iStartIndex, iLength);
    }
    /// <summary>Returns the middle characters from a source string.</summary>
    /// <param name="sInString">Source string to parse.</param>
    /// <param name="iStartIndex">Start from this index.</param>
    /// <returns>Returns iLenght characters from the source string.</returns>
    public static string Mid(string sInString, int iStartIndex)
    {
      if (sInString == null) return "";
      
      // A start beyond the end gives an empty string instead of throwing.
      if ( sInString.Length < iStartIndex )
        return "";
      else
        return sInString.Substring(iStartIndex, sInString.Length - iStartIndex);
    }
  }
}
