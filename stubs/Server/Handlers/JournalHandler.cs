// Stand-in for the communications server's journal facade (journalfacade/generated/interf/Journalfacade):
// while journaling is on for a user's device, each call of the user through the call-control
// stand-in leaves a record when it ends; records are kept in memory per user, listed and deleted by
// id or by filter; while eventing is on for a user, each new or deleted record is handed to the
// event broker stand-in.
using System;
using System.Collections.Generic;
using System.Linq;
using Siemens.Galvevan.Services.JournalFacadeWebService;
using Siemens.Galvevan.Services.EventBrokerWebService;

namespace StandIn
{
	public class JournalHandler : Handler<Journalfacade_Service>
	{
		/// <summary>Switches journaling of the user's calls on the device on or off (createEntries).</summary>
		public CreateJournalEntriesReply createJournalEntries(CreatJournalEntriesRequest request)
		{
			HashSet<string> devices;
			if (!Store.JournalDevices.TryGetValue(request.userID ?? "", out devices))
				Store.JournalDevices[request.userID ?? ""] = devices = new HashSet<string>();
			if (request.createEntries)
				devices.Add(request.deviceID);
			else
				devices.Remove(request.deviceID);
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

		/// <summary>
		/// A filter of "ALL" or none matches every record; any other value the call direction
		/// (INCOMING, OUTGOING) or call type (ANSWERED; MISSED: incoming, not answered; UNANSWERED:
		/// outgoing, not answered).
		/// </summary>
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
		/// <summary>User → the devices whose calls are journaled.</summary>
		public readonly Dictionary<string, HashSet<string>> JournalDevices = new Dictionary<string, HashSet<string>>(StringComparer.OrdinalIgnoreCase);
		/// <summary>Call-control connections under way → when they started and whether they were answered.</summary>
		private readonly Dictionary<BComConnection, JournalCall> m_journalCalls = new Dictionary<BComConnection, JournalCall>();

		private class JournalCall
		{
			public DateTimeOffset Start = DateTimeOffset.UtcNow;
			public bool Answered;
		}

		/// <summary>
		/// Called by the call-control stand-in when a connection starts or changes state. When it
		/// ends, each journaled device of its user gets a record of the call: direction, the other
		/// parties (device B and C, with their names), start and duration, answered or not, and the
		/// conference id of a conference call.
		/// </summary>
		public void JournalConnection(BComConnection connection)
		{
			JournalCall call;
			if (!m_journalCalls.TryGetValue(connection, out call))
				m_journalCalls[connection] = call = new JournalCall();
			call.Answered |= connection.State == "CONNECTED";
			if (connection.State != "TERMINATED")
				return;
			m_journalCalls.Remove(connection);
			HashSet<string> devices;
			if (!JournalDevices.TryGetValue(connection.User, out devices))
				return;
			List<string> others = connection.Communication.Connections.Select(c => c.User).Where(u => !string.Equals(u, connection.User, StringComparison.OrdinalIgnoreCase)).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
			string[] numbers = others.Select(u => BComApi.Numbers.ContainsKey(u) ? BComApi.Numbers[u] : u).ToArray();
			foreach (string sDevice in devices)
			{
				JFJournalRecord record = new JFJournalRecord();
				record.recordId = NewId();
				record.userId = connection.User;
				record.deviceA = sDevice;
				record.deviceB = numbers.ElementAtOrDefault(0);
				record.deviceC = numbers.ElementAtOrDefault(1);
				record.callerInfoB = others.Take(1).Select(u => new JFCallerInfo { displayName = u, refId = numbers[0] }).ToArray();
				record.callerInfoC = others.Skip(1).Take(1).Select(u => new JFCallerInfo { displayName = u, refId = numbers[1] }).ToArray();
				record.direction = new JFCallDirection { enumValue = connection.Originator ? "OUTGOING" : "INCOMING" };
				record.callType = new JFCallType { enumValue = call.Answered ? "ANSWERED" : connection.Originator ? "UNANSWERED" : "MISSED" };
				record.callId = connection.Communication.Ref;
				record.callGroupId = string.IsNullOrEmpty(connection.Communication.ConferenceId) ? null : connection.Communication.ConferenceId;
				record.createdTime = call.Start.ToUnixTimeSeconds().ToString();
				record.duration = ((long)(DateTimeOffset.UtcNow - call.Start).TotalSeconds).ToString();
				JournalRecords.Add(record);
				if (JournalEventingUsers.Contains(record.userId))
					Publish(record.userId, new JournalAddedEvent { userId = record.userId, objectId = record.recordId, journalRecord = record });
			}
		}
	}
}
