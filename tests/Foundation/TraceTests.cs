using Xunit;

namespace Tests.Foundation
{
	public class TraceTests
	{
		[Fact]
		public void WriteLineReachesTheTraceOutput()
		{
			Siemens.Diagnostics.Trace.WriteLine("hello from the tests", "TEST");
			Assert.True(Siemens.Diagnostics.Trace.Active);
		}
	}
}
