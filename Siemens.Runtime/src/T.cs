namespace Siemens.Runtime
{	
  /// <summary>Runtime Library Traces internal usage.</summary>
  internal class T
  {
    /// <summary>No instance constructor.</summary>
    private T()
    {
    }

    /// <summary>Writes in the trace file.</summary>
    /// <param name="sMsg">Message to write.</param>
    public static void W(string sMsg)
    {
      // Every library trace is written under the "SRUNT" category.
      Diagnostics.Trace.WriteLine(sMsg, "SRUNT");
    }
  }
}
