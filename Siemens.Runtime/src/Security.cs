/*
 * Checks whether the current Windows user is in the built-in Administrator role. The answer is
 * cached in a static three-state field, so later calls return the stored result without querying
 * the identity again.
 */
using System;
using System.Security.Principal;


namespace Siemens.Runtime
{
  /// <summary>Security helper class.</summary>
  internal sealed class Security
  {
    internal enum States {Unchecked = -1, CheckedFalse = 0, CheckedTrue = 1}
    /// <summary>
    /// Starts as Unchecked. Once a check finishes, it holds CheckedTrue or CheckedFalse and is
    /// never reset.
    /// </summary>
    private static States m_eState = States.Unchecked;
    
    private Security()
    {
    }
    
    [Obsolete("ACHTUNG: SEHR ZEITINTENSIV - Bitte KlR kontaktieren")]
    private static bool IsUserAdministrator()
    {
      switch(m_eState)
      {
        case States.CheckedTrue:
          return true;
        case States.CheckedFalse:
          return false;
        default:
          bool bIsAdmin = false;
          // Any exception counts as not administrator and is cached as CheckedFalse, so a failed
          // lookup is never retried.
          try
          {
            WindowsIdentity id    = WindowsIdentity.GetCurrent();
            WindowsPrincipal win  = new WindowsPrincipal(id);
            bIsAdmin = win.IsInRole(WindowsBuiltInRole.Administrator);
          }
          catch
          {
            bIsAdmin = false;
          }
          if(bIsAdmin)
          {
            m_eState = States.CheckedTrue;
          }
          else
          {
            m_eState = States.CheckedFalse;
          }
          return bIsAdmin;
      }
    }
  }
}
