/*
 * Wraps a generated SOAP proxy for a contact directory service. It offers blocking calls to add,
 * modify, delete and search contacts and groups, plus private starters for the proxy's
 * asynchronous calls, whose completion events this class raises again as its own. Before each
 * request the shared proxy is pointed at the current service instance, either through
 * PrepareServiceParameter or by copying m_ServiceInfo directly. The request object is then built
 * and sent. On an exception a replacement instance is looked up; a SoapException, or finding no
 * replacement, ends the call with null or false, and other exceptions resend the request to the
 * replacement. A registry switch can make write operations ask for confirmation in a message box
 * first.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace Siemens.Galvevan.Services.ContactService
{
    /// <summary>
    /// Instance lookup, failover and the authentication statement come through members this class
    /// calls but does not declare, reached through Service: ServiceInfo, Init1, GetServiceToUse,
    /// GetServiceInfosEx, GetServiceInfo(ex), CheckServiceInfo, Connected, SetConnectionPool and
    /// AuthenticationStatement.
    /// </summary>
    public class ContactManagement : Service
    {
        /// <summary>
        /// The single proxy used by every method. Its Url, Proxy and authentication header are
        /// rewritten before requests, so whichever instance was prepared last is the target of the
        /// next request sent through it.
        /// </summary>
        private ContactWebService.Contactservice_Service m_contactService;
        /// <summary>
        /// Taken once in the constructor from the proxy's built-in Url. Start and GetServiceInfo
        /// pass it on when they look up service instances by name.
        /// </summary>
        private string m_sServiceName;

        #region AsyncEvents
        /// <summary>
        /// Each event republishes the completion event of the same name on m_contactService. The
        /// constructor subscribes the forwarding handlers below, and the matching private ...Async
        /// method starts the request whose result arrives through that event.
        /// </summary>
        public event ContactWebService.addContactCompletedEventHandler AddContactCompleted;
        public event ContactWebService.addContactGroupCompletedEventHandler AddContactGroupCompleted;
        public event ContactWebService.deleteContactCompletedEventHandler DeleteContactCompleted;
        public event ContactWebService.deleteContactGroupCompletedEventHandler DeleteContactGroupCompleted;
        public event ContactWebService.findContactByIdCompletedEventHandler FindContactByIdCompleted;
        public event ContactWebService.findContactByNameCompletedEventHandler FindContactByNameCompleted;
        public event ContactWebService.findContactByNumberCompletedEventHandler FindContactByNumberCompleted;
        public event ContactWebService.getContactGroupListCompletedEventHandler GetContactGroupListCompleted;
        public event ContactWebService.isGroupingAvailableCompletedEventHandler IsGroupingAvailableCompleted;
        public event ContactWebService.isSharingAvailableCompletedEventHandler IsSharingAvailableCompleted;
        public event ContactWebService.modifyContactCompletedEventHandler ModifyContactCompleted;
        public event ContactWebService.modifyContactGroupCompletedEventHandler ModifyContactGroupCompleted;
        public event ContactWebService.releaseContactGroupCompletedEventHandler ReleaseContactGroupCompleted;
        public event ContactWebService.unreleaseContactGroupCompletedEventHandler UnreleaseContactGroupCompleted;
        #endregion AsyncEvents

        #region WebServiceEventHandler

        /// <summary>
        /// Raises the public event with this object as sender, so subscribers see the
        /// ContactManagement and not the proxy. The args object e is handed on as the same
        /// reference. With no subscriber the completion is silently dropped. Every forwarder below
        /// has this shape.
        /// </summary>
        private void m_contactService_unreleaseContactGroupCompleted(object sender, ContactWebService.unreleaseContactGroupCompletedEventArgs e)
        {
            if (this.UnreleaseContactGroupCompleted != null)
            {
                this.UnreleaseContactGroupCompleted(this, e);
            }
        }

        private void m_contactService_releaseContactGroupCompleted(object sender, ContactWebService.releaseContactGroupCompletedEventArgs e)
        {
            if (this.ReleaseContactGroupCompleted != null)
            {
                this.ReleaseContactGroupCompleted(this, e);
            }
        }

        private void m_contactService_modifyContactGroupCompleted(object sender, ContactWebService.modifyContactGroupCompletedEventArgs e)
        {
            if (this.ModifyContactGroupCompleted != null)
            {
                this.ModifyContactGroupCompleted(this, e);
            }
        }

        private void m_contactService_modifyContactCompleted(object sender, ContactWebService.modifyContactCompletedEventArgs e)
        {
            if (this.ModifyContactCompleted != null)
            {
                this.ModifyContactCompleted(this, e);
            }
        }

        private void m_contactService_isSharingAvailableCompleted(object sender, ContactWebService.isSharingAvailableCompletedEventArgs e)
        {
            if (this.IsSharingAvailableCompleted != null)
            {
                this.IsSharingAvailableCompleted(this, e);
            }
        }

        private void m_contactService_isGroupingAvailableCompleted(object sender, ContactWebService.isGroupingAvailableCompletedEventArgs e)
        {
            if (this.IsGroupingAvailableCompleted != null)
            {
                this.IsGroupingAvailableCompleted(this, e);
            }
        }

        private void m_contactService_getContactGroupListCompleted(object sender, ContactWebService.getContactGroupListCompletedEventArgs e)
        {
            if (this.GetContactGroupListCompleted != null)
            {
                this.GetContactGroupListCompleted(this, e);
            }
        }

        private void m_contactService_findContactByNumberCompleted(object sender, ContactWebService.findContactByNumberCompletedEventArgs e)
        {
            if (this.FindContactByNumberCompleted != null)
            {
                this.FindContactByNumberCompleted(this, e);
            }
        }

        private void m_contactService_findContactByNameCompleted(object sender, ContactWebService.findContactByNameCompletedEventArgs e)
        {
            if (this.FindContactByNameCompleted != null)
            {
                this.FindContactByNameCompleted(this, e);
            }
        }

        private void m_contactService_findContactByIdCompleted(object sender, ContactWebService.findContactByIdCompletedEventArgs e)
        {
            if (this.FindContactByIdCompleted != null)
            {
                this.FindContactByIdCompleted(this, e);
            }
        }

        private void m_contactService_deleteContactGroupCompleted(object sender, ContactWebService.deleteContactGroupCompletedEventArgs e)
        {
            if (this.DeleteContactGroupCompleted != null)
            {
                this.DeleteContactGroupCompleted(this, e);
            }
        }

        private void m_contactService_deleteContactCompleted(object sender, ContactWebService.deleteContactCompletedEventArgs e)
        {
            if (this.DeleteContactCompleted != null)
            {
                this.DeleteContactCompleted(this, e);
            }
        }

        private void m_contactService_addContactGroupCompleted(object sender, ContactWebService.addContactGroupCompletedEventArgs e)
        {
            if (this.AddContactGroupCompleted != null)
            {
                this.AddContactGroupCompleted(this, e);
            }
        }

        /// <summary>
        /// Each forwarder only works while the constructor keeps its subscription. Removing one of
        /// those lines leaves the matching public event silent even though the asynchronous request
        /// still completes on the proxy.
        /// </summary>
        private void m_contactService_addContactCompleted(object sender, ContactWebService.addContactCompletedEventArgs e)
        {
            if (this.AddContactCompleted != null)
            {
                this.AddContactCompleted(this, e);
            }
        }

        #endregion WebServiceEventHandler

        #region Init

        /* fields */

        private List<ServiceParameter> m_listServices = new List<ServiceParameter>();
        /// <summary>
        /// The instance this class treats as current. Start copies it from ServiceInfo, and most
        /// catch blocks overwrite it with the result of GetServiceInfo(ex); null there means no
        /// replacement was found. PrepareServiceParameter and SetParameter read the inherited
        /// ServiceInfo instead, while several search overloads read this field directly.
        /// </summary>
        private ServiceParameter m_ServiceInfo;
        /// <summary>
        /// Contacts keyed by contactId alone. It is filled only by the six-argument
        /// FindContactByName when bPrivate11 is true, and read only by the three-argument
        /// FindContactByIdAndConnector. A later search returning the same id replaces the entry. No
        /// member of this class removes entries, so they live as long as the object.
        /// </summary>
        private Dictionary<string, ContactWebService.BasicContactDTO> m_dictionaryCachePrivate =
            new Dictionary<string, ContactWebService.BasicContactDTO>();

        /// <summary>
        /// Erstellt ein neues ContactManagementLib
        /// </summary>
        public ContactManagement()
        {
            // The proxy has to exist before anything else in the constructor, because the timeout,
            // the event subscriptions and the service name are all taken from or set on it.
            m_contactService = new ContactWebService.Contactservice_Service();
            // The request timeout comes from a local-machine registry value, with 5000 passed to
            // ReadInt32 as the default argument. The proxy counts Timeout in milliseconds, so the
            // default allows five seconds per blocking request.
            m_contactService.Timeout = Siemens.Runtime.Registry.ReadInt32(Siemens.Runtime.Registry.RegistryRoots.LocalMachine,
                @"software\siemens\pridalor", "SoapRequestTimeout", 5000);
            // Hooks every proxy completion event to its forwarder above. Each line pairs one proxy
            // event with one handler; there is no shared handler, so adding an operation needs a
            // new event, handler and subscription.
            m_contactService.addContactCompleted += new ContactWebService.addContactCompletedEventHandler(m_contactService_addContactCompleted);
            m_contactService.addContactGroupCompleted += new ContactWebService.addContactGroupCompletedEventHandler(m_contactService_addContactGroupCompleted);
            m_contactService.deleteContactCompleted += new ContactWebService.deleteContactCompletedEventHandler(m_contactService_deleteContactCompleted);
            m_contactService.deleteContactGroupCompleted += new ContactWebService.deleteContactGroupCompletedEventHandler(m_contactService_deleteContactGroupCompleted);
            m_contactService.findContactByIdCompleted += new ContactWebService.findContactByIdCompletedEventHandler(m_contactService_findContactByIdCompleted);
            m_contactService.findContactByNameCompleted += new ContactWebService.findContactByNameCompletedEventHandler(m_contactService_findContactByNameCompleted);
            m_contactService.findContactByNumberCompleted += new ContactWebService.findContactByNumberCompletedEventHandler(m_contactService_findContactByNumberCompleted);
            m_contactService.getContactGroupListCompleted += new ContactWebService.getContactGroupListCompletedEventHandler(m_contactService_getContactGroupListCompleted);
            m_contactService.isGroupingAvailableCompleted += new ContactWebService.isGroupingAvailableCompletedEventHandler(m_contactService_isGroupingAvailableCompleted);
            m_contactService.isSharingAvailableCompleted += new ContactWebService.isSharingAvailableCompletedEventHandler(m_contactService_isSharingAvailableCompleted);
            m_contactService.modifyContactCompleted += new ContactWebService.modifyContactCompletedEventHandler(m_contactService_modifyContactCompleted);
            m_contactService.modifyContactGroupCompleted += new ContactWebService.modifyContactGroupCompletedEventHandler(m_contactService_modifyContactGroupCompleted);
            m_contactService.releaseContactGroupCompleted += new ContactWebService.releaseContactGroupCompletedEventHandler(m_contactService_releaseContactGroupCompleted);
            m_contactService.unreleaseContactGroupCompleted += new ContactWebService.unreleaseContactGroupCompletedEventHandler(m_contactService_unreleaseContactGroupCompleted);
            // Reads the proxy's Url while it still holds the generated default, before
            // SetParameter replaces it with an instance URI. This yields the service name used for
            // every later lookup.
            m_sServiceName = GetServiceNameFromUrl(m_contactService.Url);
        }

        /// <summary>
        /// Connects through Init1 with the credentials and transport options, looking instances up
        /// under m_sServiceName, and then records the chosen instance in m_ServiceInfo. If none was
        /// found, the result is changed to report a reconnect and the proxy stays unconfigured.
        /// Otherwise SetParameter points the proxy at the instance. The ServiceResultArgs from
        /// Init1 is returned in both cases.
        /// </summary>
        public ServiceResultArgs Start(string sServer, int iPort, string sUser, string sPassword, bool bUseHttps, bool bUseStandardProxy, bool bUseSingleSignOn)
        {
            ServiceResultArgs res = Init1(sServer, iPort, sUser, sPassword, bUseHttps, bUseStandardProxy, bUseSingleSignOn, m_sServiceName, "");
            m_ServiceInfo = ServiceInfo;
            // Without an instance SetParameter must not run, since it dereferences ServiceInfo;
            // returning here leaves the proxy with its previous settings.
            if (m_ServiceInfo == null)
            {
                res.ChangeTo("no service found", "reconnect is started");
                return res;
            }
            // setup webservice url
            SetParameter();
            return res;
        }
        #endregion //Init

        /// <summary>
        /// Picks another instance for failover. It first drops the current m_ServiceInfo from
        /// m_listServices so it can't be picked again. It refills the list from a fresh lookup only
        /// once the list is empty. It then takes a random entry, or the only one, and sets
        /// Connected. With an empty lookup it returns null and Connected stays false. After a
        /// refill the dropped instance can be chosen again.
        /// </summary>
        private ServiceParameter GetServiceInfo()
        {
            ServiceParameter serviceInfo = null;

            // Cleared first, so every path that finds nothing leaves the object marked as not
            // connected; only the two branches that pick an instance set it back.
            Connected = false;

            //remove the current service from the list to guarantee another choice
            if (m_ServiceInfo != null && m_listServices.Contains(m_ServiceInfo))
            {
                // Contains is checked first, so a current instance that was never in the list, or
                // is already gone, leaves the list unchanged.
                m_listServices.Remove(m_ServiceInfo);
            }

            //if there are no serices in the list get all services
            if (m_listServices.Count < 1)
            {
                // A null Services array from the lookup becomes an empty array, so AddRange never
                // receives null. In that case the count checks below both fail and null is
                // returned.
                m_listServices.AddRange(GetServiceInfosEx(m_sServiceName, "").Services ?? new ServiceParameter[0]);
            }

            //more than one service could be used
            if (m_listServices.Count > 1)
            {
                //choose randomly a service
                Random random = new Random((int)DateTime.Now.Ticks);
                int intBig = random.Next();
                // Random.Next yields a non-negative int, so the remainder is always a valid index.
                // With three services and Next returning 7, 7 % 3 = 1 selects the second entry. A
                // new Random seeded from the clock is built on every call.
                int intSmall = intBig % m_listServices.Count;
                serviceInfo = m_listServices[intSmall];
                Connected = true;
                TW("service found and select on this server: " + serviceInfo.URI);
            }
            //one service is found
            else if (m_listServices.Count == 1)
            {
                //take first service
                serviceInfo = m_listServices[0];
                // With a single candidate there is no choice; after a refill of one entry this may
                // be the same instance that just failed.
                Connected = true;
                TW("only one service found at this server: " + serviceInfo.URI);
            }
            return serviceInfo;
        }

        /// <summary>
        /// Erzeugt einen SoapHeaderAuthentication
        /// </summary>
        private ContactWebService.SoapHeaderAuthentication CreateSoapHeaderAuthentication()
        {
            // Reads AuthenticationStatement at call time. The search overloads that skip
            // SetParameter call it only after checking that the statement is non-empty.
            return CreateSoapHeaderAuthentication(AuthenticationStatement);
        }

        /// <summary>
        /// Erzeugt einen SoapHeaderAuthentication
        /// </summary>
        private ContactWebService.SoapHeaderAuthentication CreateSoapHeaderAuthentication(string sAuthenticationStatement)
        {
            // The header is a key/value pair: the fixed key AUTHN_STATEMENT and the statement as
            // its value. The value is not checked here; callers pass a non-empty statement.
            ContactWebService.SoapHeaderAuthentication authentication = new ContactWebService.SoapHeaderAuthentication();
            authentication.Key = "AUTHN_STATEMENT";
            authentication.Value = sAuthenticationStatement;
            return authentication;
        }

        /// <summary>
        /// Makes the proxy ready for the next request and reports whether it can be sent. With no
        /// ServiceInfo yet, GetServiceToUse(null) is asked for one; if that succeeds, SetParameter
        /// applies it. On failure the method traces and returns false without touching the proxy.
        /// With an instance present it reapplies URL, proxy, pool and header on every call.
        /// </summary>
        private bool PrepareServiceParameter()
        {
            bool res = false;
            if (ServiceInfo == null)
            {
                // After a successful GetServiceToUse, SetParameter reads ServiceInfo again, so it
                // applies whatever that property yields after the lookup.
                GetServiceResultArgs ret = GetServiceToUse(null);
                if (ret.Successful)
                {
                    SetParameter();
                    res = true;
                }
                else
                {
                    // Returning false lets each caller choose its reaction: blocking searches end
                    // their loop and return null, IsGroupingAvailable returns false, and the async
                    // starters try again.
                    TW("no Contact service available, reconnect for this service is started");
                    return false;
                }
            }
            else
            {
                SetParameter();
                res = true;
            }
            return res;
        }

        /// <summary>
        /// Copies the current instance's URI and proxy settings onto the shared proxy and calls
        /// SetConnectionPool with the same URI. ServiceInfo must be non-null; Start and
        /// PrepareServiceParameter check that before calling.
        /// </summary>
        private void SetParameter()
        {
            m_contactService.Url = ServiceInfo.URI;
            m_contactService.Proxy = ServiceInfo.Proxy;
            SetConnectionPool(ServiceInfo.URI);
            // Authentication
            string sAuthentication = AuthenticationStatement;
            // The header is replaced only for a non-empty statement. With an empty one the proxy
            // keeps whatever header an earlier call left on it.
            if (!string.IsNullOrEmpty(sAuthentication))
            {
                m_contactService.SoapHeaderAuthenticationValue = CreateSoapHeaderAuthentication(sAuthentication);
            }
        }

        #region AddContact
        /// <summary>
        /// Sends one contact to the server and returns the id it assigned. It returns null when the
        /// user cancels the confirmation, no instance can be prepared, the call gives up after an
        /// exception, or the reply is null. dtoContact must be non-null when tracing or the
        /// confirmation switch is on, since its displayName is read for the trace and by ToText.
        /// </summary>
        public ContactWebService.ContactId AddContact(ContactWebService.BasicContactDTO dtoContact)
        {
            if (Siemens.Diagnostics.Trace.Active)
            {
                TWE("AddContact", "Contact.DisplayName = '" + dtoContact.displayName + "'");
            }
            // Confirmation switch: when the local-machine registry value equals 1, the contact is
            // shown through ToText in an OK/Cancel box. Cancel is the default button (Button2), so
            // Enter or closing the box aborts before any network call. Any other value, including
            // the default 0, skips the prompt.
            if (1 == Siemens.Runtime.Registry.ReadInt32(Siemens.Runtime.Registry.RegistryRoots.LocalMachine,
                @"Software/Siemens/optiClient", "ContactManagement.ConfirmAction", 0))
            {
                if (MessageBox.Show(ToText(dtoContact), "Add Contact To Server", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2) != DialogResult.OK)
                {
                    // A cancelled prompt returns before the entry trace gets its matching exit
                    // line, so the trace shows an entry without an (L) line.
                    return null;
                }
            }
            // The loop repeats while bRetry is false. A successful call leaves through break. A
            // failed PrepareServiceParameter sets bRetry and reaches continue, which ends the loop
            // with id null. An exception that is not a SOAP fault, with another
            // instance found, also loops and resends the same request.
            bool bRetry = false;
            // Stays null unless the service call returns a reply; each way out of the loop except
            // the break after a reply leaves it null.
            ContactWebService.ContactId id = null;
            do
            {
                try
                {
                    bRetry = false;

                    #region Prepare Parameters

                    if (!PrepareServiceParameter()) { bRetry = true; continue; }

                    #endregion Prepare Parameters

                    // create connection parameter
                    ContactWebService.ConnectionDTO connectionParameter = new ContactWebService.ConnectionDTO();
                    // The connection parameter carries only a fixed decorator class name, the same
                    // string sent by the add, modify and search requests. No directory connector
                    // list is set for an add.
                    connectionParameter.decoratorClassOfContact = "com.siemens.galvevan.contactservice.generated.interf.ExtendedContact";

                    // create request
                    ContactWebService.AddContactRequest request = new ContactWebService.AddContactRequest();
                    request.contact = dtoContact;
                    request.connectionParameter = connectionParameter;

                    // execute service call
                    ContactWebService.AddContactReply reply = m_contactService.addContact(request);
                    if (reply != null)
                    {
                        id = reply.id;
                    }
                    // The break runs even for a null reply, so a null reply is not resent; id
                    // simply stays null.
                    break;
                }
                catch (Exception ex)
                {
                    //Reconnect Part
                    m_ServiceInfo = GetServiceInfo(ex);

                    // A SoapException means the server itself answered with an error, so the
                    // request is not resent to another instance. That case and a null replacement
                    // both end the call here. Any other exception, such as a WebException from a
                    // timeout, leaves the catch with bRetry false, and the loop resends the same
                    // request to the replacement.
                    if ((m_ServiceInfo == null) || (ex is System.Web.Services.Protocols.SoapException))
                    {
                        Siemens.Diagnostics.Failure.DoStackTrace(ex);
                        if (Siemens.Diagnostics.Trace.Active)
                        {
                            TWL("AddContact", false);
                        }
                        // This early return skips the exit trace after the loop, which is why the
                        // give-up trace is written here.
                        return null;
                    }
                }
            } while (!bRetry);
            // Reached after the service call returned or when no instance was available. The
            // trace shows False when no id arrived.
            if (id == null)
            {
                TWL("AddContact", false);
            }
            else
            {
                TWL("AddContact", "ContactId = '" + id.contactId + "' - DirectoryConnector = '" + id.directoryConnector + "'");
            }
            return id;
        }

        /// <summary>
        /// Starts addContactAsync and returns without a result. The reply arrives through the
        /// proxy's addContactCompleted event and is raised again as AddContactCompleted; errors of
        /// the remote call itself come back there, not here. No confirmation prompt is shown on
        /// this path.
        /// </summary>
        private void AddContactAsync(ContactWebService.BasicContactDTO contact)
        {
            bool bRetry = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("AddContactAsync (E)", "SYCMS");

            do
            {
                try
                {
                    bRetry = false;

                    // Here bRetry stays false, so continue re-tests the loop condition and tries
                    // PrepareServiceParameter again. Preparation is repeated until it succeeds or
                    // an exception ends the loop.
                    if (!PrepareServiceParameter()) continue;

                    // create connection parameter
                    ContactWebService.ConnectionDTO connectionParameter = new ContactWebService.ConnectionDTO();
                    connectionParameter.decoratorClassOfContact = "com.siemens.galvevan.contactservice.generated.interf.ExtendedContact";

                    // create request
                    ContactWebService.AddContactRequest request = new ContactWebService.AddContactRequest();
                    request.contact = contact;
                    request.connectionParameter = connectionParameter;

                    // execute service call
                    m_contactService.addContactAsync(request);
                    break;
                }
                catch (Exception ex)
                {
                    //Reconnect Part
                    m_ServiceInfo = GetServiceInfo(ex);

                    // Only exceptions thrown while starting the request reach this handler. Giving
                    // up just returns, so the caller gets no signal and no completion event
                    // follows.
                    if ((m_ServiceInfo == null) || (ex is System.Web.Services.Protocols.SoapException))
                    {
                        Siemens.Diagnostics.Failure.DoStackTrace(ex);
                        return;
                    }
                }
            } while (!bRetry);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("AddContactAsync (L)", "SYCMS");
        }
        #endregion AddContact

        #region AddContactGroup

        /// <summary>
        /// Creates a group on the server and returns its id. It returns null on cancel, when no
        /// instance is available, when the call gives up, or when the reply has no groupId. The
        /// flow follows AddContact, except that no connection parameter is sent and the exit trace
        /// prints only the contactId part of the id.
        /// </summary>
        public ContactWebService.ContactId AddContactGroup(ContactWebService.ContactGroupDTO dtoGroup)
        {
            if (Siemens.Diagnostics.Trace.Active)
            {
                TWE("AddContactGroup", "Group.Name = '" + dtoGroup.name + "'");
            }

            if (1 == Siemens.Runtime.Registry.ReadInt32(Siemens.Runtime.Registry.RegistryRoots.LocalMachine,
                @"Software/Siemens/optiClient", "ContactManagement.ConfirmAction", 0))
            {
                if (MessageBox.Show(ToText(dtoGroup), "Add Group To Server", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2) != DialogResult.OK)
                {
                    return null;
                }
            }
            bool bRetry = false;
            ContactWebService.ContactId id = null;
            // Declared outside the loop only so the assignment inside the try can reach it; it is
            // read nowhere after the loop.
            ContactWebService.AddContactGroupReply reply = null;
            do
            {
                try
                {
                    bRetry = false;

                    #region Prepare Parameters

                    // With no instance available, bRetry is set so the continue ends the loop. id
                    // stays null, and the method returns null after the exit trace.
                    if (!PrepareServiceParameter()) { bRetry = true; continue; }

                    #endregion Prepare Parameters

                    // create request
                    ContactWebService.AddContactGroupRequest request = new ContactWebService.AddContactGroupRequest();
                    request.contactGroup = dtoGroup;

                    // execute service call
                    reply = m_contactService.addContactGroup(request);
                    // reply is read without a null check. A null reply raises a
                    // NullReferenceException, which the catch below handles like any other
                    // exception that is not a SoapException: it switches instance and, if one is
                    // found, resends.
                    if (reply.groupId != null)
                    {
                        id = reply.groupId;
                    }
                    break;
                }
                catch (Exception ex)
                {
                    //Reconnect Part
                    m_ServiceInfo = GetServiceInfo(ex);

                    if ((m_ServiceInfo == null) || (ex is System.Web.Services.Protocols.SoapException))
                    {
                        Siemens.Diagnostics.Failure.DoStackTrace(ex);
                        if (Siemens.Diagnostics.Trace.Active)
                        {
                            TWL("AddContactGroup", false);
                        }
                        return null;
                    }
                }
            } while (!bRetry);
            if (Siemens.Diagnostics.Trace.Active)
            {
                // With no id the exit line is the bare '(L)'; otherwise only contactId is shown,
                // not the directory connector.
                TWL("AddContactGroup", id == null ? null : id.contactId);
            }
            return id;
        }

        /// <summary>
        /// Asynchronous form of AddContactGroup. It starts the request and relies on
        /// AddContactGroupCompleted for the reply. It has the same loop as AddContactAsync,
        /// including repeated PrepareServiceParameter attempts while no instance can be prepared.
        /// </summary>
        private void AddContactGroupAsync(ContactWebService.ContactGroupDTO contactgroup)
        {
            bool bRetry = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("AddContactGroupAsync (E)", "SYCMS");

            do
            {
                try
                {
                    bRetry = false;

                    if (!PrepareServiceParameter()) continue;

                    // create request
                    ContactWebService.AddContactGroupRequest request = new ContactWebService.AddContactGroupRequest();
                    request.contactGroup = contactgroup;

                    // execute service call
                    m_contactService.addContactGroupAsync(request);
                    break;
                }
                catch (Exception ex)
                {
                    //Reconnect Part
                    m_ServiceInfo = GetServiceInfo(ex);

                    if ((m_ServiceInfo == null) || (ex is System.Web.Services.Protocols.SoapException))
                    {
                        Siemens.Diagnostics.Failure.DoStackTrace(ex);
                        return;
                    }
                }
            } while (!bRetry);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("AddContactGroupAsync (L)", "SYCMS");
        }

        #endregion AddContactGroup

        #region DeleteContact
        /// <summary>
        /// Deletes one contact by id and returns true once deleteContact returns without an
        /// exception; the server's reply is not read. contactid must be non-null when tracing or
        /// the confirmation switch is on, since both read its fields.
        /// </summary>
        public bool DeleteContact(ContactWebService.ContactId contactid)
        {
            if (Siemens.Diagnostics.Trace.Active)
            {
                TWE("DeleteContact", "DirectoryConnector = '" + contactid.directoryConnector + "' - ContactId = '" + contactid.contactId + "'");
            }
            if (1 == Siemens.Runtime.Registry.ReadInt32(Siemens.Runtime.Registry.RegistryRoots.LocalMachine,
                @"Software/Siemens/optiClient", "ContactManagement.ConfirmAction", 0))
            {
                // The prompt names only the contactId, not the connector. Cancel is the default
                // button, so anything but OK returns false before the server is contacted.
                if (MessageBox.Show("Delete Contact '" + contactid.contactId + "'?", "ACHTUNG", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2) != DialogResult.OK)
                {
                    return false;
                }
            }
            bool bRetry = false;
            do
            {
                try
                {
                    bRetry = false;

                    #region Prepare Parameters
                    // No instance: setting bRetry ends the loop at the while test, and the method
                    // falls through to the false result below.
                    if (!PrepareServiceParameter()) { bRetry = true; continue; }
                    #endregion Prepare Parameters

                    // create request
                    ContactWebService.DeleteContactRequest request = new ContactWebService.DeleteContactRequest();
                    request.id = contactid;

                    // execute service call
                    m_contactService.deleteContact(request);

                    // Success returns from inside the try, so the code after the loop runs only
                    // when the delete did not happen.
                    TWL("DeleteContact", true);
                    return true;
                }
                catch (Exception ex)
                {
                    //Reconnect Part
                    m_ServiceInfo = GetServiceInfo(ex);

                    // Unlike the add methods, the give-up case sets bRetry instead of returning.
                    // That ends the loop and reaches the shared false return below. Other
                    // exceptions with a replacement found keep bRetry false, and the delete is
                    // resent.
                    if ((m_ServiceInfo == null) || (ex is System.Web.Services.Protocols.SoapException))
                    {
                        Siemens.Diagnostics.Failure.DoStackTrace(ex);
                        bRetry = true;
                    }
                }
            } while (!bRetry);
            // This exit line is written for every failure path, whether no instance was prepared
            // or the call gave up.
            TWL("DeleteContact", false);
            return false;
        }

        /// <summary>
        /// Starts deleteContactAsync for one id; the result is reported through
        /// DeleteContactCompleted. No confirmation prompt runs on this path, unlike DeleteContact.
        /// </summary>
        private void DeleteContactAsync(ContactWebService.ContactId contactid)
        {
            bool bRetry = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("DeleteContactAsync (E)", "SYCMS");

            do
            {
                try
                {
                    bRetry = false;

                    // bRetry is false here, so a failed preparation repeats at once rather than
                    // ending the loop.
                    if (!PrepareServiceParameter()) continue;

                    // create request
                    ContactWebService.DeleteContactRequest request = new ContactWebService.DeleteContactRequest();
                    request.id = contactid;

                    // execute service call
                    m_contactService.deleteContactAsync(request);
                    break;
                }
                catch (Exception ex)
                {
                    //Reconnect Part
                    m_ServiceInfo = GetServiceInfo(ex);

                    if ((m_ServiceInfo == null) || (ex is System.Web.Services.Protocols.SoapException))
                    {
                        Siemens.Diagnostics.Failure.DoStackTrace(ex);
                        return;
                    }
                }
            } while (!bRetry);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("DeleteContactAsync (L)", "SYCMS");
        }
        #endregion DeleteContact

        #region DeleteContactGroup
        /// <summary>
        /// Deletes a group and returns true when a reply object came back. It returns false on
        /// cancel, when no instance is available, when the call gives up, or when the reply is
        /// null. The reply's resultInfos go only to the trace; unlike ModifyContactGroup, their
        /// error texts are not checked.
        /// </summary>
        public bool DeleteContactGroup(ContactWebService.ContactId contactidGroup)
        {
            if (Siemens.Diagnostics.Trace.Active)
            {
                TWE("DeleteContactGroup", "Group.Id = '" + contactidGroup.contactId + "'");
            }

            if (1 == Siemens.Runtime.Registry.ReadInt32(Siemens.Runtime.Registry.RegistryRoots.LocalMachine,
                @"Software/Siemens/optiClient", "ContactManagement.ConfirmAction", 0))
            {
                if (MessageBox.Show("Delete Group '" + contactidGroup.contactId + "'?", "ACHTUNG", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2) != DialogResult.OK)
                {
                    return false;
                }
            }
            bool bRetry = false;
            // Stays null on every failure path, which makes the null test after the loop the
            // single place that decides the result.
            ContactWebService.DeleteContactGroupReply reply = null;
            do
            {
                try
                {
                    bRetry = false;

                    #region Prepare Parameters

                    if (!PrepareServiceParameter()) { bRetry = true; continue; }

                    #endregion Prepare Parameters


                    // create request
                    ContactWebService.DeleteContactGroupRequest request = new ContactWebService.DeleteContactGroupRequest();
                    request.groupId = contactidGroup;

                    // execute service call
                    reply = m_contactService.deleteContactGroup(request);
                    // Leaving through break keeps the reply for the test below; a null reply from
                    // the proxy also ends up as false there.
                    break;
                }
                catch (Exception ex)
                {
                    //Reconnect Part
                    m_ServiceInfo = GetServiceInfo(ex);

                    if ((m_ServiceInfo == null) || (ex is System.Web.Services.Protocols.SoapException))
                    {
                        Siemens.Diagnostics.Failure.DoStackTrace(ex);
                        // Ending the loop here leaves reply null, so the test after the loop
                        // returns false and writes the matching exit trace.
                        bRetry = true;
                    }
                }
            } while (!bRetry);

            if (reply == null)
            {
                TWL("DeleteContactGroup", false);
                return false;
            }
            else
            {
                TWL("DeleteContactGroup", reply.resultInfos);
                return true;
            }
        }

        /// <summary>
        /// Starts deleteContactGroupAsync; the result arrives through DeleteContactGroupCompleted.
        /// Failures while starting the request end silently, apart from the stack trace report.
        /// </summary>
        private void DeleteContactGroupAsync(ContactWebService.ContactId groupID)
        {
            bool bRetry = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("DeleteContactGroupAsync (E)", "SYCMS");

            do
            {
                try
                {
                    bRetry = false;

                    if (!PrepareServiceParameter()) continue;
                    
                    // create request
                    ContactWebService.DeleteContactGroupRequest request = new ContactWebService.DeleteContactGroupRequest();
                    request.groupId = groupID;

                    // execute service call
                    m_contactService.deleteContactGroupAsync(request);
                    break;
                }
                catch (Exception ex)
                {
                    //Reconnect Part
                    m_ServiceInfo = GetServiceInfo(ex);

                    if ((m_ServiceInfo == null) || (ex is System.Web.Services.Protocols.SoapException))
                    {
                        Siemens.Diagnostics.Failure.DoStackTrace(ex);
                        return;
                    }
                }
            } while (!bRetry);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("DeleteContactGroupAsync (L)", "SYCMS");
        }
        #endregion DeleteContactGroup

        #region FindContactById
        /// <summary>
        /// Looks up contacts by id and directory connector and returns the server's array. It
        /// returns null when the call gives up, the reply is null, or the reply has no list. A new
        /// ContactId is built from the two fields of contactID, so the caller's object is not
        /// placed in the request.
        /// </summary>
        public ContactWebService.BasicContactDTO[] FindContactById1(ContactWebService.ContactId contactID)
        {
            if (Diagnostics.Trace.Active)
            {
                TWE("FindContactById", "Id = '" + contactID.contactId + "' Directory = '" + contactID.directoryConnector + "'");
            }
            // Only a reply that arrives through the break below reaches the code after the loop;
            // the failure paths return from inside the catches.
            bool bRetry = false;
            ContactWebService.FindContactByIdReply reply = null;
            do
            {
                try
                {
                    bRetry = false;

                    #region Prepare Parameters

                    if (!PrepareServiceParameter()) { bRetry = true; continue; }

                    #endregion Prepare Parameters

                    // create connection parameter
                    ContactWebService.ConnectionDTO connectionParameter = new ContactWebService.ConnectionDTO();
                    connectionParameter.decoratorClassOfContact = "com.siemens.galvevan.contactservice.generated.interf.ExtendedContact";


                    // create request
                    ContactWebService.FindContactByIdRequest request = new ContactWebService.FindContactByIdRequest();
                    request.id = new ContactWebService.ContactId();
                    request.id.contactId = contactID.contactId;
                    request.connectionParameter = connectionParameter;
                    request.id.directoryConnector = contactID.directoryConnector;

                    // execute service call
                    reply = m_contactService.findContactById(request);
                    // Leaving through break hands the reply, possibly null, to the trace and
                    // return logic after the loop.
                    break;
                }
                catch (System.Threading.ThreadAbortException)
                {
                    // The abort is logged and null is returned from the handler. The runtime
                    // raises ThreadAbortException again when the handler is left, so the thread
                    // still unwinds.
                    TWL("FindContactById ThreadAbortException", null);
                    return null;
                }
                catch (Exception ex)
                {
                    //Reconnect Part
                    m_ServiceInfo = GetServiceInfo(ex);

                    if ((m_ServiceInfo == null) || (ex is System.Web.Services.Protocols.SoapException))
                    {
                        Siemens.Diagnostics.Failure.DoStackTrace(ex);
                        TWL("FindContactById", false);
                        return null;
                    }
                }
            } while (!bRetry);

            //Write to Trace
            if (reply != null && reply.contactList != null)
            {
                if (Diagnostics.Trace.Active)
                {
                    try
                    {
                        // The trace text has the form N contacts were found = 'id=lastName,...'.
                        // For two contacts with ids 7 and 9 and last names A and B it grows to 2
                        // contacts were found = '7=A,9=B, and the trailing comma is cut below.
                        StringBuilder traceText = new StringBuilder(reply.contactList.Length.ToString() + " contacts were found = '");
                        foreach (ContactWebService.BasicContactDTO contact in reply.contactList)
                        {
                            // A contact with a null id throws here. The general catch below
                            // reports it as a development request, and the list is still returned.
                            traceText.Append(contact.id.contactId + "=" + contact.lastName);
                            traceText.Append(",");
                        }
                        // The length check keeps an empty list from cutting the opening quote of
                        // the prefix; zero contacts give 0 contacts were found = ''.
                        if (reply.contactList.Length > 0)
                        {
                            traceText.Remove(traceText.Length - 1, 1);
                        }
                        traceText.Append("'");
                        TWL("FindContactById", traceText.ToString());
                    }
                    catch (System.Threading.ThreadAbortException)
                    {
                        TWL("FindContactById ThreadAbortException", null);
                        return null;
                    }
                    catch (Exception ex)
                    {
                        // A failure while formatting the trace is reported, but it does not change
                        // the result: the method continues to the return of the list.
                        Siemens.Diagnostics.Failure.DoDevelopmentRequest(ex, "FindContactById: Exception when trace");
                        TWL("FindContactById", "Exception when trace");
                    }
                }
                return reply.contactList;
            }
            else
            {
                // Reached when the reply or its list is null. Both cases return null, because
                // reply.contactList is null whenever reply is not.
                TWL("FindContactById", null);
                if (reply == null) { return null; }
                return reply.contactList;
            }

        }


        /// <summary>
        /// The same lookup as FindContactById1, taking the id and connector as strings. It
        /// configures the proxy by hand from m_ServiceInfo instead of through
        /// PrepareServiceParameter, so it does not call SetConnectionPool. It depends on
        /// m_ServiceInfo having been set by Start or an earlier failover; when that field is null
        /// the dereference throws inside the try, and the catch takes the failover path.
        /// </summary>
        public ContactWebService.BasicContactDTO[] FindContactByIdAndConnector(string sContactID, string sConnector)
        {
            if (Siemens.Diagnostics.Trace.Active) { TWE("FindContactByIdAndConnector", "Id = [" + sContactID + "]"); }
            bool bRetry = false;
            ContactWebService.FindContactByIdReply reply = null;
            do
            {
                try
                {
                    bRetry = false;

                    #region Prepare Parameters
                    m_contactService.Url = m_ServiceInfo.URI;
                    m_contactService.Proxy = m_ServiceInfo.Proxy;
                    // Authentication
                    if (!string.IsNullOrEmpty(AuthenticationStatement))
                    {
                        // The header is set from the current AuthenticationStatement only when
                        // that is non-empty; otherwise the header an earlier call left on the
                        // shared proxy stays.
                        m_contactService.SoapHeaderAuthenticationValue = CreateSoapHeaderAuthentication();
                    }
                    #endregion Prepare Parameters

                    // create connection parameter
                    ContactWebService.ConnectionDTO connectionParameter = new ContactWebService.ConnectionDTO();
                    connectionParameter.decoratorClassOfContact = "com.siemens.galvevan.contactservice.generated.interf.ExtendedContact";


                    // create request
                    ContactWebService.FindContactByIdRequest request = new ContactWebService.FindContactByIdRequest();
                    request.id = new ContactWebService.ContactId();
                    request.id.contactId = sContactID;
                    request.connectionParameter = connectionParameter;
                    request.id.directoryConnector = sConnector;

                    // execute service call
                    reply = m_contactService.findContactById(request);
                    break;
                }
                catch (System.Threading.ThreadAbortException)
                {
                    TWL("FindContactByIdAndConnector ThreadAbortException", null);
                    return null;
                }
                catch (Exception ex)
                {
                    //Reconnect Part
                    m_ServiceInfo = GetServiceInfo(ex);

                    if ((m_ServiceInfo == null) || (ex is System.Web.Services.Protocols.SoapException))
                    {
                        Siemens.Diagnostics.Failure.DoStackTrace(ex);
                        // Giving up here writes the bare '(L)' exit line, where FindContactById1
                        // writes False.
                        TWL("FindContactByIdAndConnector", null);
                        return null;
                    }
                }
            } while (!bRetry);

             //Write to Trace
            if (reply != null && reply.contactList != null)
            {
                if (Diagnostics.Trace.Active)
                {
                    try
                    {
                        StringBuilder traceText = new StringBuilder(reply.contactList.Length.ToString() + " contacts were found = '");
                        foreach (ContactWebService.BasicContactDTO contact in reply.contactList)
                        {
                            traceText.Append(contact.id.contactId + "=" + contact.lastName);
                            traceText.Append(",");
                        }
                        if (reply.contactList.Length > 0)
                        {
                            traceText.Remove(traceText.Length - 1, 1);
                        }
                        traceText.Append("'");
                        TWL("FindContactByIdAndConnector", traceText.ToString());
                    }
                    catch (System.Threading.ThreadAbortException)
                    {
                        TWL("FindContactByIdAndConnector ThreadAbortException", null);
                        return null;
                    }
                    catch (Exception ex)
                    {
                        Siemens.Diagnostics.Failure.DoDevelopmentRequest(ex, "FindContactByIdAndConnector: Exception when trace");
                        TWL("FindContactByIdAndConnector", "Exception when trace");
                    }

                }
                return reply.contactList;
            }
            else
            {
                TWL("FindContactByIdAndConnector", null);
                if (reply == null)
                {
                    return null;
                }
                else
                {
                    return reply.contactList;
                }
            }
        }

        /// <summary>
        /// With bPrivate11 true, a cached contact with this id is returned as a one-element array
        /// without contacting the server. The connector takes no part in the cache lookup, so a
        /// cached entry matches any connector. On a cache miss, or with bPrivate11 false, it
        /// queries the server like FindContactById1. Server results are not added to the cache
        /// here.
        /// </summary>
        public ContactWebService.BasicContactDTO[] FindContactByIdAndConnector(string sContactId, string sConnector, bool bPrivate11)
        {
            if (bPrivate11)
            {
                if (m_dictionaryCachePrivate.ContainsKey(sContactId))
                {
                    // The array wraps the cached object itself, so changes the caller makes to the
                    // returned contact are seen by later cache hits.
                    return new ContactWebService.BasicContactDTO[] { m_dictionaryCachePrivate[sContactId]};
                }
            }
            if (Siemens.Diagnostics.Trace.Active)
            {
                TWE("FindContactByIdAndConnector", "ContactId = '" + sContactId + "' - Connector = '" + sConnector + "'");
            }
            bool bRetry = false;
            ContactWebService.FindContactByIdReply reply = null;
            do
            {
                try
                {
                    bRetry = false;

                    #region Prepare Parameters

                    if (!PrepareServiceParameter()) { bRetry = true; continue; }

                    #endregion Prepare Parameters

                    // create connection parameter
                    ContactWebService.ConnectionDTO connectionParameter = new ContactWebService.ConnectionDTO();
                    connectionParameter.decoratorClassOfContact = "com.siemens.galvevan.contactservice.generated.interf.ExtendedContact";


                    // create request
                    ContactWebService.FindContactByIdRequest request = new ContactWebService.FindContactByIdRequest();
                    request.id = new ContactWebService.ContactId();
                    request.id.contactId = sContactId;
                    request.connectionParameter = connectionParameter;
                    request.id.directoryConnector = sConnector;

                    // execute service call
                    reply = m_contactService.findContactById(request);
                    // Only this break leads to the return logic below; the failure path returns
                    // null from the catch.
                    break;
                }
                catch (Exception ex)
                {
                    //Reconnect Part
                    m_ServiceInfo = GetServiceInfo(ex);

                    if ((m_ServiceInfo == null) || (ex is System.Web.Services.Protocols.SoapException))
                    {
                        Siemens.Diagnostics.Failure.DoStackTrace(ex);
                        TWL("FindContactByIdAndConnector", false);
                        return null;
                    }
                }
            } while (!bRetry);

            //Write to Trace
            if (reply != null && reply.contactList != null)
            {
                if (Diagnostics.Trace.Active)
                {
                    try
                    {
                        StringBuilder traceText = new StringBuilder(reply.contactList.Length.ToString() + " contacts were found = '");
                        foreach (ContactWebService.BasicContactDTO contact in reply.contactList)
                        {
                            traceText.Append(contact.id.contactId + "=" + contact.lastName);
                            traceText.Append(",");
                        }
                        if (reply.contactList.Length > 0)
                        {
                            traceText.Remove(traceText.Length - 1, 1);
                        }
                        traceText.Append("'");
                        TWL("FindContactByIdAndConnector", traceText.ToString());
                    }
                    catch (Exception ex)
                    {
                        Siemens.Diagnostics.Failure.DoDevelopmentRequest(ex, "FindContactByIdAndConnector: Exception when trace");
                        TWL("FindContactByIdAndConnector", "Exception when trace");
                    }
                }
                return reply.contactList;
            }
            else
            {
                TWL("FindContactByIdAndConnector", null);
                if (reply == null)
                {
                    return null;
                }
                else
                {
                    return reply.contactList;
                }
            }
        }

        /// <summary>
        /// Starts an asynchronous id search with a result limit. Unlike the blocking lookups, it
        /// sets maxResults and leaves directoryConnector unset. Results arrive through
        /// FindContactByIdCompleted.
        /// </summary>
        private void FindContactByIdAsync(string id, int iMaxResults)
        {
            bool bRetry = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("FindContactByIdAsync (E)", "SYCMS");

            do
            {
                try
                {
                    bRetry = false;

                    if (!PrepareServiceParameter()) continue;

                    // create connection parameter
                    ContactWebService.ConnectionDTO connectionParameter = new ContactWebService.ConnectionDTO();
                    connectionParameter.decoratorClassOfContact = "com.siemens.galvevan.contactservice.generated.interf.ExtendedContact";


                    // create request
                    ContactWebService.FindContactByIdRequest request = new ContactWebService.FindContactByIdRequest();
                    request.id = new ContactWebService.ContactId();
                    request.id.contactId = id;
                    // The limit is passed as given; no check on zero or negative values is made
                    // here.
                    request.maxResults = iMaxResults;
                    request.connectionParameter = connectionParameter;

                    // execute service call
                    m_contactService.findContactByIdAsync(request);
                    break;
                }
                catch (Exception ex)
                {
                    //Reconnect Part
                    m_ServiceInfo = GetServiceInfo(ex);

                    if ((m_ServiceInfo == null) || (ex is System.Web.Services.Protocols.SoapException))
                    {
                        Siemens.Diagnostics.Failure.DoStackTrace(ex);
                        TWL("FindContactByIdAsync", false);
                        return;
                    }
                }
            } while (!bRetry);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("FindContactByIdAsync (L)", "SYCMS");
        }
        #endregion FindContactById

        #region FindContactByName

        /// <summary>
        /// Searches by given, middle and last name, limited to iMaxResults and the connectors in
        /// asDirectoryConnectors, and returns the server's list or null. With bPrivate11 true every
        /// returned contact is stored in m_dictionaryCachePrivate under its contactId. The
        /// post-processing sits in an outer try: if it throws, for example on a contact with a null
        /// id, a development request is raised and null is returned even though the server
        /// answered.
        /// </summary>
        public ContactWebService.BasicContactDTO[] FindContactByName(string givenName, string middleName, string lastName, int iMaxResults, string[] asDirectoryConnectors, bool bPrivate11)
        {
            if (Siemens.Diagnostics.Trace.Active)
            {
                TWE("FindContactByName", "GivenName = '" + givenName + "' - MiddleName = '" + middleName + "' - LastName = '" + lastName + "' - MaxResults = " + iMaxResults);
            }
            bool bRetry = false;
            ContactWebService.FindContactByNameReply reply = null;
            do
            {
                try
                {
                    bRetry = false;

                    #region Prepare Parameters

                    // No instance: the loop ends with reply null, and the null branch after it
                    // returns null.
                    if (!PrepareServiceParameter()) { bRetry = true; continue; }
                    
                    #endregion Prepare Parameters

                    // create connection parameter
                    ContactWebService.ConnectionDTO connectionParameter = new ContactWebService.ConnectionDTO();
                    connectionParameter.decoratorClassOfContact = "com.siemens.galvevan.contactservice.generated.interf.ExtendedContact";
                    connectionParameter.directoryConnectorList = asDirectoryConnectors;


                    // create request
                    ContactWebService.FindContactByNameRequest request = new ContactWebService.FindContactByNameRequest();
                    request.givenName = givenName;
                    request.middleName = middleName;
                    request.lastName = lastName;
                    request.maxResults = iMaxResults;
                    request.connectionParameter = connectionParameter;

                    // execute service call
                    reply = m_contactService.findContactByName(request);

                    break;
                }
                catch (System.Threading.ThreadAbortException)
                {
                    TWL("FindContactByName ThreadAbortException", null);
                    return null;
                }
                catch (Exception ex)
                {
                    if (!(ex is System.Threading.ThreadAbortException))
                    {
                        m_ServiceInfo = GetServiceInfo(ex);
                    }

                    if ((m_ServiceInfo == null) || (ex is System.Web.Services.Protocols.SoapException))
                    {
                        Siemens.Diagnostics.Failure.DoStackTrace(ex);
                        TWL("FindContactByName", false);
                        return null;
                    }
                }
            } while (!bRetry);

            //at All Cache all private contacts
            try
            {
                if (reply != null && reply.contactList != null)
                {
                    // Contacts are cached before the trace is written. If one of them throws, the
                    // ones stored earlier in the loop stay cached even though the method then
                    // returns null.
                    if (bPrivate11)
                    {
                        foreach (ContactWebService.BasicContactDTO contact in reply.contactList)
                        {
                            // Insert or replace keeps the newest copy. A second search that
                            // returns contactId 7 overwrites the cached contact 7 instead of
                            // throwing on a duplicate Add.
                            if (m_dictionaryCachePrivate.ContainsKey(contact.id.contactId))
                            {
                                m_dictionaryCachePrivate[contact.id.contactId] = contact;
                            }
                            else
                            {
                                m_dictionaryCachePrivate.Add(contact.id.contactId, contact);
                            }
                        }
                    }

                    //Write to Trace
                    if (Diagnostics.Trace.Active)
                    {
                        try
                        {
                            StringBuilder traceText = new StringBuilder(reply.contactList.Length.ToString() + " contacts were found = '");
                            foreach (ContactWebService.BasicContactDTO contact in reply.contactList)
                            {
                                traceText.Append(contact.id.contactId + "=" + contact.lastName);
                                traceText.Append(",");
                            }
                            if (reply.contactList.Length > 0)
                            {
                                traceText.Remove(traceText.Length - 1, 1);
                            }
                            traceText.Append("'");
                            TWL("FindContactByName", traceText.ToString());
                        }
                        catch (System.Threading.ThreadAbortException)
                        {
                            TWL("FindContactByName ThreadAbortException", null);
                            return null;
                        }
                        catch (Exception ex)
                        {
                            Siemens.Diagnostics.Failure.DoDevelopmentRequest(ex, "FindContactByName: Exception when trace");
                            TWL("FindContactByName", "Exception when trace");
                        }

                    }
                    // The list returned is the same array the cache entries were taken from;
                    // cached objects and returned objects are shared.
                    return reply.contactList;
                }
                else
                {
                    TWL("FindContactByName", null);
                    if (reply == null)
                    {
                        return null;
                    }
                    else
                    {
                        return reply.contactList;
                    }
                }
            }
            catch (Exception ex1)
            {
                // Catches failures in the cache and trace section, such as a contact without an
                // id, and turns them into a null result.
                Siemens.Diagnostics.Failure.DoDevelopmentRequest(ex1, "FindContactByName");
                return null;
            }
        }

        /// <summary>
        /// A name search without caching. Like the two-string FindContactByIdAndConnector, it
        /// configures the proxy directly from m_ServiceInfo, skips SetConnectionPool, and relies on
        /// that field already holding an instance.
        /// </summary>
        public ContactWebService.BasicContactDTO[] FindContactByName(string givenName, string middleName, string lastName, int iMaxResults, string[] sDirectoryConnectors)
        {
            if (Siemens.Diagnostics.Trace.Active)
            {
                TWE("FindContactByName", "GivenName = '" + givenName + "' - MiddleName = '" + middleName + "' - LastName = '" + lastName + "' - MaxResults = " + iMaxResults);
            }
            bool bRetry = false;
            ContactWebService.FindContactByNameReply reply = null;
            do
            {
                try
                {
                    bRetry = false;

                    #region Prepare Parameters
                    // A null m_ServiceInfo makes this line throw inside the try, so the catch runs
                    // failover before any request has been sent.
                    m_contactService.Url = m_ServiceInfo.URI;
                    m_contactService.Proxy = m_ServiceInfo.Proxy;

                    // Authentication
                    if (!string.IsNullOrEmpty(AuthenticationStatement))
                    {
                        m_contactService.SoapHeaderAuthenticationValue = CreateSoapHeaderAuthentication();
                    }

                    #endregion Prepare Parameters

                    // create connection parameter
                    ContactWebService.ConnectionDTO connectionParameter = new ContactWebService.ConnectionDTO();
                    connectionParameter.decoratorClassOfContact = "com.siemens.galvevan.contactservice.generated.interf.ExtendedContact";
                    connectionParameter.directoryConnectorList = sDirectoryConnectors;


                    // create request
                    ContactWebService.FindContactByNameRequest request = new ContactWebService.FindContactByNameRequest();
                    request.givenName = givenName;
                    request.middleName = middleName;
                    request.lastName = lastName;
                    request.maxResults = iMaxResults;
                    request.connectionParameter = connectionParameter;

                    // execute service call
                    reply = m_contactService.findContactByName(request);

                    break;
                }
                catch (System.Threading.ThreadAbortException)
                {
                    TWL("FindContactByName ThreadAbortException", null);
                    return null;
                }
                catch (Exception ex)
                {
                    if (!(ex is System.Threading.ThreadAbortException))
                    {
                        m_ServiceInfo = GetServiceInfo(ex);
                    }

                    if ((m_ServiceInfo == null) || (ex is System.Web.Services.Protocols.SoapException))
                    {
                        Siemens.Diagnostics.Failure.DoStackTrace(ex);
                        TWL("FindContactByName", false);
                        return null;
                    }
                }
            } while (!bRetry);

            //Write to Trace
            if (reply != null && reply.contactList != null)
            {
                if (Diagnostics.Trace.Active)
                {
                    try
                    {
                        StringBuilder traceText = new StringBuilder(reply.contactList.Length.ToString() + " contacts were found = '");
                        foreach (ContactWebService.BasicContactDTO contact in reply.contactList)
                        {
                            traceText.Append(contact.id.contactId + "=" + contact.lastName);
                            traceText.Append(",");
                        }
                        if (reply.contactList.Length > 0)
                        {
                            traceText.Remove(traceText.Length - 1, 1);
                        }
                        traceText.Append("'");
                        TWL("FindContactByName", traceText.ToString());
                    }
                    catch (System.Threading.ThreadAbortException)
                    {
                        TWL("FindContactByName ThreadAbortException", null);
                        return null;
                    }
                    catch (Exception ex)
                    {
                        Siemens.Diagnostics.Failure.DoDevelopmentRequest(ex, "FindContactByName: Exception when trace");
                        TWL("FindContactByName", "Exception when trace");
                    }
                }
                return reply.contactList;
            }
            else
            {
                TWL("FindContactByName", null);
                if (reply == null) { return null; }
                return reply.contactList;
            }

        }

        /// <summary>
        /// A name search whose connectors come as a List&lt;string&gt;, copied into an array for
        /// the request. The list must be non-null; otherwise the ToArray call throws inside the
        /// try, and the catch treats it like a failed call. The proxy is set up from m_ServiceInfo
        /// directly, as in the five-argument FindContactByName.
        /// </summary>
        public ContactWebService.BasicContactDTO[] FindContactByNameAndConnector(string givenName, string middleName, string lastName, int iMaxResults, List<string> sDirectoryConnectorList)
        {
            if (Siemens.Diagnostics.Trace.Active)
            {
                TWE("FindContactByNameAndConnector", "GivenName = '" + givenName + "' - MiddleName = '" + middleName + "' - LastName = '" + lastName + "' - MaxResults = " + iMaxResults);
            }
            bool bRetry = false;
            ContactWebService.FindContactByNameReply reply = null;
            do
            {
                try
                {
                    bRetry = false;

                    #region Prepare Parameters
                    m_contactService.Url = m_ServiceInfo.URI;
                    m_contactService.Proxy = m_ServiceInfo.Proxy;

                    // Authentication
                    if (!string.IsNullOrEmpty(AuthenticationStatement))
                    {
                        m_contactService.SoapHeaderAuthenticationValue = CreateSoapHeaderAuthentication();
                    }

                    #endregion Prepare Parameters

                    // create connection parameter
                    ContactWebService.ConnectionDTO connectionParameter = new ContactWebService.ConnectionDTO();
                    connectionParameter.decoratorClassOfContact = "com.siemens.galvevan.contactservice.generated.interf.ExtendedContact";
                    // The array is a copy, so later changes to the caller's list do not affect the
                    // request.
                    connectionParameter.directoryConnectorList = sDirectoryConnectorList.ToArray();


                    // create request
                    ContactWebService.FindContactByNameRequest request = new ContactWebService.FindContactByNameRequest();
                    request.givenName = givenName;
                    request.middleName = middleName;
                    request.lastName = lastName;
                    request.maxResults = iMaxResults;
                    request.connectionParameter = connectionParameter;

                    // execute service call
                    reply = m_contactService.findContactByName(request);

                    break;
                }
                catch (System.Threading.ThreadAbortException)
                {
                    TWL("FindContactByNameAndConmnector ThreadAbortException", null);
                    return null;
                }
                catch (Exception ex)
                {
                    //Reconnect Part
                    m_ServiceInfo = GetServiceInfo(ex);

                    if ((m_ServiceInfo == null) || (ex is System.Web.Services.Protocols.SoapException))
                    {
                        Siemens.Diagnostics.Failure.DoStackTrace(ex);
                        TWL("FindContactByNameAndConmnector", false);
                        return null;
                    }
                }
            } while (!bRetry);

            //Write to Trace
            if (reply != null && reply.contactList != null)
            {
                if (Diagnostics.Trace.Active)
                {
                    try
                    {
                        StringBuilder traceText = new StringBuilder(reply.contactList.Length.ToString() + " contacts were found = '");
                        foreach (ContactWebService.BasicContactDTO contact in reply.contactList)
                        {
                            traceText.Append(contact.id.contactId + "=" + contact.lastName);
                            traceText.Append(",");
                        }
                        if (reply.contactList.Length > 0)
                        {
                            traceText.Remove(traceText.Length - 1, 1);
                        }
                        traceText.Append("'");
                        TWL("FindContactByNameAndConmnector", traceText.ToString());
                    }
                    catch (System.Threading.ThreadAbortException)
                    {
                        TWL("FindContactByNameAndConmnector ThreadAbortException", null);
                        return null;
                    }
                    catch (Exception ex)
                    {
                        Siemens.Diagnostics.Failure.DoDevelopmentRequest(ex, "FindContactByNameAndConmnector: Exception when trace");
                        TWL("FindContactByNameAndConmnector", "Exception when trace");
                    }

                }
                return reply.contactList;
            }
            else
            {
                TWL("FindContactByNameAndConmnector", null);
                if (reply == null) { return null; }
                return reply.contactList;
            }
        }

        /// <summary>
        /// Same as FindContactByNameAndConnector, except the proxy is prepared through
        /// PrepareServiceParameter. This variant can obtain an instance when none is set and
        /// refreshes the connection pool; when none is available, the loop ends and null is
        /// returned.
        /// </summary>
        public ContactWebService.BasicContactDTO[] FindContactByNameAndConnector1(string givenName, string middleName, string lastName, int iMaxResults, List<string> sDirectoryConnectorList)
        {
            if (Siemens.Diagnostics.Trace.Active)
            {
                TWE("FindContactByNameAndConnector1", "GivenName = '" + givenName + "' - MiddleName = '" + middleName + "' - LastName = '" + lastName + "' - MaxResults = " + iMaxResults);
            }
            bool bRetry = false;
            ContactWebService.FindContactByNameReply reply = null;
            do
            {
                try
                {
                    bRetry = false;

                    #region Prepare Parameters
                    if (!PrepareServiceParameter()) { bRetry = true; continue; }
                    #endregion Prepare Parameters

                    // create connection parameter
                    ContactWebService.ConnectionDTO connectionParameter = new ContactWebService.ConnectionDTO();
                    connectionParameter.decoratorClassOfContact = "com.siemens.galvevan.contactservice.generated.interf.ExtendedContact";
                    // sDirectoryConnectorList must be non-null here too; only
                    // FindContactByNumberAndConnector guards against a null list.
                    connectionParameter.directoryConnectorList = sDirectoryConnectorList.ToArray();


                    // create request
                    ContactWebService.FindContactByNameRequest request = new ContactWebService.FindContactByNameRequest();
                    request.givenName = givenName;
                    request.middleName = middleName;
                    request.lastName = lastName;
                    request.maxResults = iMaxResults;
                    request.connectionParameter = connectionParameter;

                    // execute service call
                    reply = m_contactService.findContactByName(request);

                    break;
                }
                catch (System.Threading.ThreadAbortException)
                {
                    TWL("FindContactByNameAndConmnector1 ThreadAbortException", null);
                    return null;
                }
                catch (Exception ex)
                {
                    //Reconnect Part
                    m_ServiceInfo = GetServiceInfo(ex);

                    if ((m_ServiceInfo == null) || (ex is System.Web.Services.Protocols.SoapException))
                    {
                        Siemens.Diagnostics.Failure.DoStackTrace(ex);
                        TWL("FindContactByNameAndConmnector1", false);
                        return null;
                    }
                }
            } while (!bRetry);

            //Write to Trace
            if (reply != null && reply.contactList != null)
            {
                if (Diagnostics.Trace.Active)
                {
                    try
                    {
                        StringBuilder traceText = new StringBuilder(reply.contactList.Length.ToString() + " contacts were found = '");
                        foreach (ContactWebService.BasicContactDTO contact in reply.contactList)
                        {
                            traceText.Append(contact.id.contactId + "=" + contact.lastName);
                            traceText.Append(",");
                        }
                        if (reply.contactList.Length > 0)
                        {
                            traceText.Remove(traceText.Length - 1, 1);
                        }
                        traceText.Append("'");
                        TWL("FindContactByNameAndConmnector1", traceText.ToString());
                    }
                    catch (System.Threading.ThreadAbortException)
                    {
                        TWL("FindContactByNameAndConmnector1 ThreadAbortException", null);
                        return null;
                    }
                    catch (Exception ex)
                    {
                        Siemens.Diagnostics.Failure.DoDevelopmentRequest(ex, "FindContactByNameAndConmnector1: Exception when trace");
                        TWL("FindContactByNameAndConmnector1", "Exception when trace");
                    }

                }
                return reply.contactList;
            }
            else
            {
                TWL("FindContactByNameAndConmnector1", null);
                if (reply == null) { return null; }
                return reply.contactList;
            }
        }

        /// <summary>
        /// Starts a name search without a connector list; results come back through
        /// FindContactByNameCompleted.
        /// </summary>
        private void FindContactByNameAsync(string givenName, string middleName, string lastName, int iMaxResults)
        {
            bool bRetry = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("FindContactByNameAsync (E)", "SYCMS");

            do
            {
                try
                {
                    bRetry = false;

                    if (!PrepareServiceParameter()) continue;

                    // create connection parameter
                    ContactWebService.ConnectionDTO connectionParameter = new ContactWebService.ConnectionDTO();
                    connectionParameter.decoratorClassOfContact = "com.siemens.galvevan.contactservice.generated.interf.ExtendedContact";


                    // create request
                    ContactWebService.FindContactByNameRequest request = new ContactWebService.FindContactByNameRequest();
                    request.givenName = givenName;
                    request.middleName = middleName;
                    request.lastName = lastName;
                    request.maxResults = iMaxResults;
                    request.connectionParameter = connectionParameter;

                    // execute service call
                    m_contactService.findContactByNameAsync(request);
                    break;
                }
                catch (Exception ex)
                {
                    //Reconnect Part
                    m_ServiceInfo = GetServiceInfo(ex);

                    if ((m_ServiceInfo == null) || (ex is System.Web.Services.Protocols.SoapException))
                    {
                        Siemens.Diagnostics.Failure.DoStackTrace(ex);
                        TWL("FindContactByNameAsync", false);
                        return;
                    }
                }
            } while (!bRetry);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("FindContactByNameAsync (L)", "SYCMS");
        }

        #endregion FindContactByName

        #region FindContactBySymUser

        /// <summary>
        /// Finds contacts by a user identity string. The whole body sits in an outer try: a null
        /// sSymUser fails at the format check, is reported through DoException and yields null, as
        /// does any other exception that escapes the inner handlers. The reply's array field is
        /// named contacts here, not contactList.
        /// </summary>
        public ContactWebService.BasicContactDTO[] FindContactBySymUser(string sSymUser, int iMaxResults)
        {
            try
            {
                if (Siemens.Diagnostics.Trace.Active)
                {
                    TWE("FindContactBySymUser", "SymUser = '" + sSymUser + "' - MaxResults = " + iMaxResults);
                }
                // The format check only warns. An identity with a blank or without '@' raises a
                // development request but is still sent. For example 'a b@c' and 'abc' are
                // flagged, while 'a@b' passes.
                if (sSymUser.Contains(" ") || !sSymUser.Contains("@"))
                {
                    Siemens.Diagnostics.Failure.DoDevelopmentRequest("Parameter SymUser has not the format for SymUser. It contains blank or not a @");
                }

                bool bRetry = false;
                ContactWebService.FindContactBySymUserReply reply = null;
                do
                {
                    try
                    {
                        bRetry = false;
                        #region Prepare Parameters
                        if (!PrepareServiceParameter()) { bRetry = true; continue; }
                        #endregion Prepare Parameters
                        // create connection parameter
                        ContactWebService.ConnectionDTO connectionParameter = new ContactWebService.ConnectionDTO();
                        connectionParameter.decoratorClassOfContact = "com.siemens.galvevan.contactservice.generated.interf.ExtendedContact";
                        // create request
                        ContactWebService.FindContactBySymUserRequest request = new ContactWebService.FindContactBySymUserRequest();
                        request.symUser = sSymUser;
                        request.maxResults = iMaxResults;
                        request.connectionParameter = connectionParameter;
                        // execute service call
                        reply = m_contactService.findContactBySymUser(request);
                        // Only this break reaches the trace and return code; the inner catches
                        // return null or resend.
                        break;
                    }
                    catch (System.Threading.ThreadAbortException)
                    {
                        TWL("FindContactBySymUser ThreadAbortException", null);
                        return null;
                    }
                    catch (Exception ex)
                    {
                        m_ServiceInfo = GetServiceInfo(ex);
                        if ((m_ServiceInfo == null) || (ex is System.Web.Services.Protocols.SoapException))
                        {
                            Siemens.Diagnostics.Failure.DoStackTrace(ex);
                            // Returns from inside the outer try, so the outer handlers do not run
                            // on this path.
                            TWL("FindContactBySymUser", false);
                            return null;
                        }
                    }
                } while (!bRetry);

                //Write to Trace
                if (reply != null && reply.contacts != null)
                {
                    if (Diagnostics.Trace.Active)
                    {
                        try
                        {
                            StringBuilder traceText = new StringBuilder(reply.contacts.Length.ToString() + " contacts were found = '");
                            foreach (ContactWebService.BasicContactDTO contact in reply.contacts)
                            {
                                traceText.Append(contact.id.contactId + "=" + contact.lastName);
                                traceText.Append(",");
                            }
                            if (reply.contacts.Length > 0)
                            {
                                traceText.Remove(traceText.Length - 1, 1);
                            }
                            traceText.Append("'");
                            TWL("FindContactBySymUser", traceText.ToString());
                        }
                        catch (Exception ex)
                        {
                            Siemens.Diagnostics.Failure.DoDevelopmentRequest(ex, "FindContactBySymUser: Exception when trace");
                            TWL("FindContactBySymUser", "Exception when trace");
                        }
                    }
                    return reply.contacts;
                }
                else
                {
                    // The null-reply and null-list cases trace differently but both return null,
                    // because reply.contacts is null in the second case.
                    if (reply == null)
                    {
                        TWL("FindContactBySymUser", null);
                        return null;
                    }
                    else
                    {
                        TWL("FindContactBySymUser", "reply.contacts");
                        return reply.contacts;
                    }
                }
            }
            catch (System.Threading.ThreadAbortException)
            {
                TWL("FindContactBySymUser ThreadAbortException", null);
                return null;
            }
            catch (Exception ex)
            {
                Siemens.Diagnostics.Failure.DoException(ex);
            }

            return null;
        }

        /// <summary>
        /// Starts the identity search asynchronously, with the same non-blocking format warning as
        /// FindContactBySymUser. The retry shape matches the other starters: failed preparation
        /// repeats, and a SoapException or a missing replacement returns silently.
        /// </summary>
        private void FindContactBySymUserAsync(string sSymUser, int iMaxResults)
        {
            bool bRetry = false;

            if (Siemens.Diagnostics.Trace.Active) { TWE("FindContactBySymUserAsync", "SymUser = '" + sSymUser + "' - MaxResults = " + iMaxResults); }

            if (sSymUser.Contains(" ") || !sSymUser.Contains("@"))
            {
                Siemens.Diagnostics.Failure.DoDevelopmentRequest("Parameter SymUser has not the format for SymUser. It contains blank or not a @");
            }

            do
            {
                try
                {
                    bRetry = false;

                    if (!PrepareServiceParameter()) continue;

                    // create connection parameter
                    ContactWebService.ConnectionDTO connectionParameter = new ContactWebService.ConnectionDTO();
                    connectionParameter.decoratorClassOfContact = "com.siemens.galvevan.contactservice.generated.interf.ExtendedContact";


                    // create request
                    ContactWebService.FindContactBySymUserRequest request = new ContactWebService.FindContactBySymUserRequest();
                    request.symUser = sSymUser;
                    request.maxResults = iMaxResults;
                    request.connectionParameter = connectionParameter;

                    // execute service call
                    m_contactService.findContactBySymUserAsync(request);
                    break;
                }
                catch (System.Threading.ThreadAbortException)
                {
                    // Only a trace line is written. The runtime raises the abort again when this
                    // handler ends, so the loop does not continue.
                    TW("FindContactBySymUserAsync ThreadAbortException");
                }
                catch (Exception ex)
                {
                    m_ServiceInfo = GetServiceInfo(ex);

                    if ((m_ServiceInfo == null) || (ex is System.Web.Services.Protocols.SoapException))
                    {
                        Siemens.Diagnostics.Failure.DoStackTrace(ex);
                        TWL("FindContactBySymUserAsync", false);
                        return;
                    }
                }
            } while (!bRetry);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("FindContactBySymUserAsync (L)", "SYCMS");
        }

        #endregion FindContactBySymUser

        #region FindContactByNumber

        /// <summary>
        /// Searches contacts by a phone DTO and returns the server's list or null. dtoPhone must be
        /// non-null: the entry trace string is built from it outside any try, even with tracing
        /// off, because TWE's arguments are evaluated before TWE checks the trace switch.
        /// </summary>
        public ContactWebService.BasicContactDTO[] FindContactByNumber(ContactWebService.PhoneDTO dtoPhone)
        {
            bool bRetry = false;

            TWE("FindContactByNumber", "dtoPhone.NormalizedValue =  '" + dtoPhone.normalizedValue + "' - dtoPhone.Value = '" + dtoPhone.value + "'");

            ContactWebService.FindContactByNumberReply reply = null;
            do
            {
                try
                {
                    bRetry = false;

                    #region Prepare Parameters
                    // No instance ends the loop with reply null, and the null branch after the
                    // trace section returns null.
                    if (!PrepareServiceParameter()) { bRetry = true; continue; }
                    #endregion Prepare Parameters


                    // create connection parameter
                    ContactWebService.ConnectionDTO connectionParameter = new ContactWebService.ConnectionDTO();
                    connectionParameter.decoratorClassOfContact = "com.siemens.galvevan.contactservice.generated.interf.ExtendedContact";


                    // create request
                    ContactWebService.FindContactByNumberRequest request = new ContactWebService.FindContactByNumberRequest();
                    request.phoneNumber = dtoPhone;
                    request.connectionParameter = connectionParameter;

                    // execute service call
                    reply = m_contactService.findContactByNumber(request);
                    // A null reply from the proxy is not resent; it leaves through this break like
                    // a full one.
                    break;
                }
                catch (System.Threading.ThreadAbortException)
                {
                    TWL("FindContactByNumber ThreadAbortException", null);
                    return null;
                }
                catch (Exception ex)
                {
                    //Reconnect Part
                    m_ServiceInfo = GetServiceInfo(ex);

                    if ((m_ServiceInfo == null) || (ex is System.Web.Services.Protocols.SoapException))
                    {
                        Siemens.Diagnostics.Failure.DoStackTrace(ex);
                        TWL("FindContactByNumber", false);
                        return null;
                    }
                }
            } while (!bRetry);

            //Write to Trace
            if (reply != null && reply.contactList != null)
            {
                if (Diagnostics.Trace.Active)
                {
                    try
                    {
                        StringBuilder traceText = new StringBuilder(reply.contactList.Length.ToString() + " contacts were found = '");
                        foreach (ContactWebService.BasicContactDTO contact in reply.contactList)
                        {
                            traceText.Append(contact.id.contactId + "=" + contact.lastName);
                            traceText.Append(",");
                        }
                        if (reply.contactList.Length > 0)
                        {
                            traceText.Remove(traceText.Length - 1, 1);
                        }
                        traceText.Append("'");
                        TWL("FindContactByNumber", traceText.ToString());
                    }
                    catch (System.Threading.ThreadAbortException)
                    {
                        TWL("FindContactByNumber ThreadAbortException", null);
                        return null;
                    }
                    catch (Exception ex)
                    {
                        Siemens.Diagnostics.Failure.DoDevelopmentRequest(ex, "FindContactByNumber: Exception when trace");
                        TWL("FindContactByNumber", "Exception when trace");
                    }
                }
                return reply.contactList;
            }
            else
            {
                if (reply == null)
                {
                    TWL("FindContactByNumber", null);
                    return null;
                }
                else
                {
                    TWL("FindContactByNumber", "reply.contactLis");
                    return reply.contactList;
                }
            }
        }

        /// <summary>
        /// Phone search limited to the given directory connectors. A null list is allowed and
        /// leaves the request's connector list unset. A null reply and a null list are traced with
        /// separate texts, and both return null before the trace section, so that section can rely
        /// on a non-null list.
        /// </summary>
        public ContactWebService.BasicContactDTO[] FindContactByNumberAndConnector(ContactWebService.PhoneDTO phoneNumber, List<string> sDirectoryConnectorList)
        {
            bool bRetry = false;

            // phoneNumber must be non-null; its normalizedValue is read for the trace string
            // before the loop and outside any try.
            TWE("FindContactByNumberAndConnector", "phoneNumber.normalizedValue = " + phoneNumber.normalizedValue);

            ContactWebService.FindContactByNumberReply reply = null;

            do
            {
                try
                {
                    bRetry = false;

                    #region Prepare Parameters

                    if (!PrepareServiceParameter()) { bRetry = true; continue; }

                    #endregion Prepare Parameters

                    // create connection parameter
                    ContactWebService.ConnectionDTO connectionParameter = new ContactWebService.ConnectionDTO();
                    connectionParameter.decoratorClassOfContact = "com.siemens.galvevan.contactservice.generated.interf.ExtendedContact";
                    if (sDirectoryConnectorList != null)
                    {
                        // The list is copied with ToArray, so the request holds its own array.
                        connectionParameter.directoryConnectorList = sDirectoryConnectorList.ToArray();
                    }


                    // create request
                    ContactWebService.FindContactByNumberRequest request = new ContactWebService.FindContactByNumberRequest();
                    request.phoneNumber = phoneNumber;
                    request.connectionParameter = connectionParameter;

                    // execute service call
                    reply = m_contactService.findContactByNumber(request);

                    break;
                }
                catch (System.Threading.ThreadAbortException)
                {
                    TWL("FindContactByNumberAndConnector ThreadAbortException", null);
                    return null;
                }
                catch (Exception ex)
                {
                    //Reconnect Part
                    m_ServiceInfo = GetServiceInfo(ex);

                    if ((m_ServiceInfo == null) || (ex is System.Web.Services.Protocols.SoapException))
                    {
                        Siemens.Diagnostics.Failure.DoStackTrace(ex);
                        TWL("FindContactByNumberAndConnector", false);
                        return null;
                    }
                }
            } while (!bRetry);


            if (reply == null)
            {
                TWL("FindContactByNumberAndConnector", "reply == null");
                return null;
            }
            else
            {
                if (reply.contactList == null)
                {
                    TWL("FindContactByNumberAndConnector", "reply.ContactList == null");
                    return null;
                }
            }
            //Write to Trace
            if (Diagnostics.Trace.Active)
            {
                try
                {
                    StringBuilder traceText = new StringBuilder(reply.contactList.Length.ToString() + " contacts were found = '");
                    foreach (ContactWebService.BasicContactDTO contact in reply.contactList)
                    {
                        traceText.Append(contact.id.contactId + "=" + contact.lastName);
                        traceText.Append(",");
                    }
                    if (reply.contactList.Length > 0)
                    {
                        traceText.Remove(traceText.Length - 1, 1);
                    }
                    traceText.Append("'");
                    TWL("FindContactByNumberAndConnector", traceText.ToString());
                }
                catch (System.Threading.ThreadAbortException)
                {
                    TWL("FindContactByNumberAndConnector ThreadAbortException", null);
                    return null;
                }
                catch (Exception ex)
                {
                    Siemens.Diagnostics.Failure.DoDevelopmentRequest(ex, "FindContactByNumberAndConnector: Exception when trace");
                    TWL("FindContactByNumberAndConnector", "Exception when trace");
                }
            }
            return reply.contactList;
        }

        private void FindContactByNumberAsync(ContactWebService.PhoneDTO phoneNumber)
        {
            bool bRetry = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("FindContactByNumberAsync (E)", "SYCMS");

            do
            {
                try
                {
                    bRetry = false;

                    // As in the other starters, a failed preparation repeats immediately because
                    // bRetry is still false.
                    if (!PrepareServiceParameter()) continue;

                    // create connection parameter
                    ContactWebService.ConnectionDTO connectionParameter = new ContactWebService.ConnectionDTO();
                    connectionParameter.decoratorClassOfContact = "com.siemens.galvevan.contactservice.generated.interf.ExtendedContact";


                    // create request
                    ContactWebService.FindContactByNumberRequest request = new ContactWebService.FindContactByNumberRequest();
                    request.phoneNumber = phoneNumber;
                    request.connectionParameter = connectionParameter;

                    // execute service call
                    m_contactService.findContactByNumberAsync(request);
                    break;
                }
                catch (System.Threading.ThreadAbortException)
                {
                    if (Diagnostics.Trace.Active)
                    {
                        // Written only when tracing is active, and then the method returns; the
                        // runtime raises the abort again as the handler ends.
                        Siemens.Diagnostics.Trace.WriteLine("FindContactByNumberAsync ThreadAbortException(L)", "SYCMS");
                    }
                    return;
                }
                catch (Exception ex)
                {
                    //Reconnect Part
                    m_ServiceInfo = GetServiceInfo(ex);

                    if ((m_ServiceInfo == null) || (ex is System.Web.Services.Protocols.SoapException))
                    {
                        Siemens.Diagnostics.Failure.DoStackTrace(ex);
                        TWL("FindContactByNumberAsync", false);
                        return;
                    }
                }
            } while (!bRetry);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("FindContactByNumberAsync (L)", "SYCMS");
        }
        #endregion FindContactByNumber

        #region FindContactByUpdateId

        /// <summary>
        /// Fetches contact changes newer than updateId, up to maxResults, using a caller-supplied
        /// connection parameter, and returns the whole reply or null. Failover here goes through
        /// CheckServiceInfo and the ServiceResultArgs flag instead of m_ServiceInfo and
        /// GetServiceInfo(ex). connectionParameter must be non-null, since the entry trace reads
        /// its decorator class name unconditionally.
        /// </summary>
        public ContactWebService.FindContactByUpdateIdReply FindContactByUpdateId(ContactWebService.ConnectionDTO connectionParameter, long updateId, int maxResults)
        {
            string sTraceFuncName = "FindContactByUpdateId";
            TWE(sTraceFuncName, "Connectionparameter =  '" + connectionParameter.decoratorClassOfContact + "' - updateId = '" + updateId + "' - maxResults = '" + maxResults + "'");

            // Stays null when the loop ends through CheckServiceInfo marking the result as done
            // without a reply.
            ContactWebService.FindContactByUpdateIdReply reply = null;

            // At the get service reply the service result gives an idea about the service functionality
            ServiceResultArgs serviceResultArgs = new ServiceResultArgs(false);
            // The loop ends only once serviceResultArgs reports Done. ChangeTo(true) after a reply
            // records success. When PrepareServiceParameter returns false, the method returns
            // null.
            do
            {
                try
                {
                    //Connect. If Parameters are always the same and the service has valid parameters then the method returns true.
                    if (PrepareServiceParameter()) 
                    {
                        // create request
                        ContactWebService.FindContactByUpdateIdRequest request = new ContactWebService.FindContactByUpdateIdRequest();
                        // The caller's connection parameter is sent as given; unlike the search
                        // methods, no decorator class name is set on it here.
                        request.connectionParameter = connectionParameter;
                        request.maxResults = maxResults;
                        request.updateId = updateId;

                        // execute service call
                        reply = m_contactService.findContactByUpdateId(request);

                        // set the service result
                        serviceResultArgs.ChangeTo(true);
                    }
                    else
                    {
                        // With no instance to prepare, the method returns null at once instead of
                        // retrying.
                        TWL(sTraceFuncName, null);
                        return null;
                    }
                }
                catch (System.Threading.ThreadAbortException)
                {
                    TWL("FindContactByUpdateId ThreadAbortException", null);
                    return null;
                }
                catch (Exception ex)
                {
                    // remove the service from the service list and get service if there is a service left.
                    this.CheckServiceInfo(ex, serviceResultArgs);
                }
            } while (!serviceResultArgs.Done);

            // the execution of this methode was successfull but service could contain no results.
            if ((reply == null) || (reply.contactsDeltaInfo.deltaList == null))
            {
                TWL(sTraceFuncName, null);
                return null;
            }
            else
            {
                // A non-null but empty deltaList still counts as success; it is returned with an
                // exit trace of Return = 0. reply.contactsDeltaInfo is dereferenced outside any
                // try, so it must be present whenever a reply is.
                TWL(sTraceFuncName, reply.contactsDeltaInfo.deltaList.Length.ToString());
            }
            return reply;
        }
        #endregion FindContactByUpdateId

        #region Get contact group list

        /// <summary>
        /// Ruft die Liste der Kontaktgruppen vom Server ab
        /// </summary>
        public ContactWebService.ContactGroupDTO[] GetContactGroupList(int iMaxresults)
        {
            bool bRetry = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("GetContactGroupList (E)", "SYCMS");

            ContactWebService.GetContactGroupListReply reply = null;
            do
            {
                try
                {
                    bRetry = false;

                    // Setting bRetry ends the loop, reply stays null, and the final null check
                    // returns null.
                    if (!PrepareServiceParameter()) { bRetry = true; continue; }


                    // create request
                    ContactWebService.GetContactGroupListRequest request = new ContactWebService.GetContactGroupListRequest();
                    request.maxResults = iMaxresults;

                    // execute service call
                    reply = m_contactService.getContactGroupList(request);
                    break;
                }
                catch (Exception ex)
                {
                    //Reconnect Part
                    m_ServiceInfo = GetServiceInfo(ex);

                    if ((m_ServiceInfo == null) || (ex is System.Web.Services.Protocols.SoapException))
                    {
                        Siemens.Diagnostics.Failure.DoStackTrace(ex);
                        TWL("GetContactGroupList", false);
                        return null;
                    }
                }
            } while (!bRetry);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("GetContactGroupList (L)", "SYCMS");

            if (reply != null)
            {
                return reply.groups;
            }
            return null;
        }

        /// <summary>
        /// Starts getContactGroupListAsync with the limit; the groups arrive through
        /// GetContactGroupListCompleted.
        /// </summary>
        private void GetContactGroupListAsync(int iMaxresults)
        {
            bool bRetry = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("GetContactGroupListAsync (E)", "SYCMS");

            do
            {
                try
                {
                    bRetry = false;

                    if (!PrepareServiceParameter()) continue;

                    // create request
                    ContactWebService.GetContactGroupListRequest request = new ContactWebService.GetContactGroupListRequest();
                    request.maxResults = iMaxresults;

                    // execute service call
                    m_contactService.getContactGroupListAsync(request);
                    break;
                }
                catch (Exception ex)
                {
                    //Reconnect Part
                    m_ServiceInfo = GetServiceInfo(ex);

                    if ((m_ServiceInfo == null) || (ex is System.Web.Services.Protocols.SoapException))
                    {
                        Siemens.Diagnostics.Failure.DoStackTrace(ex);
                        TWL("GetContactGroupListAsync", false);
                        return;
                    }
                }
            } while (!bRetry);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("GetContactGroupListAsync (L)", "SYCMS");
        }
        #endregion Get contact group list

        #region GetContactGroupListByUpdateId
        /// <summary>
        /// Group counterpart of FindContactByUpdateId, with the same ServiceResultArgs loop and the
        /// same early null return when no instance can be prepared. It has no separate
        /// ThreadAbortException handler, so an abort reaches CheckServiceInfo like any other
        /// exception before the runtime raises it again.
        /// </summary>
        public ContactWebService.GetContactGroupListByUpdateIdReply GetContactGroupListByUpdateId(ContactWebService.ConnectionDTO connectionParameter, long updateId, int maxResults)
        {
            string sTraceFuncName = "GetContactGroupListByUpdateId";
            TWE(sTraceFuncName, "Connectionparameter =  '" + connectionParameter.decoratorClassOfContact + "' - updateId = '" + updateId + "' - maxResults = '" + maxResults + "'");

            ContactWebService.GetContactGroupListByUpdateIdReply reply = null;

            // At the get service reply the service result gives an idea about the service functionality
            ServiceResultArgs serviceResultArgs = new ServiceResultArgs(false);
            do
            {
                try
                {
                    //Connect. If Parameters are always the same and the service has valid parameters then the method returns true.
                    if (PrepareServiceParameter()) 
                    {

                        // create request
                        ContactWebService.GetContactGroupListByUpdateIdRequest request = new ContactWebService.GetContactGroupListByUpdateIdRequest();
                        request.connectionParameter = connectionParameter;
                        // The limit and update id are passed through unchanged, as in
                        // FindContactByUpdateId.
                        request.maxResults = maxResults;
                        request.updateId = updateId;

                        // execute service call
                        reply = m_contactService.getContactGroupListByUpdateId(request);

                        // set the service result
                        serviceResultArgs.ChangeTo(true);
                    }
                    else
                    {
                        TWL(sTraceFuncName, null);
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    // remove the service from the service list and get service if there is a service left.
                    this.CheckServiceInfo(ex, serviceResultArgs);
                }
            } while (!serviceResultArgs.Done);

            //write to trace

            if (reply == null || reply.groupsDeltaInfo.deltaList == null)
            {
                // reply.groupsDeltaInfo is read outside any try, so it must be present whenever a
                // reply is; only its deltaList is checked for null.
                TWL(sTraceFuncName, null);
                return null;
            }
            else
            {
                // The exit trace records only the number of delta entries, not their content.
                TWL(sTraceFuncName, reply.groupsDeltaInfo.deltaList.Length.ToString());
            }
            return reply;
        }
        #endregion GetContactGroupListByUpdateId

        #region IsGroupingAvailable

        /// <summary>
        /// Asks the server whether contact groups are supported and returns its flag. It returns
        /// false when no instance can be prepared or the call gives up, so false also means the
        /// server could not be asked.
        /// </summary>
        public bool IsGroupingAvailable()
        {
            bool bRetry = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("IsGroupingAvailable (E)", "SYCMS");

            ContactWebService.IsGroupingAvailableReply reply = null;
            do
            {
                try
                {
                    bRetry = false;

                    // Returns false at once instead of ending the loop, so the exit trace below is
                    // skipped on this path.
                    if (!PrepareServiceParameter()) { TWL("IsGroupingAvailable", false); return false; }

                    // create request
                    ContactWebService.IsGroupingAvailableRequest request = new ContactWebService.IsGroupingAvailableRequest();

                    // execute service call
                    reply = m_contactService.isGroupingAvailable(request);
                    break;
                }
                catch (Exception ex)
                {
                    //Reconnect Part
                    m_ServiceInfo = GetServiceInfo(ex);

                    if ((m_ServiceInfo == null) || (ex is System.Web.Services.Protocols.SoapException))
                    {
                        Siemens.Diagnostics.Failure.DoStackTrace(ex);
                        TWL("IsGroupingAvailable", false);
                        return false;
                    }
                }
            } while (!bRetry);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("IsGroupingAvailable (L)", "SYCMS");

            // Read without a null check, so this relies on the proxy returning a reply object
            // whenever the call does not throw.
            return reply.groupingAvailable;
        }

        /// <summary>
        /// Starts isGroupingAvailableAsync; the answer arrives through
        /// IsGroupingAvailableCompleted.
        /// </summary>
        private void IsGroupingAvailableAsync()
        {
            bool bRetry = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("IsGroupingAvailableAsync (E)", "SYCMS");

            do
            {
                try
                {
                    bRetry = false;

                    if (!PrepareServiceParameter()) continue;

                    // create request
                    ContactWebService.IsGroupingAvailableRequest request = new ContactWebService.IsGroupingAvailableRequest();

                    // execute service call
                    m_contactService.isGroupingAvailableAsync(request);
                    break;
                }
                catch (Exception ex)
                {
                    //Reconnect Part
                    m_ServiceInfo = GetServiceInfo(ex);

                    if ((m_ServiceInfo == null) || (ex is System.Web.Services.Protocols.SoapException))
                    {
                        Siemens.Diagnostics.Failure.DoStackTrace(ex);
                        TWL("IsGroupingAvailableAsync", false);
                        return;
                    }
                }
            } while (!bRetry);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("IsGroupingAvailableAsync (L)", "SYCMS");
        }
        #endregion IsGroupingAvailable

        #region IsSharingAvailable

        /// <summary>
        /// Same shape as IsGroupingAvailable, returning the reply's sharingAvailable flag. Here too
        /// false also stands for 'could not ask', so callers cannot tell an unreachable server from
        /// a negative answer.
        /// </summary>
        public bool IsSharingAvailable()
        {
            bool bRetry = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("IsSharingAvailable (E)", "SYCMS");

            ContactWebService.IsSharingAvailableReply reply = null;
            do
            {
                try
                {
                    bRetry = false;

                    if (!PrepareServiceParameter()) { TWL("IsSharingAvailable", false); return false; }

                    // create request
                    ContactWebService.IsSharingAvailableRequest request = new ContactWebService.IsSharingAvailableRequest();
                    
                    // execute service call
                    reply = m_contactService.isSharingAvailable(request);
                    break;
                }
                catch (Exception ex)
                {
                    //Reconnect Part
                    m_ServiceInfo = GetServiceInfo(ex);

                    if ((m_ServiceInfo == null) || (ex is System.Web.Services.Protocols.SoapException))
                    {
                        Siemens.Diagnostics.Failure.DoStackTrace(ex);
                        TWL("IsSharingAvailable", false);
                        return false;
                    }
                }
            } while (!bRetry);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("IsSharingAvailable (L)", "SYCMS");

            // Like IsGroupingAvailable, this relies on the proxy returning a non-null reply after
            // a call that did not throw.
            return reply.sharingAvailable;
        }

        /// <summary>
        /// Starts isSharingAvailableAsync; the answer arrives through IsSharingAvailableCompleted.
        /// </summary>
        private void IsSharingAvailableAsync()
        {
            bool bRetry = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("IsSharingAvailableAsync (E)", "SYCMS");

            do
            {
                try
                {
                    bRetry = false;

                    if (!PrepareServiceParameter()) continue;

                    // create request
                    ContactWebService.IsSharingAvailableRequest request = new ContactWebService.IsSharingAvailableRequest();

                    // execute service call
                    m_contactService.isSharingAvailableAsync(request);
                    break;
                }
                catch (Exception ex)
                {
                    //Reconnect Part
                    m_ServiceInfo = GetServiceInfo(ex);

                    if ((m_ServiceInfo == null) || (ex is System.Web.Services.Protocols.SoapException))
                    {
                        Siemens.Diagnostics.Failure.DoStackTrace(ex);
                        TWL("IsSharingAvailableAsync", false);
                        return;
                    }
                }
            } while (!bRetry);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("IsSharingAvailableAsync (L)", "SYCMS");
        }
        #endregion IsSharingAvailable

        #region ModifyContact
        /// <summary>
        /// Sends an updated contact and returns true once modifyContact returns without an
        /// exception. It returns false on cancel, when no instance can be prepared, or when the
        /// call gives up. The reply is not read. The entry trace reads dtoContact.displayName
        /// outside any check, so dtoContact must be non-null even with tracing off.
        /// </summary>
        public bool ModifyContact(ContactWebService.BasicContactDTO dtoContact)
        {
            TWE("ModifyContact", "Contact.DisplayName = '" + dtoContact.displayName + "'");
            if (1 == Siemens.Runtime.Registry.ReadInt32(Siemens.Runtime.Registry.RegistryRoots.LocalMachine,
                @"Software/Siemens/optiClient", "ContactManagement.ConfirmAction", 0))
            {
                if (MessageBox.Show(ToText(dtoContact), "Modify Contact On Server", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2) != DialogResult.OK)
                {
                    return false;
                }
            }

            bool bRetry = false;
            do
            {
                try
                {
                    bRetry = false;

                    #region Prepare Parameters

                    // Returns false directly, so a missing instance is never retried within this
                    // call.
                    if (!PrepareServiceParameter()) { TWL("ModifyContact", false); return false; }

                    #endregion Prepare Parameters

                    // create connection parameter
                    ContactWebService.ConnectionDTO connectionParameter = new ContactWebService.ConnectionDTO();
                    connectionParameter.decoratorClassOfContact = "com.siemens.galvevan.contactservice.generated.interf.ExtendedContact";

                    // create request
                    ContactWebService.ModifyContactRequest request = new ContactWebService.ModifyContactRequest();
                    request.contact = dtoContact;
                    request.connectionParameter = connectionParameter;

                    // execute service call
                    m_contactService.modifyContact(request);
                    // Success is taken as the absence of an exception; whatever the server returns
                    // is discarded.
                    break;
                }
                catch (Exception ex)
                {
                    // Every caught exception, including those that lead to a resend, is traced
                    // with its message before failover.
                    if (Siemens.Diagnostics.Trace.Active)
                    {
                        Siemens.Diagnostics.Trace.WriteLine("ModifyContact exception" + ex.Message, "SYCMS");
                    }

                    //Reconnect Part
                    m_ServiceInfo = GetServiceInfo(ex);

                    if ((m_ServiceInfo == null) || (ex is System.Web.Services.Protocols.SoapException))
                    {
                        Siemens.Diagnostics.Failure.DoStackTrace(ex);
                        TWL("ModifyContact", false);
                        return false;
                    }
                }
            } while (!bRetry);
            // TWL with null writes the bare '(L)' exit line even though true is returned.
            TWL("ModifyContact", null);
            return true;
        }

        /// <summary>
        /// Starts modifyContactAsync with the same fixed connection parameter as ModifyContact; the
        /// result arrives through ModifyContactCompleted. No confirmation prompt is shown.
        /// </summary>
        private void ModifyContactAsync(ContactWebService.BasicContactDTO basicontactDTO)
        {
            TWE("ModifyContactAsync", null);

            bool bRetry = false;

            do
            {
                try
                {
                    bRetry = false;

                    if (!PrepareServiceParameter()) continue;

                    // create connection parameter
                    ContactWebService.ConnectionDTO connectionParameter = new ContactWebService.ConnectionDTO();
                    connectionParameter.decoratorClassOfContact = "com.siemens.galvevan.contactservice.generated.interf.ExtendedContact";

                    // create request
                    ContactWebService.ModifyContactRequest request = new ContactWebService.ModifyContactRequest();
                    request.contact = basicontactDTO;
                    request.connectionParameter = connectionParameter;

                    // execute service call
                    m_contactService.modifyContactAsync(request);
                    break;
                }
                catch (Exception ex)
                {
                    //Reconnect Part
                    m_ServiceInfo = GetServiceInfo(ex);

                    if ((m_ServiceInfo == null) || (ex is System.Web.Services.Protocols.SoapException))
                    {
                        Siemens.Diagnostics.Failure.DoStackTrace(ex);
                        TWL("ModifyContactAsync", false);
                        return;
                    }
                }
            } while (!bRetry);
            TWL("ModifyContactAsync", null);
        }
        #endregion ModifyContact

        #region ModifyContactGroup
        /// <summary>
        /// Sends an updated group. It returns false if the user cancels, no instance can be
        /// prepared, the call gives up, or any result info in the reply carries an error text;
        /// otherwise it returns true. dtoGroup must be non-null, because the entry trace reads its
        /// name unconditionally.
        /// </summary>
        public bool ModifyContactGroup(ContactWebService.ContactGroupDTO dtoGroup)
        {
            TWE("ModifyContactGroup", "Group.Name = '" + dtoGroup.name + "'");

            if (1 == Siemens.Runtime.Registry.ReadInt32(Siemens.Runtime.Registry.RegistryRoots.LocalMachine,
                @"Software/Siemens/optiClient", "ContactManagement.ConfirmAction", 0))
            {
                if (MessageBox.Show(ToText(dtoGroup), "Modify Group On Server", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2) != DialogResult.OK)
                {     
                    return false;
                }
            }
            bool bRetry = false;
            ContactWebService.ModifyContactGroupReply reply = null;

            do
            {
                try
                {
                    bRetry = false;

                    #region Prepare Parameters

                    // A missing instance is reported as false right away, with its own exit trace.
                    if (!PrepareServiceParameter()) { TWL("ModifyContactGroup", false); return false; }

                    #endregion Prepare Parameters

                    // create request
                    ContactWebService.ModifyContactGroupRequest request = new ContactWebService.ModifyContactGroupRequest();
                    request.contactGroup = dtoGroup;

                    // execute service call
                    reply = m_contactService.modifyContactGroup(request);
                    break;
                }
                catch (Exception ex)
                {
                    //Reconnect Part
                    m_ServiceInfo = GetServiceInfo(ex);

                    if ((m_ServiceInfo == null) || (ex is System.Web.Services.Protocols.SoapException))
                    {
                        Siemens.Diagnostics.Failure.DoStackTrace(ex);
                        TWL("ModifyContactGroup", false);
                        return false;
                    }
                }
            } while (!bRetry);

            // Starts as true and turns false on the first non-empty errorText; later entries
            // cannot turn it back. For example, infos with errorText '' and 'x' give false, while
            // a null reply or null resultInfos give true.
            bool bReturn = true;
            if (reply != null && reply.resultInfos != null)
            {
                foreach (ContactWebService.ResultInfo info in reply.resultInfos)
                {
                    if (!string.IsNullOrEmpty(info.errorText))
                    {
                        bReturn = false;
                    }
                }
            }
            TWL("ModifyContactGroup", bReturn);
            return bReturn;
        }

        /// <summary>
        /// Starts modifyContactGroupAsync; the reply and any result infos arrive through
        /// ModifyContactGroupCompleted and are not checked here.
        /// </summary>
        private void ModifyContactGroupAsync(ContactWebService.ContactGroupDTO contactgroup)
        {
            bool bRetry = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("ModifyContactGroupAsync (E)", "SYCMS");

            do
            {
                try
                {
                    bRetry = false;

                    if (!PrepareServiceParameter()) continue;


                    // create request
                    ContactWebService.ModifyContactGroupRequest request = new ContactWebService.ModifyContactGroupRequest();
                    request.contactGroup = contactgroup;

                    // execute service call
                    m_contactService.modifyContactGroupAsync(request);
                    break;
                }
                catch (Exception ex)
                {
                    //Reconnect Part
                    m_ServiceInfo = GetServiceInfo(ex);

                    if ((m_ServiceInfo == null) || (ex is System.Web.Services.Protocols.SoapException))
                    {
                        Siemens.Diagnostics.Failure.DoStackTrace(ex);
                        TWL("ModifyContactGroupAsync", false);
                        return;
                    }
                }
            } while (!bRetry);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("ModifyContactGroupAsync (L)", "SYCMS");
        }
        #endregion ModifyContactGroup

        #region ReleaseContactGroup
        /// <summary>
        /// Blocking release of a group by id, with the reply discarded. It uses the loop of the
        /// async starters, so it keeps trying while PrepareServiceParameter fails. It returns
        /// nothing that tells the caller whether the release happened.
        /// </summary>
        private void ReleaseContactGroup(string contactgroupID)
        {
            bool bRetry = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("ReleaseContactGroup (E)", "SYCMS");

            do
            {
                try
                {
                    bRetry = false;

                    if (!PrepareServiceParameter()) continue;

                    // create request
                    ContactWebService.ReleaseContactGroupRequest request = new ContactWebService.ReleaseContactGroupRequest();
                    // The group is identified by a plain string id here, not by a ContactId as in
                    // DeleteContactGroup.
                    request.id = contactgroupID;

                    // execute service call
                    m_contactService.releaseContactGroup(request);
                    break;
                }
                catch (Exception ex)
                {
                    //Reconnect Part
                    m_ServiceInfo = GetServiceInfo(ex);

                    if ((m_ServiceInfo == null) || (ex is System.Web.Services.Protocols.SoapException))
                    {
                        Siemens.Diagnostics.Failure.DoStackTrace(ex);
                        TWL("ReleaseContactGroup", false);
                        return;
                    }
                }
            } while (!bRetry);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("ReleaseContactGroup (L)", "SYCMS");
        }

        /// <summary>
        /// Starts releaseContactGroupAsync; the result arrives through
        /// ReleaseContactGroupCompleted.
        /// </summary>
        private void ReleaseContactGroupAsync(string contactgroupID)
        {
            bool bRetry = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("ReleaseContactGroupAsync (E)", "SYCMS");

            do
            {
                try
                {
                    bRetry = false;

                    if (!PrepareServiceParameter()) continue;


                    // create request
                    ContactWebService.ReleaseContactGroupRequest request = new ContactWebService.ReleaseContactGroupRequest();
                    request.id = contactgroupID;

                    // execute service call
                    m_contactService.releaseContactGroupAsync(request);
                    break;
                }
                catch (Exception ex)
                {
                    //Reconnect Part
                    m_ServiceInfo = GetServiceInfo(ex);

                    if ((m_ServiceInfo == null) || (ex is System.Web.Services.Protocols.SoapException))
                    {
                        Siemens.Diagnostics.Failure.DoStackTrace(ex);
                        TWL("ReleaseContactGroupAsync", false);
                        return;
                    }
                }
            } while (!bRetry);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("ReleaseContactGroupAsync (L)", "SYCMS");
        }
        #endregion ReleaseContactGroup

        #region UnreleaseContactGroup
        /// <summary>
        /// Blocking counterpart of ReleaseContactGroup for unreleasing a group by string id. The
        /// reply is discarded, and failures after giving up are only traced and reported.
        /// </summary>
        private void UnreleaseContactGroup(string id)
        {
            bool bRetry = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("UnreleaseContactGroup (E)", "SYCMS");

            do
            {
                try
                {
                    bRetry = false;

                    if (!PrepareServiceParameter()) continue;


                    // create request
                    ContactWebService.UnreleaseContactGroupRequest request = new ContactWebService.UnreleaseContactGroupRequest();
                    request.id = id;

                    // execute service call
                    m_contactService.unreleaseContactGroup(request);
                    break;
                }
                catch (Exception ex)
                {
                    //Reconnect Part
                    m_ServiceInfo = GetServiceInfo(ex);

                    if ((m_ServiceInfo == null) || (ex is System.Web.Services.Protocols.SoapException))
                    {
                        Siemens.Diagnostics.Failure.DoStackTrace(ex);
                        TWL("UnreleaseContactGroup", false);
                        return;
                    }
                }
            } while (!bRetry);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("UnreleaseContactGroup (L)", "SYCMS");
        }

        /// <summary>
        /// Starts unreleaseContactGroupAsync; the result arrives through
        /// UnreleaseContactGroupCompleted.
        /// </summary>
        private void UnreleaseContactGroupAsync(string id)
        {
            bool bRetry = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("ReleaseContactGroupAsync (E)", "SYCMS");

            do
            {
                try
                {
                    bRetry = false;

                    if (!PrepareServiceParameter()) continue;


                    // create request
                    ContactWebService.UnreleaseContactGroupRequest request = new ContactWebService.UnreleaseContactGroupRequest();
                    request.id = id;

                    // execute service call
                    m_contactService.unreleaseContactGroupAsync(request);
                    break;
                }
                catch (Exception ex)
                {
                    //Reconnect Part
                    m_ServiceInfo = GetServiceInfo(ex);

                    if ((m_ServiceInfo == null) || (ex is System.Web.Services.Protocols.SoapException))
                    {
                        Siemens.Diagnostics.Failure.DoStackTrace(ex);
                        TWL("UnreleaseContactGroupAsync", false);
                        return;
                    }
                }
            } while (!bRetry);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("UnreleaseContactGroupAsync (L)", "SYCMS");
        }
        #endregion UnreleaseContactGroup

        #region RefreshPrivateContact

        /// <summary>
        /// Asks the server for a fresh copy of one contact, limited by iMaxResults and the given
        /// connectors, and returns the refreshed contact or null. The result is not written to
        /// m_dictionaryCachePrivate, so a copy cached by FindContactByName stays unchanged.
        /// contactid must be non-null, as the entry trace reads its fields unconditionally.
        /// </summary>
        public ContactWebService.BasicContactDTO RefreshPrivateContact(ContactWebService.ContactId contactid, int iMaxResults, string[] sDirectoryConnectors)
        {
            bool bRetry = false;
            string sTraceFuncName = "RefreshPrivateContact";
            TWE(sTraceFuncName, "ContactId.DirectoryConnector = '" + contactid.directoryConnector + "' - ContactId.ContactId = '" + contactid.contactId + "'");

            ContactWebService.RefreshPrivateContactReply reply = null;
            do
            {
                try
                {
                    bRetry = false;

                    #region Prepare Parameters

                    // No instance ends the loop with reply null, so the else branch below returns
                    // null.
                    if (!PrepareServiceParameter()) { bRetry = true; continue; }
                    
                    #endregion Prepare Parameters

                    // create connection parameter
                    ContactWebService.ConnectionDTO connectionParameter = new ContactWebService.ConnectionDTO();
                    connectionParameter.decoratorClassOfContact = "com.siemens.galvevan.contactservice.generated.interf.ExtendedContact";
                    // Unlike the lookups by id, this request carries a connector list as well as
                    // the id.
                    connectionParameter.directoryConnectorList = sDirectoryConnectors;

                    // create request
                    ContactWebService.RefreshPrivateContactRequest request = new ContactWebService.RefreshPrivateContactRequest();
                    request.maxResults = iMaxResults;
                    request.connectionParameter = connectionParameter;
                    request.id = contactid;

                    // execute service call
                    reply = m_contactService.refreshPrivateContact(request);
                    break;
                }
                catch (Exception ex)
                {
                    //Reconnect Part
                    m_ServiceInfo = GetServiceInfo(ex);

                    if ((m_ServiceInfo == null) || (ex is System.Web.Services.Protocols.SoapException))
                    {
                        Siemens.Diagnostics.Failure.DoStackTrace(ex);
                        TWL("RefreshPrivateContact", false);
                        return null;
                    }
                }
            } while (!bRetry);
            if (reply != null)
            {
                // The exit trace shows the refreshed display name, or a bare '(L)' when the reply
                // holds no contact; in that case null is returned as well.
                TWL("RefreshPrivateContact", reply.refreshedContact == null ? null : "dtoContact.DisplayName = '" + reply.refreshedContact.displayName + "'");
                return reply.refreshedContact;
            }
            else
            {
                TWL("RefreshPrivateContact", null);
                return null;
            }
        }

        #endregion RefreshPrivateContact

        #region ContactToString

        /// <summary>
        /// Builds the multi-line text shown in the confirmation box for adding and modifying a
        /// contact. It holds the display name, a presence line, one line per phone, fax, email and
        /// SIP address (or a 'no ... commaddrs' line when a list is null or empty), and a chat
        /// line.
        /// </summary>
        private static string ToText(ContactWebService.BasicContactDTO dtoContact)
        {
            StringBuilder sbText = new StringBuilder();
            sbText.AppendLine(dtoContact.displayName);
            // The presence text starts as the 'No Presence' value; the comparisons further down
            // depend on this exact string.
            string sPresenceText = "      No Presence";
            // Presence counts as set if any AppSpecificPresenceInfo property has a value whose
            // text is '1'; a later entry with another value does not clear it. The value must be
            // non-null for that key, since ToString is called on it.
            if (dtoContact.decoratorSpecificProperties != null)
            {
                foreach (ContactWebService.Property property in dtoContact.decoratorSpecificProperties)
                {
                    if (property.key == "AppSpecificPresenceInfo")
                    {
                        if (property.value.ToString() == "1")
                        {
                            sPresenceText = "      With Presence";
                        }
                    }
                }
            }
            // Cross-check with the identity: presence without an identity shows NO SYMUSERID FOR
            // PRESENCE, and an identity without presence shows NO PRESENCE FOR SYMUSER. The other
            // two combinations keep No Presence or With Presence.
            if (string.IsNullOrEmpty(dtoContact.symIdentityOfContact))
            {
                if (sPresenceText != "      No Presence")
                {
                    sPresenceText = "      NO SYMUSERID FOR PRESENCE";
                }
            }
            else
            {
                if (sPresenceText == "      No Presence")
                {
                    sPresenceText = "      NO PRESENCE FOR SYMUSER";
                }
            }
            sbText.AppendLine(sPresenceText);

            if (dtoContact.phoneList != null && dtoContact.phoneList.Length > 0)
            {
                foreach (ContactWebService.PhoneDTO dtoPhone in dtoContact.phoneList)
                {
                    // Each address line reads prefix.name=value(normalizedValue). A phone named
                    // work with value 0123 and normalized value 123 gives '   tel.work=0123(123)'.
                    sbText.AppendLine("   tel." + dtoPhone.name + "=" + dtoPhone.value
                        + "(" + dtoPhone.normalizedValue + ")");
                }
            }
            else
            {
                // A null list and an empty list give the same placeholder line, so the text does
                // not tell them apart.
                sbText.AppendLine("      no tel commaddrs");
            }

            if (dtoContact.faxList != null && dtoContact.faxList.Length > 0)
            {
                foreach (ContactWebService.FaxDTO dtoFax in dtoContact.faxList)
                {
                    sbText.AppendLine("   fax." + dtoFax.name + "=" + dtoFax.value
                        + "(" + dtoFax.normalizedValue + ")");
                }
            }
            else
            {
                sbText.AppendLine("      no fax commaddrs");
            }

            if (dtoContact.emailList != null && dtoContact.emailList.Length > 0)
            {
                foreach (ContactWebService.EmailDTO dtoEMail in dtoContact.emailList)
                {
                    sbText.AppendLine("   mailto." + dtoEMail.name + "=" + dtoEMail.value
                        + "(" + dtoEMail.normalizedValue + ")");
                }
            }
            else
            {
                sbText.AppendLine("      no mail commaddrs");
            }

            if (dtoContact.sipList != null && dtoContact.sipList.Length > 0)
            {
                foreach (ContactWebService.SipDTO dtoSip in dtoContact.sipList)
                {
                    sbText.AppendLine("   sip." + dtoSip.name + "=" + dtoSip.value
                        + "(" + dtoSip.normalizedValue + ")");
                }
            }
            else
            {
                sbText.AppendLine("      no sip commaddrs");
            }

            string sChat = "      no chat address";
            if (dtoContact.decoratorSpecificProperties != null)
            {
                foreach (ContactWebService.Property property in dtoContact.decoratorSpecificProperties)
                {
                    if (property.key == "ImAddress")
                    {
                        // The last ImAddress property with a non-empty value wins, because the
                        // loop does not stop at the first match; null or empty values are skipped.
                        if (property.value != null && !string.IsNullOrEmpty(property.value.ToString()))
                        {
                            sChat = "   chat=" + property.value;
                        }
                    }
                }
            }
            sbText.AppendLine(sChat);

            return sbText.ToString();
        }

        /// <summary>
        /// Confirmation text for a group: its name, then each member's contactId indented by three
        /// spaces, or a 'no group members' line when the id list is null or empty.
        /// </summary>
        private static string ToText(ContactWebService.ContactGroupDTO dtoGroup)
        {
            StringBuilder sbText = new StringBuilder();
            sbText.AppendLine(dtoGroup.name);
            // Only contactId is listed; members with the same id in different directories look the
            // same in this text.
            if (dtoGroup.contactIds != null && dtoGroup.contactIds.Length > 0)
            {
                foreach (ContactWebService.ContactId member in dtoGroup.contactIds)
                {
                    sbText.AppendLine("   " + member.contactId);
                }
            }
            else
            {
                sbText.AppendLine("      no group members");
            }
            return sbText.ToString();
        }

        #endregion ContactToString

        #region Trace

        /// <summary>
        /// Writes a numbered entry line. With tracing off it returns first, so iCount does not
        /// advance. For example, the fifth traced entry of FindContactById with the parameters Id =
        /// '7' writes FindContactById (E5) - Id = '7'.
        /// </summary>
        private void TWE(string sName, string sParameters)
        {
            if (!Siemens.Diagnostics.Trace.Active) return;

            // These three names skip the extra marker line; every other name gets that line before
            // its numbered entry.
            switch (sName)
            {
                case "FindContactByName":
                case "FindContactBySymUser":
                case "GetContactGroupList":
                    break;
                default:
                    TW("SERVERAUFRUF " + sName);
                    break;
            }

            iCount++;

            // With empty or null parameters only the name and counter are written, for example
            // ModifyContactAsync (E3).
            if (string.IsNullOrEmpty(sParameters))
            {
                TW(sName + " (E" + iCount + ")");
            }
            else
            {
                TW(sName + " (E" + iCount + ") - " + sParameters);
            }
        }

        /// <summary>
        /// Writes the exit line. A null return value gives 'Name (L)'; anything else is appended
        /// through ToString, so false prints as 'Name (L) - Return = False'. Exit lines carry no
        /// counter, so they match entry lines only by name and order.
        /// </summary>
        private void TWL(string sName, object oReturn)
        {
            if (!Siemens.Diagnostics.Trace.Active) return;

            if (oReturn == null)
            {
                TW(sName + " (L)");
            }
            else
            {
                TW(sName + " (L) - Return = " + oReturn.ToString());
            }
        }

        /// <summary>
        /// The single output point for TWE and TWL, as well as the failover messages. It adds a
        /// fixed marker prefix, writes under the SYCMS category, and does nothing while tracing is
        /// off.
        /// </summary>
        private void TW(string sText)
        {
            if (!Siemens.Diagnostics.Trace.Active) return;

            Siemens.Diagnostics.Trace.WriteLine("######## " + sText, "SYCMS");
        }

        /// <summary>
        /// Entry counter for all methods of this instance. It grows by one per traced entry and
        /// starts again only with a new object.
        /// </summary>
        int iCount = 0;
        #endregion Trace
    }
}
