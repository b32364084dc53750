/*
 * Turns the running runtime's version into a readable label, only for version 2.0 build 50727. It
 * walks the revision through an ascending chain of known values: an exact match gives the named
 * release, and a value below the next known one gives a "> ..." label. Any other version, or a
 * revision above 4918, gives "".
 */
using System;
using Siemens.Diagnostics;

namespace Siemens.Runtime
{
    public class Version
    {
        public static string GetDotNetVersionString()
        {
            System.Version version = Environment.Version;
            // Any other runtime, such as 4.0.30319, skips the whole chain and returns "".
            if (version.Major == 2 && version.Minor == 0 && version.Build == 50727)
            {
                if (version.Revision == 1433)
                {
                    return "2.0 SP1";
                }
                else if (version.Revision == 1434)
                {
                    return "2.0 SP1 (Server 2008 and Vista SP1)";
                }
                else if (version.Revision < 3053)
                {
                    // The order of the tests decides the label. For example, revision 2000 passes
                    // the checks for 1433 and 1434 and lands here, and so do revisions below 1433.
                    return "> 2.0 SP1 (Server 2008 and Vista SP1)";
                }

                else if (version.Revision == 3053)
                {
                    return "2.0 SP2";
                }
                else if (version.Revision < 3082)
                {
                    return "> 2.0 SP2";
                }

                else if (version.Revision == 3082)
                {
                    return "2.0 SP2 (installed with 3.5 SP1)";
                }
                else if (version.Revision < 4918)
                {
                    return "> 2.0 SP2 (installed with 3.5 SP1)";
                }

                else if (version.Revision == 4918)
                {
                    return "2.0 SP2 (installed with Windows 7 RC)";
                }
            }
            return "";
        }
    }
}
