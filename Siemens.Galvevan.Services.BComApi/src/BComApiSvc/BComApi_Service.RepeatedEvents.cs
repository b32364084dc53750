/*
 * Declares the completion notifications of a SOAP client proxy that extends
 * SoapHttpClientProtocol, with one public event per remote operation. The class is partial, so
 * code in its other parts can raise these events, while outside code can only subscribe and
 * unsubscribe. Each event is a field-like event on the proxy instance, so every proxy object keeps
 * its own set of subscribers. Two proxies do not share handlers, and a handler added to one is
 * never called for calls made through the other.
 */
namespace Siemens.Galvevan.Services.BComApi.BComApiSvc {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class BComApi_Service : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Each field-like event has a hidden delegate field that stays null until the first
        /// handler is added with +=. Code that raises the event must handle that null case.
        /// Removing a handler with -= that was never added does nothing.
        /// </summary>
        public event bcomUserRemoveConnectionListenerCompletedEventHandler bcomUserRemoveConnectionListenerCompleted;

        public event bcomUserRemoveDeviceListenerCompletedEventHandler bcomUserRemoveDeviceListenerCompleted;

        public event bcomUserResyncDevicesCompletedEventHandler bcomUserResyncDevicesCompleted;

        /// <summary>
        /// The plain and URI variants of an operation are separate events with separate delegate
        /// types. A handler attached only to comConnectionDeflectCompleted is not called for
        /// comConnectionDeflectURICompleted, so subscribe to both to observe both.
        /// </summary>
        public event comConnectionDeflectCompletedEventHandler comConnectionDeflectCompleted;

        public event comConnectionDeflectURICompletedEventHandler comConnectionDeflectURICompleted;

        public event comConnectionDropCompletedEventHandler comConnectionDropCompleted;

        public event comConnectionGetCommunicationCompletedEventHandler comConnectionGetCommunicationCompleted;

        public event comConnectionGetEndpointCompletedEventHandler comConnectionGetEndpointCompleted;

        public event comConnectionGetLogStringCompletedEventHandler comConnectionGetLogStringCompleted;

        public event comConnectionGetStateCompletedEventHandler comConnectionGetStateCompleted;

        /// <summary>
        /// Every event has its own delegate type, and C# does not convert between delegate types
        /// even when their signatures match. A method group can still be attached to several
        /// events, but a delegate instance built for one event cannot be reused for another.
        /// </summary>
        public event comConnectionIsMyConnectionCompletedEventHandler comConnectionIsMyConnectionCompleted;

        public event comSessionCreateVoiceCommunicationCompletedEventHandler comSessionCreateVoiceCommunicationCompleted;

        public event comSessionGetAttachedDataCompletedEventHandler comSessionGetAttachedDataCompleted;

        public event comSessionGetCommunicationsCompletedEventHandler comSessionGetCommunicationsCompleted;

        public event comSessionGetKeysOfAttachedDataCompletedEventHandler comSessionGetKeysOfAttachedDataCompleted;

        public event comSessionGetLogStringCompletedEventHandler comSessionGetLogStringCompleted;

        public event comSessionGetPermanentCompletedEventHandler comSessionGetPermanentCompleted;

        public event comSessionReleaseCompletedEventHandler comSessionReleaseCompleted;

        public event comSessionRemoveAttachedDataCompletedEventHandler comSessionRemoveAttachedDataCompleted;

        public event comSessionSetAttachedDataCompletedEventHandler comSessionSetAttachedDataCompleted;

        public event comSessionSetPermanentCompletedEventHandler comSessionSetPermanentCompleted;

        public event communicationClearPreferredDeviceCompletedEventHandler communicationClearPreferredDeviceCompleted;

        /// <summary>
        /// Several handlers can be attached to one event. When the combined delegate is invoked as
        /// a whole, they run in the order they were added. If one throws, the ones after it do not
        /// run.
        /// </summary>
        public event communicationConferenceCompletedEventHandler communicationConferenceCompleted;

        public event communicationConnectCompletedEventHandler communicationConnectCompleted;

        public event communicationConnectURICompletedEventHandler communicationConnectURICompleted;

        public event communicationConsultCompletedEventHandler communicationConsultCompleted;

        public event communicationConsultURICompletedEventHandler communicationConsultURICompleted;

        public event communicationGetActiveConnectionNumberCompletedEventHandler communicationGetActiveConnectionNumberCompleted;

        public event communicationGetAttachedDataCompletedEventHandler communicationGetAttachedDataCompleted;

        public event communicationGetComConnectionsCompletedEventHandler communicationGetComConnectionsCompleted;

        public event communicationGetComSessionCompletedEventHandler communicationGetComSessionCompleted;

        public event communicationGetConnectionNumberCompletedEventHandler communicationGetConnectionNumberCompleted;

        public event communicationGetKeysOfAttachedDataCompletedEventHandler communicationGetKeysOfAttachedDataCompleted;

        public event communicationGetLogStringCompletedEventHandler communicationGetLogStringCompleted;

        public event communicationGetMyConnectionCompletedEventHandler communicationGetMyConnectionCompleted;

        public event communicationRemoveAttachedDataCompletedEventHandler communicationRemoveAttachedDataCompleted;

        public event communicationSetAttachedDataCompletedEventHandler communicationSetAttachedDataCompleted;

        public event communicationSetPreferredDeviceCompletedEventHandler communicationSetPreferredDeviceCompleted;

        public event communicationSetPreferredDeviceURICompletedEventHandler communicationSetPreferredDeviceURICompleted;

        /// <summary>
        /// A subscription holds a strong reference to the handler's target object, so that
        /// subscriber stays reachable for as long as the proxy is. Remove handlers with -= when the
        /// subscriber should be released before the proxy.
        /// </summary>
        public event deviceEndpointCreateComSessionCompletedEventHandler deviceEndpointCreateComSessionCompleted;

        public event deviceEndpointGetBComDeviceCompletedEventHandler deviceEndpointGetBComDeviceCompleted;

        public event deviceEndpointGetComSessionsCompletedEventHandler deviceEndpointGetComSessionsCompleted;

        public event deviceEndpointGetEndpointAddressCompletedEventHandler deviceEndpointGetEndpointAddressCompleted;

        public event deviceEndpointGetLogStringCompletedEventHandler deviceEndpointGetLogStringCompleted;

        public event deviceEndpointGetTypeCompletedEventHandler deviceEndpointGetTypeCompleted;

        public event endpointAddressGetDataCompletedEventHandler endpointAddressGetDataCompleted;

        public event endpointAddressGetLogStringCompletedEventHandler endpointAddressGetLogStringCompleted;

        /// <summary>
        /// Within this class the event name refers to the delegate field, so any partial part can
        /// read or clear it. Clearing it drops every subscriber at once.
        /// </summary>
        public event getBComDelegateCompletedEventHandler getBComDelegateCompleted;

        public event getPerformanceInfoCompletedEventHandler getPerformanceInfoCompleted;

        public event getStatusInfoCompletedEventHandler getStatusInfoCompleted;

        public event getStatusInfoShortCompletedEventHandler getStatusInfoShortCompleted;

        public event getVersionCompletedEventHandler getVersionCompleted;

        public event invalidNumberGetDataCompletedEventHandler invalidNumberGetDataCompleted;

        public event invalidNumberGetLogStringCompletedEventHandler invalidNumberGetLogStringCompleted;

        public event passthroughNumberGetDataCompletedEventHandler passthroughNumberGetDataCompleted;

        public event passthroughNumberGetLogStringCompletedEventHandler passthroughNumberGetLogStringCompleted;

        public event privateAddressGetDataCompletedEventHandler privateAddressGetDataCompleted;

        public event privateAddressGetLogStringCompletedEventHandler privateAddressGetLogStringCompleted;

        public event publicAddressGetDataCompletedEventHandler publicAddressGetDataCompleted;

        public event publicAddressGetLogStringCompletedEventHandler publicAddressGetLogStringCompleted;

        public event queueConnectionForwardCompletedEventHandler queueConnectionForwardCompleted;

        public event queueConnectionForwardURICompletedEventHandler queueConnectionForwardURICompleted;

        /// <summary>
        /// The compiler-generated add and remove accessors of field-like events update the delegate
        /// field atomically. Subscribing from several threads therefore does not lose handlers.
        /// </summary>
        public event refreshObjectsCompletedEventHandler refreshObjectsCompleted;

        public event testApiCompletedEventHandler testApiCompleted;

        public event voiceCommunicationCreateComConferenceAttributeCompletedEventHandler voiceCommunicationCreateComConferenceAttributeCompleted;

        public event voiceCommunicationCreateMediaServerAttributeCompletedEventHandler voiceCommunicationCreateMediaServerAttributeCompleted;

        public event voiceCommunicationGetAttributeCompletedEventHandler voiceCommunicationGetAttributeCompleted;

        /// <summary>
        /// The versioned attribute events are distinct from voiceCommunicationGetAttributeCompleted
        /// and from one another. A handler on the unversioned event is not called when a versioned
        /// one is raised.
        /// </summary>
        public event voiceCommunicationGetAttribute_1_0_54CompletedEventHandler voiceCommunicationGetAttribute_1_0_54Completed;

        public event voiceCommunicationGetAttribute_1_0_56CompletedEventHandler voiceCommunicationGetAttribute_1_0_56Completed;

        public event voiceCommunicationGetAttribute_1_0_60CompletedEventHandler voiceCommunicationGetAttribute_1_0_60Completed;

        /// <summary>
        /// As with every event declared here, only this class can raise
        /// voiceCommunicationGetServicesPermittedCompleted. Outside code can only add or remove
        /// handlers.
        /// </summary>
        public event voiceCommunicationGetServicesPermittedCompletedEventHandler voiceCommunicationGetServicesPermittedCompleted;
    }
}
