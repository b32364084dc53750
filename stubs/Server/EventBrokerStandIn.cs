// Stand-in for the communications server's event broker (eventbroker/generated/interf/EventBroker):
// sessions with a lease, subscriptions by event class with a filter on the user, and a queue of
// events per session that the other stand-in services fill (presence changes, journal entries)
// and pullEvents empties. All state is in memory.
using System;
using System.Collections.Generic;
using Siemens.Galvevan.Services.EventBrokerWebService;

namespace Server
{
	public class EventBrokerStandIn
	{
		/// <summary>Lease of a session in seconds; a session not refreshed within it is dropped.</summary>
		public const int LeaseSeconds = 300;

		private class Session
		{
			public DateTime Expires;
			public readonly Dictionary<string, SubscribeRequest> Subscriptions = new Dictionary<string, SubscribeRequest>();
			public readonly List<EventDTO> Queue = new List<EventDTO>();
		}

		private readonly Dictionary<string, Session> m_sessions = new Dictionary<string, Session>();
		private int m_iNextId;

		public SessionInitiationReply initiateSession(SessionInitiationRequest request)
		{
			lock (m_sessions)
			{
				string sId = "EBS" + (++m_iNextId) + "-" + request.clientIdentifier;
				m_sessions[sId] = new Session { Expires = DateTime.UtcNow.AddSeconds(LeaseSeconds) };
				return new SessionInitiationReply { sessionId = sId, leaseDuration = LeaseSeconds };
			}
		}

		public SessionRefreshReply refreshSession(SessionRefreshRequest request)
		{
			lock (m_sessions)
			{
				Session session = Find(request.sessionId, false);
				if (session != null)
					session.Expires = DateTime.UtcNow.AddSeconds(LeaseSeconds);
				return new SessionRefreshReply { refreshedSuccessfully = session != null };
			}
		}

		public SessionTerminationReply terminateSession(SessionTerminationRequest request)
		{
			lock (m_sessions)
			{
				Find(request.sessionId, true);
				m_sessions.Remove(request.sessionId);
				return new SessionTerminationReply { sessionId = request.sessionId };
			}
		}

		public SubscribeReply subscribe(SubscribeRequest request)
		{
			lock (m_sessions)
			{
				string sId = "EBSUB" + (++m_iNextId);
				Find(request.sessionId, true).Subscriptions[sId] = request;
				return new SubscribeReply { subscriptionId = sId };
			}
		}

		public ModifySubscriptionReply modifySubscription(ModifySubscriptionRequest request)
		{
			lock (m_sessions)
			{
				FindSubscription(request.sessionId, request.subscriptionId).eventFilter = request.eventFilter;
				return new ModifySubscriptionReply();
			}
		}

		public UnsubscribeReply unsubscribe(UnsubscribeRequest request)
		{
			lock (m_sessions)
			{
				FindSubscription(request.sessionId, request.subscriptionId);
				m_sessions[request.sessionId].Subscriptions.Remove(request.subscriptionId);
				return new UnsubscribeReply();
			}
		}

		public PullEventsReply pullEvents(PullEventsRequest request)
		{
			lock (m_sessions)
			{
				Session session = Find(request.sessionId, true);
				PullEventsReply reply = new PullEventsReply { eventDTOs = session.Queue.ToArray() };
				session.Queue.Clear();
				return reply;
			}
		}

		/// <summary>
		/// Queues an event for every subscription of its class whose filter is empty or names the
		/// user the event is about.
		/// </summary>
		public void Publish(string sUser, object oEvent)
		{
			string sClass = oEvent.GetType().Name;
			lock (m_sessions)
			{
				foreach (string sId in new List<string>(m_sessions.Keys))
				{
					Session session = Find(sId, false);
					if (session == null)
						continue;
					foreach (KeyValuePair<string, SubscribeRequest> subscription in session.Subscriptions)
					{
						if (subscription.Value.eventClass == sClass && (string.IsNullOrEmpty(subscription.Value.eventFilter) || subscription.Value.eventFilter == sUser))
							session.Queue.Add(new EventDTO { subscriptionId = subscription.Key, eventClass = sClass, eventObject = oEvent });
					}
				}
			}
		}

		/// <summary>Returns the session, dropping it when its lease ran out.</summary>
		private Session Find(string sSessionId, bool bRequired)
		{
			Session session;
			if (sSessionId != null && m_sessions.TryGetValue(sSessionId, out session))
			{
				if (session.Expires > DateTime.UtcNow)
					return session;
				m_sessions.Remove(sSessionId);
			}
			if (bRequired)
				throw Fault.Of("ServiceFailedException", "unknown or expired event broker session '" + sSessionId + "'");
			return null;
		}

		private SubscribeRequest FindSubscription(string sSessionId, string sSubscriptionId)
		{
			SubscribeRequest subscription;
			if (!Find(sSessionId, true).Subscriptions.TryGetValue(sSubscriptionId ?? "", out subscription))
				throw Fault.Of("ServiceFailedException", "unknown subscription '" + sSubscriptionId + "'");
			return subscription;
		}
	}
}
