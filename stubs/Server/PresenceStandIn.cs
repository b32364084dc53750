// Stand-in for the communications server's presence 3.1 service (presence/generated/interf/Presence):
// subscriptions that the presentity accepts, blocks or rejects, ACLs, the status each user sets and
// others read when allowed, overridden location, time zone and free-form note, and the user
// preferences. All in memory; a status change is handed to the event broker stand-in.
using System.Collections.Generic;
using Siemens.Galvevan.Services.PresenceWebService31;
using Siemens.Galvevan.Services.EventBrokerWebService;
using SubscribeRequest = Siemens.Galvevan.Services.PresenceWebService31.SubscribeRequest;
using SubscribeReply = Siemens.Galvevan.Services.PresenceWebService31.SubscribeReply;
using UnsubscribeRequest = Siemens.Galvevan.Services.PresenceWebService31.UnsubscribeRequest;
using UnsubscribeReply = Siemens.Galvevan.Services.PresenceWebService31.UnsubscribeReply;

namespace Server
{
	public class PresenceStandIn
	{
		// Permission values as PresenceManagement31.Permissions numbers them.
		private const int None = -1, Active = 0, Blocked = 1, Pending = 2;
		/// <summary>Status reported for a user who set none or whom the subscriber may not see.</summary>
		private const int UnknownStatus = -1;

		private readonly EventBrokerStandIn m_eventBroker;
		private readonly string m_sResponsibility;
		// key "presentity|subscriber" (or "presentity|watcher" for ACLs) -> permission
		private readonly Dictionary<string, int> m_subscriptions = new Dictionary<string, int>();
		private readonly Dictionary<string, int> m_acls = new Dictionary<string, int>();
		private readonly Dictionary<string, int> m_status = new Dictionary<string, int>();
		// key "presentity|item" -> value for location, timeZone, freeFormNote and the preferences
		private readonly Dictionary<string, string> m_data = new Dictionary<string, string>();

		/// <param name="sResponsibility">address of this server, reported as responsible for every user</param>
		public PresenceStandIn(EventBrokerStandIn eventBroker, string sResponsibility)
		{
			m_eventBroker = eventBroker;
			m_sResponsibility = sResponsibility;
		}

		/// <summary>A new subscription is pending unless the presentity's ACL already decides it.</summary>
		public SubscribeReply subscribe(SubscribeRequest request)
		{
			lock (m_data)
			{
				int iAcl;
				m_subscriptions[Key(request.presentity, request.subscriber)] = m_acls.TryGetValue(Key(request.presentity, request.subscriber), out iAcl) ? iAcl : Pending;
				return new SubscribeReply { success = true };
			}
		}

		public string[] subscribeList(SubscribeListRequest request)
		{
			foreach (string sPresentity in request.presentities)
				subscribe(new SubscribeRequest { presentity = sPresentity, subscriber = request.subscriber });
			return request.presentities;
		}

		public UnsubscribeReply unsubscribe(UnsubscribeRequest request)
		{
			lock (m_data)
				return new UnsubscribeReply { success = m_subscriptions.Remove(Key(request.presentity, request.subscriber)) };
		}

		public AcceptSubscriberReply acceptSubscriber(AcceptSubscriberRequest request)
		{
			return new AcceptSubscriberReply { success = Decide(request.presentity, request.subscriber, Active) };
		}

		public BlockSubscriberReply blockSubscriber(BlockSubscriberRequest request)
		{
			return new BlockSubscriberReply { success = Decide(request.presentity, request.subscriber, Blocked) };
		}

		/// <summary>Rejecting drops the subscription; the subscriber may ask again.</summary>
		public RejectSubscriberReply rejectSubscriber(RejectSubscriberRequest request)
		{
			lock (m_data)
				return new RejectSubscriberReply { success = m_subscriptions.Remove(Key(request.presentity, request.subscriber)) };
		}

		public PresenceSubscriberPresentityStatus[] getSubscriptionsForPresentity(GetSubscriptionsForPresentityRequest request)
		{
			return Subscriptions(request.presentity, null, request.status);
		}

		public PresenceSubscriberPresentityStatus[] getSubscriptionsBySubscriber(GetSubscriptionsBySubscriberRequest request)
		{
			return Subscriptions(null, request.subscriber, request.status);
		}

		/// <summary>Setting an ACL also decides a subscription the watcher already has.</summary>
		public SetACLReply setACL(SetACLRequest request)
		{
			lock (m_data)
			{
				string sKey = Key(request.aclInfo.presentity ?? request.presentity, request.aclInfo.watcher);
				m_acls[sKey] = request.aclInfo.permission;
				if (m_subscriptions.ContainsKey(sKey))
					m_subscriptions[sKey] = request.aclInfo.permission;
				return new SetACLReply { success = true };
			}
		}

		/// <summary>Without an ACL entry the permission is None (-1).</summary>
		public GetACLReply getACL(GetACLRequest request)
		{
			lock (m_data)
			{
				int iPermission;
				if (!m_acls.TryGetValue(Key(request.presentity, request.watcher), out iPermission))
					iPermission = None;
				return new GetACLReply { aclInfo = new PresenceACLInfo { presentity = request.presentity, watcher = request.watcher, permission = iPermission } };
			}
		}

		public DeleteACLReply deleteACL(DeleteACLRequest request)
		{
			lock (m_data)
				return new DeleteACLReply { success = m_acls.Remove(Key(request.presentity, request.watcher)) };
		}

		public SetUserPresenceStatusReply setUserPresenceStatus(SetUserPresenceStatusRequest request)
		{
			lock (m_data)
				m_status[request.presentity] = request.status;
			m_eventBroker.Publish(request.presentity, new V2PresenceUserStatusUpdateEvent { presentity = request.presentity, status = request.status });
			return new SetUserPresenceStatusReply { success = true };
		}

		public PresenceUserStatus[] getUserPresenceStatus(GetUserPresenceStatusRequest request)
		{
			List<PresenceUserStatus> list = new List<PresenceUserStatus>();
			foreach (string sPresentity in request.presentities)
				list.Add(new PresenceUserStatus { presentity = sPresentity, status = Status(sPresentity, request.subscriber) });
			return list.ToArray();
		}

		public PresenceStatus[] getPresenceStatus(GetPresenceStatusRequest request)
		{
			List<PresenceStatus> list = new List<PresenceStatus>();
			foreach (string sPresentity in request.presentities)
				list.Add(new PresenceStatus { presentity = sPresentity, userStatus = Status(sPresentity, request.subscriber) });
			return list.ToArray();
		}

		public SetUserPreferenceSubscriptionReply setUserPreferenceSubscription(SetUserPreferenceSubscriptionRequest request)
		{
			Set(request.presentity, "subscription", request.subscriptionPreference.ToString());
			return new SetUserPreferenceSubscriptionReply { success = true };
		}

		public GetUserPreferenceSubscriptionReply getUserPreferenceSubscription(GetUserPreferenceSubscriptionRequest request)
		{
			return new GetUserPreferenceSubscriptionReply { subscriptionPreference = int.Parse(Get(request.presentity, "subscription") ?? "0") };
		}

		public SetUserPreferenceReciprocateReply setUserPreferenceReciprocate(SetUserPreferenceReciprocateRequest request)
		{
			Set(request.presentity, "reciprocate", request.reciprocatePreference.ToString());
			return new SetUserPreferenceReciprocateReply { success = true };
		}

		public GetUserPreferenceReciprocateReply getUserPreferenceReciprocate(GetUserPreferenceReciprocateRequest request)
		{
			return new GetUserPreferenceReciprocateReply { reciprocatePreference = bool.Parse(Get(request.presentity, "reciprocate") ?? "false") };
		}

		public SetUserPreferenceMaxCallsReply setUserPreferenceMaxCalls(SetUserPreferenceMaxCallsRequest request)
		{
			Set(request.presentity, "maxCalls", request.maxCallsPreference.ToString());
			return new SetUserPreferenceMaxCallsReply { success = true };
		}

		public GetUserPreferenceMaxCallsReply getUserPreferenceMaxCalls(GetUserPreferenceMaxCallsRequest request)
		{
			return new GetUserPreferenceMaxCallsReply { maxCallsPreference = int.Parse(Get(request.presentity, "maxCalls") ?? "0") };
		}

		public OverrideUserTimeZoneReply overrideUserTimeZone(OverrideUserTimeZoneRequest request)
		{
			Set(request.presentity, "timeZone", request.timeZone);
			return new OverrideUserTimeZoneReply { success = true };
		}

		public ClearUserTimeZoneReply clearUserTimeZone(ClearUserTimeZoneRequest request)
		{
			return new ClearUserTimeZoneReply { success = Set(request.presentity, "timeZone", null) };
		}

		public GetUserTimeZoneReply getUserTimeZone(GetUserTimeZoneRequest request)
		{
			return new GetUserTimeZoneReply { timeZone = Entry(request.presentity, "timeZone") };
		}

		public OverrideUserLocationReply overrideUserLocation(OverrideUserLocationRequest request)
		{
			Set(request.presentity, "location", request.location);
			return new OverrideUserLocationReply { success = true };
		}

		public ClearUserLocationReply clearUserLocation(ClearUserLocationRequest request)
		{
			return new ClearUserLocationReply { success = Set(request.presentity, "location", null) };
		}

		public GetUserLocationReply getUserLocation(GetUserLocationRequest request)
		{
			return new GetUserLocationReply { location = Entry(request.presentity, "location") };
		}

		public OverrideUserFreeFormNoteReply overrideUserFreeFormNote(OverrideUserFreeFormNoteRequest request)
		{
			Set(request.presentity, "freeFormNote", request.freeFormNote);
			return new OverrideUserFreeFormNoteReply { success = true };
		}

		public ClearUserFreeFormNoteReply clearUserFreeFormNote(ClearUserFreeFormNoteRequest request)
		{
			return new ClearUserFreeFormNoteReply { success = Set(request.presentity, "freeFormNote", null) };
		}

		public GetUserFreeFormNoteReply getUserFreeFormNote(GetUserFreeFormNoteRequest request)
		{
			return new GetUserFreeFormNoteReply { freeFormNote = Entry(request.presentity, "freeFormNote") };
		}

		public GetResponsibilityForUserIdReply getResponsibilityForUserId(GetResponsibilityForUserIdRequest request)
		{
			return new GetResponsibilityForUserIdReply { responsibility = m_sResponsibility };
		}

		/// <summary>0: the server's own presence (no Sametime or OCS behind it).</summary>
		public GetDeploymentModeReply getDeploymentMode(GetDeploymentModeRequest request)
		{
			return new GetDeploymentModeReply { deploymentMode = 0 };
		}

		private static string Key(string sPresentity, string sOther)
		{
			return sPresentity + "|" + sOther;
		}

		private bool Decide(string sPresentity, string sSubscriber, int iPermission)
		{
			lock (m_data)
			{
				if (!m_subscriptions.ContainsKey(Key(sPresentity, sSubscriber)))
					return false;
				m_subscriptions[Key(sPresentity, sSubscriber)] = iPermission;
				return true;
			}
		}

		/// <summary>The status a subscriber sees: the user's own, or one whose subscription is active.</summary>
		private int Status(string sPresentity, string sSubscriber)
		{
			lock (m_data)
			{
				int iPermission, iStatus;
				bool bAllowed = sPresentity == sSubscriber || (m_subscriptions.TryGetValue(Key(sPresentity, sSubscriber), out iPermission) && iPermission == Active);
				return bAllowed && m_status.TryGetValue(sPresentity, out iStatus) ? iStatus : UnknownStatus;
			}
		}

		/// <summary>Subscriptions of a presentity or of a subscriber, with the given permission or any (-1).</summary>
		private PresenceSubscriberPresentityStatus[] Subscriptions(string sPresentity, string sSubscriber, int iStatus)
		{
			lock (m_data)
			{
				List<PresenceSubscriberPresentityStatus> list = new List<PresenceSubscriberPresentityStatus>();
				foreach (KeyValuePair<string, int> subscription in m_subscriptions)
				{
					string[] parts = subscription.Key.Split('|');
					if ((sPresentity == null || parts[0] == sPresentity) && (sSubscriber == null || parts[1] == sSubscriber) && (iStatus == None || iStatus == subscription.Value))
						list.Add(new PresenceSubscriberPresentityStatus { presentity = parts[0], subscriber = parts[1], status = subscription.Value });
				}
				return list.ToArray();
			}
		}

		/// <summary>Stores a value, or removes it when null; returns whether the item had a value before.</summary>
		private bool Set(string sPresentity, string sItem, string sValue)
		{
			lock (m_data)
			{
				bool bHad = m_data.Remove(Key(sPresentity, sItem));
				if (sValue != null)
					m_data[Key(sPresentity, sItem)] = sValue;
				return bHad;
			}
		}

		private string Get(string sPresentity, string sItem)
		{
			lock (m_data)
			{
				string sValue;
				return m_data.TryGetValue(Key(sPresentity, sItem), out sValue) ? sValue : null;
			}
		}

		private PresenceUserDataEntry Entry(string sPresentity, string sItem)
		{
			string sValue = Get(sPresentity, sItem);
			return sValue == null ? null : new PresenceUserDataEntry { value = sValue };
		}
	}
}
