// Client proxy of the licence granting web service, in the style of the generated proxies, with the operations and types its callers use.
namespace Siemens.Galvevan.Services.LicenseGrantingWebService {
    
    /// <summary>
    /// SOAP client for the licence-granting operations, built on SoapHttpClientProtocol. Each
    /// operation method follows the same pattern. It passes the operation name and a one-element
    /// array holding the request object to Invoke. Invoke serializes the request as a literal
    /// document body, posts it to Url and deserializes the answer. The method then casts the first
    /// result element to the reply type. Because the reply types declare few or no members, most
    /// replies carry little or no data once they are deserialized.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="LicenseGranting2_Binding", Namespace="http://galvevan.siemens.com/licensegranting/generated/interf")]
    public class LicenseGranting2_Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The endpoint comes from the application settings entry. Callers can still assign Url
        /// after construction and before the first call to point the proxy elsewhere.
        /// </summary>
        public LicenseGranting2_Service() {
            this.Url = global::Siemens.Galvevan.Services.Properties.Settings.Default.Siemens_Galvevan_Services_Service_LicenseGrantingWebService_LicenseGranting2_Service;
        }
        
        /// <summary>
        /// Each operation's SoapHeader attribute names this property by its string name, so
        /// renaming the property without renaming the attribute arguments breaks the header
        /// binding. With InOut direction, the header is sent with the request and the header from
        /// the response is written back here.
        /// </summary>
        public SoapHeaderAuthentication SoapHeaderAuthenticationValue { get; set; }
        
        /// <summary>
        /// The empty SOAPAction and the Wrapped parameter style mean the body wrapper element is
        /// named after the method. The request element is named after the parameter, so renaming
        /// either the method or the parameter changes the XML sent on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/licensegranting/generated/interf", ResponseNamespace="http://galvevan.siemens.com/licensegranting/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ExtendLicenseSessionReply")]
        public ExtendLicenseSessionReply extendSession(ExtendLicenseSessionRequest ExtendLicenseSessionRequest) {
            // Invoke returns the deserialized return value at index 0. The XmlElement attribute on
            // the return value fixes the expected reply element name.
            object[] results = this.Invoke("extendSession", new object[] {
                        ExtendLicenseSessionRequest});
            return ((ExtendLicenseSessionReply)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/licensegranting/generated/interf", ResponseNamespace="http://galvevan.siemens.com/licensegranting/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetLicensesBoundToUserReply")]
        public GetLicensesBoundToUserReply getLicensesBoundToUser(GetLicensesBoundToUserRequest GetLicensesBoundToUserRequest) {
            object[] results = this.Invoke("getLicensesBoundToUser", new object[] {
                        GetLicensesBoundToUserRequest});
            return ((GetLicensesBoundToUserReply)(results[0]));
        }
        
        /// <summary>
        /// The release operation answers with the same reply type as the request operations. This
        /// is why a single result-args class can hold the reply for both a request and a release.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/licensegranting/generated/interf", ResponseNamespace="http://galvevan.siemens.com/licensegranting/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("RequestLicenseFeatureReply")]
        public RequestLicenseFeatureReply releaseFloatingLicense(ReleaseFloatingLicenseRequest ReleaseFloatingLicenseRequest) {
            // A SOAP fault from the server surfaces from Invoke as an exception, so no value is
            // returned in that case.
            object[] results = this.Invoke("releaseFloatingLicense", new object[] {
                        ReleaseFloatingLicenseRequest});
            return ((RequestLicenseFeatureReply)(results[0]));
        }
        
        /// <summary>
        /// A floating request is the only request type with a quantity, and it is tied to a session
        /// by sessionID.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/licensegranting/generated/interf", ResponseNamespace="http://galvevan.siemens.com/licensegranting/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("RequestLicenseFeatureReply")]
        public RequestLicenseFeatureReply requestFloatingLicense(RequestFloatingLicenseRequest RequestFloatingLicenseRequest) {
            object[] results = this.Invoke("requestFloatingLicense", new object[] {
                        RequestFloatingLicenseRequest});
            return ((RequestLicenseFeatureReply)(results[0]));
        }
        
        /// <summary>
        /// A mapped request carries only a licensee ID, with no session, product or feature.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/licensegranting/generated/interf", ResponseNamespace="http://galvevan.siemens.com/licensegranting/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("RequestLicenseFeatureReply")]
        public RequestLicenseFeatureReply requestMappedLicense(RequestMappedLicenseRequest RequestMappedLicenseRequest) {
            object[] results = this.Invoke("requestMappedLicense", new object[] {
                        RequestMappedLicenseRequest});
            return ((RequestLicenseFeatureReply)(results[0]));
        }
        
        /// <summary>
        /// A system request names product, feature and version but no session or user.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/licensegranting/generated/interf", ResponseNamespace="http://galvevan.siemens.com/licensegranting/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("RequestLicenseFeatureReply")]
        public RequestLicenseFeatureReply requestSystemLicense(RequestSystemLicenseRequest RequestSystemLicenseRequest) {
            object[] results = this.Invoke("requestSystemLicense", new object[] {
                        RequestSystemLicenseRequest});
            return ((RequestLicenseFeatureReply)(results[0]));
        }
        
        /// <summary>
        /// A user-bound request is the only request type that combines a session with a user ID.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/licensegranting/generated/interf", ResponseNamespace="http://galvevan.siemens.com/licensegranting/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("RequestLicenseFeatureReply")]
        public RequestLicenseFeatureReply requestUserBoundLicense(RequestUserBoundLicenseRequest RequestUserBoundLicenseRequest) {
            object[] results = this.Invoke("requestUserBoundLicense", new object[] {
                        RequestUserBoundLicenseRequest});
            return ((RequestLicenseFeatureReply)(results[0]));
        }
        
        /// <summary>
        /// The request sends only a lease time. StartLicenseSessionReply declares no members, so
        /// the serializer skips any child elements in the reply and the returned object carries no
        /// data.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/licensegranting/generated/interf", ResponseNamespace="http://galvevan.siemens.com/licensegranting/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("StartLicenseSessionReply")]
        public StartLicenseSessionReply startSession(StartLicenseSessionRequest StartLicenseSessionRequest) {
            object[] results = this.Invoke("startSession", new object[] {
                        StartLicenseSessionRequest});
            return ((StartLicenseSessionReply)(results[0]));
        }
        
        /// <summary>
        /// StopLicenseSessionReply is also memberless. The caller learns only whether the call
        /// returned normally or threw.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/licensegranting/generated/interf", ResponseNamespace="http://galvevan.siemens.com/licensegranting/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("StopLicenseSessionReply")]
        public StopLicenseSessionReply stopSession(StopLicenseSessionRequest StopLicenseSessionRequest) {
            object[] results = this.Invoke("stopSession", new object[] {
                        StopLicenseSessionRequest});
            return ((StopLicenseSessionReply)(results[0]));
        }
        
    }
    
    /// <summary>
    /// Header element serialized as an anonymous type with its own namespace, holding a Key and a
    /// Value child. A class with the same name exists in the LogonWebService namespace. The two are
    /// distinct types and cannot be assigned to each other.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://galvevan.siemens.com/remoting/soap/types/headerelements")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://galvevan.siemens.com/remoting/soap/types/headerelements", IsNullable=false)]
    public class SoapHeaderAuthentication : System.Web.Services.Protocols.SoapHeader {
        public string Key { get; set; }
        public string Value { get; set; }
    }
    
    /// <summary>
    /// leaseTime is an int with no matching Specified flag, so the serializer always writes it. An
    /// unset value goes out as 0 rather than being left out.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/licensegranting/generated/interf")]
    public class ExtendLicenseSessionRequest {
        public int leaseTime { get; set; }
        public string sessionID { get; set; }
    }
    
    /// <summary>
    /// Only this reply and the request types declare data members. A successful extend returns the
    /// session ID and a validity descriptor string as sent by the server.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/licensegranting/generated/interf")]
    public class ExtendLicenseSessionReply {
        public string sessionID { get; set; }
        public string licenseValidityDescriptor { get; set; }
    }
    
    /// <summary>
    /// userID is a plain string without IsNullable, so a null value is omitted from the XML rather
    /// than written as a nil element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/licensegranting/generated/interf")]
    public class GetLicensesBoundToUserRequest {
        public string userID { get; set; }
    }
    
    /// <summary>
    /// Memberless, so the bound licences are not available from the deserialized reply.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/licensegranting/generated/interf")]
    public class GetLicensesBoundToUserReply {
    }
    
    /// <summary>
    /// Same fields as the floating request, but with releaseQuantity in place of requestedQuantity.
    /// Elements are written in declaration order, so reordering the properties changes the order on
    /// the wire.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/licensegranting/generated/interf")]
    public class ReleaseFloatingLicenseRequest {
        public string sessionID { get; set; }
        public string versionID { get; set; }
        public string productID { get; set; }
        public string featureID { get; set; }
        public int releaseQuantity { get; set; }
    }
    
    /// <summary>
    /// Field order here is session, version, product, feature, then quantity. This differs from the
    /// system and user-bound requests, which put product and feature before version.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/licensegranting/generated/interf")]
    public class RequestFloatingLicenseRequest {
        public string sessionID { get; set; }
        public string versionID { get; set; }
        public string productID { get; set; }
        public string featureID { get; set; }
        public int requestedQuantity { get; set; }
    }
    
    /// <summary>
    /// Like the other string fields, a null licenseeID is left out of the message.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/licensegranting/generated/interf")]
    public class RequestMappedLicenseRequest {
        public string licenseeID { get; set; }
    }
    
    /// <summary>
    /// Declares product, feature, version in that order. The serializer follows this order, so it
    /// must match the order the service schema expects.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/licensegranting/generated/interf")]
    public class RequestSystemLicenseRequest {
        public string productID { get; set; }
        public string featureID { get; set; }
        public string versionID { get; set; }
    }
    
    /// <summary>
    /// Carries both sessionID and userID alongside the product, feature and version triple.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/licensegranting/generated/interf")]
    public class RequestUserBoundLicenseRequest {
        public string sessionID { get; set; }
        public string userID { get; set; }
        public string productID { get; set; }
        public string featureID { get; set; }
        public string versionID { get; set; }
    }
    
    /// <summary>
    /// No members and no ToString override, so ToString falls back to Object.ToString and returns
    /// the full type name. A successful RequestLicenseFeatureReplyResultArgs therefore prints that
    /// name instead of any licence detail.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/licensegranting/generated/interf")]
    public class RequestLicenseFeatureReply {
    }
    
    /// <summary>
    /// Only the lease time is sent. As with the extend request, an unset value is serialized as 0.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/licensegranting/generated/interf")]
    public class StartLicenseSessionRequest {
        public int leaseTime { get; set; }
    }
    
    /// <summary>
    /// Memberless, so no session ID is read from the start reply through this type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/licensegranting/generated/interf")]
    public class StartLicenseSessionReply {
    }
    
    /// <summary>
    /// sessionID is the only field sent. A null value is omitted, not sent as nil.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/licensegranting/generated/interf")]
    public class StopLicenseSessionRequest {
        public string sessionID { get; set; }
    }
    
    /// <summary>
    /// Memberless. StopLicenseSessionReplyResultArgs.ToString on success yields this type's full
    /// name by the same Object.ToString fallback.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/licensegranting/generated/interf")]
    public class StopLicenseSessionReply {
    }
}
