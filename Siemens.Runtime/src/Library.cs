using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Diagnostics;
using Siemens.Diagnostics;
using Trace = Siemens.Diagnostics.Trace;

namespace Siemens.Runtime
{
  /// <summary>
  /// Static helpers reporting the path and file version of a module; every public method returns
  /// null on failure instead of throwing.
  /// </summary>
  public sealed class Library
  {
    /// <summary>
    /// Loads a Library with the given name
    /// </summary>
    /// <param name="LibFileName">Name of the library</param>
    /// <returns>Handle for the library</returns>
    [DllImport("kernel32.dll")]
    public static extern IntPtr LoadLibrary(string LibFileName);

    /// <summary>
    /// Releases a library with the given handle
    /// </summary>
    /// <param name="hModule">Handle of the library</param>
    /// <returns>0 = OK</returns>
    [DllImport("kernel32.dll")]
    public static extern int FreeLibrary(IntPtr hModule);

    /// <summary>
    /// Gets the full path of a loaded library
    /// </summary>
    /// <param name="hModule">Handle of the library</param>
    /// <param name="fileName">String object holding the path</param>
    /// <param name="nSize">Size of the string to hold the result</param>
    /// <returns>Length of the resulting string</returns>
    [DllImport("kernel32.dll")]
    private static extern int GetModuleFileName(IntPtr hModule, StringBuilder fileName, int nSize);

    private Library()
    { }

    /// <summary>
    /// Public interface to get Full Path to a library and it's version information
    /// </summary>
    /// <param name="sDllName">Name of the library</param>
    /// <returns>Full info string</returns>
    public static string GetFileInfo(string sDllName)
    {
      try
      {
        if (Trace.Active)
        { T.W("Library.GetFileInfo() - DllName = '" + sDllName + "'"); }

        // 256 characters is the limit for the path; GetModuleFileName truncates longer paths,
        // which will then not resolve to the file.
        StringBuilder sbSysPath = new StringBuilder(256);

        // Loading raises the module's reference count so its handle is valid while the path is
        // read.
        IntPtr hModule = LoadLibrary(sDllName);

        if (hModule == IntPtr.Zero)
        { return null; }

        GetModuleFileName(hModule, sbSysPath, sbSysPath.Capacity);

        // The path is already copied, so the module can be released before reading version data
        // from the file on disk.
        FreeLibrary(hModule);

        // Throws if the path is empty or the file is missing; the catch below turns that into
        // null.
        FileVersionInfo OperatingVersion = FileVersionInfo.GetVersionInfo(sbSysPath.ToString());

        // FileVersion is null when the file carries no version resource, which makes this line
        // throw and the method return null.
        string sInfo = sbSysPath.ToString() + " - Version = " +
                       OperatingVersion.FileVersion.ToString();

        if (Trace.Active)
        { T.W("Library.GetFileInfo(): " + sInfo); }

        return sInfo;
      }
      catch (Exception e)
      {
        if (Trace.Active)
        { T.W("Library.GetFileInfo() '" + sDllName + "' failed - Text: " + e.Message); }

        return null;
      }
    }

    /// <summary>
    /// Public interface to get Full Path to a library and it's version information
    /// </summary>
    /// <param name="dllHandle">Handle of the library</param>
    /// <returns>Full info string</returns>
    public static string GetFileInfo(IntPtr dllHandle)
    {
      try
      {
        if (Trace.Active)
        { T.W("Library.GetFileInfo()"); }

        StringBuilder sbSysPath = new StringBuilder(256);

        // The caller owns dllHandle; it is not freed here and must stay loaded during this call.
        GetModuleFileName(dllHandle, sbSysPath, sbSysPath.Capacity);

        FileVersionInfo OperatingVersion = FileVersionInfo.GetVersionInfo(sbSysPath.ToString());

        string sInfo = sbSysPath.ToString() + " - Version = " +
                       OperatingVersion.FileVersion.ToString();

        if (Trace.Active)
        { T.W("Library.GetFileInfo(): " + sInfo); }

        return sInfo;
      }
      catch (Exception e)
      {
        if (Trace.Active)
        { T.W("Library.GetFileInfo() failed - Text: " + e.Message); }

        return null;
      }
    }

    /// <summary>
    /// Public interface to get reference to the FileVersionInfo class for the library
    /// </summary>
    /// <param name="dllHandle">Handle of the library</param>
    /// <returns>FileVersionInfo class of the library</returns>
    public static FileVersionInfo GetFileVersion(IntPtr dllHandle)
    {
      try
      {
        if (Trace.Active)
        { T.W("Library.GetFileVersion()"); }

        StringBuilder sbSysPath = new StringBuilder(256);

        // IntPtr.Zero as the handle makes GetModuleFileName return the path of the running
        // executable.
        GetModuleFileName(dllHandle, sbSysPath, sbSysPath.Capacity);

        return FileVersionInfo.GetVersionInfo(sbSysPath.ToString());
      }
      catch (Exception e)
      {
        if (Trace.Active)
        { T.W("Library.GetFileVersion() failed: " + e.Message); }
      }

      return null;
    }

    /// <summary>
    /// Public interface to get reference to the FileVersionInfo class for the library
    /// </summary>
    /// <param name="sDllName">Name of the library</param>
    /// <returns>FileVersionInfo class of the library</returns>
    public static FileVersionInfo GetFileVersion(string sDllName)
    {
      try
      {
        if (Trace.Active)
        { T.W("Library.GetFileVersion()"); }

        StringBuilder sbSysPath = new StringBuilder(256);

        // The handle from LoadLibrary is never passed to FreeLibrary, so each call leaves the
        // module's reference count raised by one.
        IntPtr hModule = LoadLibrary(sDllName);

        if (hModule == IntPtr.Zero)
        { return null; }

        GetModuleFileName(hModule, sbSysPath, sbSysPath.Capacity);

        return FileVersionInfo.GetVersionInfo(sbSysPath.ToString());
      }
      catch (Exception e)
      {
        if (Trace.Active)
        { T.W("Library.GetFileVersion() failed: " + e.Message); }
      }

      return null;
    }
  }
}
