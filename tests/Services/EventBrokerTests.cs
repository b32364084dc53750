/*
 * Drives the event broker, journal, presence and presence target management classes against the
 * one shared test server from Stand, logging each on through its Start method and checking what
 * the server hands back. Presence changes and journal records reach the broker only through a
 * session and a subscription. So a test opens a session, subscribes, causes the change through a
 * second management object or a call placed with Stand.Call, then pulls. Because every test shares
 * that server, a test that changes lasting server state (ACLs, journaling, hidden services) undoes
 * it before it ends.
 */
using System;
using Siemens.Galvevan.Services.EventBrokerService;
using Siemens.Galvevan.Services.EventBrokerWebService;
using Siemens.Galvevan.Services.JournalFacadeService;
using Siemens.Galvevan.Services.PresenceService;
using Siemens.Galvevan.Services.PresenceTargetService;
using Siemens.Galvevan.Services.PresenceTargetWebService;
using Xunit;
using JFJournalFilter = Siemens.Galvevan.Services.JournalFacadeWebService.JFJournalFilter;
using JFJournalRecord = Siemens.Galvevan.Services.JournalFacadeWebService.JFJournalRecord;
using UserStatus = Siemens.Galvevan.Services.PresenceService.PresenceManagement31.UserStatus;
using Permissions = Siemens.Galvevan.Services.PresenceService.PresenceManagement31.Permissions;
using MediaStatus = Siemens.Galvevan.Services.PresenceService.PresenceManagement31.MediaStatus;

namespace Tests.Services
{
	/// <summary>
	/// Event broker, journal, presence 3.1 and presence target through their management classes
	/// against the shared server stand-in (Stand; users alice and bob).
	/// </summary>
	public class EventBrokerTests
	{
		/// <summary>Logs the management class on as the user, as the program does with Start.</summary>
		private void Logon(Func<string, int, string, string, bool, bool, bool, Siemens.Galvevan.Services.ServiceResultArgs> start, string sUser, string sPassword)
		{
			// Only Successful is checked, so a failed logon ends the test at once instead of
			// letting later calls fail for an unrelated reason.
			Assert.True(start(Stand.Host, Stand.Port, sUser, sPassword, false, false, false).Successful);
		}

		[Fact]
		public void PullEventsHandsOutAPresenceChangeUntilUnsubscribed()
		{
			EventBrokerManagement broker = new EventBrokerManagement();
			Logon(broker.Start, "alice", "secret");
			PresenceManagement31 bob = new PresenceManagement31();
			Logon(bob.Start, "bob", "1234");
			string sSession = broker.initiateSession("tests").sessionId;
			// The subscription id returned here is matched below against the pulled event's
			// subscriptionId, tying that event to this subscription on bob's status.
			string sSubscription = broker.subscribe(sSession, "V2PresenceUserStatusUpdateEvent", "bob");

			bob.SetUserPresenceStatus("bob", UserStatus.OSC_Busy);
			EventDTO[] events = broker.PullEvents(sSession);
			Assert.Equal(sSubscription, Assert.Single(events).subscriptionId);
			Assert.Equal(4, ((V2PresenceUserStatusUpdateEvent)events[0].eventObject).status);
			// With alice blocked in bob's ACL, bob's next change yields no event for alice;
			// PullEvents returns null, not an empty array, when nothing is waiting.
			bob.SetAcl("bob", "alice", Permissions.Blocked);
			bob.SetUserPresenceStatus("bob", UserStatus.OSC_Available);
			Assert.Null(broker.PullEvents(sSession));
			// The ACL entry is removed before going on, so the later steps and other tests on the
			// shared server see alice unblocked.
			bob.DeleteAcl("bob", "alice");

			// Once unsubscribed, the same kind of status change no longer reaches the session.
			broker.unsubscribe(sSession, sSubscription);
			bob.SetUserPresenceStatus("bob", UserStatus.OSC_Available);
			Assert.Null(broker.PullEvents(sSession));
			// The session stays live after unsubscribing; terminateSession returns the id it
			// ended, and a refresh of that id then reports false.
			Assert.True(broker.refreshSession(sSession));
			Assert.Equal(sSession, broker.terminateSession(sSession));
			Assert.False(broker.refreshSession(sSession));
		}

		[Fact]
		public void CallsOfAJournaledDeviceAreRecordedFilteredAndDeleted()
		{
			JournalFacadeManagement journal = new JournalFacadeManagement();
			Logon(journal.Start, "alice", "secret");
			JFJournalFilter all = new JFJournalFilter { enumValue = "ALL" };
			Assert.True(journal.CreateJournalEntries("alice", "sip:alice-list@127.0.0.1", true).Successful);
			// Bob calls alice without an answer, giving alice's journaled device a missed incoming
			// record; alice then calls bob and is answered, giving an answered outgoing one.
			Stand.Call("bob", "alice", false, null);
			Stand.Call("alice", "bob", true, null);

			JFJournalRecord missed = Assert.Single(journal.GetJournalRecordList("sip:alice-list@127.0.0.1", 0, 0, new JFJournalFilter { enumValue = "MISSED" }, 10, "alice").journalRecordList);
			Assert.Equal("INCOMING", missed.direction.enumValue);
			Assert.Equal("bob", missed.callerInfoB[0].displayName);
			Assert.Equal("OUTGOING", Assert.Single(journal.GetJournalRecordList("sip:alice-list@127.0.0.1", 0, 0, new JFJournalFilter { enumValue = "ANSWERED" }, 10, "alice").journalRecordList).direction.enumValue);
			// Deleting the same record id a second time fails because the record is already gone.
			Assert.True(journal.DeleteJournalRecordsEx("sip:alice-list@127.0.0.1", new[] { missed.recordId }, "alice").Successful);
			Assert.False(journal.DeleteJournalRecordsEx("sip:alice-list@127.0.0.1", new[] { missed.recordId }, "alice").Successful);
			// With the missed record deleted, only the answered one is left, so deleting by the
			// ALL filter reports "1" in its tag.
			Assert.Equal("1", journal.DeleteJournalRecordsByFilter("sip:alice-list@127.0.0.1", all, "alice").tag);

			// Journaling is turned off again, so the call that follows adds nothing and the list
			// comes back null rather than empty.
			journal.CreateJournalEntries("alice", "sip:alice-list@127.0.0.1", false);
			Stand.Call("bob", "alice", false, null);
			Assert.Null(journal.GetJournalRecordList("sip:alice-list@127.0.0.1", 0, 0, all, 10, "alice").journalRecordList);
		}

		[Fact]
		public void JournalEventingTurnsJournalEventsOnAndOff()
		{
			JournalFacadeManagement journal = new JournalFacadeManagement();
			Logon(journal.Start, "alice", "secret");
			EventBrokerManagement broker = new EventBrokerManagement();
			Logon(broker.Start, "alice", "secret");
			string sSession = broker.initiateSession("tests").sessionId;
			broker.subscribe(sSession, "JournalAddedEvent", "alice");
			// The device is journaled before eventing is enabled for it, and it is unjournaled
			// again at the end so the shared server is left as it was found.
			journal.CreateJournalEntries("alice", "sip:alice@127.0.0.1", true);

			Assert.True(journal.EnableEventingEx("alice").Successful);
			Stand.Call("bob", "alice", false, null);
			// A missed call from bob gives exactly one JournalAddedEvent, whose record names
			// alice's journaled device as deviceA.
			Assert.Equal("sip:alice@127.0.0.1", ((JournalAddedEvent)Assert.Single(broker.PullEvents(sSession)).eventObject).journalRecord.deviceA);
			Assert.True(journal.DisableEventingRequest("alice"));
			Stand.Call("bob", "alice", false, null);
			// After eventing is disabled, the same kind of call leaves nothing to pull.
			Assert.Null(broker.PullEvents(sSession));
			journal.CreateJournalEntries("alice", "sip:alice@127.0.0.1", false);
		}

		[Fact]
		public void MediaPresenceIsConnectedDuringACall()
		{
			PresenceManagement31 bob = new PresenceManagement31();
			Logon(bob.Start, "bob", "1234");
			bob.SetUserPresenceStatus("bob", UserStatus.OSC_Available);
			// The check runs while the answered call is still up; Stand.Call drops the call
			// afterwards, so the next check sees no call.
			Stand.Call("alice", "bob", true, () => Assert.Equal(MediaStatus.Connected, PresenceManagement31.GetMediaStatus(bob.GetMediaPresenceStatus(new[] { "bob" }, "bob").PresenceAggMediaStates[0].mediaStatus)));
			Assert.Equal(MediaStatus.NoCall, PresenceManagement31.GetMediaStatus(bob.GetMediaPresenceStatus(new[] { "bob" }, "bob").PresenceAggMediaStates[0].mediaStatus));
		}

		[Fact]
		public void AcceptedSubscriberReadsTheStatusThePresentitySet()
		{
			PresenceManagement31 alice = new PresenceManagement31();
			Logon(alice.Start, "alice", "secret");
			PresenceManagement31 bob = new PresenceManagement31();
			Logon(bob.Start, "bob", "1234");
			Assert.True(alice.Subscribe("bob", "alice").Successful);
			bob.SetUserPresenceStatus("bob", UserStatus.OSC_Busy);
			// Until bob accepts the subscription, alice reads -1 for bob instead of the busy
			// status he set.
			Assert.Equal(-1, alice.GetUserPresenceStatus("alice", new[] { "bob" }).PresenceUserStates[0].status);

			Assert.True(bob.AcceptSubscriber("bob", "alice").Successful);
			Assert.Equal((int)UserStatus.OSC_Busy, alice.GetUserPresenceStatus("alice", new[] { "bob" }).PresenceUserStates[0].status);
			Assert.Equal((int)UserStatus.OSC_Busy, alice.GetPresenceStatus(new[] { "bob" }, "alice")[0].userStatus);
			// After acceptance, alice appears among bob's subscriptions that have the Active
			// permission.
			Assert.Equal("alice", Assert.Single(bob.GetSubscriptionsForPresentity("bob", Permissions.Active)).subscriber);
		}

		[Fact]
		public void AclsLocationNoteAndPreferencesReadBackWhatWasSet()
		{
			PresenceManagement31 bob = new PresenceManagement31();
			Logon(bob.Start, "bob", "1234");
			Assert.True(bob.SetAcl("bob", "alice", Permissions.Blocked).Successful);
			Assert.Equal(Permissions.Blocked, bob.GetAcl("bob", "alice").Permission);
			Assert.True(bob.DeleteAcl("bob", "alice").Successful);
			// Once the ACL entry is deleted, reading it back gives Permissions.None rather than a
			// failed result.
			Assert.Equal(Permissions.None, bob.GetAcl("bob", "alice").Permission);

			Assert.True(bob.OverrideUserLocation("bob", "Munich").Successful);
			Assert.Equal("Munich", bob.GetUserLocation("bob").value);
			// Only the result of setting the free-form note is checked; nothing reads it back.
			Assert.True(bob.OverrideUserFreeFormNote("bob", "in the lab").Successful);
			Assert.True(bob.SetUserPreferenceMaxCalls("bob", 3));
			Assert.Equal(3, bob.GetUserPreferenceMaxCalls("bob"));
			Assert.True(bob.SetUserPreferenceReciprocate("bob", true).Successful);
			Assert.True(bob.GetUserPreferenceReciprocate("bob").ReciprocatePreference);
		}

		[Fact]
		public void PresenceTargetTableReadsBackWhatWasSet()
		{
			PresenceTargetManagement targets = new PresenceTargetManagement();
			Logon(targets.Start, "alice", "secret");
			// A single table entry is stored for alice, and reading the table back yields exactly
			// that entry's target.
			Assert.True(targets.SetPresenceTargetTable("alice", new[] { new PresenceTargetTableEntry { presenceStatus = 4, target = "sip:voicemail@127.0.0.1" } }));
			Assert.Equal("sip:voicemail@127.0.0.1", Assert.Single(targets.GetPresenceTargetTable("alice")).target);
		}

		[Fact]
		public void CallsWithoutTheirServiceFailInsteadOfHanging()
		{
			// The store is loaded with hide lines for the event broker, journal and presence
			// services; the finally block clears every hidden service again so later tests find
			// them.
			Stand.Server.Store.Load(new[] { "hide EventBroker", "hide Journalfacade", "hide Presence" });
			try
			{
				EventBrokerManagement broker = new EventBrokerManagement();
				// With its service hidden, each Start reports failure, yet the objects are still
				// used below.
				Assert.False(broker.Start(Stand.Host, Stand.Port, "alice", "secret", false, false, false).Successful);
				JournalFacadeManagement journal = new JournalFacadeManagement();
				Assert.False(journal.Start(Stand.Host, Stand.Port, "alice", "secret", false, false, false).Successful);
				PresenceManagement31 presence = new PresenceManagement31();
				Assert.False(presence.Start(Stand.Host, Stand.Port, "alice", "secret", false, false, false).Successful);
				// Every call must report failure or return null within the ten seconds EndsInTime
				// allows; a call that blocks is aborted and fails this assertion instead of
				// stalling the run.
				Assert.True(Stand.EndsInTime(() => !broker.SubscribeEx("session", "JournalAddedEvent", "alice").Successful
					&& journal.GetJournalRecordList("sip:alice@127.0.0.1", 0, 0, new JFJournalFilter { enumValue = "ALL" }, 10, "alice") == null
					&& !presence.SetUserPreferenceReciprocate("alice", true).Successful
					&& presence.Unsubscribe("bob", "alice") == null
					&& presence.GetUserLocation("alice") == null
					&& presence.GetUserTimeZone("alice") == null
					&& presence.GetPresenceStatus(new[] { "bob" }, "alice") == null
					&& presence.GetSubscriptionsBySubscriber("alice", Permissions.Active) == null
					&& !presence.DeleteAcl("alice", "bob").Successful
					&& !presence.GetDeploymentMode().Successful));
			}
			finally
			{
				Stand.Server.Store.HiddenServices.Clear();
			}
		}
	}
}
