/*
 * Holds five strings that are set once by the internal constructor and can then only be read,
 * through R1 to R5 in the order they were passed.
 */
namespace Siemens.Galvevan.Services.BComApi
{
	/// <summary>
	/// Summary description for TestApiResult.
	/// </summary>
	public class TestApiResult
	{
		private string r1;
		private string r2;
		private string r3;
		private string r4;
		private string r5;

		internal TestApiResult(string p1, string p2, string p3, string p4, string p5)
		{
			r1 = p1;
			r2 = p2;
			r3 = p3;
			r4 = p4;
			r5 = p5;
		}

		public string R1
		{
			get { return r1; }
		}

		public string R2
		{
			get { return r2; }
		}

		public string R3
		{
			get { return r3; }
		}

		public string R4
		{
			get { return r4; }
		}

		public string R5
		{
			get { return r5; }
		}
	}
}
