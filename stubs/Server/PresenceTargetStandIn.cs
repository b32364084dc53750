// Stand-in for the communications server's presence target service
// (presencetarget/generated/interf/PresenceTarget): one presence target table per user, in memory.
using System.Collections.Generic;
using Siemens.Galvevan.Services.PresenceTargetWebService;

namespace Server
{
	public class PresenceTargetStandIn
	{
		private readonly Dictionary<string, PresenceTargetTableEntry[]> m_tables = new Dictionary<string, PresenceTargetTableEntry[]>();

		/// <summary>A user who never set a table has an empty one.</summary>
		public PresenceTargetTableEntry[] getPresenceTargetTable(GetPresenceTargetTableRequest request)
		{
			lock (m_tables)
			{
				PresenceTargetTableEntry[] table;
				return m_tables.TryGetValue(request.userid, out table) ? table : new PresenceTargetTableEntry[0];
			}
		}

		public SetPresenceTargetTableReply setPresenceTargetTable(SetPresenceTableRequest request)
		{
			lock (m_tables)
				m_tables[request.userid] = request.newPresenceTargetTable ?? new PresenceTargetTableEntry[0];
			return new SetPresenceTargetTableReply { result = true };
		}
	}
}
