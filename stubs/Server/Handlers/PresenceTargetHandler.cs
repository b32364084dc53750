// Stand-in for the communications server's presence target service
// (presencetarget/generated/interf/PresenceTarget): one presence target table per user, in memory.
using System.Collections.Generic;
using Siemens.Galvevan.Services.PresenceTargetWebService;

namespace StandIn
{
	public class PresenceTargetHandler : Handler<PresenceTarget_Service>
	{
		/// <summary>A user who never set a table has an empty one.</summary>
		public PresenceTargetTableEntry[] getPresenceTargetTable(GetPresenceTargetTableRequest request)
		{
			PresenceTargetTableEntry[] table;
			return Store.PresenceTargetTables.TryGetValue(request.userid, out table) ? table : new PresenceTargetTableEntry[0];
		}

		public SetPresenceTargetTableReply setPresenceTargetTable(SetPresenceTableRequest request)
		{
			Store.PresenceTargetTables[request.userid] = request.newPresenceTargetTable ?? new PresenceTargetTableEntry[0];
			return new SetPresenceTargetTableReply { result = true };
		}
	}

	public partial class Store
	{
		public readonly Dictionary<string, PresenceTargetTableEntry[]> PresenceTargetTables = new Dictionary<string, PresenceTargetTableEntry[]>();
	}
}
