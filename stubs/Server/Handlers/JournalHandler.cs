// Stand-in for the communications server's journal facade (journalfacade/generated/interf/Journalfacade):
// journal records kept in memory per user, listed and deleted by id or by filter; while eventing is
// on for a user, each new or deleted record is handed to the event broker stand-in.
using System;
using System.Collections.Generic;
using Siemens.Galvevan.Services.JournalFacadeWebService;
using Siemens.Galvevan.Services.EventBrokerWebService;

namespace StandIn
{
	public class JournalHandler : Handler<Journalfacade_Service>
	{
		/// <summary>Adds a record for the user's device when createEntries is set.</summary>
		public CreateJournalEntriesReply createJournalEntries(CreatJournalEntriesRequest request)
		{
			if (request.createEntries)
			{
				JFJournalRecord record = new JFJournalRecord();
				record.recordId = Store.NewId();
				record.userId = request.userID;
				record.deviceA = request.deviceID;
				record.createdTime = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString();
				Store.JournalRecords.Add(record);
				if (Store.JournalEventingUsers.Contains(request.userID))
					Store.Publish(request.userID, new JournalAddedEvent { userId = request.userID, objectId = record.recordId, journalRecord = record });
			}
			return new CreateJournalEntriesReply { jfJournalResponse = Response("OK") };
		}

		/// <summary>
		/// Lists the user's records of the device (all devices when none is given) created since
		/// ifModifiedSince and matching the filter, at most maxResults when that is above 0.
		/// </summary>
		public GetJournalRecordListReply getJournalRecordList(GetJournalRecordListRequest request)
		{
			List<JFJournalRecord> list = Store.JournalRecords.FindAll(r => Matches(r, request.userID, request.deviceID, request.journalFilter) && long.Parse(r.createdTime) >= request.ifModifiedSince);
			if (request.maxResults > 0 && list.Count > request.maxResults)
				list.RemoveRange(request.maxResults, list.Count - request.maxResults);
			return new GetJournalRecordListReply { journalRecordList = list.ToArray(), statusCode = 0 };
		}

		/// <summary>statusCode 0 when every given record was found and deleted, 1 otherwise.</summary>
		public DeleteJournalRecordsReply deleteJournalRecords(DeleteJournalRecordsRequest request)
		{
			List<string> ids = new List<string>(request.recordIds ?? new string[0]);
			int iDeleted = Delete(request.userId, r => ids.Contains(r.recordId) && Matches(r, request.userId, request.deviceA, null));
			return new DeleteJournalRecordsReply { jfDeleteJournalRecordsResponse = new JFDeleteJournalRecordsResponse { statusCode = iDeleted == ids.Count ? 0 : 1, tag = iDeleted.ToString() } };
		}

		public DeleteJournalRecordsByFilterReply deleteJournalRecordsByFilter(DeleteJournalRecordsByFilterRequest request)
		{
			int iDeleted = Delete(request.userId, r => Matches(r, request.userId, request.deviceA, request.journalFilter));
			return new DeleteJournalRecordsByFilterReply { jfDeleteJournalRecordsByFilterResponse = new JFDeleteJournalRecordsResponse { statusCode = 0, tag = iDeleted.ToString() } };
		}

		public EnableEventingReply enableEventing(EnableEventingRequest request)
		{
			Store.JournalEventingUsers.Add(request.userID);
			return new EnableEventingReply { jfJournalResponse = Response("eventing enabled") };
		}

		public DisableEventingReply disableEventing(DisableEventingRequest request)
		{
			Store.JournalEventingUsers.Remove(request.userID);
			return new DisableEventingReply { jfJournalResponse = Response("eventing disabled") };
		}

		/// <summary>The devices that took part in the user's calls of the conference (call group).</summary>
		public GetConferenceParticipantsReply getConferenceParticipants(GetConferenceParticipants request)
		{
			List<string> participants = new List<string>();
			foreach (JFJournalRecord r in Store.JournalRecords)
			{
				if (r.userId != request.userID || r.callGroupId != request.conferenceID)
					continue;
				foreach (string sDevice in new string[] { r.deviceA, r.deviceB, r.deviceC })
					if (!string.IsNullOrEmpty(sDevice) && !participants.Contains(sDevice))
						participants.Add(sDevice);
			}
			return new GetConferenceParticipantsReply { participants = participants.ToArray() };
		}

		/// <summary>A filter of "ALL" or none matches every record; any other value the call direction or call type.</summary>
		private static bool Matches(JFJournalRecord r, string sUser, string sDevice, JFJournalFilter filter)
		{
			if (r.userId != sUser || (!string.IsNullOrEmpty(sDevice) && r.deviceA != sDevice))
				return false;
			if (filter == null || string.IsNullOrEmpty(filter.enumValue) || string.Equals(filter.enumValue, "ALL", StringComparison.OrdinalIgnoreCase))
				return true;
			return (r.direction != null && string.Equals(r.direction.enumValue, filter.enumValue, StringComparison.OrdinalIgnoreCase))
				|| (r.callType != null && string.Equals(r.callType.enumValue, filter.enumValue, StringComparison.OrdinalIgnoreCase));
		}

		private int Delete(string sUser, Predicate<JFJournalRecord> match)
		{
			List<JFJournalRecord> deleted = Store.JournalRecords.FindAll(match);
			Store.JournalRecords.RemoveAll(match);
			if (deleted.Count > 0 && Store.JournalEventingUsers.Contains(sUser))
				Store.Publish(sUser, new JournalDeletedEvent { userId = sUser, recordIds = deleted.ConvertAll(r => r.recordId).ToArray() });
			return deleted.Count;
		}

		private static JFJournalResponse Response(string sStatus)
		{
			return new JFJournalResponse { status = sStatus, code = 0 };
		}
	}

	public partial class Store
	{
		public readonly List<JFJournalRecord> JournalRecords = new List<JFJournalRecord>();
		/// <summary>Users whose journal changes go to the event broker.</summary>
		public readonly HashSet<string> JournalEventingUsers = new HashSet<string>();
	}
}
