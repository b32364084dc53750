/*
 * Defines the XML-serialized request, reply and data classes of a SOAP service, a SOAP header that
 * carries a Key/Value pair, and a completion delegate plus event-args class for each asynchronous
 * call. Each request and reply is a plain class of public fields. XmlSerializer writes each field
 * as a child element named after the field, in declaration order. All these body types share one
 * namespace string, and the header uses a namespace of its own. The types link through string
 * references: ApiSessionOpenReply returns an apisession string that most other requests carry, and
 * reply fields such as bcomdelegateref, userref, sessionref, communicationref, connectionref,
 * endpointref, deviceref and listenerref reappear as inputs of later requests. ApiEvent and its
 * nested records (ConnectionInfo, ConnectionData, VoiceConnectionData and the two cause types)
 * describe an event with its connection details.
 */
namespace Siemens.Galvevan.Services.BComApi.BComApiSvc {
    
    // The request, reply and data types of BComApi_Service, with the members the library uses.
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/remoting/soap/types/headerelements")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://galvevan.siemens.com/remoting/soap/types/headerelements", IsNullable=false)]
    public partial class SoapHeaderAuthentication : System.Web.Services.Protocols.SoapHeader {
        /// <summary>
        /// Written as a Key child element under the header root, in the header's own namespace
        /// rather than the body types' namespace. A null string is left out of the XML instead of
        /// being sent empty. XmlRoot with IsNullable=false means the root itself is never written
        /// with xsi:nil.
        /// </summary>
        public string Key;
        /// <summary>
        /// Written after Key because fields serialize in declaration order. This class does no
        /// checks, so whatever the caller assigns, empty string included, goes out unchanged. The
        /// members inherited from SoapHeader, such as MustUnderstand, sit alongside this pair.
        /// </summary>
        public string Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ApiSessionCloseRequest {
        /// <summary>
        /// Names the session to end. It has the same field name ApiSessionOpenReply returns. The
        /// reply type below has no fields, so the close call hands nothing back for a caller to
        /// read.
        /// </summary>
        public string apisession;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ApiSessionCloseReply {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ApiSessionIsActiveRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ApiSessionIsActiveReply {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ApiSessionOpenRequest {
        /// <summary>
        /// The only input of the open call. Unlike almost every other request here, it carries no
        /// apisession, because the reply type is the one that holds that field.
        /// </summary>
        public string clientname;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ApiSessionOpenReply {
        /// <summary>
        /// The session string the open call hands back. Most request types in this file declare a
        /// field of exactly this name. ApiSessionSetClientVersionRequest and ApiSessionCloseRequest
        /// both take it.
        /// </summary>
        public string apisession;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ApiSessionSetClientVersionRequest {
        /// <summary>
        /// Session to tag with a client version string. Fields serialize in declaration order, so
        /// this element precedes clientversion on the wire.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Free-form string with no format check in this type. A null here drops the element from
        /// the request rather than sending an empty one.
        /// </summary>
        public string clientversion;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ApiSessionSetClientVersionReply {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ApiSessionSetParametersRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ApiSessionSetParametersReply {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class BcomCreateConnectionListenerRequest {
        /// <summary>
        /// Session that will own the new connection listener. This request has no userref;
        /// attaching the listener to a user is the job of BcomUserAddConnectionListenerRequest.
        /// </summary>
        public string apisession;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class BcomCreateConnectionListenerReply {
        /// <summary>
        /// Reference of the created listener. BcomUserAddConnectionListenerRequest and
        /// BcomUserRemoveConnectionListenerRequest take a field of this same name, each paired with
        /// a userref. ApiEvent also carries a listenerref.
        /// </summary>
        public string listenerref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class BcomCreateDeviceListenerRequest {
        /// <summary>
        /// Session that will own the new device listener. This mirrors the connection-listener
        /// request, and a user link is added separately through BcomUserAddDeviceListenerRequest.
        /// </summary>
        public string apisession;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class BcomCreateDeviceListenerReply {
        /// <summary>
        /// Reference of the created device listener, matching the listenerref field of the
        /// BcomUserAddDeviceListener and BcomUserRemoveDeviceListener requests.
        /// </summary>
        public string listenerref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class BcomDeviceGetComSessionsRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class BcomDeviceGetComSysIdRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class BcomDeviceGetComSysIdReply {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class BcomDeviceGetDataRequest {
        /// <summary>
        /// Session under which the device is read.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Device to describe. Fields named deviceref come back in BcomUserGetONSDeviceReply and
        /// DeviceEndpointGetBComDeviceReply, and ApiEvent carries one too.
        /// </summary>
        public string deviceref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class BcomDeviceGetDataReply {
        /// <summary>
        /// Returned as an opaque string. Nothing in this type parses or restricts its value.
        /// </summary>
        public string mediatype;
        /// <summary>
        /// Also an unparsed string. An element missing from the reply leaves this field null, since
        /// no initializer is declared.
        /// </summary>
        public string resourcetype;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class BcomDeviceGetDeviceEndpointsRequest {
        /// <summary>
        /// Session for listing the endpoints of a device.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Device whose endpoints are wanted. The same pair of session and deviceref fields appears
        /// in the other BcomDevice requests.
        /// </summary>
        public string deviceref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class BcomDeviceGetLogStringRequest {
        /// <summary>
        /// Session for fetching a device's log string.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Device whose log string is wanted. Many object kinds here have a *GetLogString request
        /// of this shape, and each one's reply holds a single logstring field.
        /// </summary>
        public string deviceref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class BcomDeviceGetLogStringReply {
        /// <summary>
        /// Text for the device, passed through as received, with no length or format rule in this
        /// type.
        /// </summary>
        public string logstring;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class BcomDeviceGetPbxBComDeviceIdRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class BcomDeviceGetPbxBComDeviceIdReply {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class BcomGetComEndpointsForNumberRequest {
        /// <summary>
        /// Session for the number lookup. Like the other fields, it is written first because the
        /// fields are declared in alphabetical order.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Reference with the same name as the one GetBComDelegateReply returns.
        /// BcomGetLogStringRequest and BcomGetUserRequest take it as well.
        /// </summary>
        public string bcomdelegateref;
        /// <summary>
        /// An int, so it is never omitted from the XML: left unset it goes out as 0. Its meaning is
        /// not defined in this type.
        /// </summary>
        public int lineout;
        /// <summary>
        /// Number to resolve, sent as a string. Being a reference type, a null value is dropped
        /// from the XML while an empty string is sent.
        /// </summary>
        public string number;
        /// <summary>
        /// Sent alongside number in the same request. Either may be null, and this type does not
        /// enforce that one of them is set.
        /// </summary>
        public string uri;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class BcomGetLogStringRequest {
        /// <summary>
        /// Session for reading the log string of the delegate object.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Delegate object to describe, with the same field name GetBComDelegateReply returns.
        /// </summary>
        public string bcomdelegateref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class BcomGetLogStringReply {
        /// <summary>
        /// Log text for the delegate, unparsed.
        /// </summary>
        public string logstring;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class BcomGetUserRequest {
        /// <summary>
        /// Session used to look up a user.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Delegate reference the lookup runs under, paired with the session.
        /// </summary>
        public string bcomdelegateref;
        /// <summary>
        /// User identifier to resolve into a reference. BcomUserGetDataReply returns a field of the
        /// same name for an existing userref.
        /// </summary>
        public string userid;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class BcomGetUserReply {
        /// <summary>
        /// User reference used by every BcomUser* request here, each of which pairs it with an
        /// apisession.
        /// </summary>
        public string userref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class BcomUserAddConnectionListenerRequest {
        /// <summary>
        /// Session in which a connection listener is attached to a user.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Listener to attach, with the same name BcomCreateConnectionListenerReply returns.
        /// </summary>
        public string listenerref;
        /// <summary>
        /// User to attach it to, with the same name BcomGetUserReply returns. Declaration order
        /// puts listenerref before userref on the wire.
        /// </summary>
        public string userref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class BcomUserAddConnectionListenerReply {
        /// <summary>
        /// Listener reference echoed in the reply. Nothing in this type ties it to the one sent, so
        /// read it from here instead of assuming they match.
        /// </summary>
        public string listenerref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class BcomUserAddDeviceListenerRequest {
        /// <summary>
        /// Session in which a device listener is attached to a user. This parallels the
        /// connection-listener add request field for field.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Listener to attach, as returned in BcomCreateDeviceListenerReply.
        /// </summary>
        public string listenerref;
        /// <summary>
        /// User reference, as returned in BcomGetUserReply.
        /// </summary>
        public string userref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class BcomUserAddDeviceListenerReply {
        /// <summary>
        /// Listener reference the add call returns.
        /// </summary>
        public string listenerref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class BcomUserCloseRequest {
        /// <summary>
        /// Session in which the user reference is closed.
        /// </summary>
        public string apisession;
        /// <summary>
        /// User reference to close. The reply is empty, so there is no result field to inspect.
        /// </summary>
        public string userref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class BcomUserCloseReply {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class BcomUserCreateComSessionRequest {
        /// <summary>
        /// Session in which a communication session is created for a user.
        /// </summary>
        public string apisession;
        /// <summary>
        /// User for whom the session is created.
        /// </summary>
        public string userref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class BcomUserCreateComSessionReply {
        /// <summary>
        /// New session reference. ComSession* requests take a sessionref of this name, as does
        /// CommunicationGetComSessionReply in the other direction.
        /// </summary>
        public string sessionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class BcomUserGetComSessionsRequest {
        /// <summary>
        /// Session for listing a user's communication sessions.
        /// </summary>
        public string apisession;
        /// <summary>
        /// User whose sessions are listed.
        /// </summary>
        public string userref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class BcomUserGetDataRequest {
        /// <summary>
        /// Session for reading a user's data.
        /// </summary>
        public string apisession;
        /// <summary>
        /// User to describe.
        /// </summary>
        public string userref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class BcomUserGetDataReply {
        /// <summary>
        /// Returned as a string, not a number, so leading characters and formatting survive
        /// unchanged.
        /// </summary>
        public string publishedno;
        /// <summary>
        /// Same field name as the lookup input of BcomGetUserRequest.
        /// </summary>
        public string userid;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class BcomUserGetLogStringRequest {
        /// <summary>
        /// Session for reading a user's log string.
        /// </summary>
        public string apisession;
        /// <summary>
        /// User whose log text is wanted.
        /// </summary>
        public string userref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class BcomUserGetLogStringReply {
        /// <summary>
        /// Log text for the user, unparsed.
        /// </summary>
        public string logstring;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class BcomUserGetONSDeviceRequest {
        /// <summary>
        /// Session for fetching the user's ONS device.
        /// </summary>
        public string apisession;
        /// <summary>
        /// User whose ONS device is wanted.
        /// </summary>
        public string userref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class BcomUserGetONSDeviceReply {
        /// <summary>
        /// Device reference of the form every BcomDevice* and VoiceDevice* request takes.
        /// </summary>
        public string deviceref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class BcomUserRemoveConnectionListenerRequest {
        /// <summary>
        /// Session in which a connection listener is detached from a user.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Listener to detach, normally the value the add or create reply returned.
        /// </summary>
        public string listenerref;
        /// <summary>
        /// User it was attached to. Both references are needed, the same as for the add request.
        /// </summary>
        public string userref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class BcomUserRemoveConnectionListenerReply {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class BcomUserRemoveDeviceListenerRequest {
        /// <summary>
        /// Session in which a device listener is detached from a user.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Device listener to detach.
        /// </summary>
        public string listenerref;
        /// <summary>
        /// User the listener was attached to.
        /// </summary>
        public string userref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class BcomUserRemoveDeviceListenerReply {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class BcomUserResyncDevicesRequest {
        /// <summary>
        /// Session for resynchronising a user's devices.
        /// </summary>
        public string apisession;
        /// <summary>
        /// User whose devices are resynchronised. The empty reply carries no result data.
        /// </summary>
        public string userref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class BcomUserResyncDevicesReply {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ComConnectionDeflectRequest {
        /// <summary>
        /// Session for deflecting a connection to an endpoint reference.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Connection to deflect.
        /// </summary>
        public string connectionref;
        /// <summary>
        /// Target as an endpoint reference. The URI variant below replaces this field with
        /// endpointuri and keeps the rest the same.
        /// </summary>
        public string endpointref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ComConnectionDeflectReply {
        /// <summary>
        /// Connection reference returned by the deflect. Nothing in this type ties it to the one
        /// sent.
        /// </summary>
        public string connectionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ComConnectionDeflectURIRequest {
        /// <summary>
        /// Session for deflecting a connection to a URI.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Connection to deflect.
        /// </summary>
        public string connectionref;
        /// <summary>
        /// Target as a URI string instead of an endpoint reference. This type does no URI
        /// validation, so a malformed value is sent unchanged.
        /// </summary>
        public string endpointuri;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ComConnectionDeflectURIReply {
        /// <summary>
        /// Connection reference returned by the URI deflect.
        /// </summary>
        public string connectionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ComConnectionDropRequest {
        /// <summary>
        /// Session for dropping a connection.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Connection to drop. The empty reply means a caller has no returned state to read.
        /// </summary>
        public string connectionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ComConnectionDropReply {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ComConnectionGetCommunicationRequest {
        /// <summary>
        /// Session for finding the communication that owns a connection.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Connection whose communication is wanted.
        /// </summary>
        public string connectionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ComConnectionGetCommunicationReply {
        /// <summary>
        /// Communication reference, of the form the Communication* and VoiceCommunication* requests
        /// take.
        /// </summary>
        public string communicationref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ComConnectionGetEndpointRequest {
        /// <summary>
        /// Session for finding a connection's endpoint.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Connection to look up.
        /// </summary>
        public string connectionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ComConnectionGetEndpointReply {
        /// <summary>
        /// Endpoint reference, the same name the connect, consult, deflect and forward requests
        /// take as a target.
        /// </summary>
        public string endpointref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ComConnectionGetLogStringRequest {
        /// <summary>
        /// Session for a connection's log string.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Connection whose log text is wanted.
        /// </summary>
        public string connectionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ComConnectionGetLogStringReply {
        /// <summary>
        /// Log text for the connection, unparsed.
        /// </summary>
        public string logstring;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ComConnectionGetStateRequest {
        /// <summary>
        /// Session for reading a connection's state.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Connection whose state is wanted.
        /// </summary>
        public string connectionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ComConnectionGetStateReply {
        /// <summary>
        /// State as a string, the same type used by ApiEvent.connectionstate and
        /// ConnectionInfo.connectionstate. This type defines no fixed set of values.
        /// </summary>
        public string state;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ComConnectionIsMyConnectionRequest {
        /// <summary>
        /// Session for asking whether a connection is the caller's own.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Connection to test.
        /// </summary>
        public string connectionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ComConnectionIsMyConnectionReply {
        /// <summary>
        /// A bool, so a reply lacking this element reads as false, which cannot be told apart from
        /// an explicit false. ConnectionData and ConnectionInfo carry a field of the same name.
        /// </summary>
        public bool ismyconnection;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ComSessionCreateVoiceCommunicationRequest {
        /// <summary>
        /// Session in which a voice communication is created inside a communication session.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Communication session to create it in, as returned by BcomUserCreateComSessionReply or
        /// DeviceEndpointCreateComSessionReply.
        /// </summary>
        public string sessionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ComSessionCreateVoiceCommunicationReply {
        /// <summary>
        /// New communication reference for the Communication* and VoiceCommunication* requests.
        /// </summary>
        public string communicationref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ComSessionGetAttachedDataRequest {
        /// <summary>
        /// Session for reading one attached-data entry of a session.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Key of the entry. Keys and values are both plain strings here, and
        /// ComSessionGetKeysOfAttachedDataRequest is the call that lists keys.
        /// </summary>
        public string key;
        /// <summary>
        /// Communication session that holds the data.
        /// </summary>
        public string sessionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ComSessionGetAttachedDataReply {
        /// <summary>
        /// Value stored under the key, returned as an unparsed string.
        /// </summary>
        public string datastring;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ComSessionGetCommunicationsRequest {
        /// <summary>
        /// Session for listing the communications of a communication session.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Communication session to list.
        /// </summary>
        public string sessionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ComSessionGetKeysOfAttachedDataRequest {
        /// <summary>
        /// Session for listing attached-data keys.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Communication session whose keys are listed.
        /// </summary>
        public string sessionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ComSessionGetLogStringRequest {
        /// <summary>
        /// Session for a communication session's log string.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Communication session to describe.
        /// </summary>
        public string sessionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ComSessionGetLogStringReply {
        /// <summary>
        /// Log text for the session, unparsed.
        /// </summary>
        public string logstring;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ComSessionGetPermanentRequest {
        /// <summary>
        /// Session for reading the permanent flag.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Communication session to read.
        /// </summary>
        public string sessionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ComSessionGetPermanentReply {
        /// <summary>
        /// A bool, so a missing element deserializes as false.
        /// </summary>
        public bool permanent;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ComSessionReleaseRequest {
        /// <summary>
        /// Session in which a communication session is released.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Communication session to release. The reply has no fields.
        /// </summary>
        public string sessionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ComSessionReleaseReply {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ComSessionRemoveAttachedDataRequest {
        /// <summary>
        /// Session for removing one attached-data entry.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Key to remove. It matches the key used by the get and set requests.
        /// </summary>
        public string key;
        /// <summary>
        /// Communication session that holds the entry.
        /// </summary>
        public string sessionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ComSessionRemoveAttachedDataReply {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ComSessionSetAttachedDataRequest {
        /// <summary>
        /// Session for storing an attached-data entry on a communication session.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Value to store. With alphabetical declaration it is written before key, so the wire
        /// order is apisession, datastring, key, sessionref.
        /// </summary>
        public string datastring;
        /// <summary>
        /// Key under which datastring is stored. The get and remove requests use the same field
        /// name.
        /// </summary>
        public string key;
        /// <summary>
        /// Communication session that receives the entry.
        /// </summary>
        public string sessionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ComSessionSetAttachedDataReply {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ComSessionSetPermanentRequest {
        /// <summary>
        /// Session for setting the permanent flag.
        /// </summary>
        public string apisession;
        /// <summary>
        /// A bool with no null state, so a request built without assigning it sends false instead
        /// of omitting the element.
        /// </summary>
        public bool permanent;
        /// <summary>
        /// Communication session to change.
        /// </summary>
        public string sessionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ComSessionSetPermanentReply {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class CommunicationClearPreferredDeviceRequest {
        /// <summary>
        /// Session for clearing a communication's preferred device.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Communication whose preference is cleared. It pairs with the SetPreferredDevice and
        /// SetPreferredDeviceURI requests.
        /// </summary>
        public string communicationref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class CommunicationClearPreferredDeviceReply {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class CommunicationConferenceRequest {
        /// <summary>
        /// Second communication named by the conference call, next to communicationref.
        /// Alphabetical order writes it first, ahead of apisession.
        /// </summary>
        public string absorbedcommunicationref;
        /// <summary>
        /// Session for the conference request.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Communication named with absorbedcommunicationref in the conference request.
        /// </summary>
        public string communicationref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class CommunicationConferenceReply {
        /// <summary>
        /// Connection reference returned by the conference call.
        /// </summary>
        public string connectionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class CommunicationConnectRequest {
        /// <summary>
        /// Session for connecting a communication to an endpoint.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Communication to connect.
        /// </summary>
        public string communicationref;
        /// <summary>
        /// Endpoint reference to connect to. CommunicationConnectURIRequest takes endpointuri in
        /// its place.
        /// </summary>
        public string endpointref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class CommunicationConnectReply {
        /// <summary>
        /// Connection reference created by the connect call, usable with the ComConnection* and
        /// VoiceConnection* requests.
        /// </summary>
        public string connectionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class CommunicationConnectURIRequest {
        /// <summary>
        /// Session for connecting a communication to a URI.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Communication to connect.
        /// </summary>
        public string communicationref;
        /// <summary>
        /// Target as a URI string. This type performs no validation of it.
        /// </summary>
        public string endpointuri;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class CommunicationConnectURIReply {
        /// <summary>
        /// Connection reference returned by the URI connect.
        /// </summary>
        public string connectionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class CommunicationConsultRequest {
        /// <summary>
        /// Session for a consult call.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Communication the consult runs in.
        /// </summary>
        public string communicationref;
        /// <summary>
        /// Existing connection the consult starts from. Unlike connect, consult names both a
        /// connection and a target.
        /// </summary>
        public string connectionref;
        /// <summary>
        /// Endpoint to consult. The URI variant swaps this field for endpointuri.
        /// </summary>
        public string endpointref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class CommunicationConsultReply {
        /// <summary>
        /// Connection reference returned by the consult.
        /// </summary>
        public string connectionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class CommunicationConsultURIRequest {
        /// <summary>
        /// Session for a consult to a URI.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Communication the consult runs in.
        /// </summary>
        public string communicationref;
        /// <summary>
        /// Existing connection the consult starts from.
        /// </summary>
        public string connectionref;
        /// <summary>
        /// Consult target as a URI string.
        /// </summary>
        public string endpointuri;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class CommunicationConsultURIReply {
        /// <summary>
        /// Connection reference returned by the URI consult.
        /// </summary>
        public string connectionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class CommunicationGetActiveConnectionNumberRequest {
        /// <summary>
        /// Session for reading a communication's active-connection number.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Communication to inspect.
        /// </summary>
        public string communicationref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class CommunicationGetActiveConnectionNumberReply {
        /// <summary>
        /// An int, so a reply missing the element reads as 0 and cannot be told apart from a sent
        /// 0.
        /// </summary>
        public int number;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class CommunicationGetAttachedDataRequest {
        /// <summary>
        /// Session for reading a communication's attached data.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Communication holding the data. The fields mirror ComSessionGetAttachedDataRequest, with
        /// a communicationref in place of sessionref.
        /// </summary>
        public string communicationref;
        /// <summary>
        /// Key whose value is wanted.
        /// </summary>
        public string key;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class CommunicationGetAttachedDataReply {
        /// <summary>
        /// Stored value as an unparsed string.
        /// </summary>
        public string datastring;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class CommunicationGetComConnectionsRequest {
        /// <summary>
        /// Session for listing the connections of a communication.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Communication whose connections are wanted.
        /// </summary>
        public string communicationref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class CommunicationGetComSessionRequest {
        /// <summary>
        /// Session for finding the communication session that owns a communication.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Communication to look up.
        /// </summary>
        public string communicationref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class CommunicationGetComSessionReply {
        /// <summary>
        /// Owning communication session reference, the reverse of
        /// ComSessionCreateVoiceCommunication.
        /// </summary>
        public string sessionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class CommunicationGetConnectionNumberRequest {
        /// <summary>
        /// Session for reading a communication's connection number.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Communication to inspect.
        /// </summary>
        public string communicationref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class CommunicationGetConnectionNumberReply {
        /// <summary>
        /// An int that defaults to 0 when absent. It differs from the active-connection number only
        /// by the call that fills it.
        /// </summary>
        public int number;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class CommunicationGetKeysOfAttachedDataRequest {
        /// <summary>
        /// Session for listing a communication's attached-data keys.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Communication whose keys are listed.
        /// </summary>
        public string communicationref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class CommunicationGetLogStringRequest {
        /// <summary>
        /// Session for a communication's log string.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Communication to describe.
        /// </summary>
        public string communicationref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class CommunicationGetLogStringReply {
        /// <summary>
        /// Log text for the communication, unparsed.
        /// </summary>
        public string logstring;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class CommunicationGetMyConnectionRequest {
        /// <summary>
        /// Session for finding the caller's own connection in a communication.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Communication to search.
        /// </summary>
        public string communicationref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class CommunicationGetMyConnectionReply {
        /// <summary>
        /// Connection reference. ComConnectionIsMyConnectionRequest asks the same kind of question
        /// for a single connection.
        /// </summary>
        public string connectionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class CommunicationRemoveAttachedDataRequest {
        /// <summary>
        /// Session for removing a communication's attached-data entry.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Communication holding the entry.
        /// </summary>
        public string communicationref;
        /// <summary>
        /// Key to remove.
        /// </summary>
        public string key;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class CommunicationRemoveAttachedDataReply {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class CommunicationSetAttachedDataRequest {
        /// <summary>
        /// Session for storing an attached-data entry on a communication.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Communication that receives the entry.
        /// </summary>
        public string communicationref;
        /// <summary>
        /// Value to store, written before key because of alphabetical declaration.
        /// </summary>
        public string datastring;
        /// <summary>
        /// Key under which the value is stored.
        /// </summary>
        public string key;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class CommunicationSetAttachedDataReply {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class CommunicationSetPreferredDeviceRequest {
        /// <summary>
        /// Session for setting a communication's preferred device.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Communication to change.
        /// </summary>
        public string communicationref;
        /// <summary>
        /// Device given as a device reference. The URI variant takes deviceuri instead.
        /// </summary>
        public string deviceref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class CommunicationSetPreferredDeviceReply {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class CommunicationSetPreferredDeviceURIRequest {
        /// <summary>
        /// Session for setting a preferred device by URI.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Communication to change.
        /// </summary>
        public string communicationref;
        /// <summary>
        /// Device given as a URI string, with no validation in this type.
        /// </summary>
        public string deviceuri;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class CommunicationSetPreferredDeviceURIReply {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class DeviceEndpointCreateComSessionRequest {
        /// <summary>
        /// Session for creating a communication session from a device endpoint.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Endpoint reference to start from.
        /// </summary>
        public string endpointref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class DeviceEndpointCreateComSessionReply {
        /// <summary>
        /// New communication session reference, of the same form BcomUserCreateComSessionReply
        /// returns.
        /// </summary>
        public string sessionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class DeviceEndpointGetBComDeviceRequest {
        /// <summary>
        /// Session for finding the device behind an endpoint.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Endpoint to look up.
        /// </summary>
        public string endpointref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class DeviceEndpointGetBComDeviceReply {
        /// <summary>
        /// Device reference for the BcomDevice* and VoiceDevice* requests.
        /// </summary>
        public string deviceref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class DeviceEndpointGetComSessionsRequest {
        /// <summary>
        /// Session for listing the communication sessions of an endpoint.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Endpoint whose sessions are listed.
        /// </summary>
        public string endpointref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class DeviceEndpointGetEndpointAddressRequest {
        /// <summary>
        /// Session for reading an endpoint's address reference.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Endpoint to look up.
        /// </summary>
        public string endpointref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class DeviceEndpointGetEndpointAddressReply {
        /// <summary>
        /// Address reference. The address data requests further down name their input endpointref,
        /// not endpointaddressref.
        /// </summary>
        public string endpointaddressref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class DeviceEndpointGetLogStringRequest {
        public string apisession;
        public string deviceref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class DeviceEndpointGetLogStringReply {
        public string logstring;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class DeviceEndpointGetTypeRequest {
        /// <summary>
        /// Session for reading an endpoint's type.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Endpoint to inspect.
        /// </summary>
        public string endpointref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class DeviceEndpointGetTypeReply {
        /// <summary>
        /// Type as a free string. Nothing in this type maps it to fixed values.
        /// </summary>
        public string type;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class EndpointAddressGetDataRequest {
        /// <summary>
        /// Session for reading address data.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Reference of the address to read.
        /// </summary>
        public string endpointref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class EndpointAddressGetDataReply {
        /// <summary>
        /// Number returned as a string, so formatting characters survive.
        /// </summary>
        public string globalnumber;
        /// <summary>
        /// An int that reads as 0 when the element is absent. PrivateAddress, PublicAddress,
        /// PassthroughNumber and InvalidNumber replies each carry a field of this name.
        /// </summary>
        public int typeofnumber;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class EndpointAddressGetLogStringRequest {
        /// <summary>
        /// Session for an endpoint address's log string.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Address to describe.
        /// </summary>
        public string endpointref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class EndpointAddressGetLogStringReply {
        /// <summary>
        /// Log text for the address, unparsed.
        /// </summary>
        public string logstring;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class GetBComDelegateRequest {
        /// <summary>
        /// Session for fetching the delegate object. Its result feeds the bcomdelegateref fields of
        /// later requests.
        /// </summary>
        public string apisession;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class GetBComDelegateReply {
        /// <summary>
        /// Delegate reference taken by BcomGetUserRequest, BcomGetLogStringRequest and
        /// BcomGetComEndpointsForNumberRequest.
        /// </summary>
        public string bcomdelegateref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class GetPerformanceInfoRequest {
        /// <summary>
        /// Session for performance information.
        /// </summary>
        public string apisession;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class GetPerformanceInfoReply {
        /// <summary>
        /// XmlElement("result") writes each array item as its own sibling result element with no
        /// wrapping array element. Check the array for null as well as zero length before indexing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("result")]
        public PerformanceGroup[] result;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class GetStatusInfoRequest {
        /// <summary>
        /// Session for the full status information.
        /// </summary>
        public string apisession;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class GetStatusInfoReply {
        /// <summary>
        /// A long returned without units in this type. It reads as 0 when the element is absent.
        /// </summary>
        public long duration;
        /// <summary>
        /// Each ProviderStatus is written as a repeated result element directly inside the reply,
        /// the same flattening the short status reply uses.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("result")]
        public ProviderStatus[] result;
        /// <summary>
        /// A long, also unitless here, written after result because of declaration order.
        /// </summary>
        public long servertime;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class GetStatusInfoShortRequest {
        /// <summary>
        /// Session for the short status information.
        /// </summary>
        public string apisession;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class GetStatusInfoShortReply {
        /// <summary>
        /// Flattened list of ProviderStatus items. Unlike GetStatusInfoReply, this reply has no
        /// duration or servertime fields.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("result")]
        public ProviderStatus[] result;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class GetVersionRequest {
        /// <summary>
        /// Session for the version query.
        /// </summary>
        public string apisession;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class GetVersionReply {
        /// <summary>
        /// Version returned as a string and kept unparsed, so comparing versions is left to the
        /// caller.
        /// </summary>
        public string version;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class InvalidNumberGetDataRequest {
        /// <summary>
        /// Session for reading invalid-number data.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Reference of the invalid-number endpoint.
        /// </summary>
        public string endpointref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class InvalidNumberGetDataReply {
        /// <summary>
        /// Number as the endpoint holds it, returned unchanged as a string.
        /// </summary>
        public string invalidnumber;
        /// <summary>
        /// Normalized form, returned next to the original so both are available to the caller.
        /// </summary>
        public string normalizednumber;
        /// <summary>
        /// An int code that reads as 0 when absent.
        /// </summary>
        public int typeofnumber;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class InvalidNumberGetLogStringRequest {
        /// <summary>
        /// Session for an invalid-number log string.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Endpoint to describe.
        /// </summary>
        public string endpointref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class InvalidNumberGetLogStringReply {
        /// <summary>
        /// Log text, unparsed.
        /// </summary>
        public string logstring;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class PassthroughNumberGetDataRequest {
        /// <summary>
        /// Session for reading passthrough-number data.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Reference of the passthrough endpoint.
        /// </summary>
        public string endpointref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class PassthroughNumberGetDataReply {
        /// <summary>
        /// Normalized form of the number, a string.
        /// </summary>
        public string normalizednumber;
        /// <summary>
        /// Number in its passthrough form. Both forms come back so neither has to be rebuilt from
        /// the other.
        /// </summary>
        public string passthroughnumber;
        /// <summary>
        /// Context string returned with the number. PrivateAddressGetDataReply has a field of the
        /// same name.
        /// </summary>
        public string phonecontext;
        /// <summary>
        /// An int code that defaults to 0 when missing.
        /// </summary>
        public int typeofnumber;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class PassthroughNumberGetLogStringRequest {
        /// <summary>
        /// Session for a passthrough-number log string.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Endpoint to describe.
        /// </summary>
        public string endpointref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class PassthroughNumberGetLogStringReply {
        /// <summary>
        /// Log text, unparsed.
        /// </summary>
        public string logstring;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class PrivateAddressGetDataRequest {
        /// <summary>
        /// Session for reading private-address data.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Reference of the private address.
        /// </summary>
        public string endpointref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class PrivateAddressGetDataReply {
        /// <summary>
        /// Normalized number string.
        /// </summary>
        public string normalizednumber;
        /// <summary>
        /// Context string, as in the passthrough reply.
        /// </summary>
        public string phonecontext;
        /// <summary>
        /// Private number as a string.
        /// </summary>
        public string privatenumber;
        /// <summary>
        /// An int code that reads as 0 when absent.
        /// </summary>
        public int typeofnumber;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class PrivateAddressGetLogStringRequest {
        /// <summary>
        /// Session for a private-address log string.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Address to describe.
        /// </summary>
        public string endpointref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class PrivateAddressGetLogStringReply {
        /// <summary>
        /// Log text, unparsed.
        /// </summary>
        public string logstring;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class PublicAddressGetDataRequest {
        /// <summary>
        /// Session for reading public-address data.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Reference of the public address.
        /// </summary>
        public string endpointref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class PublicAddressGetDataReply {
        /// <summary>
        /// The first of several number parts returned separately as strings, so each part keeps its
        /// exact characters.
        /// </summary>
        public string areacode;
        /// <summary>
        /// Country part as a string.
        /// </summary>
        public string countrycode;
        /// <summary>
        /// Extension part as a string.
        /// </summary>
        public string extensionnumber;
        /// <summary>
        /// Location part as a string.
        /// </summary>
        public string locationcode;
        /// <summary>
        /// Normalized number, returned next to the separate parts.
        /// </summary>
        public string normalizednumber;
        /// <summary>
        /// An int with no meaning defined in this type. It reads as 0 when absent.
        /// </summary>
        public int overlap;
        /// <summary>
        /// Number formatted for the PBX, a string.
        /// </summary>
        public string pbxformattednumber;
        /// <summary>
        /// An int code shared by name with the other address replies.
        /// </summary>
        public int typeofnumber;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class PublicAddressGetLogStringRequest {
        /// <summary>
        /// Session for a public-address log string.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Address to describe.
        /// </summary>
        public string endpointref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class PublicAddressGetLogStringReply {
        /// <summary>
        /// Log text, unparsed.
        /// </summary>
        public string logstring;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class QueueConnectionForwardRequest {
        /// <summary>
        /// Session for forwarding a queued connection.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Connection to forward.
        /// </summary>
        public string connectionref;
        /// <summary>
        /// Target endpoint reference. The URI variant uses endpointuri instead.
        /// </summary>
        public string endpointref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class QueueConnectionForwardReply {
        /// <summary>
        /// Connection reference returned by the forward.
        /// </summary>
        public string connectionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class QueueConnectionForwardURIRequest {
        /// <summary>
        /// Session for forwarding a queued connection to a URI.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Connection to forward.
        /// </summary>
        public string connectionref;
        /// <summary>
        /// Target as a URI string.
        /// </summary>
        public string endpointuri;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class QueueConnectionForwardURIReply {
        /// <summary>
        /// Connection reference returned by the URI forward.
        /// </summary>
        public string connectionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class RefreshObjectsRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class RefreshObjectsReply {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class TestApiRequest {
        /// <summary>
        /// Session the test request runs under. It is the only field of this request with a name
        /// longer than two letters.
        /// </summary>
        public string apisession;
        public string p1;
        public string p2;
        public string p3;
        public string p4;
        public string p5;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class TestApiReply {
        public string r1;
        public string r2;
        public string r3;
        public string r4;
        public string r5;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceCommunicationCreateComConferenceAttributeRequest {
        /// <summary>
        /// Session for creating a conference attribute on a voice communication.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Voice communication to change. The reply has no fields.
        /// </summary>
        public string communicationref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceCommunicationCreateComConferenceAttributeReply {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceCommunicationCreateMediaServerAttributeRequest {
        /// <summary>
        /// Session for creating a media-server attribute.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Voice communication to change.
        /// </summary>
        public string communicationref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceCommunicationCreateMediaServerAttributeReply {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceCommunicationGetAttributeRequest {
        /// <summary>
        /// Session for reading the unversioned attribute set.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Voice communication to read.
        /// </summary>
        public string communicationref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceCommunicationGetAttributeReply {
        /// <summary>
        /// Conference identifier, a string.
        /// </summary>
        public string conferenceid;
        /// <summary>
        /// A bool that reads as false when missing. It is dropped from the _1_0_60 reply.
        /// </summary>
        public bool mediaserverattribute;
        /// <summary>
        /// A bool here and in the _1_0_54 reply, but a string from _1_0_56 on, so the versioned
        /// reply types cannot be swapped for one another.
        /// </summary>
        public bool prompting;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceCommunicationGetAttribute_1_0_54Request {
        /// <summary>
        /// Session for the _1_0_54 attribute read.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Voice communication to read.
        /// </summary>
        public string communicationref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceCommunicationGetAttribute_1_0_54Reply {
        /// <summary>
        /// Conference identifier, a string.
        /// </summary>
        public string conferenceid;
        /// <summary>
        /// Added compared with the unversioned reply, which lacks it.
        /// </summary>
        public bool conferenceprompting;
        /// <summary>
        /// Still present in this version. The _1_0_60 reply drops it.
        /// </summary>
        public bool mediaserverattribute;
        /// <summary>
        /// Still a bool in this version.
        /// </summary>
        public bool prompting;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceCommunicationGetAttribute_1_0_56Request {
        /// <summary>
        /// Session for the _1_0_56 attribute read.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Voice communication to read.
        /// </summary>
        public string communicationref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceCommunicationGetAttribute_1_0_56Reply {
        /// <summary>
        /// Conference identifier, a string.
        /// </summary>
        public string conferenceid;
        /// <summary>
        /// A bool, unchanged from _1_0_54.
        /// </summary>
        public bool conferenceprompting;
        /// <summary>
        /// A bool, still present in this version.
        /// </summary>
        public bool mediaserverattribute;
        /// <summary>
        /// A string here where _1_0_54 has a bool. Reading a reply into the wrong versioned type
        /// would not map this element correctly.
        /// </summary>
        public string prompting;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceCommunicationGetAttribute_1_0_60Request {
        /// <summary>
        /// Session for the _1_0_60 attribute read.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Voice communication to read.
        /// </summary>
        public string communicationref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceCommunicationGetAttribute_1_0_60Reply {
        /// <summary>
        /// New in this version in place of mediaserverattribute. Alphabetical declaration makes it
        /// the first element written.
        /// </summary>
        public bool comconferenceattribute;
        /// <summary>
        /// Conference identifier, a string.
        /// </summary>
        public string conferenceid;
        /// <summary>
        /// A bool carried over from earlier versions.
        /// </summary>
        public bool conferenceprompting;
        /// <summary>
        /// A string, the same as in _1_0_56.
        /// </summary>
        public string prompting;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceCommunicationGetServicesPermittedRequest {
        /// <summary>
        /// Session for listing services permitted on a voice communication.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Voice communication to check.
        /// </summary>
        public string communicationref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceCommunicationGetServicesPermittedReply {
        /// <summary>
        /// Returned as one unparsed string, the same shape as
        /// ApiEvent.communicationservicespermitted.
        /// </summary>
        public string result;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceCommunicationSetAttributeRequest {
        /// <summary>
        /// Session for the unversioned attribute write.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Voice communication to change.
        /// </summary>
        public string communicationref;
        /// <summary>
        /// The only attribute this version sets. As a bool, leaving it unassigned sends false.
        /// </summary>
        public bool prompting;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceCommunicationSetAttributeReply {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceCommunicationSetAttribute_1_0_54Request {
        /// <summary>
        /// Session for the _1_0_54 attribute write.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Voice communication to change.
        /// </summary>
        public string communicationref;
        /// <summary>
        /// A bool, sent as false if unset.
        /// </summary>
        public bool conferenceprompting;
        /// <summary>
        /// A bool, sent as false if unset. The _1_0_60 write no longer has it.
        /// </summary>
        public bool mediaserverattribute;
        /// <summary>
        /// Still a bool in this version.
        /// </summary>
        public bool prompting;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceCommunicationSetAttribute_1_0_54Reply {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceCommunicationSetAttribute_1_0_56Request {
        /// <summary>
        /// Session for the _1_0_56 attribute write.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Voice communication to change.
        /// </summary>
        public string communicationref;
        /// <summary>
        /// A bool, sent as false if unset.
        /// </summary>
        public bool conferenceprompting;
        /// <summary>
        /// A bool, sent as false if unset.
        /// </summary>
        public bool mediaserverattribute;
        /// <summary>
        /// A string from this version on, so null drops the element, unlike the bool of earlier
        /// versions.
        /// </summary>
        public string prompting;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceCommunicationSetAttribute_1_0_56Reply {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceCommunicationSetAttribute_1_0_60Request {
        /// <summary>
        /// Session for the _1_0_60 attribute write.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Replaces mediaserverattribute in this version. It is a bool, so it is always written.
        /// </summary>
        public bool comconferenceattribute;
        /// <summary>
        /// Voice communication to change.
        /// </summary>
        public string communicationref;
        /// <summary>
        /// A bool, sent as false if unset.
        /// </summary>
        public bool conferenceprompting;
        /// <summary>
        /// A string, omitted when null.
        /// </summary>
        public string prompting;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceCommunicationSetAttribute_1_0_60Reply {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceCommunicationSetAttribute_1_0_62Request {
        /// <summary>
        /// Session for the _1_0_62 attribute write, the newest set shown.
        /// </summary>
        public string apisession;
        /// <summary>
        /// A bool carried over from _1_0_60.
        /// </summary>
        public bool comconferenceattribute;
        /// <summary>
        /// Voice communication to change.
        /// </summary>
        public string communicationref;
        /// <summary>
        /// New compared with _1_0_60: this write can now set the conference identifier that the
        /// read replies return.
        /// </summary>
        public string conferenceid;
        /// <summary>
        /// A bool, sent as false if unset.
        /// </summary>
        public bool conferenceprompting;
        /// <summary>
        /// A string, omitted when null.
        /// </summary>
        public string prompting;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceCommunicationSetAttribute_1_0_62Reply {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceCommunicationTransferRequest {
        /// <summary>
        /// Second communication named by the transfer, next to communicationref. This is the same
        /// pair CommunicationConferenceRequest uses.
        /// </summary>
        public string absorbedcommunicationref;
        /// <summary>
        /// Session for the communication-level transfer.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Communication named with absorbedcommunicationref in the transfer request.
        /// </summary>
        public string communicationref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceCommunicationTransferReply {
        /// <summary>
        /// Connection reference returned by the transfer.
        /// </summary>
        public string connectionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceConnectionAddCallbackRequest {
        /// <summary>
        /// Session for adding a callback on a connection.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Connection to act on. VoiceDeviceAddCallbackRequest does the same by deviceref.
        /// </summary>
        public string connectionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceConnectionAddCallbackReply {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceConnectionAlternateRequest {
        /// <summary>
        /// Session for the alternate request.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Connection to act on. The reply is empty.
        /// </summary>
        public string connectionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceConnectionAlternateReply {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceConnectionAnswerRequest {
        /// <summary>
        /// Session for answering a connection.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Connection to answer.
        /// </summary>
        public string connectionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceConnectionAnswerReply {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceConnectionDeflectONSRequest {
        /// <summary>
        /// Session for deflecting to ONS.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Connection to deflect. No target is given, unlike ComConnectionDeflectRequest.
        /// </summary>
        public string connectionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceConnectionDeflectONSReply {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceConnectionGetDataRequest {
        /// <summary>
        /// Session for reading a connection's voice data.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Connection to read.
        /// </summary>
        public string connectionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceConnectionGetDataReply {
        /// <summary>
        /// One of three fields that VoiceConnectionData also declares, so the call and the events
        /// report the same shape.
        /// </summary>
        public string displayname;
        /// <summary>
        /// Display number, a string.
        /// </summary>
        public string displaynumber;
        /// <summary>
        /// A bool that reads as false when missing.
        /// </summary>
        public bool isdisplayrestricted;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceConnectionGetFailedReasonRequest {
        /// <summary>
        /// Session for reading why a connection failed.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Connection to inspect.
        /// </summary>
        public string connectionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceConnectionGetFailedReasonReply {
        /// <summary>
        /// Reason as an unparsed string.
        /// </summary>
        public string reason;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceConnectionGetInitiationCauseRequest {
        /// <summary>
        /// Session for reading a connection's initiation cause.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Connection to inspect.
        /// </summary>
        public string connectionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceConnectionGetInitiationCauseReply {
        /// <summary>
        /// One of four fields repeated in VoiceConnectionInitiationCause, which ApiEvent embeds.
        /// </summary>
        public string causingconnectionref;
        /// <summary>
        /// A bool that reads as false when absent.
        /// </summary>
        public bool isoriginator;
        /// <summary>
        /// A bool that reads as false when absent.
        /// </summary>
        public bool isphoneinitiated;
        /// <summary>
        /// Reason as a string.
        /// </summary>
        public string reason;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceConnectionGetServicesPermittedRequest {
        /// <summary>
        /// Session for listing services permitted on a connection.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Connection to check.
        /// </summary>
        public string connectionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceConnectionGetServicesPermittedReply {
        /// <summary>
        /// One unparsed string, the same shape as ApiEvent.connectionservicespermitted.
        /// </summary>
        public string result;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceConnectionGetTerminationCauseRequest {
        /// <summary>
        /// Session for reading a connection's termination cause.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Connection to inspect.
        /// </summary>
        public string connectionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceConnectionGetTerminationCauseReply {
        /// <summary>
        /// The first four fields match VoiceConnectionTerminationCause, which ApiEvent embeds.
        /// </summary>
        public string causingconnectionref;
        /// <summary>
        /// A bool that reads as false when absent.
        /// </summary>
        public bool isoriginator;
        /// <summary>
        /// A bool that reads as false when absent.
        /// </summary>
        public bool isphoneinitiated;
        /// <summary>
        /// Reason as a string.
        /// </summary>
        public string reason;
        /// <summary>
        /// Present in this reply but not in VoiceConnectionTerminationCause. It reads as false when
        /// missing, which is indistinguishable from an explicit false.
        /// </summary>
        public bool valid;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceConnectionHoldRequest {
        /// <summary>
        /// Session for putting a connection on hold.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Connection to hold. VoiceConnectionRetrieveRequest takes the same pair of fields.
        /// </summary>
        public string connectionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceConnectionHoldReply {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceConnectionRetrieveRequest {
        /// <summary>
        /// Session for retrieving a held connection.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Connection to retrieve.
        /// </summary>
        public string connectionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceConnectionRetrieveReply {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceConnectionTransferRequest {
        /// <summary>
        /// Session for transferring a connection to an endpoint.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Connection to transfer.
        /// </summary>
        public string connectionref;
        /// <summary>
        /// Target endpoint reference. The URI variant uses transfertouri.
        /// </summary>
        public string transfertoendpointref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceConnectionTransferReply {
        /// <summary>
        /// Connection reference returned by the transfer.
        /// </summary>
        public string connectionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceConnectionTransferONSRequest {
        /// <summary>
        /// Session for transferring to ONS.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Connection to transfer. No target field is declared.
        /// </summary>
        public string connectionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceConnectionTransferONSReply {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceConnectionTransferURIRequest {
        /// <summary>
        /// Session for transferring a connection to a URI.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Connection to transfer.
        /// </summary>
        public string connectionref;
        /// <summary>
        /// Target as a URI string, with no validation here.
        /// </summary>
        public string transfertouri;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceConnectionTransferURIReply {
        /// <summary>
        /// Connection reference returned by the URI transfer.
        /// </summary>
        public string connectionref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceDeviceAddCallbackRequest {
        /// <summary>
        /// Session for adding a callback on a device.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Device to act on. VoiceDeviceCanAddCallbackRequest is the matching query.
        /// </summary>
        public string deviceref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceDeviceAddCallbackReply {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceDeviceCanAddCallbackRequest {
        /// <summary>
        /// Session for asking whether a callback can be added.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Device to check.
        /// </summary>
        public string deviceref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceDeviceCanAddCallbackReply {
        /// <summary>
        /// A bool, so a missing element reads as false.
        /// </summary>
        public bool canaddcallback;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceDeviceCanForwardRequest {
        /// <summary>
        /// Session for asking which forwarding types a device allows.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Device to check.
        /// </summary>
        public string deviceref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceDeviceCanForwardReply {
        /// <summary>
        /// Returned as one string. Its format is not defined in this type.
        /// </summary>
        public string forwardtypes;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceDeviceClearCallbackRequest {
        /// <summary>
        /// Session for clearing a device callback.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Device to act on.
        /// </summary>
        public string deviceref;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceDeviceClearCallbackReply {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceDeviceClearForwardingRequest {
        /// <summary>
        /// Session for clearing forwarding.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Device whose forwarding is cleared.
        /// </summary>
        public string deviceref;
        /// <summary>
        /// Forwarding type to clear, a string. The get and set requests take the same field.
        /// </summary>
        public string forwardtype;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceDeviceClearForwardingReply {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceDeviceGetForwardingRequest {
        /// <summary>
        /// Session for reading forwarding.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Device to read.
        /// </summary>
        public string deviceref;
        /// <summary>
        /// Forwarding type to read.
        /// </summary>
        public string forwardtype;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceDeviceGetForwardingReply {
        /// <summary>
        /// Target as a string. The set request takes it under the same name.
        /// </summary>
        public string targetendpoint;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceDeviceSetForwardingRequest {
        /// <summary>
        /// Session for setting forwarding.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Device to change.
        /// </summary>
        public string deviceref;
        /// <summary>
        /// Forwarding type to set.
        /// </summary>
        public string forwardtype;
        /// <summary>
        /// Target to forward to, of the same form the get reply returns. The URI variant takes
        /// targeturi.
        /// </summary>
        public string targetendpoint;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceDeviceSetForwardingReply {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceDeviceSetForwardingURIRequest {
        /// <summary>
        /// Session for setting forwarding by URI.
        /// </summary>
        public string apisession;
        /// <summary>
        /// Device to change.
        /// </summary>
        public string deviceref;
        /// <summary>
        /// Forwarding type to set.
        /// </summary>
        public string forwardtype;
        /// <summary>
        /// Target as a URI string.
        /// </summary>
        public string targeturi;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceDeviceSetForwardingURIReply {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class WaitForMultipleEventsRequest {
        /// <summary>
        /// Session whose events are waited for.
        /// </summary>
        public string apisession;
        /// <summary>
        /// An int, so left unset it is sent as 0. Its unit is not stated in this type.
        /// </summary>
        public int timeout;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ApiEvent {
        /// <summary>
        /// String fields of ApiEvent start as empty strings, so an event whose XML omits one leaves
        /// "" rather than null. The nested object fields have no initializer and stay null when
        /// absent.
        /// </summary>
        public string communicationref = "";
        /// <summary>
        /// Same string shape as VoiceCommunicationGetServicesPermittedReply.result. It is empty
        /// when the element is missing.
        /// </summary>
        public string communicationservicespermitted = "";
        /// <summary>
        /// Nested record with no initializer, so it stays null when the event lacks it. Check for
        /// null before reading ismyconnection.
        /// </summary>
        public ConnectionData connectiondata;
        /// <summary>
        /// Endpoint of the connection, empty when not sent.
        /// </summary>
        public string connectionendpoint = "";
        /// <summary>
        /// Connection the event refers to, empty when not sent.
        /// </summary>
        public string connectionref = "";
        /// <summary>
        /// XmlElement("connections") flattens the array into repeated connections elements directly
        /// inside the event. Unlike the string fields, it has no initializer.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("connections")]
        public ConnectionInfo[] connections;
        /// <summary>
        /// Same string shape as VoiceConnectionGetServicesPermittedReply.result.
        /// </summary>
        public string connectionservicespermitted = "";
        /// <summary>
        /// Connection state as a string, as in ComConnectionGetStateReply. It is empty when not
        /// sent.
        /// </summary>
        public string connectionstate = "";
        /// <summary>
        /// Device the event refers to, empty when not sent.
        /// </summary>
        public string deviceref = "";
        /// <summary>
        /// Endpoint reference, empty when not sent.
        /// </summary>
        public string endpointref = "";
        /// <summary>
        /// Event kind as a string. No set of values is defined in this type, and an absent element
        /// leaves it empty.
        /// </summary>
        public string eventtype = "";
        /// <summary>
        /// Exception text as a string, empty when not sent.
        /// </summary>
        public string exception = "";
        /// <summary>
        /// Nested initiation cause, null when absent because it has no initializer.
        /// </summary>
        public VoiceConnectionInitiationCause initiationcause;
        /// <summary>
        /// Listener that produced the event. It is compared by string with the listenerref a create
        /// or add reply returned.
        /// </summary>
        public string listenerref = "";
        /// <summary>
        /// Registration state as a string, empty when not sent.
        /// </summary>
        public string registrationstate = "";
        /// <summary>
        /// Nested termination cause, null when absent. Unlike
        /// VoiceConnectionGetTerminationCauseReply it has no valid flag.
        /// </summary>
        public VoiceConnectionTerminationCause terminationcause;
        /// <summary>
        /// An int with no initializer, so it reads as 0 when absent.
        /// </summary>
        public int version;
        /// <summary>
        /// Nested voice data, null when absent.
        /// </summary>
        public VoiceConnectionData voiceconnectiondata;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ConnectionInfo {
        /// <summary>
        /// One entry of ApiEvent.connections. Its string fields have no initializers, unlike
        /// ApiEvent, so missing elements leave null.
        /// </summary>
        public string connectionref;
        /// <summary>
        /// State as a string.
        /// </summary>
        public string connectionstate;
        /// <summary>
        /// Endpoint of this connection.
        /// </summary>
        public string endpointref;
        /// <summary>
        /// A bool that reads as false when missing.
        /// </summary>
        public bool ismyconnection;
        /// <summary>
        /// Nested voice data, null when absent.
        /// </summary>
        public VoiceConnectionData voiceconnectiondata;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ConnectionData {
        /// <summary>
        /// The only field of this record. It reads as false when the element is missing.
        /// </summary>
        public bool ismyconnection;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceConnectionData {
        /// <summary>
        /// Display name, a string that is null when absent.
        /// </summary>
        public string displayname;
        /// <summary>
        /// Display number, a string.
        /// </summary>
        public string displaynumber;
        /// <summary>
        /// A bool that reads as false when missing.
        /// </summary>
        public bool isdisplayrestricted;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceConnectionInitiationCause {
        /// <summary>
        /// Same four fields as VoiceConnectionGetInitiationCauseReply, so event data and call data
        /// have one shape.
        /// </summary>
        public string causingconnectionref;
        /// <summary>
        /// A bool that reads as false when absent.
        /// </summary>
        public bool isoriginator;
        /// <summary>
        /// A bool that reads as false when absent.
        /// </summary>
        public bool isphoneinitiated;
        /// <summary>
        /// Reason as a string.
        /// </summary>
        public string reason;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class VoiceConnectionTerminationCause {
        /// <summary>
        /// Same four fields as VoiceConnectionGetTerminationCauseReply, without its valid flag.
        /// </summary>
        public string causingconnectionref;
        /// <summary>
        /// A bool that reads as false when absent.
        /// </summary>
        public bool isoriginator;
        /// <summary>
        /// A bool that reads as false when absent.
        /// </summary>
        public bool isphoneinitiated;
        /// <summary>
        /// Reason as a string.
        /// </summary>
        public string reason;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class PerformanceGroup {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/types")]
    public partial class ProviderStatus {
        /// <summary>
        /// The only member declared for a status item. The status replies deliver one instance per
        /// result element.
        /// </summary>
        public string name;
    }
    
    /// <summary>
    /// Standard sender and args handler shape. Every delegate below follows it, each paired with
    /// the args class declared right after it.
    /// </summary>
    public delegate void apiSessionCloseCompletedEventHandler(object sender, apiSessionCloseCompletedEventArgs e);
    public partial class apiSessionCloseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The constructor hands exception, cancelled and userState to AsyncCompletedEventArgs. The
        /// results array is accepted, but this constructor passes on only the other three. Being
        /// internal, only code in the same assembly can build one.
        /// </summary>
        internal apiSessionCloseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Completion handler shape for the is-active call, whose request and reply types declare no
    /// fields.
    /// </summary>
    public delegate void apiSessionIsActiveCompletedEventHandler(object sender, apiSessionIsActiveCompletedEventArgs e);
    public partial class apiSessionIsActiveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// A handler should check e.Error and e.Cancelled. RaiseExceptionIfNecessary on the base
        /// throws InvalidOperationException when cancelled and TargetInvocationException wrapping
        /// Error when an error is set.
        /// </summary>
        internal apiSessionIsActiveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Completion handler shape for the open call.
    /// </summary>
    public delegate void apiSessionOpenCompletedEventHandler(object sender, apiSessionOpenCompletedEventArgs e);
    public partial class apiSessionOpenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The base keeps the caller's userState unchanged, which lets one handler tell overlapping
        /// open calls apart.
        /// </summary>
        internal apiSessionOpenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Completion handler shape for setting the client version.
    /// </summary>
    public delegate void apiSessionSetClientVersionCompletedEventHandler(object sender, apiSessionSetClientVersionCompletedEventArgs e);
    public partial class apiSessionSetClientVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal apiSessionSetClientVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Completion handler shape for setting session parameters.
    /// </summary>
    public delegate void apiSessionSetParametersCompletedEventHandler(object sender, apiSessionSetParametersCompletedEventArgs e);
    public partial class apiSessionSetParametersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal apiSessionSetParametersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Completion handler shape for creating a connection listener.
    /// </summary>
    public delegate void bcomCreateConnectionListenerCompletedEventHandler(object sender, bcomCreateConnectionListenerCompletedEventArgs e);
    public partial class bcomCreateConnectionListenerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal bcomCreateConnectionListenerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Completion handler shape for creating a device listener.
    /// </summary>
    public delegate void bcomCreateDeviceListenerCompletedEventHandler(object sender, bcomCreateDeviceListenerCompletedEventArgs e);
    public partial class bcomCreateDeviceListenerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal bcomCreateDeviceListenerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Completion handler shape for listing a device's communication sessions.
    /// </summary>
    public delegate void bcomDeviceGetComSessionsCompletedEventHandler(object sender, bcomDeviceGetComSessionsCompletedEventArgs e);
    public partial class bcomDeviceGetComSessionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal bcomDeviceGetComSessionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void bcomDeviceGetComSysIdCompletedEventHandler(object sender, bcomDeviceGetComSysIdCompletedEventArgs e);
    public partial class bcomDeviceGetComSysIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal bcomDeviceGetComSysIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Completion handler shape for reading device data.
    /// </summary>
    public delegate void bcomDeviceGetDataCompletedEventHandler(object sender, bcomDeviceGetDataCompletedEventArgs e);
    public partial class bcomDeviceGetDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal bcomDeviceGetDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Completion handler shape for listing a device's endpoints.
    /// </summary>
    public delegate void bcomDeviceGetDeviceEndpointsCompletedEventHandler(object sender, bcomDeviceGetDeviceEndpointsCompletedEventArgs e);
    public partial class bcomDeviceGetDeviceEndpointsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal bcomDeviceGetDeviceEndpointsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void bcomDeviceGetLogStringCompletedEventHandler(object sender, bcomDeviceGetLogStringCompletedEventArgs e);
    public partial class bcomDeviceGetLogStringCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal bcomDeviceGetLogStringCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void bcomDeviceGetPbxBComDeviceIdCompletedEventHandler(object sender, bcomDeviceGetPbxBComDeviceIdCompletedEventArgs e);
    public partial class bcomDeviceGetPbxBComDeviceIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal bcomDeviceGetPbxBComDeviceIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Completion handler shape for the number-to-endpoints lookup.
    /// </summary>
    public delegate void bcomGetComEndpointsForNumberCompletedEventHandler(object sender, bcomGetComEndpointsForNumberCompletedEventArgs e);
    public partial class bcomGetComEndpointsForNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal bcomGetComEndpointsForNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void bcomGetLogStringCompletedEventHandler(object sender, bcomGetLogStringCompletedEventArgs e);
    public partial class bcomGetLogStringCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal bcomGetLogStringCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Completion handler shape for the user lookup.
    /// </summary>
    public delegate void bcomGetUserCompletedEventHandler(object sender, bcomGetUserCompletedEventArgs e);
    public partial class bcomGetUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal bcomGetUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Completion handler shape for attaching a connection listener to a user.
    /// </summary>
    public delegate void bcomUserAddConnectionListenerCompletedEventHandler(object sender, bcomUserAddConnectionListenerCompletedEventArgs e);
    public partial class bcomUserAddConnectionListenerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal bcomUserAddConnectionListenerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void bcomUserAddDeviceListenerCompletedEventHandler(object sender, bcomUserAddDeviceListenerCompletedEventArgs e);
    public partial class bcomUserAddDeviceListenerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal bcomUserAddDeviceListenerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void bcomUserCloseCompletedEventHandler(object sender, bcomUserCloseCompletedEventArgs e);
    public partial class bcomUserCloseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal bcomUserCloseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Completion handler shape for creating a user's communication session.
    /// </summary>
    public delegate void bcomUserCreateComSessionCompletedEventHandler(object sender, bcomUserCreateComSessionCompletedEventArgs e);
    public partial class bcomUserCreateComSessionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal bcomUserCreateComSessionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void bcomUserGetComSessionsCompletedEventHandler(object sender, bcomUserGetComSessionsCompletedEventArgs e);
    public partial class bcomUserGetComSessionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal bcomUserGetComSessionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void bcomUserGetDataCompletedEventHandler(object sender, bcomUserGetDataCompletedEventArgs e);
    public partial class bcomUserGetDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal bcomUserGetDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void bcomUserGetLogStringCompletedEventHandler(object sender, bcomUserGetLogStringCompletedEventArgs e);
    public partial class bcomUserGetLogStringCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal bcomUserGetLogStringCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void bcomUserGetONSDeviceCompletedEventHandler(object sender, bcomUserGetONSDeviceCompletedEventArgs e);
    public partial class bcomUserGetONSDeviceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal bcomUserGetONSDeviceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void bcomUserRemoveConnectionListenerCompletedEventHandler(object sender, bcomUserRemoveConnectionListenerCompletedEventArgs e);
    public partial class bcomUserRemoveConnectionListenerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal bcomUserRemoveConnectionListenerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void bcomUserRemoveDeviceListenerCompletedEventHandler(object sender, bcomUserRemoveDeviceListenerCompletedEventArgs e);
    public partial class bcomUserRemoveDeviceListenerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal bcomUserRemoveDeviceListenerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void bcomUserResyncDevicesCompletedEventHandler(object sender, bcomUserResyncDevicesCompletedEventArgs e);
    public partial class bcomUserResyncDevicesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal bcomUserResyncDevicesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Completion handler shape for deflecting a connection to an endpoint.
    /// </summary>
    public delegate void comConnectionDeflectCompletedEventHandler(object sender, comConnectionDeflectCompletedEventArgs e);
    public partial class comConnectionDeflectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal comConnectionDeflectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void comConnectionDeflectURICompletedEventHandler(object sender, comConnectionDeflectURICompletedEventArgs e);
    public partial class comConnectionDeflectURICompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal comConnectionDeflectURICompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Completion handler shape for dropping a connection.
    /// </summary>
    public delegate void comConnectionDropCompletedEventHandler(object sender, comConnectionDropCompletedEventArgs e);
    public partial class comConnectionDropCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// A cancelled drop reaches the handler with Cancelled set. Error may be null in that case,
        /// so a null Error alone does not mean success.
        /// </summary>
        internal comConnectionDropCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void comConnectionGetCommunicationCompletedEventHandler(object sender, comConnectionGetCommunicationCompletedEventArgs e);
    public partial class comConnectionGetCommunicationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal comConnectionGetCommunicationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void comConnectionGetEndpointCompletedEventHandler(object sender, comConnectionGetEndpointCompletedEventArgs e);
    public partial class comConnectionGetEndpointCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal comConnectionGetEndpointCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void comConnectionGetLogStringCompletedEventHandler(object sender, comConnectionGetLogStringCompletedEventArgs e);
    public partial class comConnectionGetLogStringCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal comConnectionGetLogStringCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void comConnectionGetStateCompletedEventHandler(object sender, comConnectionGetStateCompletedEventArgs e);
    public partial class comConnectionGetStateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal comConnectionGetStateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void comConnectionIsMyConnectionCompletedEventHandler(object sender, comConnectionIsMyConnectionCompletedEventArgs e);
    public partial class comConnectionIsMyConnectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal comConnectionIsMyConnectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Completion handler shape for creating a voice communication.
    /// </summary>
    public delegate void comSessionCreateVoiceCommunicationCompletedEventHandler(object sender, comSessionCreateVoiceCommunicationCompletedEventArgs e);
    public partial class comSessionCreateVoiceCommunicationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal comSessionCreateVoiceCommunicationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void comSessionGetAttachedDataCompletedEventHandler(object sender, comSessionGetAttachedDataCompletedEventArgs e);
    public partial class comSessionGetAttachedDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal comSessionGetAttachedDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void comSessionGetCommunicationsCompletedEventHandler(object sender, comSessionGetCommunicationsCompletedEventArgs e);
    public partial class comSessionGetCommunicationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal comSessionGetCommunicationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void comSessionGetKeysOfAttachedDataCompletedEventHandler(object sender, comSessionGetKeysOfAttachedDataCompletedEventArgs e);
    public partial class comSessionGetKeysOfAttachedDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal comSessionGetKeysOfAttachedDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void comSessionGetLogStringCompletedEventHandler(object sender, comSessionGetLogStringCompletedEventArgs e);
    public partial class comSessionGetLogStringCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal comSessionGetLogStringCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void comSessionGetPermanentCompletedEventHandler(object sender, comSessionGetPermanentCompletedEventArgs e);
    public partial class comSessionGetPermanentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal comSessionGetPermanentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void comSessionReleaseCompletedEventHandler(object sender, comSessionReleaseCompletedEventArgs e);
    public partial class comSessionReleaseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal comSessionReleaseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void comSessionRemoveAttachedDataCompletedEventHandler(object sender, comSessionRemoveAttachedDataCompletedEventArgs e);
    public partial class comSessionRemoveAttachedDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal comSessionRemoveAttachedDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Completion handler shape for storing attached data on a communication session.
    /// </summary>
    public delegate void comSessionSetAttachedDataCompletedEventHandler(object sender, comSessionSetAttachedDataCompletedEventArgs e);
    public partial class comSessionSetAttachedDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal comSessionSetAttachedDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void comSessionSetPermanentCompletedEventHandler(object sender, comSessionSetPermanentCompletedEventArgs e);
    public partial class comSessionSetPermanentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal comSessionSetPermanentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void communicationClearPreferredDeviceCompletedEventHandler(object sender, communicationClearPreferredDeviceCompletedEventArgs e);
    public partial class communicationClearPreferredDeviceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal communicationClearPreferredDeviceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void communicationConferenceCompletedEventHandler(object sender, communicationConferenceCompletedEventArgs e);
    public partial class communicationConferenceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal communicationConferenceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Completion handler shape for connecting a communication to an endpoint.
    /// </summary>
    public delegate void communicationConnectCompletedEventHandler(object sender, communicationConnectCompletedEventArgs e);
    public partial class communicationConnectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal communicationConnectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void communicationConnectURICompletedEventHandler(object sender, communicationConnectURICompletedEventArgs e);
    public partial class communicationConnectURICompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal communicationConnectURICompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Completion handler shape for the consult call.
    /// </summary>
    public delegate void communicationConsultCompletedEventHandler(object sender, communicationConsultCompletedEventArgs e);
    public partial class communicationConsultCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal communicationConsultCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void communicationConsultURICompletedEventHandler(object sender, communicationConsultURICompletedEventArgs e);
    public partial class communicationConsultURICompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal communicationConsultURICompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void communicationGetActiveConnectionNumberCompletedEventHandler(object sender, communicationGetActiveConnectionNumberCompletedEventArgs e);
    public partial class communicationGetActiveConnectionNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal communicationGetActiveConnectionNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void communicationGetAttachedDataCompletedEventHandler(object sender, communicationGetAttachedDataCompletedEventArgs e);
    public partial class communicationGetAttachedDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal communicationGetAttachedDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void communicationGetComConnectionsCompletedEventHandler(object sender, communicationGetComConnectionsCompletedEventArgs e);
    public partial class communicationGetComConnectionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal communicationGetComConnectionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void communicationGetComSessionCompletedEventHandler(object sender, communicationGetComSessionCompletedEventArgs e);
    public partial class communicationGetComSessionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal communicationGetComSessionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void communicationGetConnectionNumberCompletedEventHandler(object sender, communicationGetConnectionNumberCompletedEventArgs e);
    public partial class communicationGetConnectionNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal communicationGetConnectionNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void communicationGetKeysOfAttachedDataCompletedEventHandler(object sender, communicationGetKeysOfAttachedDataCompletedEventArgs e);
    public partial class communicationGetKeysOfAttachedDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal communicationGetKeysOfAttachedDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void communicationGetLogStringCompletedEventHandler(object sender, communicationGetLogStringCompletedEventArgs e);
    public partial class communicationGetLogStringCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal communicationGetLogStringCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void communicationGetMyConnectionCompletedEventHandler(object sender, communicationGetMyConnectionCompletedEventArgs e);
    public partial class communicationGetMyConnectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal communicationGetMyConnectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void communicationRemoveAttachedDataCompletedEventHandler(object sender, communicationRemoveAttachedDataCompletedEventArgs e);
    public partial class communicationRemoveAttachedDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal communicationRemoveAttachedDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void communicationSetAttachedDataCompletedEventHandler(object sender, communicationSetAttachedDataCompletedEventArgs e);
    public partial class communicationSetAttachedDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal communicationSetAttachedDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void communicationSetPreferredDeviceCompletedEventHandler(object sender, communicationSetPreferredDeviceCompletedEventArgs e);
    public partial class communicationSetPreferredDeviceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal communicationSetPreferredDeviceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void communicationSetPreferredDeviceURICompletedEventHandler(object sender, communicationSetPreferredDeviceURICompletedEventArgs e);
    public partial class communicationSetPreferredDeviceURICompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal communicationSetPreferredDeviceURICompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Completion handler shape for creating a communication session from an endpoint.
    /// </summary>
    public delegate void deviceEndpointCreateComSessionCompletedEventHandler(object sender, deviceEndpointCreateComSessionCompletedEventArgs e);
    public partial class deviceEndpointCreateComSessionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal deviceEndpointCreateComSessionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void deviceEndpointGetBComDeviceCompletedEventHandler(object sender, deviceEndpointGetBComDeviceCompletedEventArgs e);
    public partial class deviceEndpointGetBComDeviceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal deviceEndpointGetBComDeviceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void deviceEndpointGetComSessionsCompletedEventHandler(object sender, deviceEndpointGetComSessionsCompletedEventArgs e);
    public partial class deviceEndpointGetComSessionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal deviceEndpointGetComSessionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void deviceEndpointGetEndpointAddressCompletedEventHandler(object sender, deviceEndpointGetEndpointAddressCompletedEventArgs e);
    public partial class deviceEndpointGetEndpointAddressCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal deviceEndpointGetEndpointAddressCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void deviceEndpointGetLogStringCompletedEventHandler(object sender, deviceEndpointGetLogStringCompletedEventArgs e);
    public partial class deviceEndpointGetLogStringCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal deviceEndpointGetLogStringCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void deviceEndpointGetTypeCompletedEventHandler(object sender, deviceEndpointGetTypeCompletedEventArgs e);
    public partial class deviceEndpointGetTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal deviceEndpointGetTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void endpointAddressGetDataCompletedEventHandler(object sender, endpointAddressGetDataCompletedEventArgs e);
    public partial class endpointAddressGetDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal endpointAddressGetDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void endpointAddressGetLogStringCompletedEventHandler(object sender, endpointAddressGetLogStringCompletedEventArgs e);
    public partial class endpointAddressGetLogStringCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal endpointAddressGetLogStringCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Completion handler shape for fetching the delegate object.
    /// </summary>
    public delegate void getBComDelegateCompletedEventHandler(object sender, getBComDelegateCompletedEventArgs e);
    public partial class getBComDelegateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal getBComDelegateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void getPerformanceInfoCompletedEventHandler(object sender, getPerformanceInfoCompletedEventArgs e);
    public partial class getPerformanceInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal getPerformanceInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Completion handler shape for the full status query.
    /// </summary>
    public delegate void getStatusInfoCompletedEventHandler(object sender, getStatusInfoCompletedEventArgs e);
    public partial class getStatusInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal getStatusInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void getStatusInfoShortCompletedEventHandler(object sender, getStatusInfoShortCompletedEventArgs e);
    public partial class getStatusInfoShortCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal getStatusInfoShortCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Completion handler shape for the version query.
    /// </summary>
    public delegate void getVersionCompletedEventHandler(object sender, getVersionCompletedEventArgs e);
    public partial class getVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal getVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void invalidNumberGetDataCompletedEventHandler(object sender, invalidNumberGetDataCompletedEventArgs e);
    public partial class invalidNumberGetDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal invalidNumberGetDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void invalidNumberGetLogStringCompletedEventHandler(object sender, invalidNumberGetLogStringCompletedEventArgs e);
    public partial class invalidNumberGetLogStringCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal invalidNumberGetLogStringCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void passthroughNumberGetDataCompletedEventHandler(object sender, passthroughNumberGetDataCompletedEventArgs e);
    public partial class passthroughNumberGetDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal passthroughNumberGetDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void passthroughNumberGetLogStringCompletedEventHandler(object sender, passthroughNumberGetLogStringCompletedEventArgs e);
    public partial class passthroughNumberGetLogStringCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal passthroughNumberGetLogStringCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void privateAddressGetDataCompletedEventHandler(object sender, privateAddressGetDataCompletedEventArgs e);
    public partial class privateAddressGetDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal privateAddressGetDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void privateAddressGetLogStringCompletedEventHandler(object sender, privateAddressGetLogStringCompletedEventArgs e);
    public partial class privateAddressGetLogStringCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal privateAddressGetLogStringCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void publicAddressGetDataCompletedEventHandler(object sender, publicAddressGetDataCompletedEventArgs e);
    public partial class publicAddressGetDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal publicAddressGetDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void publicAddressGetLogStringCompletedEventHandler(object sender, publicAddressGetLogStringCompletedEventArgs e);
    public partial class publicAddressGetLogStringCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal publicAddressGetLogStringCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void queueConnectionForwardCompletedEventHandler(object sender, queueConnectionForwardCompletedEventArgs e);
    public partial class queueConnectionForwardCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal queueConnectionForwardCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void queueConnectionForwardURICompletedEventHandler(object sender, queueConnectionForwardURICompletedEventArgs e);
    public partial class queueConnectionForwardURICompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal queueConnectionForwardURICompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void refreshObjectsCompletedEventHandler(object sender, refreshObjectsCompletedEventArgs e);
    public partial class refreshObjectsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal refreshObjectsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Completion handler shape for the test call.
    /// </summary>
    public delegate void testApiCompletedEventHandler(object sender, testApiCompletedEventArgs e);
    public partial class testApiCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal testApiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void voiceCommunicationCreateComConferenceAttributeCompletedEventHandler(object sender, voiceCommunicationCreateComConferenceAttributeCompletedEventArgs e);
    public partial class voiceCommunicationCreateComConferenceAttributeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal voiceCommunicationCreateComConferenceAttributeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void voiceCommunicationCreateMediaServerAttributeCompletedEventHandler(object sender, voiceCommunicationCreateMediaServerAttributeCompletedEventArgs e);
    public partial class voiceCommunicationCreateMediaServerAttributeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal voiceCommunicationCreateMediaServerAttributeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Completion handler shape for the unversioned attribute read. Each versioned attribute call
    /// below has its own delegate and args pair.
    /// </summary>
    public delegate void voiceCommunicationGetAttributeCompletedEventHandler(object sender, voiceCommunicationGetAttributeCompletedEventArgs e);
    public partial class voiceCommunicationGetAttributeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal voiceCommunicationGetAttributeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void voiceCommunicationGetAttribute_1_0_54CompletedEventHandler(object sender, voiceCommunicationGetAttribute_1_0_54CompletedEventArgs e);
    public partial class voiceCommunicationGetAttribute_1_0_54CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal voiceCommunicationGetAttribute_1_0_54CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void voiceCommunicationGetAttribute_1_0_56CompletedEventHandler(object sender, voiceCommunicationGetAttribute_1_0_56CompletedEventArgs e);
    public partial class voiceCommunicationGetAttribute_1_0_56CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal voiceCommunicationGetAttribute_1_0_56CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void voiceCommunicationGetAttribute_1_0_60CompletedEventHandler(object sender, voiceCommunicationGetAttribute_1_0_60CompletedEventArgs e);
    public partial class voiceCommunicationGetAttribute_1_0_60CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal voiceCommunicationGetAttribute_1_0_60CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void voiceCommunicationGetServicesPermittedCompletedEventHandler(object sender, voiceCommunicationGetServicesPermittedCompletedEventArgs e);
    public partial class voiceCommunicationGetServicesPermittedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal voiceCommunicationGetServicesPermittedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void voiceCommunicationSetAttributeCompletedEventHandler(object sender, voiceCommunicationSetAttributeCompletedEventArgs e);
    public partial class voiceCommunicationSetAttributeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal voiceCommunicationSetAttributeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void voiceCommunicationSetAttribute_1_0_54CompletedEventHandler(object sender, voiceCommunicationSetAttribute_1_0_54CompletedEventArgs e);
    public partial class voiceCommunicationSetAttribute_1_0_54CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal voiceCommunicationSetAttribute_1_0_54CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void voiceCommunicationSetAttribute_1_0_56CompletedEventHandler(object sender, voiceCommunicationSetAttribute_1_0_56CompletedEventArgs e);
    public partial class voiceCommunicationSetAttribute_1_0_56CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal voiceCommunicationSetAttribute_1_0_56CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void voiceCommunicationSetAttribute_1_0_60CompletedEventHandler(object sender, voiceCommunicationSetAttribute_1_0_60CompletedEventArgs e);
    public partial class voiceCommunicationSetAttribute_1_0_60CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal voiceCommunicationSetAttribute_1_0_60CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Completion handler shape for the _1_0_62 attribute write.
    /// </summary>
    public delegate void voiceCommunicationSetAttribute_1_0_62CompletedEventHandler(object sender, voiceCommunicationSetAttribute_1_0_62CompletedEventArgs e);
    public partial class voiceCommunicationSetAttribute_1_0_62CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal voiceCommunicationSetAttribute_1_0_62CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void voiceCommunicationTransferCompletedEventHandler(object sender, voiceCommunicationTransferCompletedEventArgs e);
    public partial class voiceCommunicationTransferCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal voiceCommunicationTransferCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void voiceConnectionAddCallbackCompletedEventHandler(object sender, voiceConnectionAddCallbackCompletedEventArgs e);
    public partial class voiceConnectionAddCallbackCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal voiceConnectionAddCallbackCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void voiceConnectionAlternateCompletedEventHandler(object sender, voiceConnectionAlternateCompletedEventArgs e);
    public partial class voiceConnectionAlternateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal voiceConnectionAlternateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Completion handler shape for answering a connection.
    /// </summary>
    public delegate void voiceConnectionAnswerCompletedEventHandler(object sender, voiceConnectionAnswerCompletedEventArgs e);
    public partial class voiceConnectionAnswerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal voiceConnectionAnswerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void voiceConnectionDeflectONSCompletedEventHandler(object sender, voiceConnectionDeflectONSCompletedEventArgs e);
    public partial class voiceConnectionDeflectONSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal voiceConnectionDeflectONSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void voiceConnectionGetDataCompletedEventHandler(object sender, voiceConnectionGetDataCompletedEventArgs e);
    public partial class voiceConnectionGetDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal voiceConnectionGetDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void voiceConnectionGetFailedReasonCompletedEventHandler(object sender, voiceConnectionGetFailedReasonCompletedEventArgs e);
    public partial class voiceConnectionGetFailedReasonCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal voiceConnectionGetFailedReasonCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void voiceConnectionGetInitiationCauseCompletedEventHandler(object sender, voiceConnectionGetInitiationCauseCompletedEventArgs e);
    public partial class voiceConnectionGetInitiationCauseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal voiceConnectionGetInitiationCauseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void voiceConnectionGetServicesPermittedCompletedEventHandler(object sender, voiceConnectionGetServicesPermittedCompletedEventArgs e);
    public partial class voiceConnectionGetServicesPermittedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal voiceConnectionGetServicesPermittedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void voiceConnectionGetTerminationCauseCompletedEventHandler(object sender, voiceConnectionGetTerminationCauseCompletedEventArgs e);
    public partial class voiceConnectionGetTerminationCauseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal voiceConnectionGetTerminationCauseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Completion handler shape for holding a connection.
    /// </summary>
    public delegate void voiceConnectionHoldCompletedEventHandler(object sender, voiceConnectionHoldCompletedEventArgs e);
    public partial class voiceConnectionHoldCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal voiceConnectionHoldCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void voiceConnectionRetrieveCompletedEventHandler(object sender, voiceConnectionRetrieveCompletedEventArgs e);
    public partial class voiceConnectionRetrieveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal voiceConnectionRetrieveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void voiceConnectionTransferCompletedEventHandler(object sender, voiceConnectionTransferCompletedEventArgs e);
    public partial class voiceConnectionTransferCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal voiceConnectionTransferCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void voiceConnectionTransferONSCompletedEventHandler(object sender, voiceConnectionTransferONSCompletedEventArgs e);
    public partial class voiceConnectionTransferONSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal voiceConnectionTransferONSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void voiceConnectionTransferURICompletedEventHandler(object sender, voiceConnectionTransferURICompletedEventArgs e);
    public partial class voiceConnectionTransferURICompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal voiceConnectionTransferURICompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void voiceDeviceAddCallbackCompletedEventHandler(object sender, voiceDeviceAddCallbackCompletedEventArgs e);
    public partial class voiceDeviceAddCallbackCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal voiceDeviceAddCallbackCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void voiceDeviceCanAddCallbackCompletedEventHandler(object sender, voiceDeviceCanAddCallbackCompletedEventArgs e);
    public partial class voiceDeviceCanAddCallbackCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal voiceDeviceCanAddCallbackCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void voiceDeviceCanForwardCompletedEventHandler(object sender, voiceDeviceCanForwardCompletedEventArgs e);
    public partial class voiceDeviceCanForwardCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal voiceDeviceCanForwardCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void voiceDeviceClearCallbackCompletedEventHandler(object sender, voiceDeviceClearCallbackCompletedEventArgs e);
    public partial class voiceDeviceClearCallbackCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal voiceDeviceClearCallbackCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void voiceDeviceClearForwardingCompletedEventHandler(object sender, voiceDeviceClearForwardingCompletedEventArgs e);
    public partial class voiceDeviceClearForwardingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal voiceDeviceClearForwardingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void voiceDeviceGetForwardingCompletedEventHandler(object sender, voiceDeviceGetForwardingCompletedEventArgs e);
    public partial class voiceDeviceGetForwardingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal voiceDeviceGetForwardingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Completion handler shape for setting device forwarding.
    /// </summary>
    public delegate void voiceDeviceSetForwardingCompletedEventHandler(object sender, voiceDeviceSetForwardingCompletedEventArgs e);
    public partial class voiceDeviceSetForwardingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal voiceDeviceSetForwardingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public delegate void voiceDeviceSetForwardingURICompletedEventHandler(object sender, voiceDeviceSetForwardingURICompletedEventArgs e);
    public partial class voiceDeviceSetForwardingURICompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal voiceDeviceSetForwardingURICompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Completion handler shape for the event wait, the call whose request carries a timeout.
    /// </summary>
    public delegate void waitForMultipleEventsCompletedEventHandler(object sender, waitForMultipleEventsCompletedEventArgs e);
    public partial class waitForMultipleEventsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Error, Cancelled and UserState come from the base. Because the constructor is internal,
        /// handlers receive instances rather than creating them.
        /// </summary>
        internal waitForMultipleEventsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
}
