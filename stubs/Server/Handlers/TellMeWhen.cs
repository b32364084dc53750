// Tell-me-when part of the server stand-in: observations (tell the observing user when the
// observed user reaches a state) kept in memory by id.
using System.Collections.Generic;
using System.Linq;
using Siemens.Galvevan.Services.TellMeWhenWebService;

namespace StandIn
{
    public partial class Store
    {
        /// <summary>
        /// Observation id → observation.
        /// </summary>
        public Dictionary<string, ObservationData> Observations { get; } = new Dictionary<string, ObservationData>();
    }

    public class TellMeWhen : Handler<TellMeWhenService_Service>
    {
        private string Known(ObservationId id)
        {
            if (id == null || id.observationId == null || !Store.Observations.ContainsKey(id.observationId))
            {
                throw new Fault("ServiceFailedException", "Unknown observation '" + (id == null ? null : id.observationId) + "'.", 4300);
            }
            return id.observationId;
        }

        public SetObservationReply setObservation(SetObservationReq request)
        {
            request.observationData.observationId = new ObservationId { observationId = Store.NewId() };
            Store.Observations[request.observationData.observationId.observationId] = request.observationData;
            return new SetObservationReply { observationId = request.observationData.observationId };
        }

        public ObservationData[] getObservations(GetObservationsReq request)
        {
            return Store.Observations.Values.Where(o => o.observingUser != null && o.observingUser.observingUser == request.observingUser.observingUser).ToArray();
        }

        public ModifyObservationReply modifyObservation(ModifyObservationReq request)
        {
            Store.Observations[Known(request.observationData.observationId)] = request.observationData;
            return new ModifyObservationReply { observationId = request.observationData.observationId };
        }

        public DeleteObservationReply deleteObservation(DeleteObservationReq request)
        {
            Store.Observations.Remove(Known(request.observationId));
            return new DeleteObservationReply { result = request.observationId.observationId };
        }
    }
}
