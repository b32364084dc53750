/*
 * Walks one observation through its life after a successful Start: it observes user "bob" reaching
 * "available", lists, switches to "offline" and modifies, then deletes. The id returned by
 * SetObservation is stored back on the same ObservationData object, so that assignment must come
 * before ModifyObservation and DeleteObservation, which both rely on it.
 */
using System;
using Siemens.Galvevan.Services.TellMeWhenService;
using Siemens.Galvevan.Services.TellMeWhenWebService;

namespace Examples.Services
{
    public static partial class Calls
    {
        /// <summary>
        /// Sets an observation of another user, lists, modifies and deletes it.
        /// </summary>
        public static void TellMeWhen()
        {
            TellMeWhenManagement tellMeWhen = new TellMeWhenManagement();
            if (!Started(tellMeWhen.Start(Server, Port, User, Passphrase, false, false, false)))
            {
                return;
            }
            ObservingUser me = new ObservingUser { observingUser = User };
            ObservationData observation = new ObservationData { observingUser = me, observedUser = "bob", observedState = "available" };
            observation.observationId = tellMeWhen.SetObservation(observation);
            Console.WriteLine("SetObservation: " + observation.observationId.observationId);
            Console.WriteLine("GetObservations: " + tellMeWhen.GetObservations(me).Length);
            observation.observedState = "offline";
            // This reads the first listed observation, which is the modified one only when the
            // observer has no other observation.
            Console.WriteLine("ModifyObservation: " + tellMeWhen.ModifyObservation(observation).observationId + " -> " + tellMeWhen.GetObservations(me)[0].observedState);
            // A null list after the delete is counted as 0 left.
            Console.WriteLine("DeleteObservation: " + tellMeWhen.DeleteObservation(observation.observationId) + ", left: " + (tellMeWhen.GetObservations(me)?.Length ?? 0));
        }
    }
}
