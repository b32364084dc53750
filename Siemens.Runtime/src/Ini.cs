using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Text;
using Siemens.Runtime;

namespace Siemens.Runtime
{
  /// <summary>
  /// Klasse zur Behandlung von INI-Files
  /// </summary>
  public sealed class Ini
  {
    /// <summary>
    /// Buffer size in characters used for every read; longer values or section lists are cut to
    /// fit.
    /// </summary>
    private const int MAX_ENTRY = 32768;

    /// <summary>
    /// Read an integer from an ini-File
    /// </summary>
    [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileIntW", CharSet = CharSet.Auto)]
    private static extern int GetPrivateProfileInt(string lpApplicationName,
                                                   // points to section name
                                                   string lpsKeyName,
                                                   // points to key name
                                                   int nDefault,
                                                   // default value if not found
                                                   string lpFileName
                                                   // initialization filename
                                                  );


    /// <summary>
    /// Write an entry into an ini-File
    /// </summary>
    [DllImport("KERNEL32.DLL", EntryPoint = "WritePrivateProfileStringW", CharSet = CharSet.Auto)]
    private static extern int WritePrivateProfileString(string lpApplicationName,
                                                       // pointer to section name
							string lpsKeyName,
                                                       // pointer to key name
							string lpString,
                                                       // pointer to key value
							string lpFileName
                                                       // pointer to initialization filename
                                                       );

    /// <summary>
    /// Read an entry from an ini-File
    /// </summary>
    [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileStringW", CharSet = CharSet.Auto)]
    private static extern int GetPrivateProfileString(string lpApplicationName,
                                                      // points to section name
						      string lpsKeyName,
                                                      // points to key name
						      string lpDefault,
                                                      // points to default string
						      StringBuilder lpReturnedString,
                                                      // points to destination buffer
						      int nSize,
                                                      // size of destination buffer
						      string lpFileName
                                                     // points to initialization filename
                                                     );

    /// <summary>
    /// Read all topic names from an ini-File
    /// </summary>
    [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileSectionNames", CharSet = CharSet.Unicode)]
    private static extern int GetPrivateProfileTopicNames(string lpReturnBuffer,   // pointer to buffer that receives section names
							  int nSize,               // size of section names buffer
							  string lpFileName        // pointer to initialization filenam
                                                         );

    /// <summary>
    /// Write a Topic into an ini-File
    /// </summary>
    [DllImport("KERNEL32.DLL", EntryPoint = "WritePrivateProfileSectionW", CharSet = CharSet.Auto)]
    private static extern int WritePrivateProfileTopic(string lpAppName,    // pointer to section name
                                                       string lpString,     // pointer to section data
                                                       string lpFileName    // pointer to initialization filename
                                                      );

    private Ini()
    { }


    /// <summary>
    /// Delete an Item
    /// </summary>
    /// <param name="sTopic">topic name</param>
    /// <param name="sKey">keyname</param>
    /// <param name="sFilename">filename with path</param>
    public static bool DeleteItem(string sTopic, string sKey, string sFilename)
    {
      // Passing null as the value tells the API to remove the key; a zero return means the file or
      // key could not be written.
      if ((WritePrivateProfileString(sTopic, sKey, null, sFilename)) == 0)
      { return false; }

      return true;
    }

    /// <summary>
    /// Delete a Topic
    /// </summary>
    /// <param name="sTopic">topic name</param>
    /// <param name="sFilename">filename with path</param>
    public static bool DeleteTopic(string sTopic, string sFilename)
    {
      // Passing null as the section data removes the whole section with all its keys.
      if ((WritePrivateProfileTopic(sTopic, null, sFilename)) == 0)
      { return false; }

      return true;
    }

    /// <summary>
    /// Get all Topic-Names
    /// </summary>
    /// <param name="sFilename">filename with path</param>
    public static string[] GetTopics(string sFilename)
    {
      string[] saTopics;
      try
      {
        // The string itself is the receive buffer, so it must already hold MAX_ENTRY characters
        // before the call.
        string sBuffer = "";
        sBuffer = sBuffer.PadRight(MAX_ENTRY, ' ');

        // The result holds names separated by NUL characters and ends with an extra NUL; iRetVal
        // counts characters copied without the last terminator.
        int iRetVal = GetPrivateProfileTopicNames(sBuffer, MAX_ENTRY, sFilename);

        char[] cArray = new char[] { '\0' };
        // Dropping the last character removes the trailing NUL so Split yields no empty final
        // entry; e.g. "A\0B\0" with iRetVal 4 gives { "A", "B" }. If iRetVal is 0 the Substring
        // length is -1, which throws and leads to the empty array below.
        saTopics = sBuffer.Substring(0, iRetVal - 1).Split(cArray);
      }
      catch
      {
        // Any failure, including a file with no sections, is reported as an empty array rather
        // than null.
        return new string[0];
      }

      return saTopics;
    }

    /// <summary>
    /// Read an item
    /// </summary>
    /// <param name="sTopic">Topic Name</param>
    /// <param name="sKey">Key Name</param>
    /// <param name="sDefault">Default if Topic or Item not found</param>
    /// <param name="sFilename">filename with path</param>
    public static string ReadItem(string sTopic, string sKey, string sDefault,
                                  string sFilename)
    {
      // Capacity must match the nSize passed below so the API never writes past the buffer.
      StringBuilder strNewValue = new StringBuilder(MAX_ENTRY);
      // The return value is ignored; a missing section or key gives sDefault, and a value longer
      // than the buffer comes back cut off.
      GetPrivateProfileString(sTopic, sKey, sDefault, strNewValue, MAX_ENTRY, sFilename);

      return strNewValue.ToString();
    }

    /// <summary>
    /// Write an item
    /// </summary>
    /// <param name="sTopic">Topic Name</param>
    /// <param name="sKey">Key Name</param>
    /// <param name="sValue">New Value</param>
    /// <param name="sFilename">filename with path</param>
    public static bool WriteItem(string sTopic, string sKey, string sValue, string sFilename)
    {
      // A section or key that does not exist yet is created by this call.
      if ((WritePrivateProfileString(sTopic, sKey, sValue, sFilename)) == 0)
      { return false; }

      return true;
    }

    /// <summary>
    /// Overwrites any existing file with an empty one written as UTF-16 with a byte order mark, so
    /// later profile writes store text as Unicode.
    /// </summary>
    public static bool CreateFile(string sFileName)
    {
      StreamWriter sw = new StreamWriter(sFileName, false, System.Text.Encoding.Unicode);
      sw.Write("");
      sw.Close();

      return true;
    }
  }
}
