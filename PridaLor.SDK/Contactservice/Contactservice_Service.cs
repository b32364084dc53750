namespace PridaLor.SDK.Contactservice {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Contactservice_Binding", Namespace="http://galvevan.siemens.com/contactservice/generated/interf")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GalvevanException))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceReply))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CloseReply))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GalvevanRuntimeException))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Communication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractContactserviceRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CloseRequest))]
    public class Contactservice_Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private SoapHeaderAuthentication soapHeaderAuthenticationValueField;
        
        private System.Threading.SendOrPostCallback getAllContactsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAttributesFromAllContactsOperationCompleted;
        
        private System.Threading.SendOrPostCallback findContactByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback findContactAttributesByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback findContactByNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback findContactAttributesByNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback findContactByNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback findContactAttributesByNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback findContactBySymUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback findContactAttributesBySymUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback findContactByVanityCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback findContactAttributesByVanityCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback findContactByUpdateIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback findContactByEMailAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback findContactAttributesByEMailAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback findContactByCompanyOperationCompleted;
        
        private System.Threading.SendOrPostCallback findContactAttributesByCompanyOperationCompleted;
        
        private System.Threading.SendOrPostCallback findContactByDepartmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback findContactAttributesByDepartmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback findContactByObjectClassOperationCompleted;
        
        private System.Threading.SendOrPostCallback findContactAttributesByObjectClassOperationCompleted;
        
        private System.Threading.SendOrPostCallback findContactByImAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback findContactAttributesByImAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback addContactOperationCompleted;
        
        private System.Threading.SendOrPostCallback modifyContactOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteContactOperationCompleted;
        
        private System.Threading.SendOrPostCallback refreshPrivateContactOperationCompleted;
        
        private System.Threading.SendOrPostCallback getContactGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback getExtendedContactGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback getExtendedContactAttributesGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback getContactGroupListOperationCompleted;
        
        private System.Threading.SendOrPostCallback getContactGroupListByUpdateIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback addContactGroupOperationCompleted;

        private System.Threading.SendOrPostCallback modifyContactGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteContactGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback releaseContactGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback unreleaseContactGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback isGroupingAvailableOperationCompleted;
        
        private System.Threading.SendOrPostCallback isSharingAvailableOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public Contactservice_Service() {
            this.Url = global::PridaLor.SDK.Properties.Settings.Default._00Base_Contactservice_Contactservice_Service;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public SoapHeaderAuthentication SoapHeaderAuthenticationValue {
            get {
                return this.soapHeaderAuthenticationValueField;
            }
            set {
                this.soapHeaderAuthenticationValueField = value;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event getAllContactsCompletedEventHandler getAllContactsCompleted;
        
        public event getAttributesFromAllContactsCompletedEventHandler getAttributesFromAllContactsCompleted;
        
        public event findContactByIdCompletedEventHandler findContactByIdCompleted;
        
        public event findContactAttributesByIdCompletedEventHandler findContactAttributesByIdCompleted;
        
        public event findContactByNameCompletedEventHandler findContactByNameCompleted;
        
        public event findContactAttributesByNameCompletedEventHandler findContactAttributesByNameCompleted;
        
        public event findContactByNumberCompletedEventHandler findContactByNumberCompleted;
        
        public event findContactAttributesByNumberCompletedEventHandler findContactAttributesByNumberCompleted;
        
        public event findContactBySymUserCompletedEventHandler findContactBySymUserCompleted;
        
        public event findContactAttributesBySymUserCompletedEventHandler findContactAttributesBySymUserCompleted;
        
        public event findContactByVanityCodeCompletedEventHandler findContactByVanityCodeCompleted;
        
        public event findContactAttributesByVanityCodeCompletedEventHandler findContactAttributesByVanityCodeCompleted;
        
        public event findContactByUpdateIdCompletedEventHandler findContactByUpdateIdCompleted;
        
        public event findContactByEMailAddressCompletedEventHandler findContactByEMailAddressCompleted;
        
        public event findContactAttributesByEMailAddressCompletedEventHandler findContactAttributesByEMailAddressCompleted;
        
        public event findContactByCompanyCompletedEventHandler findContactByCompanyCompleted;
        
        public event findContactAttributesByCompanyCompletedEventHandler findContactAttributesByCompanyCompleted;
        
        public event findContactByDepartmentCompletedEventHandler findContactByDepartmentCompleted;
        
        public event findContactAttributesByDepartmentCompletedEventHandler findContactAttributesByDepartmentCompleted;
        
        public event findContactByObjectClassCompletedEventHandler findContactByObjectClassCompleted;
        
        public event findContactAttributesByObjectClassCompletedEventHandler findContactAttributesByObjectClassCompleted;
        
        public event findContactByImAddressCompletedEventHandler findContactByImAddressCompleted;
        
        public event findContactAttributesByImAddressCompletedEventHandler findContactAttributesByImAddressCompleted;
        
        public event addContactCompletedEventHandler addContactCompleted;
        
        public event modifyContactCompletedEventHandler modifyContactCompleted;
        
        public event deleteContactCompletedEventHandler deleteContactCompleted;
        
        public event refreshPrivateContactCompletedEventHandler refreshPrivateContactCompleted;
        
        public event getContactGroupCompletedEventHandler getContactGroupCompleted;
        
        public event getExtendedContactGroupCompletedEventHandler getExtendedContactGroupCompleted;
        
        public event getExtendedContactAttributesGroupCompletedEventHandler getExtendedContactAttributesGroupCompleted;
        
        public event getContactGroupListCompletedEventHandler getContactGroupListCompleted;
        
        public event getContactGroupListByUpdateIdCompletedEventHandler getContactGroupListByUpdateIdCompleted;
        
        public event addContactGroupCompletedEventHandler addContactGroupCompleted;
        
        public event modifyContactGroupCompletedEventHandler modifyContactGroupCompleted;
        
        public event deleteContactGroupCompletedEventHandler deleteContactGroupCompleted;
        
        public event releaseContactGroupCompletedEventHandler releaseContactGroupCompleted;
        
        public event unreleaseContactGroupCompletedEventHandler unreleaseContactGroupCompleted;
        
        public event isGroupingAvailableCompletedEventHandler isGroupingAvailableCompleted;
        
        public event isSharingAvailableCompletedEventHandler isSharingAvailableCompleted;

        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/contactservice/generated/interf", ResponseNamespace="http://galvevan.siemens.com/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetAllContactsReply")]
        public GetAllContactsReply getAllContacts(GetAllContactsRequest GetAllContactsRequest) {
            object[] results = this.Invoke("getAllContacts", new object[] {
                        GetAllContactsRequest});
            return ((GetAllContactsReply)(results[0]));
        }
        
        public void getAllContactsAsync(GetAllContactsRequest GetAllContactsRequest) {
            this.getAllContactsAsync(GetAllContactsRequest, null);
        }
        
        public void getAllContactsAsync(GetAllContactsRequest GetAllContactsRequest, object userState) {
            if ((this.getAllContactsOperationCompleted == null)) {
                this.getAllContactsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllContactsOperationCompleted);
            }
            this.InvokeAsync("getAllContacts", new object[] {
                        GetAllContactsRequest}, this.getAllContactsOperationCompleted, userState);
        }
        
        private void OngetAllContactsOperationCompleted(object arg) {
            if ((this.getAllContactsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllContactsCompleted(this, new getAllContactsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/contactservice/generated/interf", ResponseNamespace="http://galvevan.siemens.com/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetAttributesFromAllContactsReply")]
        public GetAttributesFromAllContactsReply getAttributesFromAllContacts(GetAttributesFromAllContactsRequest GetAttributesFromAllContactsRequest) {
            object[] results = this.Invoke("getAttributesFromAllContacts", new object[] {
                        GetAttributesFromAllContactsRequest});
            return ((GetAttributesFromAllContactsReply)(results[0]));
        }
        
        public void getAttributesFromAllContactsAsync(GetAttributesFromAllContactsRequest GetAttributesFromAllContactsRequest) {
            this.getAttributesFromAllContactsAsync(GetAttributesFromAllContactsRequest, null);
        }
        
        public void getAttributesFromAllContactsAsync(GetAttributesFromAllContactsRequest GetAttributesFromAllContactsRequest, object userState) {
            if ((this.getAttributesFromAllContactsOperationCompleted == null)) {
                this.getAttributesFromAllContactsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAttributesFromAllContactsOperationCompleted);
            }
            this.InvokeAsync("getAttributesFromAllContacts", new object[] {
                        GetAttributesFromAllContactsRequest}, this.getAttributesFromAllContactsOperationCompleted, userState);
        }
        
        private void OngetAttributesFromAllContactsOperationCompleted(object arg) {
            if ((this.getAttributesFromAllContactsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAttributesFromAllContactsCompleted(this, new getAttributesFromAllContactsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/contactservice/generated/interf", ResponseNamespace="http://galvevan.siemens.com/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindContactByIdReply")]
        public FindContactByIdReply findContactById(FindContactByIdRequest FindContactByIdRequest) {
            object[] results = this.Invoke("findContactById", new object[] {
                        FindContactByIdRequest});
            return ((FindContactByIdReply)(results[0]));
        }
        
        public void findContactByIdAsync(FindContactByIdRequest FindContactByIdRequest) {
            this.findContactByIdAsync(FindContactByIdRequest, null);
        }
        
        public void findContactByIdAsync(FindContactByIdRequest FindContactByIdRequest, object userState) {
            if ((this.findContactByIdOperationCompleted == null)) {
                this.findContactByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindContactByIdOperationCompleted);
            }
            this.InvokeAsync("findContactById", new object[] {
                        FindContactByIdRequest}, this.findContactByIdOperationCompleted, userState);
        }
        
        private void OnfindContactByIdOperationCompleted(object arg) {
            if ((this.findContactByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findContactByIdCompleted(this, new findContactByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/contactservice/generated/interf", ResponseNamespace="http://galvevan.siemens.com/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindContactAttributesByIdReply")]
        public FindContactAttributesByIdReply findContactAttributesById(FindContactAttributesByIdRequest FindContactAttributesByIdRequest) {
            object[] results = this.Invoke("findContactAttributesById", new object[] {
                        FindContactAttributesByIdRequest});
            return ((FindContactAttributesByIdReply)(results[0]));
        }
        
        public void findContactAttributesByIdAsync(FindContactAttributesByIdRequest FindContactAttributesByIdRequest) {
            this.findContactAttributesByIdAsync(FindContactAttributesByIdRequest, null);
        }
        
        public void findContactAttributesByIdAsync(FindContactAttributesByIdRequest FindContactAttributesByIdRequest, object userState) {
            if ((this.findContactAttributesByIdOperationCompleted == null)) {
                this.findContactAttributesByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindContactAttributesByIdOperationCompleted);
            }
            this.InvokeAsync("findContactAttributesById", new object[] {
                        FindContactAttributesByIdRequest}, this.findContactAttributesByIdOperationCompleted, userState);
        }
        
        private void OnfindContactAttributesByIdOperationCompleted(object arg) {
            if ((this.findContactAttributesByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findContactAttributesByIdCompleted(this, new findContactAttributesByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/contactservice/generated/interf", ResponseNamespace="http://galvevan.siemens.com/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindContactByNameReply")]
        public FindContactByNameReply findContactByName(FindContactByNameRequest FindContactByNameRequest) {
            object[] results = this.Invoke("findContactByName", new object[] {
                        FindContactByNameRequest});
            return ((FindContactByNameReply)(results[0]));
        }
        
        public void findContactByNameAsync(FindContactByNameRequest FindContactByNameRequest) {
            this.findContactByNameAsync(FindContactByNameRequest, null);
        }
        
        public void findContactByNameAsync(FindContactByNameRequest FindContactByNameRequest, object userState) {
            if ((this.findContactByNameOperationCompleted == null)) {
                this.findContactByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindContactByNameOperationCompleted);
            }
            this.InvokeAsync("findContactByName", new object[] {
                        FindContactByNameRequest}, this.findContactByNameOperationCompleted, userState);
        }
        
        private void OnfindContactByNameOperationCompleted(object arg) {
            if ((this.findContactByNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findContactByNameCompleted(this, new findContactByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/contactservice/generated/interf", ResponseNamespace="http://galvevan.siemens.com/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindContactAttributesByNameReply")]
        public FindContactAttributesByNameReply findContactAttributesByName(FindContactAttributesByNameRequest FindContactAttributesByNameRequest) {
            object[] results = this.Invoke("findContactAttributesByName", new object[] {
                        FindContactAttributesByNameRequest});
            return ((FindContactAttributesByNameReply)(results[0]));
        }
        
        public void findContactAttributesByNameAsync(FindContactAttributesByNameRequest FindContactAttributesByNameRequest) {
            this.findContactAttributesByNameAsync(FindContactAttributesByNameRequest, null);
        }
        
        public void findContactAttributesByNameAsync(FindContactAttributesByNameRequest FindContactAttributesByNameRequest, object userState) {
            if ((this.findContactAttributesByNameOperationCompleted == null)) {
                this.findContactAttributesByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindContactAttributesByNameOperationCompleted);
            }
            this.InvokeAsync("findContactAttributesByName", new object[] {
                        FindContactAttributesByNameRequest}, this.findContactAttributesByNameOperationCompleted, userState);
        }
        
        private void OnfindContactAttributesByNameOperationCompleted(object arg) {
            if ((this.findContactAttributesByNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findContactAttributesByNameCompleted(this, new findContactAttributesByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/contactservice/generated/interf", ResponseNamespace="http://galvevan.siemens.com/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindContactByNumberReply")]
        public FindContactByNumberReply findContactByNumber(FindContactByNumberRequest FindContactByNumberRequest) {
            object[] results = this.Invoke("findContactByNumber", new object[] {
                        FindContactByNumberRequest});
            return ((FindContactByNumberReply)(results[0]));
        }
        
        public void findContactByNumberAsync(FindContactByNumberRequest FindContactByNumberRequest) {
            this.findContactByNumberAsync(FindContactByNumberRequest, null);
        }
        
        public void findContactByNumberAsync(FindContactByNumberRequest FindContactByNumberRequest, object userState) {
            if ((this.findContactByNumberOperationCompleted == null)) {
                this.findContactByNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindContactByNumberOperationCompleted);
            }
            this.InvokeAsync("findContactByNumber", new object[] {
                        FindContactByNumberRequest}, this.findContactByNumberOperationCompleted, userState);
        }
        
        private void OnfindContactByNumberOperationCompleted(object arg) {
            if ((this.findContactByNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findContactByNumberCompleted(this, new findContactByNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/contactservice/generated/interf", ResponseNamespace="http://galvevan.siemens.com/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindContactAttributesByNumberReply")]
        public FindContactAttributesByNumberReply findContactAttributesByNumber(FindContactAttributesByNumberRequest FindContactAttributesByNumberRequest) {
            object[] results = this.Invoke("findContactAttributesByNumber", new object[] {
                        FindContactAttributesByNumberRequest});
            return ((FindContactAttributesByNumberReply)(results[0]));
        }
        
        public void findContactAttributesByNumberAsync(FindContactAttributesByNumberRequest FindContactAttributesByNumberRequest) {
            this.findContactAttributesByNumberAsync(FindContactAttributesByNumberRequest, null);
        }
        
        public void findContactAttributesByNumberAsync(FindContactAttributesByNumberRequest FindContactAttributesByNumberRequest, object userState) {
            if ((this.findContactAttributesByNumberOperationCompleted == null)) {
                this.findContactAttributesByNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindContactAttributesByNumberOperationCompleted);
            }
            this.InvokeAsync("findContactAttributesByNumber", new object[] {
                        FindContactAttributesByNumberRequest}, this.findContactAttributesByNumberOperationCompleted, userState);
        }
        
        private void OnfindContactAttributesByNumberOperationCompleted(object arg) {
            if ((this.findContactAttributesByNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findContactAttributesByNumberCompleted(this, new findContactAttributesByNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/contactservice/generated/interf", ResponseNamespace="http://galvevan.siemens.com/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindContactBySymUserReply")]
        public FindContactBySymUserReply findContactBySymUser(FindContactBySymUserRequest FindContactBySymUserRequest) {
            object[] results = this.Invoke("findContactBySymUser", new object[] {
                        FindContactBySymUserRequest});
            return ((FindContactBySymUserReply)(results[0]));
        }
        
        public void findContactBySymUserAsync(FindContactBySymUserRequest FindContactBySymUserRequest) {
            this.findContactBySymUserAsync(FindContactBySymUserRequest, null);
        }
        
        public void findContactBySymUserAsync(FindContactBySymUserRequest FindContactBySymUserRequest, object userState) {
            if ((this.findContactBySymUserOperationCompleted == null)) {
                this.findContactBySymUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindContactBySymUserOperationCompleted);
            }
            this.InvokeAsync("findContactBySymUser", new object[] {
                        FindContactBySymUserRequest}, this.findContactBySymUserOperationCompleted, userState);
        }
        
        private void OnfindContactBySymUserOperationCompleted(object arg) {
            if ((this.findContactBySymUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findContactBySymUserCompleted(this, new findContactBySymUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/contactservice/generated/interf", ResponseNamespace="http://galvevan.siemens.com/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindContactAttributesBySymUserReply")]
        public FindContactAttributesBySymUserReply findContactAttributesBySymUser(FindContactAttributesBySymUserRequest FindContactAttributesBySymUserRequest) {
            object[] results = this.Invoke("findContactAttributesBySymUser", new object[] {
                        FindContactAttributesBySymUserRequest});
            return ((FindContactAttributesBySymUserReply)(results[0]));
        }
        
        public void findContactAttributesBySymUserAsync(FindContactAttributesBySymUserRequest FindContactAttributesBySymUserRequest) {
            this.findContactAttributesBySymUserAsync(FindContactAttributesBySymUserRequest, null);
        }
        
        public void findContactAttributesBySymUserAsync(FindContactAttributesBySymUserRequest FindContactAttributesBySymUserRequest, object userState) {
            if ((this.findContactAttributesBySymUserOperationCompleted == null)) {
                this.findContactAttributesBySymUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindContactAttributesBySymUserOperationCompleted);
            }
            this.InvokeAsync("findContactAttributesBySymUser", new object[] {
                        FindContactAttributesBySymUserRequest}, this.findContactAttributesBySymUserOperationCompleted, userState);
        }
        
        private void OnfindContactAttributesBySymUserOperationCompleted(object arg) {
            if ((this.findContactAttributesBySymUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findContactAttributesBySymUserCompleted(this, new findContactAttributesBySymUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/contactservice/generated/interf", ResponseNamespace="http://galvevan.siemens.com/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindContactByVanityCodeReply")]
        public FindContactByVanityCodeReply findContactByVanityCode(FindContactByVanityCodeRequest FindContactByVanityCodeRequest) {
            object[] results = this.Invoke("findContactByVanityCode", new object[] {
                        FindContactByVanityCodeRequest});
            return ((FindContactByVanityCodeReply)(results[0]));
        }
        
        public void findContactByVanityCodeAsync(FindContactByVanityCodeRequest FindContactByVanityCodeRequest) {
            this.findContactByVanityCodeAsync(FindContactByVanityCodeRequest, null);
        }
        
        public void findContactByVanityCodeAsync(FindContactByVanityCodeRequest FindContactByVanityCodeRequest, object userState) {
            if ((this.findContactByVanityCodeOperationCompleted == null)) {
                this.findContactByVanityCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindContactByVanityCodeOperationCompleted);
            }
            this.InvokeAsync("findContactByVanityCode", new object[] {
                        FindContactByVanityCodeRequest}, this.findContactByVanityCodeOperationCompleted, userState);
        }
        
        private void OnfindContactByVanityCodeOperationCompleted(object arg) {
            if ((this.findContactByVanityCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findContactByVanityCodeCompleted(this, new findContactByVanityCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/contactservice/generated/interf", ResponseNamespace="http://galvevan.siemens.com/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindContactAttributesByVanityCodeReply")]
        public FindContactAttributesByVanityCodeReply findContactAttributesByVanityCode(FindContactAttributesByVanityCodeRequest FindContactAttributesByVanityCodeRequest) {
            object[] results = this.Invoke("findContactAttributesByVanityCode", new object[] {
                        FindContactAttributesByVanityCodeRequest});
            return ((FindContactAttributesByVanityCodeReply)(results[0]));
        }
        
        public void findContactAttributesByVanityCodeAsync(FindContactAttributesByVanityCodeRequest FindContactAttributesByVanityCodeRequest) {
            this.findContactAttributesByVanityCodeAsync(FindContactAttributesByVanityCodeRequest, null);
        }
        
        public void findContactAttributesByVanityCodeAsync(FindContactAttributesByVanityCodeRequest FindContactAttributesByVanityCodeRequest, object userState) {
            if ((this.findContactAttributesByVanityCodeOperationCompleted == null)) {
                this.findContactAttributesByVanityCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindContactAttributesByVanityCodeOperationCompleted);
            }
            this.InvokeAsync("findContactAttributesByVanityCode", new object[] {
                        FindContactAttributesByVanityCodeRequest}, this.findContactAttributesByVanityCodeOperationCompleted, userState);
        }
        
        private void OnfindContactAttributesByVanityCodeOperationCompleted(object arg) {
            if ((this.findContactAttributesByVanityCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findContactAttributesByVanityCodeCompleted(this, new findContactAttributesByVanityCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/contactservice/generated/interf", ResponseNamespace="http://galvevan.siemens.com/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindContactByUpdateIdReply")]
        public FindContactByUpdateIdReply findContactByUpdateId(FindContactByUpdateIdRequest FindContactByUpdateIdRequest) {
            object[] results = this.Invoke("findContactByUpdateId", new object[] {
                        FindContactByUpdateIdRequest});
            return ((FindContactByUpdateIdReply)(results[0]));
        }
        
        public void findContactByUpdateIdAsync(FindContactByUpdateIdRequest FindContactByUpdateIdRequest) {
            this.findContactByUpdateIdAsync(FindContactByUpdateIdRequest, null);
        }
        
        public void findContactByUpdateIdAsync(FindContactByUpdateIdRequest FindContactByUpdateIdRequest, object userState) {
            if ((this.findContactByUpdateIdOperationCompleted == null)) {
                this.findContactByUpdateIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindContactByUpdateIdOperationCompleted);
            }
            this.InvokeAsync("findContactByUpdateId", new object[] {
                        FindContactByUpdateIdRequest}, this.findContactByUpdateIdOperationCompleted, userState);
        }
        
        private void OnfindContactByUpdateIdOperationCompleted(object arg) {
            if ((this.findContactByUpdateIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findContactByUpdateIdCompleted(this, new findContactByUpdateIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/contactservice/generated/interf", ResponseNamespace="http://galvevan.siemens.com/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindContactByEMailAddressReply")]
        public FindContactByEMailAddressReply findContactByEMailAddress(FindContactByEMailAddressRequest FindContactByEMailAddressRequest) {
            object[] results = this.Invoke("findContactByEMailAddress", new object[] {
                        FindContactByEMailAddressRequest});
            return ((FindContactByEMailAddressReply)(results[0]));
        }
        
        public void findContactByEMailAddressAsync(FindContactByEMailAddressRequest FindContactByEMailAddressRequest) {
            this.findContactByEMailAddressAsync(FindContactByEMailAddressRequest, null);
        }
        
        public void findContactByEMailAddressAsync(FindContactByEMailAddressRequest FindContactByEMailAddressRequest, object userState) {
            if ((this.findContactByEMailAddressOperationCompleted == null)) {
                this.findContactByEMailAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindContactByEMailAddressOperationCompleted);
            }
            this.InvokeAsync("findContactByEMailAddress", new object[] {
                        FindContactByEMailAddressRequest}, this.findContactByEMailAddressOperationCompleted, userState);
        }
        
        private void OnfindContactByEMailAddressOperationCompleted(object arg) {
            if ((this.findContactByEMailAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findContactByEMailAddressCompleted(this, new findContactByEMailAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/contactservice/generated/interf", ResponseNamespace="http://galvevan.siemens.com/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindContactAttributesByEMailAddressReply")]
        public FindContactAttributesByEMailAddressReply findContactAttributesByEMailAddress(FindContactAttributesByEMailAddressRequest FindContactAttributesByEMailAddressRequest) {
            object[] results = this.Invoke("findContactAttributesByEMailAddress", new object[] {
                        FindContactAttributesByEMailAddressRequest});
            return ((FindContactAttributesByEMailAddressReply)(results[0]));
        }
        
        public void findContactAttributesByEMailAddressAsync(FindContactAttributesByEMailAddressRequest FindContactAttributesByEMailAddressRequest) {
            this.findContactAttributesByEMailAddressAsync(FindContactAttributesByEMailAddressRequest, null);
        }
        
        public void findContactAttributesByEMailAddressAsync(FindContactAttributesByEMailAddressRequest FindContactAttributesByEMailAddressRequest, object userState) {
            if ((this.findContactAttributesByEMailAddressOperationCompleted == null)) {
                this.findContactAttributesByEMailAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindContactAttributesByEMailAddressOperationCompleted);
            }
            this.InvokeAsync("findContactAttributesByEMailAddress", new object[] {
                        FindContactAttributesByEMailAddressRequest}, this.findContactAttributesByEMailAddressOperationCompleted, userState);
        }
        
        private void OnfindContactAttributesByEMailAddressOperationCompleted(object arg) {
            if ((this.findContactAttributesByEMailAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findContactAttributesByEMailAddressCompleted(this, new findContactAttributesByEMailAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/contactservice/generated/interf", ResponseNamespace="http://galvevan.siemens.com/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindContactByCompanyReply")]
        public FindContactByCompanyReply findContactByCompany(FindContactByCompanyRequest FindContactByCompanyRequest) {
            object[] results = this.Invoke("findContactByCompany", new object[] {
                        FindContactByCompanyRequest});
            return ((FindContactByCompanyReply)(results[0]));
        }
        
        public void findContactByCompanyAsync(FindContactByCompanyRequest FindContactByCompanyRequest) {
            this.findContactByCompanyAsync(FindContactByCompanyRequest, null);
        }
        
        public void findContactByCompanyAsync(FindContactByCompanyRequest FindContactByCompanyRequest, object userState) {
            if ((this.findContactByCompanyOperationCompleted == null)) {
                this.findContactByCompanyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindContactByCompanyOperationCompleted);
            }
            this.InvokeAsync("findContactByCompany", new object[] {
                        FindContactByCompanyRequest}, this.findContactByCompanyOperationCompleted, userState);
        }
        
        private void OnfindContactByCompanyOperationCompleted(object arg) {
            if ((this.findContactByCompanyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findContactByCompanyCompleted(this, new findContactByCompanyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/contactservice/generated/interf", ResponseNamespace="http://galvevan.siemens.com/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindContactAttributesByCompanyReply")]
        public FindContactAttributesByCompanyReply findContactAttributesByCompany(FindContactAttributesByCompanyRequest FindContactAttributesByCompanyRequest) {
            object[] results = this.Invoke("findContactAttributesByCompany", new object[] {
                        FindContactAttributesByCompanyRequest});
            return ((FindContactAttributesByCompanyReply)(results[0]));
        }
        
        public void findContactAttributesByCompanyAsync(FindContactAttributesByCompanyRequest FindContactAttributesByCompanyRequest) {
            this.findContactAttributesByCompanyAsync(FindContactAttributesByCompanyRequest, null);
        }
        
        public void findContactAttributesByCompanyAsync(FindContactAttributesByCompanyRequest FindContactAttributesByCompanyRequest, object userState) {
            if ((this.findContactAttributesByCompanyOperationCompleted == null)) {
                this.findContactAttributesByCompanyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindContactAttributesByCompanyOperationCompleted);
            }
            this.InvokeAsync("findContactAttributesByCompany", new object[] {
                        FindContactAttributesByCompanyRequest}, this.findContactAttributesByCompanyOperationCompleted, userState);
        }
        
        private void OnfindContactAttributesByCompanyOperationCompleted(object arg) {
            if ((this.findContactAttributesByCompanyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findContactAttributesByCompanyCompleted(this, new findContactAttributesByCompanyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/contactservice/generated/interf", ResponseNamespace="http://galvevan.siemens.com/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindContactByDepartmentReply")]
        public FindContactByDepartmentReply findContactByDepartment(FindContactByDepartmentRequest FindContactByDepartmentRequest) {
            object[] results = this.Invoke("findContactByDepartment", new object[] {
                        FindContactByDepartmentRequest});
            return ((FindContactByDepartmentReply)(results[0]));
        }
        
        public void findContactByDepartmentAsync(FindContactByDepartmentRequest FindContactByDepartmentRequest) {
            this.findContactByDepartmentAsync(FindContactByDepartmentRequest, null);
        }
        
        public void findContactByDepartmentAsync(FindContactByDepartmentRequest FindContactByDepartmentRequest, object userState) {
            if ((this.findContactByDepartmentOperationCompleted == null)) {
                this.findContactByDepartmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindContactByDepartmentOperationCompleted);
            }
            this.InvokeAsync("findContactByDepartment", new object[] {
                        FindContactByDepartmentRequest}, this.findContactByDepartmentOperationCompleted, userState);
        }
        
        private void OnfindContactByDepartmentOperationCompleted(object arg) {
            if ((this.findContactByDepartmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findContactByDepartmentCompleted(this, new findContactByDepartmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/contactservice/generated/interf", ResponseNamespace="http://galvevan.siemens.com/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindContactAttributesByDepartmentReply")]
        public FindContactAttributesByDepartmentReply findContactAttributesByDepartment(FindContactAttributesByDepartmentRequest FindContactAttributesByDepartmentRequest) {
            object[] results = this.Invoke("findContactAttributesByDepartment", new object[] {
                        FindContactAttributesByDepartmentRequest});
            return ((FindContactAttributesByDepartmentReply)(results[0]));
        }
        
        public void findContactAttributesByDepartmentAsync(FindContactAttributesByDepartmentRequest FindContactAttributesByDepartmentRequest) {
            this.findContactAttributesByDepartmentAsync(FindContactAttributesByDepartmentRequest, null);
        }
        
        public void findContactAttributesByDepartmentAsync(FindContactAttributesByDepartmentRequest FindContactAttributesByDepartmentRequest, object userState) {
            if ((this.findContactAttributesByDepartmentOperationCompleted == null)) {
                this.findContactAttributesByDepartmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindContactAttributesByDepartmentOperationCompleted);
            }
            this.InvokeAsync("findContactAttributesByDepartment", new object[] {
                        FindContactAttributesByDepartmentRequest}, this.findContactAttributesByDepartmentOperationCompleted, userState);
        }
        
        private void OnfindContactAttributesByDepartmentOperationCompleted(object arg) {
            if ((this.findContactAttributesByDepartmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findContactAttributesByDepartmentCompleted(this, new findContactAttributesByDepartmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/contactservice/generated/interf", ResponseNamespace="http://galvevan.siemens.com/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindContactByObjectClassReply")]
        public FindContactByObjectClassReply findContactByObjectClass(FindContactByObjectClassRequest FindContactByObjectClassRequest) {
            object[] results = this.Invoke("findContactByObjectClass", new object[] {
                        FindContactByObjectClassRequest});
            return ((FindContactByObjectClassReply)(results[0]));
        }
        
        public void findContactByObjectClassAsync(FindContactByObjectClassRequest FindContactByObjectClassRequest) {
            this.findContactByObjectClassAsync(FindContactByObjectClassRequest, null);
        }
        
        public void findContactByObjectClassAsync(FindContactByObjectClassRequest FindContactByObjectClassRequest, object userState) {
            if ((this.findContactByObjectClassOperationCompleted == null)) {
                this.findContactByObjectClassOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindContactByObjectClassOperationCompleted);
            }
            this.InvokeAsync("findContactByObjectClass", new object[] {
                        FindContactByObjectClassRequest}, this.findContactByObjectClassOperationCompleted, userState);
        }
        
        private void OnfindContactByObjectClassOperationCompleted(object arg) {
            if ((this.findContactByObjectClassCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findContactByObjectClassCompleted(this, new findContactByObjectClassCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/contactservice/generated/interf", ResponseNamespace="http://galvevan.siemens.com/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindContactAttributesByObjectClassReply")]
        public FindContactAttributesByObjectClassReply findContactAttributesByObjectClass(FindContactAttributesByObjectClassRequest FindContactAttributesByObjectClassRequest) {
            object[] results = this.Invoke("findContactAttributesByObjectClass", new object[] {
                        FindContactAttributesByObjectClassRequest});
            return ((FindContactAttributesByObjectClassReply)(results[0]));
        }
        
        public void findContactAttributesByObjectClassAsync(FindContactAttributesByObjectClassRequest FindContactAttributesByObjectClassRequest) {
            this.findContactAttributesByObjectClassAsync(FindContactAttributesByObjectClassRequest, null);
        }
        
        public void findContactAttributesByObjectClassAsync(FindContactAttributesByObjectClassRequest FindContactAttributesByObjectClassRequest, object userState) {
            if ((this.findContactAttributesByObjectClassOperationCompleted == null)) {
                this.findContactAttributesByObjectClassOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindContactAttributesByObjectClassOperationCompleted);
            }
            this.InvokeAsync("findContactAttributesByObjectClass", new object[] {
                        FindContactAttributesByObjectClassRequest}, this.findContactAttributesByObjectClassOperationCompleted, userState);
        }
        
        private void OnfindContactAttributesByObjectClassOperationCompleted(object arg) {
            if ((this.findContactAttributesByObjectClassCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findContactAttributesByObjectClassCompleted(this, new findContactAttributesByObjectClassCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/contactservice/generated/interf", ResponseNamespace="http://galvevan.siemens.com/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindContactByImAddressReply")]
        public FindContactByImAddressReply findContactByImAddress(FindContactByImAddressRequest FindContactByImAddressRequest) {
            object[] results = this.Invoke("findContactByImAddress", new object[] {
                        FindContactByImAddressRequest});
            return ((FindContactByImAddressReply)(results[0]));
        }
        
        public void findContactByImAddressAsync(FindContactByImAddressRequest FindContactByImAddressRequest) {
            this.findContactByImAddressAsync(FindContactByImAddressRequest, null);
        }
        
        public void findContactByImAddressAsync(FindContactByImAddressRequest FindContactByImAddressRequest, object userState) {
            if ((this.findContactByImAddressOperationCompleted == null)) {
                this.findContactByImAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindContactByImAddressOperationCompleted);
            }
            this.InvokeAsync("findContactByImAddress", new object[] {
                        FindContactByImAddressRequest}, this.findContactByImAddressOperationCompleted, userState);
        }
        
        private void OnfindContactByImAddressOperationCompleted(object arg) {
            if ((this.findContactByImAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findContactByImAddressCompleted(this, new findContactByImAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/contactservice/generated/interf", ResponseNamespace="http://galvevan.siemens.com/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindContactAttributesByImAddressReply")]
        public FindContactAttributesByImAddressReply findContactAttributesByImAddress(FindContactAttributesByImAddressRequest FindContactAttributesByImAddressRequest) {
            object[] results = this.Invoke("findContactAttributesByImAddress", new object[] {
                        FindContactAttributesByImAddressRequest});
            return ((FindContactAttributesByImAddressReply)(results[0]));
        }
        
        public void findContactAttributesByImAddressAsync(FindContactAttributesByImAddressRequest FindContactAttributesByImAddressRequest) {
            this.findContactAttributesByImAddressAsync(FindContactAttributesByImAddressRequest, null);
        }
        
        public void findContactAttributesByImAddressAsync(FindContactAttributesByImAddressRequest FindContactAttributesByImAddressRequest, object userState) {
            if ((this.findContactAttributesByImAddressOperationCompleted == null)) {
                this.findContactAttributesByImAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindContactAttributesByImAddressOperationCompleted);
            }
            this.InvokeAsync("findContactAttributesByImAddress", new object[] {
                        FindContactAttributesByImAddressRequest}, this.findContactAttributesByImAddressOperationCompleted, userState);
        }
        
        private void OnfindContactAttributesByImAddressOperationCompleted(object arg) {
            if ((this.findContactAttributesByImAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findContactAttributesByImAddressCompleted(this, new findContactAttributesByImAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/contactservice/generated/interf", ResponseNamespace="http://galvevan.siemens.com/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddContactReply")]
        public AddContactReply addContact(AddContactRequest AddContactRequest) {
            object[] results = this.Invoke("addContact", new object[] {
                        AddContactRequest});
            return ((AddContactReply)(results[0]));
        }
        
        public void addContactAsync(AddContactRequest AddContactRequest) {
            this.addContactAsync(AddContactRequest, null);
        }
        
        public void addContactAsync(AddContactRequest AddContactRequest, object userState) {
            if ((this.addContactOperationCompleted == null)) {
                this.addContactOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddContactOperationCompleted);
            }
            this.InvokeAsync("addContact", new object[] {
                        AddContactRequest}, this.addContactOperationCompleted, userState);
        }
        
        private void OnaddContactOperationCompleted(object arg) {
            if ((this.addContactCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addContactCompleted(this, new addContactCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/contactservice/generated/interf", ResponseNamespace="http://galvevan.siemens.com/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ModifyContactReply")]
        public ModifyContactReply modifyContact(ModifyContactRequest ModifyContactRequest) {
            object[] results = this.Invoke("modifyContact", new object[] {
                        ModifyContactRequest});
            return ((ModifyContactReply)(results[0]));
        }
        
        public void modifyContactAsync(ModifyContactRequest ModifyContactRequest) {
            this.modifyContactAsync(ModifyContactRequest, null);
        }
        
        public void modifyContactAsync(ModifyContactRequest ModifyContactRequest, object userState) {
            if ((this.modifyContactOperationCompleted == null)) {
                this.modifyContactOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmodifyContactOperationCompleted);
            }
            this.InvokeAsync("modifyContact", new object[] {
                        ModifyContactRequest}, this.modifyContactOperationCompleted, userState);
        }
        
        private void OnmodifyContactOperationCompleted(object arg) {
            if ((this.modifyContactCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.modifyContactCompleted(this, new modifyContactCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/contactservice/generated/interf", ResponseNamespace="http://galvevan.siemens.com/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeleteContactReply")]
        public DeleteContactReply deleteContact(DeleteContactRequest DeleteContactRequest) {
            object[] results = this.Invoke("deleteContact", new object[] {
                        DeleteContactRequest});
            return ((DeleteContactReply)(results[0]));
        }
        
        public void deleteContactAsync(DeleteContactRequest DeleteContactRequest) {
            this.deleteContactAsync(DeleteContactRequest, null);
        }
        
        public void deleteContactAsync(DeleteContactRequest DeleteContactRequest, object userState) {
            if ((this.deleteContactOperationCompleted == null)) {
                this.deleteContactOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteContactOperationCompleted);
            }
            this.InvokeAsync("deleteContact", new object[] {
                        DeleteContactRequest}, this.deleteContactOperationCompleted, userState);
        }
        
        private void OndeleteContactOperationCompleted(object arg) {
            if ((this.deleteContactCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteContactCompleted(this, new deleteContactCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/contactservice/generated/interf", ResponseNamespace="http://galvevan.siemens.com/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("RefreshPrivateContactReply")]
        public RefreshPrivateContactReply refreshPrivateContact(RefreshPrivateContactRequest RefreshPrivateContactRequest) {
            object[] results = this.Invoke("refreshPrivateContact", new object[] {
                        RefreshPrivateContactRequest});
            return ((RefreshPrivateContactReply)(results[0]));
        }
        
        public void refreshPrivateContactAsync(RefreshPrivateContactRequest RefreshPrivateContactRequest) {
            this.refreshPrivateContactAsync(RefreshPrivateContactRequest, null);
        }
        
        public void refreshPrivateContactAsync(RefreshPrivateContactRequest RefreshPrivateContactRequest, object userState) {
            if ((this.refreshPrivateContactOperationCompleted == null)) {
                this.refreshPrivateContactOperationCompleted = new System.Threading.SendOrPostCallback(this.OnrefreshPrivateContactOperationCompleted);
            }
            this.InvokeAsync("refreshPrivateContact", new object[] {
                        RefreshPrivateContactRequest}, this.refreshPrivateContactOperationCompleted, userState);
        }
        
        private void OnrefreshPrivateContactOperationCompleted(object arg) {
            if ((this.refreshPrivateContactCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.refreshPrivateContactCompleted(this, new refreshPrivateContactCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/contactservice/generated/interf", ResponseNamespace="http://galvevan.siemens.com/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetContactGroupReply")]
        public GetContactGroupReply getContactGroup(GetContactGroupRequest GetContactGroupRequest) {
            object[] results = this.Invoke("getContactGroup", new object[] {
                        GetContactGroupRequest});
            return ((GetContactGroupReply)(results[0]));
        }
        
        public void getContactGroupAsync(GetContactGroupRequest GetContactGroupRequest) {
            this.getContactGroupAsync(GetContactGroupRequest, null);
        }
        
        public void getContactGroupAsync(GetContactGroupRequest GetContactGroupRequest, object userState) {
            if ((this.getContactGroupOperationCompleted == null)) {
                this.getContactGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContactGroupOperationCompleted);
            }
            this.InvokeAsync("getContactGroup", new object[] {
                        GetContactGroupRequest}, this.getContactGroupOperationCompleted, userState);
        }
        
        private void OngetContactGroupOperationCompleted(object arg) {
            if ((this.getContactGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContactGroupCompleted(this, new getContactGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/contactservice/generated/interf", ResponseNamespace="http://galvevan.siemens.com/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetExtendedContactGroupReply")]
        public GetExtendedContactGroupReply getExtendedContactGroup(GetExtendedContactGroupRequest GetExtendedContactGroupRequest) {
            object[] results = this.Invoke("getExtendedContactGroup", new object[] {
                        GetExtendedContactGroupRequest});
            return ((GetExtendedContactGroupReply)(results[0]));
        }
        
        public void getExtendedContactGroupAsync(GetExtendedContactGroupRequest GetExtendedContactGroupRequest) {
            this.getExtendedContactGroupAsync(GetExtendedContactGroupRequest, null);
        }
        
        public void getExtendedContactGroupAsync(GetExtendedContactGroupRequest GetExtendedContactGroupRequest, object userState) {
            if ((this.getExtendedContactGroupOperationCompleted == null)) {
                this.getExtendedContactGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetExtendedContactGroupOperationCompleted);
            }
            this.InvokeAsync("getExtendedContactGroup", new object[] {
                        GetExtendedContactGroupRequest}, this.getExtendedContactGroupOperationCompleted, userState);
        }
        
        private void OngetExtendedContactGroupOperationCompleted(object arg) {
            if ((this.getExtendedContactGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getExtendedContactGroupCompleted(this, new getExtendedContactGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/contactservice/generated/interf", ResponseNamespace="http://galvevan.siemens.com/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetExtendedContactAttributesGroupReply")]
        public GetExtendedContactAttributesGroupReply getExtendedContactAttributesGroup(GetExtendedContactAttributesGroupRequest GetExtendedContactAttributesGroupRequest) {
            object[] results = this.Invoke("getExtendedContactAttributesGroup", new object[] {
                        GetExtendedContactAttributesGroupRequest});
            return ((GetExtendedContactAttributesGroupReply)(results[0]));
        }
        
        public void getExtendedContactAttributesGroupAsync(GetExtendedContactAttributesGroupRequest GetExtendedContactAttributesGroupRequest) {
            this.getExtendedContactAttributesGroupAsync(GetExtendedContactAttributesGroupRequest, null);
        }
        
        public void getExtendedContactAttributesGroupAsync(GetExtendedContactAttributesGroupRequest GetExtendedContactAttributesGroupRequest, object userState) {
            if ((this.getExtendedContactAttributesGroupOperationCompleted == null)) {
                this.getExtendedContactAttributesGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetExtendedContactAttributesGroupOperationCompleted);
            }
            this.InvokeAsync("getExtendedContactAttributesGroup", new object[] {
                        GetExtendedContactAttributesGroupRequest}, this.getExtendedContactAttributesGroupOperationCompleted, userState);
        }
        
        private void OngetExtendedContactAttributesGroupOperationCompleted(object arg) {
            if ((this.getExtendedContactAttributesGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getExtendedContactAttributesGroupCompleted(this, new getExtendedContactAttributesGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/contactservice/generated/interf", ResponseNamespace="http://galvevan.siemens.com/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetContactGroupListReply")]
        public GetContactGroupListReply getContactGroupList(GetContactGroupListRequest GetContactGroupListRequest) {
            object[] results = this.Invoke("getContactGroupList", new object[] {
                        GetContactGroupListRequest});
            return ((GetContactGroupListReply)(results[0]));
        }
        
        public void getContactGroupListAsync(GetContactGroupListRequest GetContactGroupListRequest) {
            this.getContactGroupListAsync(GetContactGroupListRequest, null);
        }
        
        public void getContactGroupListAsync(GetContactGroupListRequest GetContactGroupListRequest, object userState) {
            if ((this.getContactGroupListOperationCompleted == null)) {
                this.getContactGroupListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContactGroupListOperationCompleted);
            }
            this.InvokeAsync("getContactGroupList", new object[] {
                        GetContactGroupListRequest}, this.getContactGroupListOperationCompleted, userState);
        }
        
        private void OngetContactGroupListOperationCompleted(object arg) {
            if ((this.getContactGroupListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContactGroupListCompleted(this, new getContactGroupListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/contactservice/generated/interf", ResponseNamespace="http://galvevan.siemens.com/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetContactGroupListByUpdateIdReply")]
        public GetContactGroupListByUpdateIdReply getContactGroupListByUpdateId(GetContactGroupListByUpdateIdRequest GetContactGroupListByUpdateIdRequest) {
            object[] results = this.Invoke("getContactGroupListByUpdateId", new object[] {
                        GetContactGroupListByUpdateIdRequest});
            return ((GetContactGroupListByUpdateIdReply)(results[0]));
        }
        
        public void getContactGroupListByUpdateIdAsync(GetContactGroupListByUpdateIdRequest GetContactGroupListByUpdateIdRequest) {
            this.getContactGroupListByUpdateIdAsync(GetContactGroupListByUpdateIdRequest, null);
        }
        
        public void getContactGroupListByUpdateIdAsync(GetContactGroupListByUpdateIdRequest GetContactGroupListByUpdateIdRequest, object userState) {
            if ((this.getContactGroupListByUpdateIdOperationCompleted == null)) {
                this.getContactGroupListByUpdateIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContactGroupListByUpdateIdOperationCompleted);
            }
            this.InvokeAsync("getContactGroupListByUpdateId", new object[] {
                        GetContactGroupListByUpdateIdRequest}, this.getContactGroupListByUpdateIdOperationCompleted, userState);
        }
        
        private void OngetContactGroupListByUpdateIdOperationCompleted(object arg) {
            if ((this.getContactGroupListByUpdateIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContactGroupListByUpdateIdCompleted(this, new getContactGroupListByUpdateIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/contactservice/generated/interf", ResponseNamespace="http://galvevan.siemens.com/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddContactGroupReply")]
        public AddContactGroupReply addContactGroup(AddContactGroupRequest AddContactGroupRequest) {
            object[] results = this.Invoke("addContactGroup", new object[] {
                        AddContactGroupRequest});
            return ((AddContactGroupReply)(results[0]));
        }
        
        public void addContactGroupAsync(AddContactGroupRequest AddContactGroupRequest) {
            this.addContactGroupAsync(AddContactGroupRequest, null);
        }
        
        public void addContactGroupAsync(AddContactGroupRequest AddContactGroupRequest, object userState) {
            if ((this.addContactGroupOperationCompleted == null)) {
                this.addContactGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddContactGroupOperationCompleted);
            }
            this.InvokeAsync("addContactGroup", new object[] {
                        AddContactGroupRequest}, this.addContactGroupOperationCompleted, userState);
        }
        
        private void OnaddContactGroupOperationCompleted(object arg) {
            if ((this.addContactGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addContactGroupCompleted(this, new addContactGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/contactservice/generated/interf", ResponseNamespace="http://galvevan.siemens.com/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ModifyContactGroupReply")]
        public ModifyContactGroupReply modifyContactGroup(ModifyContactGroupRequest ModifyContactGroupRequest) {
            object[] results = this.Invoke("modifyContactGroup", new object[] {
                        ModifyContactGroupRequest});
            return ((ModifyContactGroupReply)(results[0]));
        }
        
        public void modifyContactGroupAsync(ModifyContactGroupRequest ModifyContactGroupRequest) {
            this.modifyContactGroupAsync(ModifyContactGroupRequest, null);
        }
        
        public void modifyContactGroupAsync(ModifyContactGroupRequest ModifyContactGroupRequest, object userState) {
            if ((this.modifyContactGroupOperationCompleted == null)) {
                this.modifyContactGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmodifyContactGroupOperationCompleted);
            }
            this.InvokeAsync("modifyContactGroup", new object[] {
                        ModifyContactGroupRequest}, this.modifyContactGroupOperationCompleted, userState);
        }
        
        private void OnmodifyContactGroupOperationCompleted(object arg) {
            if ((this.modifyContactGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.modifyContactGroupCompleted(this, new modifyContactGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/contactservice/generated/interf", ResponseNamespace="http://galvevan.siemens.com/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeleteContactGroupReply")]
        public DeleteContactGroupReply deleteContactGroup(DeleteContactGroupRequest DeleteContactGroupRequest) {
            object[] results = this.Invoke("deleteContactGroup", new object[] {
                        DeleteContactGroupRequest});
            return ((DeleteContactGroupReply)(results[0]));
        }
        
        public void deleteContactGroupAsync(DeleteContactGroupRequest DeleteContactGroupRequest) {
            this.deleteContactGroupAsync(DeleteContactGroupRequest, null);
        }
        
        public void deleteContactGroupAsync(DeleteContactGroupRequest DeleteContactGroupRequest, object userState) {
            if ((this.deleteContactGroupOperationCompleted == null)) {
                this.deleteContactGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteContactGroupOperationCompleted);
            }
            this.InvokeAsync("deleteContactGroup", new object[] {
                        DeleteContactGroupRequest}, this.deleteContactGroupOperationCompleted, userState);
        }
        
        private void OndeleteContactGroupOperationCompleted(object arg) {
            if ((this.deleteContactGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteContactGroupCompleted(this, new deleteContactGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/contactservice/generated/interf", ResponseNamespace="http://galvevan.siemens.com/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ReleaseContactGroupReply")]
        public ReleaseContactGroupReply releaseContactGroup(ReleaseContactGroupRequest ReleaseContactGroupRequest) {
            object[] results = this.Invoke("releaseContactGroup", new object[] {
                        ReleaseContactGroupRequest});
            return ((ReleaseContactGroupReply)(results[0]));
        }
        
        public void releaseContactGroupAsync(ReleaseContactGroupRequest ReleaseContactGroupRequest) {
            this.releaseContactGroupAsync(ReleaseContactGroupRequest, null);
        }
        
        public void releaseContactGroupAsync(ReleaseContactGroupRequest ReleaseContactGroupRequest, object userState) {
            if ((this.releaseContactGroupOperationCompleted == null)) {
                this.releaseContactGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreleaseContactGroupOperationCompleted);
            }
            this.InvokeAsync("releaseContactGroup", new object[] {
                        ReleaseContactGroupRequest}, this.releaseContactGroupOperationCompleted, userState);
        }
        
        private void OnreleaseContactGroupOperationCompleted(object arg) {
            if ((this.releaseContactGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.releaseContactGroupCompleted(this, new releaseContactGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/contactservice/generated/interf", ResponseNamespace="http://galvevan.siemens.com/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("UnreleaseContactGroupReply")]
        public UnreleaseContactGroupReply unreleaseContactGroup(UnreleaseContactGroupRequest UnreleaseContactGroupRequest) {
            object[] results = this.Invoke("unreleaseContactGroup", new object[] {
                        UnreleaseContactGroupRequest});
            return ((UnreleaseContactGroupReply)(results[0]));
        }
        
        public void unreleaseContactGroupAsync(UnreleaseContactGroupRequest UnreleaseContactGroupRequest) {
            this.unreleaseContactGroupAsync(UnreleaseContactGroupRequest, null);
        }
        
        public void unreleaseContactGroupAsync(UnreleaseContactGroupRequest UnreleaseContactGroupRequest, object userState) {
            if ((this.unreleaseContactGroupOperationCompleted == null)) {
                this.unreleaseContactGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnunreleaseContactGroupOperationCompleted);
            }
            this.InvokeAsync("unreleaseContactGroup", new object[] {
                        UnreleaseContactGroupRequest}, this.unreleaseContactGroupOperationCompleted, userState);
        }
        
        private void OnunreleaseContactGroupOperationCompleted(object arg) {
            if ((this.unreleaseContactGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.unreleaseContactGroupCompleted(this, new unreleaseContactGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/contactservice/generated/interf", ResponseNamespace="http://galvevan.siemens.com/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("IsGroupingAvailableReply")]
        public IsGroupingAvailableReply isGroupingAvailable(IsGroupingAvailableRequest IsGroupingAvailableRequest) {
            object[] results = this.Invoke("isGroupingAvailable", new object[] {
                        IsGroupingAvailableRequest});
            return ((IsGroupingAvailableReply)(results[0]));
        }
        
        public void isGroupingAvailableAsync(IsGroupingAvailableRequest IsGroupingAvailableRequest) {
            this.isGroupingAvailableAsync(IsGroupingAvailableRequest, null);
        }
        
        public void isGroupingAvailableAsync(IsGroupingAvailableRequest IsGroupingAvailableRequest, object userState) {
            if ((this.isGroupingAvailableOperationCompleted == null)) {
                this.isGroupingAvailableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnisGroupingAvailableOperationCompleted);
            }
            this.InvokeAsync("isGroupingAvailable", new object[] {
                        IsGroupingAvailableRequest}, this.isGroupingAvailableOperationCompleted, userState);
        }
        
        private void OnisGroupingAvailableOperationCompleted(object arg) {
            if ((this.isGroupingAvailableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.isGroupingAvailableCompleted(this, new isGroupingAvailableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/contactservice/generated/interf", ResponseNamespace="http://galvevan.siemens.com/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("IsSharingAvailableReply")]
        public IsSharingAvailableReply isSharingAvailable(IsSharingAvailableRequest IsSharingAvailableRequest) {
            object[] results = this.Invoke("isSharingAvailable", new object[] {
                        IsSharingAvailableRequest});
            return ((IsSharingAvailableReply)(results[0]));
        }
        
        public void isSharingAvailableAsync(IsSharingAvailableRequest IsSharingAvailableRequest) {
            this.isSharingAvailableAsync(IsSharingAvailableRequest, null);
        }
        
        public void isSharingAvailableAsync(IsSharingAvailableRequest IsSharingAvailableRequest, object userState) {
            if ((this.isSharingAvailableOperationCompleted == null)) {
                this.isSharingAvailableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnisSharingAvailableOperationCompleted);
            }
            this.InvokeAsync("isSharingAvailable", new object[] {
                        IsSharingAvailableRequest}, this.isSharingAvailableOperationCompleted, userState);
        }
        
        private void OnisSharingAvailableOperationCompleted(object arg) {
            if ((this.isSharingAvailableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.isSharingAvailableCompleted(this, new isSharingAvailableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
