// Stand-in for the communications server's journal facade (journalfacade/generated/interf/Journalfacade):
// journal records kept in memory per user, listed and deleted by id or by filter; while eventing is
// on for a user, each new or deleted record is handed to the event broker stand-in.
using System;
using System.Collections.Generic;
using Siemens.Galvevan.Services.JournalFacadeWebService;
using Siemens.Galvevan.Services.EventBrokerWebService;

namespace Server
{
	public class JournalStandIn
	{
		private readonly EventBrokerStandIn m_eventBroker;
		private readonly List<JFJournalRecord> m_records = new List<JFJournalRecord>();
		private readonly HashSet<string> m_eventingUsers = new HashSet<string>();
		private int m_iNextId;

		public JournalStandIn(EventBrokerStandIn eventBroker)
		{
			m_eventBroker = eventBroker;
		}

		/// <summary>Adds a record for the user's device when createEntries is set.</summary>
		public CreateJournalEntriesReply createJournalEntries(CreatJournalEntriesRequest request)
		{
			lock (m_records)
			{
				if (request.createEntries)
				{
					JFJournalRecord record = new JFJournalRecord();
					record.recordId = (++m_iNextId).ToString();
					record.userId = request.userID;
					record.deviceA = request.deviceID;
					record.createdTime = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString();
					m_records.Add(record);
					if (m_eventingUsers.Contains(request.userID))
						m_eventBroker.Publish(request.userID, new JournalAddedEvent { userId = request.userID, objectId = record.recordId, journalRecord = record });
				}
				return new CreateJournalEntriesReply { jfJournalResponse = Response("OK") };
			}
		}

		/// <summary>
		/// Lists the user's records of the device (all devices when none is given) created since
		/// ifModifiedSince and matching the filter, at most maxResults when that is above 0.
		/// </summary>
		public GetJournalRecordListReply getJournalRecordList(GetJournalRecordListRequest request)
		{
			lock (m_records)
			{
				List<JFJournalRecord> list = m_records.FindAll(r => Matches(r, request.userID, request.deviceID, request.journalFilter) && long.Parse(r.createdTime) >= request.ifModifiedSince);
				if (request.maxResults > 0 && list.Count > request.maxResults)
					list.RemoveRange(request.maxResults, list.Count - request.maxResults);
				return new GetJournalRecordListReply { journalRecordList = list.ToArray(), statusCode = 0 };
			}
		}

		/// <summary>statusCode 0 when every given record was found and deleted, 1 otherwise.</summary>
		public DeleteJournalRecordsReply deleteJournalRecords(DeleteJournalRecordsRequest request)
		{
			lock (m_records)
			{
				List<string> ids = new List<string>(request.recordIds ?? new string[0]);
				int iDeleted = Delete(request.userId, r => ids.Contains(r.recordId) && Matches(r, request.userId, request.deviceA, null));
				return new DeleteJournalRecordsReply { jfDeleteJournalRecordsResponse = new JFDeleteJournalRecordsResponse { statusCode = iDeleted == ids.Count ? 0 : 1, tag = iDeleted.ToString() } };
			}
		}

		public DeleteJournalRecordsByFilterReply deleteJournalRecordsByFilter(DeleteJournalRecordsByFilterRequest request)
		{
			lock (m_records)
			{
				int iDeleted = Delete(request.userId, r => Matches(r, request.userId, request.deviceA, request.journalFilter));
				return new DeleteJournalRecordsByFilterReply { jfDeleteJournalRecordsByFilterResponse = new JFDeleteJournalRecordsResponse { statusCode = 0, tag = iDeleted.ToString() } };
			}
		}

		public EnableEventingReply enableEventing(EnableEventingRequest request)
		{
			lock (m_records)
			{
				m_eventingUsers.Add(request.userID);
				return new EnableEventingReply { jfJournalResponse = Response("eventing enabled") };
			}
		}

		public DisableEventingReply disableEventing(DisableEventingRequest request)
		{
			lock (m_records)
			{
				m_eventingUsers.Remove(request.userID);
				return new DisableEventingReply { jfJournalResponse = Response("eventing disabled") };
			}
		}

		/// <summary>The devices that took part in the user's calls of the conference (call group).</summary>
		public GetConferenceParticipantsReply getConferenceParticipants(GetConferenceParticipants request)
		{
			lock (m_records)
			{
				List<string> participants = new List<string>();
				foreach (JFJournalRecord r in m_records)
				{
					if (r.userId != request.userID || r.callGroupId != request.conferenceID)
						continue;
					foreach (string sDevice in new string[] { r.deviceA, r.deviceB, r.deviceC })
						if (!string.IsNullOrEmpty(sDevice) && !participants.Contains(sDevice))
							participants.Add(sDevice);
				}
				return new GetConferenceParticipantsReply { participants = participants.ToArray() };
			}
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
			List<JFJournalRecord> deleted = m_records.FindAll(match);
			m_records.RemoveAll(match);
			if (deleted.Count > 0 && m_eventingUsers.Contains(sUser))
				m_eventBroker.Publish(sUser, new JournalDeletedEvent { userId = sUser, recordIds = deleted.ConvertAll(r => r.recordId).ToArray() });
			return deleted.Count;
		}

		private static JFJournalResponse Response(string sStatus)
		{
			return new JFJournalResponse { status = sStatus, code = 0 };
		}
	}
}
