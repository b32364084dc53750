using System;
using System.Security;
using System.Text;
using System.Runtime.InteropServices;

namespace Siemens.Runtime
{
  /// <summary>Process functions.</summary>
  public sealed class Process
  {
    private const int PROCESS_TERMINATE          = 0x0001;
    private const int PROCESS_QUERY_INFORMATION  = 0x0400;
    private const int PROCESS_VM_READ            = 0x0010;
    private const int PROCESS_SET_QUOTA          = 0x0100;
    private const int ERROR_NO_MORE_ITEMS        = 259;

    [DllImport("kernel32.dll")] private static extern IntPtr OpenProcess(uint dwDesiredAccess, int bInheritHandle, uint dwProcessId);
    [DllImport("Kernel32.dll")] private static extern IntPtr TerminateProcess(IntPtr hProcess, uint uExitCode);
    [DllImport("Kernel32.dll")] private static extern bool CloseHandle(IntPtr hProcess);
    [DllImport("psapi.dll", CharSet = CharSet.Auto, SetLastError = true)] internal static extern bool EnumProcesses(int[] lpidProcess, int cb, out int cbNeeded);
    [DllImport("psapi.dll", CharSet = CharSet.Auto, SetLastError = true)] internal static extern int GetModuleFileNameEx(IntPtr hProcess, IntPtr hModule, StringBuilder sName, int cb);
    [DllImport("psapi.dll", CharSet = CharSet.Auto, SetLastError = true)] internal static extern bool EnumProcessModules(IntPtr hProcess, IntPtr[] lpidModules, int cb, out int cbNeeded);

    [DllImport("wtsapi32", SetLastError=true)][SuppressUnmanagedCodeSecurity] private static extern void WTSFreeMemory(IntPtr pMemory); 
    [DllImport("wtsapi32", SetLastError=true)][SuppressUnmanagedCodeSecurity] private static extern void WTSCloseServer(IntPtr intptrServer);
    [DllImport("wtsapi32",SetLastError = true)][SuppressUnmanagedCodeSecurity] private static extern IntPtr WTSOpenServer(string sServerName);
    [DllImport("wtsapi32", CharSet = CharSet.Auto, SetLastError = true)][SuppressUnmanagedCodeSecurity] private static extern bool WTSEnumerateProcesses(IntPtr ProcessHandle, int Reserved, UInt32 Version, ref IntPtr ppProcessInfo, ref UInt32 pCount);
    [DllImport("advapi32", CharSet = CharSet.Auto, SetLastError = true)] private static extern bool LookupAccountSid(string lpSystemName, IntPtr pSid, StringBuilder Account, ref int cbName, StringBuilder DomainName, ref int cbDomainName, ref int peUse);
    
    /// <summary>No constructor.</summary>
    private Process()
    {
    }
    /// <summary>Kill a process.</summary>
    /// <param name="iProcessId">process id to kill.</param>
    /// <returns>Returns true if a process has been found and killed otherwise it returns false.</returns>
    public static bool Kill(int iProcessId)
    {              
      try
      {
        // Asks only for terminate rights; the handle is opened as inheritable.
        IntPtr pIntPtrProc = OpenProcess(PROCESS_TERMINATE, 1, (uint)iProcessId);
        // A zero handle means the process was not found or could not be opened, and the method
        // falls through to return false.
        if ( pIntPtrProc.ToInt32() > 0 )
        {
          // The call's return value (a BOOL) is read as a pointer; it is nonzero on success.
          IntPtr pIntPtrKill = TerminateProcess( pIntPtrProc, 0 );    
          // The handle is closed before the result is returned, so it is released whichever way
          // the termination went.
          CloseHandle(pIntPtrProc);
          return ( pIntPtrKill != IntPtr.Zero ) ? true : false;
        }
      }              
      catch
      {
        // Exceptions are swallowed here; when tracing is off, the caller only sees false.
        if ( Diagnostics.Trace.Active ) 
        {
          Runtime.T.W(string.Format("Failed to kill the process {0}", iProcessId));			
        }
      }
      // Not Found of Impossible to Kill.
      // The caller could not have the 
      // Adequate rights
      return false;
    }
    /// <summary>Find the process ids from the process name.</summary>
    /// <param name="sProcessName">Process name to find.</param>
    /// <param name="iProcessIds">array containing the process ids to found.</param>
    /// <returns>Returns the number of process found.</returns>
    public static int GetProcessId( string sProcessName, ref int[]  iProcessIds )
    {
			// Wraps the single name in a one-element array so both overloads share one search.
			string[] sProcessesName = new string[] { sProcessName };
      return GetProcessId( sProcessesName, ref iProcessIds );
    }
    /// <summary>Counts the processes with the given name running as the given user.</summary>
    /// <param name="sProcessName">Process name to find.</param>
    /// <param name="sUserName">User to search</param>
    /// <returns>Returns the number of process objects which refer to the csUserName param.</returns>
    public static int IsRunningAsUser( string sProcessName, string sUserName)
    {
      WTSProcessInfo mWtsProcessInfo;
      IntPtr  mIntPtrSystemResults = IntPtr.Zero;
      IntPtr mIntPtrDumPtr = IntPtr.Zero ;
      IntPtr mIntPtrCurrentSiteToAdd = IntPtr.Zero ;
      uint iCount = 0;
      int iProcessCount = 0;
      int iDataSize = 0;
      
      try
      {
        // Opens the local machine by name, and the process table comes from the terminal services
        // API.
        mIntPtrSystemResults = WTSOpenServer(System.Environment.MachineName);

        if (mIntPtrSystemResults == IntPtr.Zero)
        {
          if (Diagnostics.Trace.Active )
          {
            T.W(string.Format("IsRunningAsUser: failed to get the process {0} information.\n{1}", sProcessName, Marshal.GetLastWin32Error().ToString()));					
          }
          // The error code becomes the message, and the catch below traces it; the method then
          // returns the count so far, which is 0.
          throw new Exception(Marshal.GetLastWin32Error().ToString());
        }
        // Version 1 is the only value the API accepts. On success, iCount holds the number of
        // entries in one native block.
        if (WTSEnumerateProcesses(mIntPtrSystemResults, 0, 1, ref mIntPtrDumPtr, ref iCount))
        {
          uint i;

          // Keeps the block's start address, because WTSFreeMemory needs it after the walk pointer
          // has moved on.
          mIntPtrCurrentSiteToAdd = mIntPtrDumPtr;
          for(i =0 ; i < iCount; i++)
          {
            // Entries are laid out back to back. Each one is copied into the managed struct before
            // the pointer advances.
            mWtsProcessInfo = ( WTSProcessInfo )Marshal.PtrToStructure(mIntPtrDumPtr, typeof(WTSProcessInfo));
            // The next entry begins one struct size further on. For example, with a 24-byte
            // struct, 0x1000 becomes 0x1018. The address is handled as a 64-bit value.
            iDataSize = Marshal.SizeOf(mWtsProcessInfo);
            mIntPtrDumPtr = new IntPtr(mIntPtrDumPtr.ToInt64() + iDataSize);

            if (mWtsProcessInfo.ProcessId != 0 && mWtsProcessInfo.pProcessName.ToLower() == sProcessName.ToLower() && DumpAccountFromSid(mWtsProcessInfo.pUserSid).ToLower() == sUserName.ToLower())
              iProcessCount++;
          }
        }
      }
      catch (Exception mExcp)
      {
        if (Diagnostics.Trace.Active )
        {
          T.W(string.Format("IsRunningAsUser: failed to get the process {0} information.\n{1}", sProcessName, mExcp.ToString()));					
        }
      }
      finally
      {
        // Frees from the saved start address. If enumeration was never reached, this is still
        // IntPtr.Zero.
        WTSFreeMemory(mIntPtrCurrentSiteToAdd);				
        WTSCloseServer(mIntPtrSystemResults);
      }
      return iProcessCount;
    }

    /// <summary>Checks whether a process is running.</summary>
    /// <param name="sProcessName">Process name to find.</param>
    /// <returns>Returns true if a process has been found otherwise it returns false.</returns>
    public static bool IsRunning( string sProcessName )
    {
      // Callers that want only a yes/no get a throwaway id array.
      int[]  iProcessIds = new int[]{};					
			string[] sProcessesName = new string[] { sProcessName };
      return ( GetProcessId( sProcessesName, ref iProcessIds ) > 0  ) ? true : false ;
    }
    /// <summary>Checks whether one of the processes is running.</summary>
    /// <param name="sProcessesName">Processes name to find.</param>
    /// <returns>Returns true if a process has been found otherwise it returns false.</returns>
    public static bool IsRunning( string[] sProcessesName )
    {
      // Any one matching name in the list is enough for true.
      int[]  iProcessIds = new int[]{};					
      return ( GetProcessId( sProcessesName, ref iProcessIds ) > 0  ) ? true : false ;
    }
    /// <summary>Get the user account from a SID </summary>
    /// <param name="SID">SID.</param>
    /// <returns>the user account which has the SID .</returns>
    private static string DumpAccountFromSid(IntPtr SID)
    {
      int cchName = 0;
      int cchReferencedDomainName = 0;
      int peUse = 0;
      StringBuilder sb = new StringBuilder();
      StringBuilder Account = null, DomainName = null;
      
      // The first call passes null buffers so that cchName and cchReferencedDomainName receive the
      // required sizes.
      if (LookupAccountSid(null, SID, Account, ref cchName, DomainName, ref cchReferencedDomainName, ref peUse) && Marshal.GetLastWin32Error() == ERROR_NO_MORE_ITEMS)
        return "Error";

      // The buffers are sized from the lengths returned by the first call.
      Account = new StringBuilder(cchName);
      DomainName = new StringBuilder(cchReferencedDomainName);
      if (LookupAccountSid(null, SID, Account, ref cchName, DomainName, ref cchReferencedDomainName, ref peUse))
      {
        // The result has the form "DOMAIN\\account", which the case-insensitive comparison in
        // IsRunningAsUser relies on.
        sb.Append(DomainName);
        sb.Append("\\");
        sb.Append(Account);
      }
      else
      {
        // On failure, an error text is returned instead of an account, so it never matches a user
        // name.
        sb.Append("Win32 Error: " + Marshal.GetLastWin32Error() );
      }

      return sb.ToString();
    }
    /// <summary>Find the process ids from the process name.</summary>
    /// <param name="sProcessesName">Processes name to find.</param>
    /// <param name="iProcessIds">array containing the process ids to found.</param>
    /// <returns>Returns the number of process found.</returns>
    public static int GetProcessId( string[] sProcessesName, ref int[] iProcessIds )
    {
	    int iProcessCount = 0;
	    System.Collections.ArrayList oArrayListProcessesId = new System.Collections.ArrayList();
		  try
		  {		
			  // Array to receive the process ids
			  int[] iProcessesId = new int[ PROCESS_QUERY_INFORMATION];
			  IntPtr[] hModules = new IntPtr[PROCESS_QUERY_INFORMATION];
			  int cbNeeded;
			  int cbNeeded2;
		    // Module paths are read into a 1024-character buffer.
		    const int MAX_PATH = PROCESS_QUERY_INFORMATION;
        System.Text.StringBuilder sb = new System.Text.StringBuilder(MAX_PATH);
		    /*Get array of all running process ids. The array holds the 
				    identifiers for every running process in the system. The function 
				    returns after the array is full. Therefore, we must check to ensure 
				    that the array is large enough to hold all the process identifiers */
			  IntPtr hProcess;
			  if ( EnumProcesses( iProcessesId, iProcessesId.Length * sizeof(int), out cbNeeded ) )
			  {
  			  // cbNeeded is in bytes, so dividing by sizeof(int) gives the number of ids filled
  			  // in. For example, 400 bytes gives 100 ids.
  			  for ( int iProcessCounter = 0; iProcessCounter < ( cbNeeded / sizeof(int) ); iProcessCounter++ )
          {
            // Query and VM-read rights are needed to list modules and read the image path.
            // Processes that refuse them are skipped.
            hProcess = OpenProcess(PROCESS_QUERY_INFORMATION|PROCESS_VM_READ, 0, (uint) iProcessesId[iProcessCounter]);
				    if ( hProcess.ToInt32() > 0 )
				    {
              try
              {
                // The first module returned is the executable itself, which is why hModules[0] is
                // used below.
                if (EnumProcessModules(hProcess, hModules, PROCESS_QUERY_INFORMATION*2, out cbNeeded2))
                {
                  GetModuleFileNameEx( hProcess, hModules[0], sb, MAX_PATH );
                  string sTempProcessesName = sb.ToString().ToLower();
                  int iIndex;
                  // Strips everything up to the last directory separator, leaving the lower-cased
                  // file name. For example, "c:\\app\\tool.exe" becomes "tool.exe".
                  while ((iIndex = sTempProcessesName.IndexOf(System.IO.Path.DirectorySeparatorChar.ToString(), 0)) >= 0)
                    sTempProcessesName = sTempProcessesName.Substring(iIndex+1); //remove up to that index                  
                  // A process is added once for each entry it matches, so duplicate names in the
                  // list add the same id more than once.
                  foreach(string sProcessName in sProcessesName)
                  {
                    if(sTempProcessesName == sProcessName.ToLower())
                    {
                      oArrayListProcessesId.Add(iProcessesId[iProcessCounter]);
                      iProcessCount++;
                    }
                  }
                }
              }
              catch
              {
                if (Diagnostics.Trace.Active )
                {
									Runtime.T.W(string.Format( "IsRunning: failed to get information about the processid {0}.", iProcessesId[iProcessCounter]).ToString());
                }
              }
              finally
              {
                // Runs for every opened handle, including when reading the module name threw.
                CloseHandle(hProcess);
              }
            }
          }
			  }
		  }
		  catch
		  {
        if (Diagnostics.Trace.Active )
        {
							 // Any failure is traced, and the ids found so far are still returned.
							 Runtime.T.W(string.Format( "IsRunning: failed to get the process {0} information.", sProcessesName.ToString()));
        }
		  }
      // return the process ids
      iProcessIds = (int[])oArrayListProcessesId.ToArray(typeof(int));			
      return iProcessCount;
    }

    /// <summary>
    /// Field order and types must match the native WTS_PROCESS_INFO layout, since entries are read
    /// by pointer arithmetic.
    /// </summary>
    private struct WTSProcessInfo
    {
      internal UInt32 SessionId;
      internal UInt32 ProcessId;
      [MarshalAs(UnmanagedType.LPTStr)]
      internal string pProcessName;
      internal IntPtr pUserSid;
    };
  }
}
