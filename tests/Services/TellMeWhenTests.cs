/*
 * Drives observations through TellMeWhenManagement: one is set, listed, modified and deleted for a
 * preloaded user, and a second delete must fail. Another check shows that a server stopped after a
 * successful Start makes later calls throw WebException.
 */
using Siemens.Galvevan.Services.TellMeWhenService;
using Siemens.Galvevan.Services.TellMeWhenWebService;
using Xunit;

namespace Tests.Services
{
    public class TellMeWhenTests
    {
        [Fact]
        public void ObservationsAreSetListedModifiedAndDeleted()
        {
            TellMeWhenManagement tellMeWhen = new TellMeWhenManagement();
            Assert.True(tellMeWhen.Start(Stand.Host, Stand.Port, "alice", "secret", false, false, false).Successful);
            ObservingUser alice = new ObservingUser { observingUser = "alice" };
            ObservationData observation = new ObservationData { observingUser = alice, observedUser = "bob", observedState = "available" };

            // The returned id is stored back on the object, so the modify and delete below address
            // the same observation.
            observation.observationId = tellMeWhen.SetObservation(observation);
            Assert.Equal("bob", Assert.Single(tellMeWhen.GetObservations(alice)).observedUser);
            observation.observedState = "busy";
            Assert.Equal(observation.observationId.observationId, tellMeWhen.ModifyObservation(observation).observationId);
            Assert.Equal("busy", Assert.Single(tellMeWhen.GetObservations(alice)).observedState);

            tellMeWhen.DeleteObservation(observation.observationId);
            Assert.Empty(tellMeWhen.GetObservations(alice));
            // Deleting an id that is already gone raises a SOAP fault; ThrowsAny also accepts
            // derived types.
            Assert.ThrowsAny<System.Web.Services.Protocols.SoapException>(() => tellMeWhen.DeleteObservation(observation.observationId));
        }

        [Fact]
        public void AServerThatWentAwayGivesTheWebException()
        {
            TellMeWhenManagement tellMeWhen = new TellMeWhenManagement();
            Stand.StartedThenGone("zoe", port => tellMeWhen.Start(Stand.Host, port, "zoe", "7890", false, false, false).Successful);
            // Start succeeded against a server that Stand then stopped, so this call meets a
            // closed port and throws.
            Assert.Throws<System.Net.WebException>(() => tellMeWhen.GetObservations(new ObservingUser { observingUser = "zoe" }));
        }
    }
}
