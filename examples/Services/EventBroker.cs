/*
 * Shows the event broker's pull model using presence changes as the event source. A broker session
 * is opened first, and its id is passed to every later broker call. The user then subscribes to
 * their own presence updates, a separate presence service changes that status, and the pending
 * events are pulled and printed. Last, the subscription is removed and the session refreshed and
 * ended.
 */
using System;
using Siemens.Galvevan.Services.EventBrokerService;
using Siemens.Galvevan.Services.EventBrokerWebService;
using Siemens.Galvevan.Services.PresenceService;

namespace Examples.Services
{
    public static partial class Calls
    {
        /// <summary>
        /// Opens an event broker session, subscribes to the user's own presence changes, changes
        /// the presence and pulls the event, then unsubscribes and ends the session.
        /// </summary>
        public static void EventBroker()
        {
            EventBrokerManagement broker = new EventBrokerManagement();
            if (!Started(broker.Start(Server, Port, User, Passphrase, false, false, false)))
            {
                return;
            }
            // The session id from this reply is needed by SubscribeEx, PullEvents, unsubscribe,
            // refreshSession and terminateSession.
            SessionInitiationReply session = broker.initiateSession("Services example");
            Console.WriteLine("initiateSession: " + session.sessionId + ", lease " + session.leaseDuration + " s");
            // Subscribes by event class name for the logged-on user; the subscription id is kept
            // for the unsubscribe at the end.
            SubscribeResultArgs subscription = broker.SubscribeEx(session.sessionId, "V2PresenceUserStatusUpdateEvent", User);
            Console.WriteLine("SubscribeEx: " + subscription.SubscriptionId);

            // A second service object with its own start; its status change is what produces the
            // event pulled below.
            PresenceManagement31 presence = new PresenceManagement31();
            if (!Started(presence.Start(Server, Port, User, Passphrase, false, false, false)))
            {
                return;
            }
            presence.SetUserPresenceStatus(User, PresenceManagement31.UserStatus.OSC_InMeeting);
            // A null reply from PullEvents is replaced by an empty array, so the loop simply
            // prints nothing.
            foreach (EventDTO e in broker.PullEvents(session.sessionId) ?? new EventDTO[0])
            {
                // The cast assumes every pulled event is a presence update, which holds while this
                // session has only that one subscription.
                V2PresenceUserStatusUpdateEvent change = (V2PresenceUserStatusUpdateEvent)e.eventObject;
                Console.WriteLine("PullEvents: " + e.eventClass + " " + change.presentity + " -> " + PresenceManagement31.GetUserStatus(change.status));
            }
            broker.unsubscribe(session.sessionId, subscription.SubscriptionId);
            Console.WriteLine("refreshSession: " + broker.refreshSession(session.sessionId));
            Console.WriteLine("terminateSession: " + broker.terminateSession(session.sessionId));
        }
    }
}
