using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Siemens.Galvevan.Services.BComApi;
using Xunit;

namespace Tests.BComApi
{
	/// <summary>
	/// One server stand-in (users alice, bob, carol and dave, queue sales) on a free loopback port
	/// for the class.
	/// </summary>
	public class BComApiServer : IDisposable
	{
		/// <summary>
		/// Start(0) binds a free loopback port and gives an empty store; as a field initializer it
		/// runs before the constructor, so the store exists when the users are added.
		/// </summary>
		public StandIn.Server Server = StandIn.Server.Start(0);

		public BComApiServer()
		{
			// Each user is registered with a passphrase; the store keys users case-insensitively.
			Server.Store.AddUser("alice", "secret");
			Server.Store.AddUser("bob", "1234");
			Server.Store.AddUser("carol", "5678");
			Server.Store.AddUser("dave", "9012");
			// A queue is a number whose calls wait until forwarded;
			// QueuedCallIsForwardedToAnotherUserWhoIsAlerted depends on it.
			Server.Store.AddQueue("sales");
		}

		public BComService Open()
		{
			// The server routes by URL path plus the body's first element name, so this path must
			// equal the BComApi proxy's default Url path or every call comes back as an "unknown
			// operation" fault.
			BComService service = new BComService("http://127.0.0.1:" + Server.Port + "/com/siemens/galvevan/bcom/bcomapisvc/generated/interf/BComApi");
			service.Open("tests");
			return service;
		}

		public void Dispose()
		{
			// Closing the listener makes the server's pending GetContext throw, which ends its
			// listen thread.
			Server.Stop();
		}
	}

	public class BComApiTests : IClassFixture<BComApiServer>
	{
		private readonly BComApiServer server;

		/// <summary>
		/// The service holds its objects weakly: the listeners must be kept by their user.
		/// </summary>
		private static readonly List<ConnectionListener> listeners = new List<ConnectionListener>();

		public BComApiTests(BComApiServer server)
		{
			this.server = server;
		}

		/// <summary>
		/// Polls up to 200 times at 25 ms, about five seconds, then checks once more so a condition
		/// that turned true after the last poll still passes; otherwise the assertion fails the
		/// test.
		/// </summary>
		private static void Wait(Func<bool> done)
		{
			for (int i = 0; i < 200 && !done(); i++) {
				Thread.Sleep(25);
			}
			Assert.True(done());
		}

		/// <summary>
		/// A call from alice's device to bob's number, with the events alice's listener receives; bob's
		/// alerting connection comes with his listener's event.
		/// </summary>
		private class Call
		{
			public BComService Service;
			public VoiceConnection Mine, Incoming;
			public List<string> Events = new List<string>();
		}

		/// <summary>
		/// Both listeners are subscribed before Connect so no early event is missed; returns only
		/// once bob's side is alerting, with both connections filled in.
		/// </summary>
		private Call MakeCall()
		{
			Call call = new Call { Service = server.Open() };
			BComUser alice = call.Service.GetUser("alice"), bob = call.Service.GetUser("bob");
			ConnectionListener listener = alice.AddConnectionListener(), bobs = bob.AddConnectionListener();
			listeners.Add(listener);
			listeners.Add(bobs);
			// Events can arrive on threads other than the test's, so the list is locked on every
			// add.
			ConnectionListener.ConnectionEventDelegate record = (sender, e) => { lock (call.Events) call.Events.Add(e.Connection.Id + " " + e.Connection.State); };
			listener.Initiated += record;
			listener.Ringback += record;
			listener.Alerting += record;
			listener.Connected += record;
			listener.Held += record;
			listener.Terminated += record;
			// The ?? keeps the first alerting connection and ignores any later Alerting event.
			bobs.Alerting += (sender, e) => call.Incoming = call.Incoming ?? (VoiceConnection)e.Connection;
			ComEndpoint target = call.Service.GetEndpointForNumber("alice", bob.ONSNumber.NormalizedNumber);
			call.Mine = (VoiceConnection)alice.ONSDevice.DeviceEndpoitnts[0].CreateComSession().CreateVoiceCommunication().Connect(target);
			Wait(() => call.Incoming != null);
			return call;
		}

		[Fact]
		public void SessionOpensWithTheServerVersionAndCloses()
		{
			BComService service = server.Open();
			Assert.StartsWith("ApiSession$", service.SessionId);
			Assert.Equal("1.0.62", service.Version);
			service.Close();
			// After Close the session is gone, so any further request fails with
			// BComApiServerException.
			Assert.Throws<BComApiServerException>(() => service.GetStatusInfo());
		}

		[Fact]
		public void UserHasItsDeviceEndpointAndNumber()
		{
			BComService service = server.Open();
			BComUser alice = service.GetUser("alice");
			Assert.Equal("alice", alice.UserId);
			BComDevice device = alice.ONSDevice;
			Assert.IsType<VoiceDevice>(device);
			Assert.Equal(DeviceType.VOICE, device.DeviceType);
			DeviceEndpoint endpoint = device.DeviceEndpoitnts.Single();
			Assert.Same(device, endpoint.BComDevice);
			Assert.Same(alice.ONSNumber, endpoint.EndpointAddress);
			service.Close();
		}

		[Fact]
		public void NumberLookupFindsTheUsersEndpoint()
		{
			BComService service = server.Open();
			BComUser bob = service.GetUser("bob");
			Assert.Same(bob.ONSDevice.DeviceEndpoitnts[0], service.GetEndpointForNumber("alice", bob.ONSNumber.NormalizedNumber));
			// An unknown number gives an InvalidNumber endpoint rather than an exception, while a
			// null first argument does throw.
			Assert.IsType<InvalidNumber>(service.GetEndpointForNumber("alice", "0815"));
			Assert.Throws<BComApiException>(() => service.GetEndpointForNumber(null, "0815"));
			service.Close();
		}

		[Fact]
		public void CallIsAnsweredHeldRetrievedAndDropped()
		{
			Call call = MakeCall();
			VoiceConnection mine = call.Mine, incoming = call.Incoming;
			Assert.Equal(ConnectionState.ALERTING, incoming.State);
			Assert.Equal("alice", incoming.DisplayName);
			incoming.Answer();
			// Answer only starts the change; both sides reach CONNECTED once their events come in,
			// so the test waits instead of asserting at once.
			Wait(() => mine.State == ConnectionState.CONNECTED && incoming.State == ConnectionState.CONNECTED);
			mine.Hold();
			Wait(() => mine.State == ConnectionState.HELD);
			mine.Retrieve();
			Wait(() => mine.State == ConnectionState.CONNECTED);
			mine.Drop();
			Wait(() => mine.State == ConnectionState.TERMINATED && incoming.State == ConnectionState.TERMINATED);
			Assert.Equal(TerminationReason.NORMAL, incoming.TerminationCause.Reason);
			call.Service.Close();
		}

		[Fact]
		public void AnsweredCallIsTransferredToTheThirdUser()
		{
			Call call = MakeCall();
			call.Incoming.Answer();
			Wait(() => call.Mine.State == ConnectionState.CONNECTED);
			// Transfer returns carol's new connection; bob's ends with reason TRANSFER and carol's
			// initiation cause points back to bob's connection.
			VoiceConnection carol = (VoiceConnection)call.Incoming.Transfer(call.Service.GetUser("carol").ONSDevice.DeviceEndpoitnts[0]);
			Wait(() => call.Incoming.State == ConnectionState.TERMINATED && carol.State == ConnectionState.ALERTING);
			Assert.Equal(TerminationReason.TRANSFER, call.Incoming.TerminationCause.Reason);
			Assert.Equal(InitiationReason.TRANSFER, carol.InitiationCause.Reason);
			Assert.Same(call.Incoming, carol.InitiationCause.CausingConnection);
			carol.Answer();
			Wait(() => carol.State == ConnectionState.CONNECTED);
			call.Service.Close();
		}

		/// <summary>
		/// Bob answers; alice consults dave from her call. Returns alice's connection of the
		/// consultation and dave's alerting one.
		/// </summary>
		private VoiceConnection[] Consult(Call call)
		{
			call.Incoming.Answer();
			Wait(() => call.Mine.State == ConnectionState.CONNECTED);
			BComUser dave = call.Service.GetUser("dave");
			VoiceConnection alerting = null;
			// dave's listener is added before Consult so his Alerting event cannot come before the
			// handler exists.
			ConnectionListener listener = dave.AddConnectionListener();
			listeners.Add(listener);
			listener.Alerting += (sender, e) => alerting = alerting ?? (VoiceConnection)e.Connection;
			VoiceConnection mine = (VoiceConnection)call.Mine.Communication.Consult(call.Mine, dave.ONSDevice.DeviceEndpoitnts[0]);
			Wait(() => alerting != null);
			return new[] { mine, alerting };
		}

		[Fact]
		public void ConsultationHoldsTheCallAndCallsTheNumber()
		{
			Call call = MakeCall();
			VoiceConnection[] consult = Consult(call);
			// Consulting puts the original call on hold and leaves alice's consultation connection
			// in RINGBACK while dave is alerted.
			Wait(() => call.Mine.State == ConnectionState.HELD && consult[0].State == ConnectionState.RINGBACK);
			// The consultation is a separate communication from the held call, shared by alice's
			// and dave's new connections.
			Assert.NotSame(call.Mine.Communication, consult[0].Communication);
			Assert.Same(consult[0].Communication, consult[1].Communication);
			Assert.Equal("alice", consult[1].DisplayName);
			consult[0].Drop();
			call.Mine.Drop();
			call.Service.Close();
		}

		/// <summary>
		/// Alice joins her held call with bob and her consultation with dave; bob's and dave's
		/// listeners hear dave's connection move into the call.
		/// </summary>
		[Fact]
		public void ConferenceJoinsBothCallsInOne()
		{
			Call call = MakeCall();
			VoiceConnection[] consult = Consult(call);
			consult[1].Answer();
			// Conference needs the consultation connected, so dave answers first.
			Wait(() => consult[0].State == ConnectionState.CONNECTED);
			List<string> moved = new List<string>();
			foreach (string user in new[] { "bob", "dave" }) {
				ConnectionListener listener = call.Service.GetUser(user).AddConnectionListener();
				listeners.Add(listener);
				listener.Moved += (sender, e) => { lock (moved) moved.Add(user + " " + e.Connection.Id); };
			}
			Communication communication = call.Mine.Communication;
			Assert.True(((VoiceCommunication)communication).CanConference);
			// Conference returns alice's original connection; her consultation leg ends and dave's
			// connection moves into the original communication.
			Assert.Same(call.Mine, communication.Conference(consult[0].Communication));
			Wait(() => call.Mine.State == ConnectionState.CONNECTED && consult[0].State == ConnectionState.TERMINATED && moved.Count >= 2);
			// Sorting makes the check independent of which listener received Moved first; both
			// report dave's connection id.
			Assert.Equal(new[] { "bob " + consult[1].Id, "dave " + consult[1].Id }, moved.OrderBy(m => m));
			Assert.Same(communication, consult[1].Communication);
			// After joining, the one communication counts three active connections: alice, bob and
			// dave.
			Assert.Equal(3, communication.ActiveConnectionNumber);
			call.Mine.Drop();
			call.Incoming.Drop();
			Wait(() => consult[1].State == ConnectionState.TERMINATED);
			call.Service.Close();
		}

		[Fact]
		public void CallToTheOwnNumberFailsAsCallToOwnExtension()
		{
			BComService service = server.Open();
			BComUser alice = service.GetUser("alice");
			ConnectionListener listener = alice.AddConnectionListener();
			listeners.Add(listener);
			ComConnection failed = null;
			listener.Failed += (sender, e) => failed = e.Connection;
			ComEndpoint target = service.GetEndpointForNumber("alice", alice.ONSNumber.NormalizedNumber);
			VoiceConnection mine = (VoiceConnection)alice.ONSDevice.DeviceEndpoitnts[0].CreateComSession().CreateVoiceCommunication().Connect(target);
			Wait(() => failed != null);
			Assert.Same(mine, failed);
			Assert.Equal(ConnectionState.FAILED, mine.State);
			// A call to one's own number ends FAILED with CALL_TO_OWN_EXTENSION, reported through
			// Failed on the same object Connect returned; it is still dropped afterwards.
			Assert.Equal(FailedReason.CALL_TO_OWN_EXTENSION, mine.FailedReason);
			mine.Drop();
			service.Close();
		}

		[Fact]
		public void QueuedCallIsForwardedToAnotherUserWhoIsAlerted()
		{
			BComService service = server.Open();
			BComUser alice = service.GetUser("alice"), sales = service.GetUser("sales"), carol = service.GetUser("carol");
			ConnectionListener queue = sales.AddConnectionListener(), carols = carol.AddConnectionListener();
			listeners.Add(queue);
			listeners.Add(carols);
			QueueConnection queued = null;
			ComConnection alerting = null;
			// The as-cast leaves queued null for any alerting connection that is not a
			// QueueConnection, so Wait goes on until the queue's own connection arrives.
			queue.Alerting += (sender, e) => queued = queued ?? e.Connection as QueueConnection;
			carols.Alerting += (sender, e) => alerting = alerting ?? e.Connection;
			ComEndpoint target = service.GetEndpointForNumber("alice", sales.ONSNumber.NormalizedNumber);
			ComConnection mine = alice.ONSDevice.DeviceEndpoitnts[0].CreateComSession().CreateVoiceCommunication().Connect(target);
			Wait(() => queued != null);
			ComConnection forwarded = queued.Forward(carol.ONSDevice.DeviceEndpoitnts[0]);
			// Forwarding ends the queued connection and alerts carol; the object Forward returned
			// is the one carol's listener sees.
			Wait(() => alerting != null && queued.State == ConnectionState.TERMINATED);
			Assert.Same(forwarded, alerting);
			Assert.Equal(ConnectionState.ALERTING, alerting.State);
			mine.Drop();
			service.Close();
		}

		[Fact]
		public void PreferredDeviceLetsTheAlertingCallBeDeflectedToIt()
		{
			Call call = MakeCall();
			// Deflecting to a preferred device is not offered until one is set, and becomes
			// available only after the server's change arrives.
			Assert.False(call.Incoming.CanDeflectONS);
			call.Incoming.Communication.SetPreferredDevice(call.Service.GetUser("carol").ONSDevice.DeviceEndpoitnts[0]);
			Wait(() => call.Incoming.CanDeflectONS);
			call.Mine.Drop();
			call.Service.Close();
		}

		[Fact]
		public void ConferenceAttributeIsCreatedAndChanged()
		{
			Call call = MakeCall();
			VoiceCommunication communication = (VoiceCommunication)call.Mine.Communication;
			// A plain call has no conference attribute until CreateComConferenceAttribute is
			// called.
			Assert.IsNotType<ComConferenceAttribute>(communication.VoiceCommunicationAttribute);
			ComConferenceAttribute attribute = communication.CreateComConferenceAttribute();
			Assert.StartsWith("Conference$", attribute.ConferenceId);
			attribute.ConferencePrompting = true;
			// Setting the property on the returned attribute shows through the communication's
			// attribute, read back here.
			Assert.True(((ComConferenceAttribute)communication.VoiceCommunicationAttribute).ConferencePrompting);
			call.Service.Close();
		}

		[Fact]
		public void AnsweringTheCallingSideGivesAComException()
		{
			Call call = MakeCall();
			// Only the alerting side can answer; answering the calling connection throws
			// INVALID_STATE.
			ComException e = Assert.Throws<ComException>(() => call.Mine.Answer());
			Assert.Equal(ComExceptionCode.INVALID_STATE, e.Code);
			call.Mine.Drop();
			call.Service.Close();
		}

		[Fact]
		public void ListenerReceivesTheConnectionEventsInOrder()
		{
			Call call = MakeCall();
			call.Incoming.Answer();
			// Five events follow the answer: alice's INITIATED, RINGBACK and CONNECTED, bob's
			// ALERTING and CONNECTED; waiting for all five before dropping keeps the two
			// TERMINATED events last.
			Wait(() => call.Events.Count >= 5);
			call.Mine.Drop();
			Wait(() => call.Events.Count >= 7);
			string m = call.Mine.Id, i = call.Incoming.Id;
			// alice's listener records bob's connection events too, and the list must match this
			// exact order.
			Assert.Equal(new[] { m + " INITIATED", m + " RINGBACK", i + " ALERTING", i + " CONNECTED", m + " CONNECTED", m + " TERMINATED", i + " TERMINATED" }, call.Events);
			call.Service.Close();
		}

		/// <summary>
		/// With traffic reduction the communication keeps the connection list that a version 2 event
		/// brought, so the handler sees it without asking the server (which would list both).
		/// </summary>
		[Fact]
		public void DisplayInfoChangedHandsTheEventsConnectionListOn()
		{
			Call call = MakeCall();
			ConnectionListener listener = call.Service.GetUser("alice").AddConnectionListener();
			listeners.Add(listener);
			ComConnection[] seen = null;
			listener.DisplayInfoChanged += (sender, e) => seen = e.Connection.Communication.ComConnections;
			// TrafficReductionLevel is static and shared by every session, so its old value is
			// restored in finally whatever happens.
			int level = BComService.TrafficReductionLevel;
			BComService.TrafficReductionLevel = 2;
			try {
				// The event is fired by hand with a version 2 payload listing only alice's
				// connection, so the handler's list can be checked against what the server alone
				// would report.
				listener.FireDisplayInfoChanged(call.Mine, null, new Siemens.Galvevan.Services.BComApi.BComApiSvc.ApiEvent {
					version = 2,
					connections = new[] { new Siemens.Galvevan.Services.BComApi.BComApiSvc.ConnectionInfo {
						connectionref = call.Mine.Id, connectionstate = "RINGBACK", ismyconnection = true,
						voiceconnectiondata = new Siemens.Galvevan.Services.BComApi.BComApiSvc.VoiceConnectionData { displayname = "bob" } } }
				});
			} finally {
				BComService.TrafficReductionLevel = level;
			}
			Assert.Equal(new ComConnection[] { call.Mine }, seen);
			call.Mine.Drop();
			call.Service.Close();
		}

		[Fact]
		public void StatusInfoCarriesTheServerTime()
		{
			BComService service = server.Open();
			StatusInfo status = service.GetStatusInfo();
			// The server time must lie within one minute of the local UTC clock, which allows for
			// the round trip.
			Assert.InRange(status.ServerTime, DateTime.UtcNow.AddMinutes(-1), DateTime.UtcNow.AddMinutes(1));
			Assert.Equal(5, status.ProviderStatus.Length);
			service.Close();
		}

		[Fact]
		public void AttachedDataIsSetReadListedAndRemoved()
		{
			BComService service = server.Open();
			ComSession session = service.GetUser("alice").CreateComSession();
			session.SetAttachedData("note", "call back");
			session.SetAttachedData("blob", new byte[] { 1, 2, 3 });
			Assert.Equal("call back", session.GetAttachedDataString("note"));
			Assert.Equal(new byte[] { 1, 2, 3 }, session.GetAttachedDataByteArray("blob"));
			// Keys are sorted before comparing since no order is promised.
			Assert.Equal(new[] { "blob", "note" }, session.AttachedDataKeys.OrderBy(k => k));
			session.RemoveAttachedData("note");
			Assert.Null(session.GetAttachedDataString("note"));
			// Removing a key drops it from the key list, and reading it afterwards gives null.
			Assert.Equal(new[] { "blob" }, session.AttachedDataKeys);
			service.Close();
		}

		[Fact]
		public void VoiceDeviceForwardingIsSetReadAndCleared()
		{
			BComService service = server.Open();
			VoiceDevice device = (VoiceDevice)service.GetUser("alice").ONSDevice;
			DeviceEndpoint bob = service.GetUser("bob").ONSDevice.DeviceEndpoitnts[0];
			// IMMEDIATE must be among the forwarding types the device offers.
			Assert.Contains(ForwardingType.IMMEDIATE, device.CanForward);
			device.SetForwarding(ForwardingType.BUSY, bob);
			Assert.Same(bob, device.GetForwarding(ForwardingType.BUSY));
			// Forwarding is kept per type: setting BUSY leaves IMMEDIATE unset.
			Assert.Null(device.GetForwarding(ForwardingType.IMMEDIATE));
			device.ClearForwarding(ForwardingType.BUSY);
			// Clearing BUSY brings its forwarding target back to null.
			Assert.Null(device.GetForwarding(ForwardingType.BUSY));
			service.Close();
		}
	}
}
