/*
 * Static helpers that parse integers with a fallback and round-trip text through UTF-8 Base64,
 * returning fallbacks instead of throwing.
 */
using System;

namespace Siemens.Runtime
{
  public class Convert
  {
    private Convert()
    { }

    public static int ToInt(string sText)
    {
      return ToInt(sText, 0);
    }

    public static int ToInt(string sText, int iDefault)
    {
      int iResult = iDefault;

      if (int.TryParse(sText, out iResult) == true)
      { return iResult; }

      // TryParse sets iResult to zero on failure, so the default is returned explicitly; "12x"
      // with default 5 gives 5.
      return iDefault;
    }

    public static string ToBase64(string sInString)
    {
      try
      {
        byte[] bytes = System.Text.Encoding.UTF8.GetBytes(sInString);

        return System.Convert.ToBase64String(bytes);
      }
      catch
      { }

      return "";
    }

    public static string FromBase64(string sInString)
    {
      try
      {
        byte[] bytes = System.Convert.FromBase64String(sInString);

        return System.Text.Encoding.UTF8.GetString(bytes);
      }
      catch
      { }

      // Invalid Base64 or null input lands here as an empty string.
      return "";
    }
  }
}
