using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Siemens.Galvevan.Services.BComApi.BComApiSvc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name = "BComApi_Binding", Namespace = "http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf")]
    public partial class BComApi_Service : System.Web.Services.Protocols.SoapHttpClientProtocol
    {

        private SoapHeaderAuthentication soapHeaderAuthenticationValueField;

        private System.Threading.SendOrPostCallback apiSessionCloseOperationCompleted;

        private System.Threading.SendOrPostCallback apiSessionIsActiveOperationCompleted;

        private System.Threading.SendOrPostCallback apiSessionOpenOperationCompleted;

        private System.Threading.SendOrPostCallback apiSessionSetClientVersionOperationCompleted;

        private System.Threading.SendOrPostCallback apiSessionSetParametersOperationCompleted;

        private System.Threading.SendOrPostCallback bcomCreateConnectionListenerOperationCompleted;

        private System.Threading.SendOrPostCallback bcomCreateDeviceListenerOperationCompleted;

        private System.Threading.SendOrPostCallback bcomDeviceGetComSessionsOperationCompleted;

        private System.Threading.SendOrPostCallback bcomDeviceGetComSysIdOperationCompleted;

        private System.Threading.SendOrPostCallback bcomDeviceGetDataOperationCompleted;

        private System.Threading.SendOrPostCallback bcomDeviceGetDeviceEndpointsOperationCompleted;

        private System.Threading.SendOrPostCallback bcomDeviceGetLogStringOperationCompleted;

        private System.Threading.SendOrPostCallback bcomDeviceGetPbxBComDeviceIdOperationCompleted;

        private System.Threading.SendOrPostCallback bcomGetComEndpointsForNumberOperationCompleted;

        private System.Threading.SendOrPostCallback bcomGetLogStringOperationCompleted;

        private System.Threading.SendOrPostCallback bcomGetUserOperationCompleted;

        private System.Threading.SendOrPostCallback bcomUserAddConnectionListenerOperationCompleted;

        private System.Threading.SendOrPostCallback bcomUserAddDeviceListenerOperationCompleted;

        private System.Threading.SendOrPostCallback bcomUserCloseOperationCompleted;

        private System.Threading.SendOrPostCallback bcomUserCreateComSessionOperationCompleted;

        private System.Threading.SendOrPostCallback bcomUserGetComSessionsOperationCompleted;

        private System.Threading.SendOrPostCallback bcomUserGetDataOperationCompleted;

        private System.Threading.SendOrPostCallback bcomUserGetLogStringOperationCompleted;

        private System.Threading.SendOrPostCallback bcomUserGetONSDeviceOperationCompleted;

        private System.Threading.SendOrPostCallback bcomUserRemoveConnectionListenerOperationCompleted;

        private System.Threading.SendOrPostCallback bcomUserRemoveDeviceListenerOperationCompleted;

        private System.Threading.SendOrPostCallback bcomUserResyncDevicesOperationCompleted;

        private System.Threading.SendOrPostCallback comConnectionDeflectOperationCompleted;

        private System.Threading.SendOrPostCallback comConnectionDeflectURIOperationCompleted;

        private System.Threading.SendOrPostCallback comConnectionDropOperationCompleted;

        private System.Threading.SendOrPostCallback comConnectionGetCommunicationOperationCompleted;

        private System.Threading.SendOrPostCallback comConnectionGetEndpointOperationCompleted;

        private System.Threading.SendOrPostCallback comConnectionGetLogStringOperationCompleted;

        private System.Threading.SendOrPostCallback comConnectionGetStateOperationCompleted;

        private System.Threading.SendOrPostCallback comConnectionIsMyConnectionOperationCompleted;

        private System.Threading.SendOrPostCallback comSessionCreateVoiceCommunicationOperationCompleted;

        private System.Threading.SendOrPostCallback comSessionGetAttachedDataOperationCompleted;

        private System.Threading.SendOrPostCallback comSessionGetCommunicationsOperationCompleted;

        private System.Threading.SendOrPostCallback comSessionGetKeysOfAttachedDataOperationCompleted;

        private System.Threading.SendOrPostCallback comSessionGetLogStringOperationCompleted;

        private System.Threading.SendOrPostCallback comSessionGetPermanentOperationCompleted;

        private System.Threading.SendOrPostCallback comSessionReleaseOperationCompleted;

        private System.Threading.SendOrPostCallback comSessionRemoveAttachedDataOperationCompleted;

        private System.Threading.SendOrPostCallback comSessionSetAttachedDataOperationCompleted;

        private System.Threading.SendOrPostCallback comSessionSetPermanentOperationCompleted;

        private System.Threading.SendOrPostCallback communicationClearPreferredDeviceOperationCompleted;

        private System.Threading.SendOrPostCallback communicationConferenceOperationCompleted;

        private System.Threading.SendOrPostCallback communicationConnectOperationCompleted;

        private System.Threading.SendOrPostCallback communicationConnectURIOperationCompleted;

        private System.Threading.SendOrPostCallback communicationConsultOperationCompleted;

        private System.Threading.SendOrPostCallback communicationConsultURIOperationCompleted;

        private System.Threading.SendOrPostCallback communicationGetActiveConnectionNumberOperationCompleted;

        private System.Threading.SendOrPostCallback communicationGetAttachedDataOperationCompleted;

        private System.Threading.SendOrPostCallback communicationGetComConnectionsOperationCompleted;

        private System.Threading.SendOrPostCallback communicationGetComSessionOperationCompleted;

        private System.Threading.SendOrPostCallback communicationGetConnectionNumberOperationCompleted;

        private System.Threading.SendOrPostCallback communicationGetKeysOfAttachedDataOperationCompleted;

        private System.Threading.SendOrPostCallback communicationGetLogStringOperationCompleted;

        private System.Threading.SendOrPostCallback communicationGetMyConnectionOperationCompleted;

        private System.Threading.SendOrPostCallback communicationRemoveAttachedDataOperationCompleted;

        private System.Threading.SendOrPostCallback communicationSetAttachedDataOperationCompleted;

        private System.Threading.SendOrPostCallback communicationSetPreferredDeviceOperationCompleted;

        private System.Threading.SendOrPostCallback communicationSetPreferredDeviceURIOperationCompleted;

        private System.Threading.SendOrPostCallback deviceEndpointCreateComSessionOperationCompleted;

        private System.Threading.SendOrPostCallback deviceEndpointGetBComDeviceOperationCompleted;

        private System.Threading.SendOrPostCallback deviceEndpointGetComSessionsOperationCompleted;

        private System.Threading.SendOrPostCallback deviceEndpointGetEndpointAddressOperationCompleted;

        private System.Threading.SendOrPostCallback deviceEndpointGetLogStringOperationCompleted;

        private System.Threading.SendOrPostCallback deviceEndpointGetTypeOperationCompleted;

        private System.Threading.SendOrPostCallback endpointAddressGetDataOperationCompleted;

        private System.Threading.SendOrPostCallback endpointAddressGetLogStringOperationCompleted;

        private System.Threading.SendOrPostCallback getBComDelegateOperationCompleted;

        private System.Threading.SendOrPostCallback getPerformanceInfoOperationCompleted;

        private System.Threading.SendOrPostCallback getStatusInfoOperationCompleted;

        private System.Threading.SendOrPostCallback getStatusInfoShortOperationCompleted;

        private System.Threading.SendOrPostCallback getVersionOperationCompleted;

        private System.Threading.SendOrPostCallback invalidNumberGetDataOperationCompleted;

        private System.Threading.SendOrPostCallback invalidNumberGetLogStringOperationCompleted;

        private System.Threading.SendOrPostCallback passthroughNumberGetDataOperationCompleted;

        private System.Threading.SendOrPostCallback passthroughNumberGetLogStringOperationCompleted;

        private System.Threading.SendOrPostCallback privateAddressGetDataOperationCompleted;

        private System.Threading.SendOrPostCallback privateAddressGetLogStringOperationCompleted;

        private System.Threading.SendOrPostCallback publicAddressGetDataOperationCompleted;

        private System.Threading.SendOrPostCallback publicAddressGetLogStringOperationCompleted;

        private System.Threading.SendOrPostCallback queueConnectionForwardOperationCompleted;

        private System.Threading.SendOrPostCallback queueConnectionForwardURIOperationCompleted;

        private System.Threading.SendOrPostCallback refreshObjectsOperationCompleted;

        private System.Threading.SendOrPostCallback testApiOperationCompleted;

        private System.Threading.SendOrPostCallback voiceCommunicationCreateComConferenceAttributeOperationCompleted;

        private System.Threading.SendOrPostCallback voiceCommunicationCreateMediaServerAttributeOperationCompleted;

        private System.Threading.SendOrPostCallback voiceCommunicationGetAttributeOperationCompleted;

        private System.Threading.SendOrPostCallback voiceCommunicationGetAttribute_1_0_54OperationCompleted;

        private System.Threading.SendOrPostCallback voiceCommunicationGetAttribute_1_0_56OperationCompleted;

        private System.Threading.SendOrPostCallback voiceCommunicationGetAttribute_1_0_60OperationCompleted;

        private System.Threading.SendOrPostCallback voiceCommunicationGetServicesPermittedOperationCompleted;

        private System.Threading.SendOrPostCallback voiceCommunicationSetAttributeOperationCompleted;

        private System.Threading.SendOrPostCallback voiceCommunicationSetAttribute_1_0_54OperationCompleted;

        private System.Threading.SendOrPostCallback voiceCommunicationSetAttribute_1_0_56OperationCompleted;

        private System.Threading.SendOrPostCallback voiceCommunicationSetAttribute_1_0_60OperationCompleted;

        private System.Threading.SendOrPostCallback voiceCommunicationSetAttribute_1_0_62OperationCompleted;

        private System.Threading.SendOrPostCallback voiceCommunicationTransferOperationCompleted;

        private System.Threading.SendOrPostCallback voiceConnectionAddCallbackOperationCompleted;

        private System.Threading.SendOrPostCallback voiceConnectionAlternateOperationCompleted;

        private System.Threading.SendOrPostCallback voiceConnectionAnswerOperationCompleted;

        private System.Threading.SendOrPostCallback voiceConnectionDeflectONSOperationCompleted;

        private System.Threading.SendOrPostCallback voiceConnectionGetDataOperationCompleted;

        private System.Threading.SendOrPostCallback voiceConnectionGetFailedReasonOperationCompleted;

        private System.Threading.SendOrPostCallback voiceConnectionGetInitiationCauseOperationCompleted;

        private System.Threading.SendOrPostCallback voiceConnectionGetServicesPermittedOperationCompleted;

        private System.Threading.SendOrPostCallback voiceConnectionGetTerminationCauseOperationCompleted;

        private System.Threading.SendOrPostCallback voiceConnectionHoldOperationCompleted;

        private System.Threading.SendOrPostCallback voiceConnectionRetrieveOperationCompleted;

        private System.Threading.SendOrPostCallback voiceConnectionTransferOperationCompleted;

        private System.Threading.SendOrPostCallback voiceConnectionTransferONSOperationCompleted;

        private System.Threading.SendOrPostCallback voiceConnectionTransferURIOperationCompleted;

        private System.Threading.SendOrPostCallback voiceDeviceAddCallbackOperationCompleted;

        private System.Threading.SendOrPostCallback voiceDeviceCanAddCallbackOperationCompleted;

        private System.Threading.SendOrPostCallback voiceDeviceCanForwardOperationCompleted;

        private System.Threading.SendOrPostCallback voiceDeviceClearCallbackOperationCompleted;

        private System.Threading.SendOrPostCallback voiceDeviceClearForwardingOperationCompleted;

        private System.Threading.SendOrPostCallback voiceDeviceGetForwardingOperationCompleted;

        private System.Threading.SendOrPostCallback voiceDeviceSetForwardingOperationCompleted;

        private System.Threading.SendOrPostCallback voiceDeviceSetForwardingURIOperationCompleted;

        private System.Threading.SendOrPostCallback waitForMultipleEventsOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        public BComApi_Service()
        {
            this.Url = global::Siemens.Galvevan.Services.BComApi.Properties.Settings.Default.BcomApi_WebReference_BComApi_Service;
            if ((this.IsLocalFileSystemWebService(this.Url) == true))
            {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else
            {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public SoapHeaderAuthentication SoapHeaderAuthenticationValue
        {
            get
            {
                return this.soapHeaderAuthenticationValueField;
            }
            set
            {
                this.soapHeaderAuthenticationValueField = value;
            }
        }

        public new string Url
        {
            get
            {
                return base.Url;
            }
            set
            {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true)
                    && (this.useDefaultCredentialsSetExplicitly == false))
                    && (this.IsLocalFileSystemWebService(value) == false)))
                {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        public new bool UseDefaultCredentials
        {
            get
            {
                return base.UseDefaultCredentials;
            }
            set
            {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public event apiSessionCloseCompletedEventHandler apiSessionCloseCompleted;

        public event apiSessionIsActiveCompletedEventHandler apiSessionIsActiveCompleted;

        public event apiSessionOpenCompletedEventHandler apiSessionOpenCompleted;

        public event apiSessionSetClientVersionCompletedEventHandler apiSessionSetClientVersionCompleted;

        public event apiSessionSetParametersCompletedEventHandler apiSessionSetParametersCompleted;

        public event bcomCreateConnectionListenerCompletedEventHandler bcomCreateConnectionListenerCompleted;

        public event bcomCreateDeviceListenerCompletedEventHandler bcomCreateDeviceListenerCompleted;

        public event bcomDeviceGetComSessionsCompletedEventHandler bcomDeviceGetComSessionsCompleted;

        public event bcomDeviceGetComSysIdCompletedEventHandler bcomDeviceGetComSysIdCompleted;

        public event bcomDeviceGetDataCompletedEventHandler bcomDeviceGetDataCompleted;

        public event bcomDeviceGetDeviceEndpointsCompletedEventHandler bcomDeviceGetDeviceEndpointsCompleted;

        public event bcomDeviceGetLogStringCompletedEventHandler bcomDeviceGetLogStringCompleted;

        public event bcomDeviceGetPbxBComDeviceIdCompletedEventHandler bcomDeviceGetPbxBComDeviceIdCompleted;

        public event bcomGetComEndpointsForNumberCompletedEventHandler bcomGetComEndpointsForNumberCompleted;

        public event bcomGetLogStringCompletedEventHandler bcomGetLogStringCompleted;

        public event bcomGetUserCompletedEventHandler bcomGetUserCompleted;

        public event bcomUserAddConnectionListenerCompletedEventHandler bcomUserAddConnectionListenerCompleted;

        public event bcomUserAddDeviceListenerCompletedEventHandler bcomUserAddDeviceListenerCompleted;

        public event bcomUserCloseCompletedEventHandler bcomUserCloseCompleted;

        public event bcomUserCreateComSessionCompletedEventHandler bcomUserCreateComSessionCompleted;

        public event bcomUserGetComSessionsCompletedEventHandler bcomUserGetComSessionsCompleted;

        public event bcomUserGetDataCompletedEventHandler bcomUserGetDataCompleted;

        public event bcomUserGetLogStringCompletedEventHandler bcomUserGetLogStringCompleted;

        public event bcomUserGetONSDeviceCompletedEventHandler bcomUserGetONSDeviceCompleted;

        public event bcomUserRemoveConnectionListenerCompletedEventHandler bcomUserRemoveConnectionListenerCompleted;

        public event bcomUserRemoveDeviceListenerCompletedEventHandler bcomUserRemoveDeviceListenerCompleted;

        public event bcomUserResyncDevicesCompletedEventHandler bcomUserResyncDevicesCompleted;

        public event comConnectionDeflectCompletedEventHandler comConnectionDeflectCompleted;

        public event comConnectionDeflectURICompletedEventHandler comConnectionDeflectURICompleted;

        public event comConnectionDropCompletedEventHandler comConnectionDropCompleted;

        public event comConnectionGetCommunicationCompletedEventHandler comConnectionGetCommunicationCompleted;

        public event comConnectionGetEndpointCompletedEventHandler comConnectionGetEndpointCompleted;

        public event comConnectionGetLogStringCompletedEventHandler comConnectionGetLogStringCompleted;

        public event comConnectionGetStateCompletedEventHandler comConnectionGetStateCompleted;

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

        public event deviceEndpointCreateComSessionCompletedEventHandler deviceEndpointCreateComSessionCompleted;

        public event deviceEndpointGetBComDeviceCompletedEventHandler deviceEndpointGetBComDeviceCompleted;

        public event deviceEndpointGetComSessionsCompletedEventHandler deviceEndpointGetComSessionsCompleted;

        public event deviceEndpointGetEndpointAddressCompletedEventHandler deviceEndpointGetEndpointAddressCompleted;

        public event deviceEndpointGetLogStringCompletedEventHandler deviceEndpointGetLogStringCompleted;

        public event deviceEndpointGetTypeCompletedEventHandler deviceEndpointGetTypeCompleted;

        public event endpointAddressGetDataCompletedEventHandler endpointAddressGetDataCompleted;

        public event endpointAddressGetLogStringCompletedEventHandler endpointAddressGetLogStringCompleted;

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

        public event refreshObjectsCompletedEventHandler refreshObjectsCompleted;

        public event testApiCompletedEventHandler testApiCompleted;

        public event voiceCommunicationCreateComConferenceAttributeCompletedEventHandler voiceCommunicationCreateComConferenceAttributeCompleted;

        public event voiceCommunicationCreateMediaServerAttributeCompletedEventHandler voiceCommunicationCreateMediaServerAttributeCompleted;

        public event voiceCommunicationGetAttributeCompletedEventHandler voiceCommunicationGetAttributeCompleted;

        public event voiceCommunicationGetAttribute_1_0_54CompletedEventHandler voiceCommunicationGetAttribute_1_0_54Completed;

        public event voiceCommunicationGetAttribute_1_0_56CompletedEventHandler voiceCommunicationGetAttribute_1_0_56Completed;

        public event voiceCommunicationGetAttribute_1_0_60CompletedEventHandler voiceCommunicationGetAttribute_1_0_60Completed;

        public event voiceCommunicationGetServicesPermittedCompletedEventHandler voiceCommunicationGetServicesPermittedCompleted;

        public event voiceCommunicationSetAttributeCompletedEventHandler voiceCommunicationSetAttributeCompleted;

        public event voiceCommunicationSetAttribute_1_0_54CompletedEventHandler voiceCommunicationSetAttribute_1_0_54Completed;

        public event voiceCommunicationSetAttribute_1_0_56CompletedEventHandler voiceCommunicationSetAttribute_1_0_56Completed;

        public event voiceCommunicationSetAttribute_1_0_60CompletedEventHandler voiceCommunicationSetAttribute_1_0_60Completed;

        public event voiceCommunicationSetAttribute_1_0_62CompletedEventHandler voiceCommunicationSetAttribute_1_0_62Completed;

        public event voiceCommunicationTransferCompletedEventHandler voiceCommunicationTransferCompleted;

        public event voiceConnectionAddCallbackCompletedEventHandler voiceConnectionAddCallbackCompleted;

        public event voiceConnectionAlternateCompletedEventHandler voiceConnectionAlternateCompleted;

        public event voiceConnectionAnswerCompletedEventHandler voiceConnectionAnswerCompleted;

        public event voiceConnectionDeflectONSCompletedEventHandler voiceConnectionDeflectONSCompleted;

        public event voiceConnectionGetDataCompletedEventHandler voiceConnectionGetDataCompleted;

        public event voiceConnectionGetFailedReasonCompletedEventHandler voiceConnectionGetFailedReasonCompleted;

        public event voiceConnectionGetInitiationCauseCompletedEventHandler voiceConnectionGetInitiationCauseCompleted;

        public event voiceConnectionGetServicesPermittedCompletedEventHandler voiceConnectionGetServicesPermittedCompleted;

        public event voiceConnectionGetTerminationCauseCompletedEventHandler voiceConnectionGetTerminationCauseCompleted;

        public event voiceConnectionHoldCompletedEventHandler voiceConnectionHoldCompleted;

        public event voiceConnectionRetrieveCompletedEventHandler voiceConnectionRetrieveCompleted;

        public event voiceConnectionTransferCompletedEventHandler voiceConnectionTransferCompleted;

        public event voiceConnectionTransferONSCompletedEventHandler voiceConnectionTransferONSCompleted;

        public event voiceConnectionTransferURICompletedEventHandler voiceConnectionTransferURICompleted;

        public event voiceDeviceAddCallbackCompletedEventHandler voiceDeviceAddCallbackCompleted;

        public event voiceDeviceCanAddCallbackCompletedEventHandler voiceDeviceCanAddCallbackCompleted;

        public event voiceDeviceCanForwardCompletedEventHandler voiceDeviceCanForwardCompleted;

        public event voiceDeviceClearCallbackCompletedEventHandler voiceDeviceClearCallbackCompleted;

        public event voiceDeviceClearForwardingCompletedEventHandler voiceDeviceClearForwardingCompleted;

        public event voiceDeviceGetForwardingCompletedEventHandler voiceDeviceGetForwardingCompleted;

        public event voiceDeviceSetForwardingCompletedEventHandler voiceDeviceSetForwardingCompleted;

        public event voiceDeviceSetForwardingURICompletedEventHandler voiceDeviceSetForwardingURICompleted;

        public event waitForMultipleEventsCompletedEventHandler waitForMultipleEventsCompleted;
    }
}
