// Stand-in for the communications server's event broker (eventbroker/generated/interf/EventBroker):
// sessions with a lease, subscriptions by event class with a filter on the user, and a queue of
// events per session that the other stand-in services fill (presence changes, journal entries)
// and pullEvents empties. A watcher whom a presentity blocked gets none of its presence events.
// All state is in memory.
using System;
using System.Collections.Generic;
using Siemens.Galvevan.Services.EventBrokerWebService;

namespace StandIn
{
	public class EventBrokerHandler : Handler<EventBroker_Service>
	{
		/// <summary>Lease of a session in seconds; a session not refreshed within it is dropped.</summary>
		public const int LeaseSeconds = 300;

		public SessionInitiationReply initiateSession(SessionInitiationRequest request)
		{
			string sId = "EBS" + Store.NewId() + "-" + request.clientIdentifier;
			Store.EventBrokerSessions[sId] = new EventBrokerSession { Expires = DateTime.UtcNow.AddSeconds(LeaseSeconds), User = User };
			return new SessionInitiationReply { sessionId = sId, leaseDuration = LeaseSeconds };
		}

		public SessionRefreshReply refreshSession(SessionRefreshRequest request)
		{
			EventBrokerSession session = Store.FindEventBrokerSession(request.sessionId, false);
			if (session != null)
				session.Expires = DateTime.UtcNow.AddSeconds(LeaseSeconds);
			return new SessionRefreshReply { refreshedSuccessfully = session != null };
		}

		public SessionTerminationReply terminateSession(SessionTerminationRequest request)
		{
			Store.FindEventBrokerSession(request.sessionId, true);
			Store.EventBrokerSessions.Remove(request.sessionId);
			return new SessionTerminationReply { sessionId = request.sessionId };
		}

		public SubscribeReply subscribe(SubscribeRequest request)
		{
			string sId = "EBSUB" + Store.NewId();
			Store.FindEventBrokerSession(request.sessionId, true).Subscriptions[sId] = request;
			return new SubscribeReply { subscriptionId = sId };
		}

		public ModifySubscriptionReply modifySubscription(ModifySubscriptionRequest request)
		{
			FindSubscription(request.sessionId, request.subscriptionId).eventFilter = request.eventFilter;
			return new ModifySubscriptionReply();
		}

		public UnsubscribeReply unsubscribe(UnsubscribeRequest request)
		{
			FindSubscription(request.sessionId, request.subscriptionId);
			Store.EventBrokerSessions[request.sessionId].Subscriptions.Remove(request.subscriptionId);
			return new UnsubscribeReply();
		}

		public PullEventsReply pullEvents(PullEventsRequest request)
		{
			EventBrokerSession session = Store.FindEventBrokerSession(request.sessionId, true);
			PullEventsReply reply = new PullEventsReply { eventDTOs = session.Queue.ToArray() };
			session.Queue.Clear();
			return reply;
		}

		private SubscribeRequest FindSubscription(string sSessionId, string sSubscriptionId)
		{
			SubscribeRequest subscription;
			if (!Store.FindEventBrokerSession(sSessionId, true).Subscriptions.TryGetValue(sSubscriptionId ?? "", out subscription))
				throw new Fault("ServiceFailedException", "unknown subscription '" + sSubscriptionId + "'", 1);
			return subscription;
		}
	}

	public class EventBrokerSession
	{
		public DateTime Expires;
		/// <summary>The user who opened the session.</summary>
		public string User;
		public readonly Dictionary<string, SubscribeRequest> Subscriptions = new Dictionary<string, SubscribeRequest>();
		public readonly List<EventDTO> Queue = new List<EventDTO>();
	}

	public partial class Store
	{
		public readonly Dictionary<string, EventBrokerSession> EventBrokerSessions = new Dictionary<string, EventBrokerSession>();

		/// <summary>
		/// Queues an event for every subscription of its class whose filter is empty or names the
		/// user the event is about; a presence event not for a session whose user the presentity blocked.
		/// </summary>
		public void Publish(string sUser, object oEvent)
		{
			string sClass = oEvent.GetType().Name;
			foreach (string sId in new List<string>(EventBrokerSessions.Keys))
			{
				EventBrokerSession session = FindEventBrokerSession(sId, false);
				if (session == null || (oEvent is V2PresenceUserStatusUpdateEvent && PresenceBlocked(sUser, session.User)))
					continue;
				foreach (KeyValuePair<string, SubscribeRequest> subscription in session.Subscriptions)
				{
					if (subscription.Value.eventClass == sClass && (string.IsNullOrEmpty(subscription.Value.eventFilter) || subscription.Value.eventFilter == sUser))
						session.Queue.Add(new EventDTO { subscriptionId = subscription.Key, eventClass = sClass, eventObject = oEvent });
				}
			}
		}

		/// <summary>Returns the session, dropping it when its lease ran out.</summary>
		public EventBrokerSession FindEventBrokerSession(string sSessionId, bool bRequired)
		{
			EventBrokerSession session;
			if (sSessionId != null && EventBrokerSessions.TryGetValue(sSessionId, out session))
			{
				if (session.Expires > DateTime.UtcNow)
					return session;
				EventBrokerSessions.Remove(sSessionId);
			}
			if (bRequired)
				throw new Fault("ServiceFailedException", "unknown or expired event broker session '" + sSessionId + "'", 1);
			return null;
		}
	}
}
