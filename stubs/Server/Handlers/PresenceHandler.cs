// Stand-in for the communications server's presence 3.1 service (presence/generated/interf/Presence):
// subscriptions that the presentity accepts, blocks or rejects, ACLs, the status each user sets and
// others read when allowed, overridden location, time zone and free-form note, and the user
// preferences. All in memory; a status change is handed to the event broker stand-in. The media
// status comes from the calls of the call-control stand-in.
using System;
using System.Collections.Generic;
using System.Linq;
using Siemens.Galvevan.Services.PresenceWebService31;
using Siemens.Galvevan.Services.EventBrokerWebService;
using SubscribeRequest = Siemens.Galvevan.Services.PresenceWebService31.SubscribeRequest;
using SubscribeReply = Siemens.Galvevan.Services.PresenceWebService31.SubscribeReply;
using UnsubscribeRequest = Siemens.Galvevan.Services.PresenceWebService31.UnsubscribeRequest;
using UnsubscribeReply = Siemens.Galvevan.Services.PresenceWebService31.UnsubscribeReply;

namespace StandIn
{
	public class PresenceHandler : Handler<Presence_Service>
	{
		// Permission values as PresenceManagement31.Permissions numbers them.
		internal const int None = -1, Active = 0, Blocked = 1, Pending = 2;
		/// <summary>Status reported for a user who set none or whom the subscriber may not see.</summary>
		private const int UnknownStatus = -1;
		// Media status values as PresenceManagement31.MediaStatus numbers them.
		private const int MediaUnknown = 0, MediaNoCall = 1, MediaConnected = 2, MediaOffline = 3;
		/// <summary>The user status OSC_Unavailable, shown as media status Offline.</summary>
		private const int Unavailable = 3;

		/// <summary>A new subscription is pending unless the presentity's ACL already decides it.</summary>
		public SubscribeReply subscribe(SubscribeRequest request)
		{
			int iAcl;
			Store.PresenceSubscriptions[Key(request.presentity, request.subscriber)] = Store.PresenceAcls.TryGetValue(Key(request.presentity, request.subscriber), out iAcl) ? iAcl : Pending;
			return new SubscribeReply { success = true };
		}

		public string[] subscribeList(SubscribeListRequest request)
		{
			foreach (string sPresentity in request.presentities)
				subscribe(new SubscribeRequest { presentity = sPresentity, subscriber = request.subscriber });
			return request.presentities;
		}

		public UnsubscribeReply unsubscribe(UnsubscribeRequest request)
		{
			return new UnsubscribeReply { success = Store.PresenceSubscriptions.Remove(Key(request.presentity, request.subscriber)) };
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
			return new RejectSubscriberReply { success = Store.PresenceSubscriptions.Remove(Key(request.presentity, request.subscriber)) };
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
			string sKey = Key(request.aclInfo.presentity ?? request.presentity, request.aclInfo.watcher);
			Store.PresenceAcls[sKey] = request.aclInfo.permission;
			if (Store.PresenceSubscriptions.ContainsKey(sKey))
				Store.PresenceSubscriptions[sKey] = request.aclInfo.permission;
			return new SetACLReply { success = true };
		}

		/// <summary>Without an ACL entry the permission is None (-1).</summary>
		public GetACLReply getACL(GetACLRequest request)
		{
			int iPermission;
			if (!Store.PresenceAcls.TryGetValue(Key(request.presentity, request.watcher), out iPermission))
				iPermission = None;
			return new GetACLReply { aclInfo = new PresenceACLInfo { presentity = request.presentity, watcher = request.watcher, permission = iPermission } };
		}

		public DeleteACLReply deleteACL(DeleteACLRequest request)
		{
			return new DeleteACLReply { success = Store.PresenceAcls.Remove(Key(request.presentity, request.watcher)) };
		}

		public SetUserPresenceStatusReply setUserPresenceStatus(SetUserPresenceStatusRequest request)
		{
			Store.PresenceStatus[request.presentity] = request.status;
			Store.Publish(request.presentity, new V2PresenceUserStatusUpdateEvent { presentity = request.presentity, status = request.status });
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

		/// <summary>
		/// Connected while the presentity has a connected or held call in the call-control stand-in;
		/// else Offline when its status is Unavailable, NoCall when it set another one, Unknown when
		/// it set none or the subscriber may not see it.
		/// </summary>
		public PresenceAggMediaStatus[] getAggMediaPresenceStatus(GetAggMediaPresenceStatusRequest request)
		{
			List<PresenceAggMediaStatus> list = new List<PresenceAggMediaStatus>();
			foreach (string sPresentity in request.presentities)
				list.Add(new PresenceAggMediaStatus { presentity = sPresentity, mediaStatus = MediaStatus(sPresentity, request.subscriber) });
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
			return new GetResponsibilityForUserIdReply { responsibility = "http://" + RequestHost + ":" + Server.Port };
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
			if (!Store.PresenceSubscriptions.ContainsKey(Key(sPresentity, sSubscriber)))
				return false;
			Store.PresenceSubscriptions[Key(sPresentity, sSubscriber)] = iPermission;
			return true;
		}

		/// <summary>A subscriber sees the user's own status, or one whose subscription is active.</summary>
		private bool Allowed(string sPresentity, string sSubscriber)
		{
			int iPermission;
			return sPresentity == sSubscriber || (Store.PresenceSubscriptions.TryGetValue(Key(sPresentity, sSubscriber), out iPermission) && iPermission == Active);
		}

		private int Status(string sPresentity, string sSubscriber)
		{
			int iStatus;
			return Allowed(sPresentity, sSubscriber) && Store.PresenceStatus.TryGetValue(sPresentity, out iStatus) ? iStatus : UnknownStatus;
		}

		private int MediaStatus(string sPresentity, string sSubscriber)
		{
			if (!Allowed(sPresentity, sSubscriber))
				return MediaUnknown;
			if (Store.BComApi.Connections.Values.Any(c => BComApiHandler.Talking(c, sPresentity)))
				return MediaConnected;
			int iStatus = Status(sPresentity, sSubscriber);
			return iStatus == UnknownStatus ? MediaUnknown : iStatus == Unavailable ? MediaOffline : MediaNoCall;
		}

		/// <summary>Subscriptions of a presentity or of a subscriber, with the given permission or any (-1).</summary>
		private PresenceSubscriberPresentityStatus[] Subscriptions(string sPresentity, string sSubscriber, int iStatus)
		{
			List<PresenceSubscriberPresentityStatus> list = new List<PresenceSubscriberPresentityStatus>();
			foreach (KeyValuePair<string, int> subscription in Store.PresenceSubscriptions)
			{
				string[] parts = subscription.Key.Split('|');
				if ((sPresentity == null || parts[0] == sPresentity) && (sSubscriber == null || parts[1] == sSubscriber) && (iStatus == None || iStatus == subscription.Value))
					list.Add(new PresenceSubscriberPresentityStatus { presentity = parts[0], subscriber = parts[1], status = subscription.Value });
			}
			return list.ToArray();
		}

		/// <summary>Stores a value, or removes it when null; returns whether the item had a value before.</summary>
		private bool Set(string sPresentity, string sItem, string sValue)
		{
			bool bHad = Store.PresenceData.Remove(Key(sPresentity, sItem));
			if (sValue != null)
				Store.PresenceData[Key(sPresentity, sItem)] = sValue;
			return bHad;
		}

		private string Get(string sPresentity, string sItem)
		{
			string sValue;
			return Store.PresenceData.TryGetValue(Key(sPresentity, sItem), out sValue) ? sValue : null;
		}

		private PresenceUserDataEntry Entry(string sPresentity, string sItem)
		{
			string sValue = Get(sPresentity, sItem);
			return sValue == null ? null : new PresenceUserDataEntry { value = sValue };
		}
	}

	public partial class Store
	{
		/// <summary>"presentity|subscriber" → permission of the subscription.</summary>
		public readonly Dictionary<string, int> PresenceSubscriptions = new Dictionary<string, int>();
		/// <summary>"presentity|watcher" → permission the presentity grants.</summary>
		public readonly Dictionary<string, int> PresenceAcls = new Dictionary<string, int>();
		/// <summary>User → the status the user set.</summary>
		public readonly Dictionary<string, int> PresenceStatus = new Dictionary<string, int>();
		/// <summary>"presentity|item" → location, timeZone, freeFormNote and the preferences.</summary>
		public readonly Dictionary<string, string> PresenceData = new Dictionary<string, string>();

		/// <summary>Whether the presentity blocked the watcher, by its ACL or the watcher's subscription.</summary>
		public bool PresenceBlocked(string sPresentity, string sWatcher)
		{
			int iPermission;
			return (PresenceAcls.TryGetValue(sPresentity + "|" + sWatcher, out iPermission) && iPermission == PresenceHandler.Blocked)
				|| (PresenceSubscriptions.TryGetValue(sPresentity + "|" + sWatcher, out iPermission) && iPermission == PresenceHandler.Blocked);
		}
	}
}
