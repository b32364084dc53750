/*
 * Wraps one SOAP proxy for a user directory service behind retrying, failover-aware methods. The
 * constructor wires every proxy completion event to a forwarding handler, and Start then resolves
 * a first service instance. Each operation runs the same loop: PrepareServiceParameter applies the
 * current instance to the proxy, the proxy is called, and on an exception a GetServiceInfo
 * overload is asked for another instance until the call succeeds, the fault is a SoapException, or
 * no instance remains. The proxy, m_ServiceInfo, m_listServices and the inherited ServiceInfo and
 * Connected values are shared by all calls. Synchronous variants return data, null or result args,
 * and some rethrow; asynchronous variants only start the request.
 */
using System;
using System.Collections.Generic;
using Siemens.Diagnostics;
using Siemens.Runtime;
using Siemens.Galvevan.Services.UserWebService;

namespace Siemens.Galvevan.Services.UserService {
    /// <summary>
    /// Wraps the generated SOAP proxy for the user web service: every call first points the proxy
    /// at a chosen service instance, then retries on transport failure after picking another
    /// instance. A SoapException ends the retry loop, because it is a fault the service returned,
    /// not a lost connection.
    /// </summary>
    public class UserServiceManagement : Siemens.Galvevan.Services.Service
    {
        /// <summary>
        /// The single proxy instance shared by every call. Its Url, Proxy and authentication header
        /// are overwritten before each request, so concurrent calls on one manager share these
        /// settings.
        /// </summary>
        private UserService_Service m_UserService;
        /// <summary>
        /// Derived from the proxy's default Url in the constructor and used as the lookup key when
        /// asking for available service instances.
        /// </summary>
        private string m_sServiceName;

        /// <summary>
        /// Each proxy completion event is subscribed exactly once here. Subscribing again elsewhere
        /// would raise the matching public event twice per call.
        /// </summary>
        public UserServiceManagement()
		{
		    //Proxy-Objekt für UserService erzeugen
            m_UserService = new UserService_Service();

            //Timeout für Soap-Anfragen aus der Registry setzen    
            m_UserService.Timeout = Registry.ReadInt32(Registry.RegistryRoots.LocalMachine, "software\\siemens\\pridalor","SoapRequestTimeout",5000);

            //Async-SOAP-Ereignissen anknüpfen
            m_UserService.findUsersCompleted                        += new findUsersCompletedEventHandler(m_UserService_findUsersCompleted);
            // Each handler wired here is a method of this class that forwards to one public event.
            // This list and the public event list must change together: an operation whose proxy
            // event is not wired here never reaches subscribers of its public counterpart, even
            // though its request still completes.
            m_UserService.findUsersByDisplayNameCompleted           += new findUsersByDisplayNameCompletedEventHandler(m_UserService_findUsersByDisplayNameCompleted);
            m_UserService.retrieveByExternalIdentifierCompleted     += new retrieveByExternalIdentifierCompletedEventHandler(m_UserService_retrieveByExternalIdentifierCompleted);
            m_UserService.getByIdentityCompleted                    += new getByIdentityCompletedEventHandler(m_UserService_getByIdentityCompleted);
            m_UserService.getByIdentitiesCompleted                  += new getByIdentitiesCompletedEventHandler(m_UserService_getByIdentitiesCompleted);
            m_UserService.setOneNumberServiceDeviceCompleted        += new setOneNumberServiceDeviceCompletedEventHandler(m_UserService_setOneNumberServiceDeviceCompleted);
            m_UserService.getDeviceListCompleted                    += new getDeviceListCompletedEventHandler(m_UserService_getDeviceListCompleted);
            m_UserService.getCustomAttributesCompleted              += new getCustomAttributesCompletedEventHandler(m_UserService_getCustomAttributesCompleted);
            m_UserService.findUsersByExternalSystemCompleted        += new findUsersByExternalSystemCompletedEventHandler(m_UserService_findUsersByExternalSystemCompleted);
            m_UserService.setPreferredDeviceCompleted               += new setPreferredDeviceCompletedEventHandler(this.m_UserService_setPreferredDeviceCompleted);
            m_UserService.setPreferredNamedDeviceListCompleted      += new setPreferredNamedDeviceListCompletedEventHandler(this.m_UserService_setPreferredNamedDeviceListCompleted);
            m_UserService.createCompleted                           += new createCompletedEventHandler(this.m_UserService_createCompleted);
            m_UserService.deleteCompleted                           += new deleteCompletedEventHandler(this.m_UserService_deleteCompleted);
            m_UserService.setAssociatedDevicesCompleted             += new setAssociatedDevicesCompletedEventHandler(this.m_UserService_setAssociatedDevicesCompleted);
            m_UserService.createAssociatedDeviceCompleted           += new createAssociatedDeviceCompletedEventHandler(this.m_UserService_createAssociatedDeviceCompleted);
            m_UserService.deleteAssociatedDeviceCompleted           += new deleteAssociatedDeviceCompletedEventHandler(this.m_UserService_deleteAssociatedDeviceCompleted);
            m_UserService.addANIIdentifierCompleted                 += new addANIIdentifierCompletedEventHandler(this.m_UserService_addANIIdentifierCompleted);
            m_UserService.deleteANIIdentifierCompleted              += new deleteANIIdentifierCompletedEventHandler(this.m_UserService_deleteANIIdentifierCompleted);
            m_UserService.updateDeviceCompleted                     += new updateDeviceCompletedEventHandler(this.m_UserService_updateDeviceCompleted);
            m_UserService.setCurrentTimeZoneCompleted               += new setCurrentTimeZoneCompletedEventHandler(this.m_UserService_setCurrentTimeZoneCompleted);
            m_UserService.setCustomAttributesCompleted              += new setCustomAttributesCompletedEventHandler(this.m_UserService_setCustomAttributesCompleted);
            m_UserService.findUsersByAssignedDeviceAddressCompleted += new findUsersByAssignedDeviceAddressCompletedEventHandler(this.m_UserService_findUsersByAssignedDeviceAddressCompleted);
            m_UserService.setDefaultLocaleCompleted                 += new setDefaultLocaleCompletedEventHandler(this.m_UserService_setDefaultLocaleCompleted);
            m_UserService.setHomeTimeZoneCompleted                  += new setHomeTimeZoneCompletedEventHandler(this.m_UserService_setHomeTimeZoneCompleted);
            m_UserService.findUsersByOneNumberServiceDeviceAddressCompleted += new findUsersByOneNumberServiceDeviceAddressCompletedEventHandler(this.m_UserService_findUsersByOneNumberServiceDeviceAddressCompleted);
            m_UserService.updateCompleted                             += new updateCompletedEventHandler(this.m_UserService_updateCompleted);
            m_UserService.findUsersByVanityCodeStringCompleted        += new findUsersByVanityCodeStringCompletedEventHandler(this.m_UserService_findUsersByVanityCodeStringCompleted);
            m_UserService.findUsersByVanityCodeNumberCompleted        += new findUsersByVanityCodeNumberCompletedEventHandler(this.m_UserService_findUsersByVanityCodeNumberCompleted);
            m_UserService.retrieveByAccountNameCompleted              += new retrieveByAccountNameCompletedEventHandler(this.m_UserService_retrieveByAccountNameCompleted);
            m_UserService.setExternalIdentifierCompleted              += new setExternalIdentifierCompletedEventHandler(this.m_UserService_setExternalIdentifierCompleted);
            m_UserService.deleteExternalIdentifierCompleted           += new deleteExternalIdentifierCompletedEventHandler(this.m_UserService_deleteExternalIdentifierCompleted);
            m_UserService.getExternalIdentifiersCompleted             += new getExternalIdentifiersCompletedEventHandler(this.m_UserService_getExternalIdentifiersCompleted);
            m_UserService.createOrUpdateNamedDeviceListCompleted      += new createOrUpdateNamedDeviceListCompletedEventHandler(this.m_UserService_createOrUpdateNamedDeviceListCompleted);
            m_UserService.deleteNamedDeviceListCompleted              += new deleteNamedDeviceListCompletedEventHandler(this.m_UserService_deleteNamedDeviceListCompleted);
            m_UserService.setPreferredTargetCompleted                 += new setPreferredTargetCompletedEventHandler(this.m_UserService_setPreferredTargetCompleted);
            m_UserService.setPreferredTargetAndDeviceCompleted        += new setPreferredTargetAndDeviceCompletedEventHandler(this.m_UserService_setPreferredTargetAndDeviceCompleted);

            // Must run after the proxy is constructed, because it reads the default Url the proxy
            // was generated with.
            m_sServiceName = GetServiceNameFromUrl(m_UserService.Url);
		}

        /// <summary>
        /// The return value reports "no service found" when no instance was resolved, but the
        /// manager stays usable. Later calls go through PrepareServiceParameter, which tries to
        /// resolve an instance again.
        /// </summary>
        public ServiceResultArgs Start(string sServer, int iPort, string sUser, string sPassword, bool bUseHttps, bool bUseStandardProxy, bool bUseSingleSignOn) {
            // Init1 gets the connection settings together with the service name derived in the
            // constructor, so Start relies on construction having finished. Its result object is
            // what Start returns, reworded only when no instance was found.
            ServiceResultArgs args = Init1(sServer, iPort, sUser, sPassword, bUseHttps, bUseStandardProxy, bUseSingleSignOn, m_sServiceName, "");
            // Cached so that GetServiceInfo can drop this instance from the candidate list when a
            // call through it fails.
            m_ServiceInfo = ServiceInfo;
            // ServiceInfo is read after Init1, so null here means that Init1 resolved no instance.
            // The proxy then still points at the default Url it was built with, because
            // SetParameter is skipped.
            if (m_ServiceInfo == null) {
                args.ChangeTo("no service found", "reconnect is started");
            } else {
                // Only applied when an instance exists, because SetParameter dereferences
                // ServiceInfo.URI.
                SetParameter();
            }

            // Callers should inspect the returned args rather than assume a connection. A manager
            // returned from Start with no instance still accepts calls and tries to resolve an
            // instance on each one.
            return args;
        }

        #region public events
        /// <summary>
        /// Each public event mirrors one proxy completion event and is raised with this manager as
        /// sender, so a handler that casts sender gets a UserServiceManagement, not the proxy. The
        /// args are the proxy's own type, so handlers should check Error before reading any result.
        /// </summary>
        public event createCompletedEventHandler                                CreateCompleted;
        public event deleteCompletedEventHandler                                DeleteCompleted;
        public event findUsersByDisplayNameCompletedEventHandler                FindUsersByDisplayNameCompleted;
        public event findUsersCompletedEventHandler                             FindUsersCompleted;
        public event getDeviceListCompletedEventHandler                         GetDeviceListCompleted;
        public event getByIdentityCompletedEventHandler                         GetByIdentityCompleted;
        public event getByIdentitiesCompletedEventHandler                       GetByIdentitiesCompleted;
        public event getCustomAttributesCompletedEventHandler                   GetCustomAttributesCompleted;
        public event setPreferredDeviceCompletedEventHandler                    SetPreferredDeviceCompleted;
        public event setPreferredNamedDeviceListCompletedEventHandler           SetPreferredNamedDeviceListCompleted;
        public event setOneNumberServiceDeviceCompletedEventHandler             SetOneNumberServiceDeviceCompleted;
        public event retrieveByExternalIdentifierCompletedEventHandler          RetrieveByExternalIdentifierCompleted;
        public event setAssociatedDevicesCompletedEventHandler                  SetAssociatedDevicesCompleted;
        public event updateDeviceCompletedEventHandler                          UpdateDeviceCompleted;
        public event setCustomAttributesCompletedEventHandler                   SetCustomAttributesCompleted;
        public event setCurrentTimeZoneCompletedEventHandler                    SetCurrentTimeZoneCompleted;
        public event findUsersByAssignedDeviceAddressCompletedEventHandler      FindUsersByAssignedDeviceAddressCompleted;
        public event setDefaultLocaleCompletedEventHandler                      SetDefaultLocaleCompleted;
        public event setHomeTimeZoneCompletedEventHandler                       SetHomeTimeZoneCompleted;
        public event findUsersByOneNumberServiceDeviceAddressCompletedEventHandler FindUsersByOneNumberServiceDeviceAddressCompleted;
        public event updateCompletedEventHandler                                UpdateCompleted;
        public event findUsersByVanityCodeStringCompletedEventHandler           FindUsersByVanityCodeStringCompleted;
        public event findUsersByVanityCodeNumberCompletedEventHandler           FindUsersByVanityCodeNumberCompleted;
        public event retrieveByAccountNameCompletedEventHandler                 RetrieveByAccountNameCompleted;
        public event setExternalIdentifierCompletedEventHandler                 SetExternalIdentifierCompleted;
        public event deleteExternalIdentifierCompletedEventHandler              DeleteExternalIdentifierCompleted;
        public event getExternalIdentifiersCompletedEventHandler                GetExternalIdentifiersCompleted;
        public event findUsersByExternalSystemCompletedEventHandler             FindUsersByExternalSystemCompleted;
        public event createOrUpdateNamedDeviceListCompletedEventHandler         CreateOrUpdateNamedDeviceListCompleted;
        public event deleteNamedDeviceListCompletedEventHandler                 DeleteNamedDeviceListCompleted;
        public event setPreferredTargetCompletedEventHandler                    SetPreferredTargetCompleted;
        public event setPreferredTargetAndDeviceCompletedEventHandler           SetPreferredTargetAndDeviceCompleted;
        public event addANIIdentifierCompletedEventHandler                      AddANIIdentifierCompleted;
        public event deleteANIIdentifierCompletedEventHandler                   DeleteANIIdentifierCompleted;
        public event createAssociatedDeviceCompletedEventHandler                CreateAssociatedDeviceCompleted;
        public event deleteAssociatedDeviceCompletedEventHandler                DeleteAssociatedDeviceCompleted;
        #endregion

        /// <summary>
        /// The instance currently in use. GetServiceInfo removes it from m_listServices before
        /// choosing another, so a failed instance is not picked again until the list is refilled.
        /// </summary>
        ServiceParameter m_ServiceInfo;

        /// <summary>
        /// The failover candidate pool. It shrinks by one per failure and is refilled from the
        /// service lookup only when it becomes empty.
        /// </summary>
        private List<ServiceParameter> m_listServices = new List<ServiceParameter>();

        #region Async death end

        #region deleteAssociatedDeviceCompleted
        /// <summary>
        /// All completion handlers below only re-raise the proxy event with this manager as sender.
        /// The null check skips the call when nobody is subscribed; the event args pass through
        /// unchanged, including any Error they carry.
        /// </summary>
        private void m_UserService_deleteAssociatedDeviceCompleted(object sender, Siemens.Galvevan.Services.UserWebService.deleteAssociatedDeviceCompletedEventArgs e) {
            if (DeleteAssociatedDeviceCompleted != null)
                DeleteAssociatedDeviceCompleted(this, e);
        }
        #endregion

        #region createAssociatedDeviceCompleted
        private void m_UserService_createAssociatedDeviceCompleted(object sender, Siemens.Galvevan.Services.UserWebService.createAssociatedDeviceCompletedEventArgs e) {
            if (CreateAssociatedDeviceCompleted != null)
                CreateAssociatedDeviceCompleted(this, e);
        }
        #endregion
        #region deleteANIIdentifierCompleted
        private void m_UserService_deleteANIIdentifierCompleted(object sender, Siemens.Galvevan.Services.UserWebService.deleteANIIdentifierCompletedEventArgs e) {
            if (DeleteANIIdentifierCompleted != null)
                DeleteANIIdentifierCompleted(this, e);
        }
        #endregion

        #region addANIIdentifierCompleted
        private void m_UserService_addANIIdentifierCompleted(object sender, Siemens.Galvevan.Services.UserWebService.addANIIdentifierCompletedEventArgs e) {
            if (AddANIIdentifierCompleted != null)
                AddANIIdentifierCompleted(this, e);
        }
        #endregion

        #region setPreferredTargetAndDeviceCompleted
        private void m_UserService_setPreferredTargetAndDeviceCompleted(object sender, setPreferredTargetAndDeviceCompletedEventArgs e) {
            if (SetPreferredTargetAndDeviceCompleted != null)
                SetPreferredTargetAndDeviceCompleted(this, e);
        }
        #endregion

        #region SetPreferredTargetCompleted
        private void m_UserService_setPreferredTargetCompleted(object sender, setPreferredTargetCompletedEventArgs e) {
            if (SetPreferredTargetCompleted != null)
                SetPreferredTargetCompleted(this, e);
        }
        #endregion
        #region DeleteNamedDeviceListCompleted
        private void m_UserService_deleteNamedDeviceListCompleted(object sender, deleteNamedDeviceListCompletedEventArgs e) {
            if (DeleteNamedDeviceListCompleted != null)
                DeleteNamedDeviceListCompleted(this, e);
        }
        #endregion
        #region createOrUpdateNamedDeviceListCompleted
        private void m_UserService_createOrUpdateNamedDeviceListCompleted(object sender, createOrUpdateNamedDeviceListCompletedEventArgs e) {
            if (CreateOrUpdateNamedDeviceListCompleted != null)
                CreateOrUpdateNamedDeviceListCompleted(this, e);
        }
        #endregion

        #region findUsersByVanityCodeNumberCompleted
        private void m_UserService_findUsersByVanityCodeNumberCompleted(object sender, Siemens.Galvevan.Services.UserWebService.findUsersByVanityCodeNumberCompletedEventArgs e) {
            if (FindUsersByVanityCodeNumberCompleted != null)
                FindUsersByVanityCodeNumberCompleted(this, e);
        }
        #endregion

        #region findUsersByVanityCodeStringCompleted
        private void m_UserService_findUsersByVanityCodeStringCompleted(object sender, Siemens.Galvevan.Services.UserWebService.findUsersByVanityCodeStringCompletedEventArgs e) {
            if (FindUsersByVanityCodeStringCompleted != null)
                FindUsersByVanityCodeStringCompleted(this, e);
        }
        #endregion
        #region findUsersByExternalSystemCompleted
        private void m_UserService_findUsersByExternalSystemCompleted(object sender, Siemens.Galvevan.Services.UserWebService.findUsersByExternalSystemCompletedEventArgs e) {
            if (FindUsersByExternalSystemCompleted != null)
                FindUsersByExternalSystemCompleted(this, e);
        }
        #endregion
        #region getExternalIdentifiersCompleted
        private void m_UserService_getExternalIdentifiersCompleted(object sender, Siemens.Galvevan.Services.UserWebService.getExternalIdentifiersCompletedEventArgs e) {
            if (GetExternalIdentifiersCompleted != null)
                GetExternalIdentifiersCompleted(this, e);
        }
        #endregion
        #region deleteExternalIdentifierCompleted
        private void m_UserService_deleteExternalIdentifierCompleted(object sender, Siemens.Galvevan.Services.UserWebService.deleteExternalIdentifierCompletedEventArgs e) {
            if (DeleteExternalIdentifierCompleted != null)
                DeleteExternalIdentifierCompleted(this, e);
        }
        #endregion
        #region setExternalIdentifierCompleted
        private void m_UserService_setExternalIdentifierCompleted(object sender, Siemens.Galvevan.Services.UserWebService.setExternalIdentifierCompletedEventArgs e) {
            if (SetExternalIdentifierCompleted != null)
                SetExternalIdentifierCompleted(this, e);
        }
        #endregion

        #region retrieveByAccountNameCompleted
        private void m_UserService_retrieveByAccountNameCompleted(object sender, Siemens.Galvevan.Services.UserWebService.retrieveByAccountNameCompletedEventArgs e) {
            if (RetrieveByAccountNameCompleted != null)
                RetrieveByAccountNameCompleted(this, e);
        }
        #endregion
        #region findUsersByOneNumberServiceDeviceAddressCompleted
        private void m_UserService_findUsersByOneNumberServiceDeviceAddressCompleted(object sender, Siemens.Galvevan.Services.UserWebService.findUsersByOneNumberServiceDeviceAddressCompletedEventArgs e) {
            if (FindUsersByOneNumberServiceDeviceAddressCompleted != null)
                FindUsersByOneNumberServiceDeviceAddressCompleted(this, e);
        }
        #endregion
        #region findUsersByAssignedDeviceAddressCompleted
        private void m_UserService_findUsersByAssignedDeviceAddressCompleted(object sender, Siemens.Galvevan.Services.UserWebService.findUsersByAssignedDeviceAddressCompletedEventArgs e) {
            if (FindUsersByAssignedDeviceAddressCompleted != null)
                FindUsersByAssignedDeviceAddressCompleted(this, e);
        }
        #endregion
        #region setCustomAttributesCompleted
        private void m_UserService_setCustomAttributesCompleted(object sender, Siemens.Galvevan.Services.UserWebService.setCustomAttributesCompletedEventArgs e) {
            if (SetCustomAttributesCompleted != null)
                SetCustomAttributesCompleted(this, e);
        }
        #endregion
        #region updateDeviceCompleted
        private void m_UserService_updateDeviceCompleted(object sender, Siemens.Galvevan.Services.UserWebService.updateDeviceCompletedEventArgs e) {
            if (UpdateDeviceCompleted != null)
                UpdateDeviceCompleted(this, e);
        }
        #endregion
        #region setAssociatedDevicesCompleted
        private void m_UserService_setAssociatedDevicesCompleted(object sender, Siemens.Galvevan.Services.UserWebService.setAssociatedDevicesCompletedEventArgs e) {
            if (SetAssociatedDevicesCompleted != null)
                SetAssociatedDevicesCompleted(this, e);
        }
        #endregion
        #region setPreferredNamedDeviceListCompleted
        private void m_UserService_setPreferredNamedDeviceListCompleted(object sender, setPreferredNamedDeviceListCompletedEventArgs e) {
            if (SetPreferredNamedDeviceListCompleted != null)
                SetPreferredNamedDeviceListCompleted(this, e);
        }
        #endregion
        #region setOneNumberServiceDeviceCompleted
        private void m_UserService_setOneNumberServiceDeviceCompleted(object sender, Siemens.Galvevan.Services.UserWebService.setOneNumberServiceDeviceCompletedEventArgs e) {
            if (SetOneNumberServiceDeviceCompleted != null)
                SetOneNumberServiceDeviceCompleted(this, e);
        }
        #endregion

        #region setPreferredDeviceCompleted
        private void m_UserService_setPreferredDeviceCompleted(object sender, Siemens.Galvevan.Services.UserWebService.setPreferredDeviceCompletedEventArgs e) {
            if (SetPreferredDeviceCompleted != null)
                SetPreferredDeviceCompleted(this, e);
        }
        #endregion
        #region getDeviceListCompleted
        private void m_UserService_getDeviceListCompleted(object sender, Siemens.Galvevan.Services.UserWebService.getDeviceListCompletedEventArgs e) {
            if (GetDeviceListCompleted != null)
                GetDeviceListCompleted(this, e);
        }
        #endregion

        #region getByIdentitiesCompleted
        private void m_UserService_getByIdentitiesCompleted(object sender, Siemens.Galvevan.Services.UserWebService.getByIdentitiesCompletedEventArgs e) {
            if (GetByIdentitiesCompleted != null)
                GetByIdentitiesCompleted(this, e);
        }
        #endregion
        #region getByIdentityCompleted
        private void m_UserService_getByIdentityCompleted(object sender, Siemens.Galvevan.Services.UserWebService.getByIdentityCompletedEventArgs e) {
            if (GetByIdentityCompleted != null)
                GetByIdentityCompleted(this, e);
        }
        #endregion
        #region updateCompleted
        private void m_UserService_updateCompleted(object sender, Siemens.Galvevan.Services.UserWebService.updateCompletedEventArgs e) {
            if (UpdateCompleted != null)
                UpdateCompleted(this, e);
        }
        #endregion

        #region setHomeTimeZoneCompleted
        private void m_UserService_setHomeTimeZoneCompleted(object sender, Siemens.Galvevan.Services.UserWebService.setHomeTimeZoneCompletedEventArgs e) {
            if (SetHomeTimeZoneCompleted != null)
                SetHomeTimeZoneCompleted(this, e);
        }
        #endregion
        #region setDefaultLocaleCompleted
        private void m_UserService_setDefaultLocaleCompleted(object sender, Siemens.Galvevan.Services.UserWebService.setDefaultLocaleCompletedEventArgs e) {
            if (SetDefaultLocaleCompleted != null)
                SetDefaultLocaleCompleted(this, e);
        }
        #endregion
        #region setCurrentTimeZoneCompleted
        private void m_UserService_setCurrentTimeZoneCompleted(object sender, Siemens.Galvevan.Services.UserWebService.setCurrentTimeZoneCompletedEventArgs e) {
            if (SetCurrentTimeZoneCompleted != null)
                SetCurrentTimeZoneCompleted(this, e);
        }
        #endregion
        #region retrieveByExternalIdentifierCompleted
        private void m_UserService_retrieveByExternalIdentifierCompleted(object sender, Siemens.Galvevan.Services.UserWebService.retrieveByExternalIdentifierCompletedEventArgs e) {
            if (RetrieveByExternalIdentifierCompleted != null)
                RetrieveByExternalIdentifierCompleted(this, e);
        }
        #endregion

        #region getCustomAttributesCompleted
        private void m_UserService_getCustomAttributesCompleted(object sender, Siemens.Galvevan.Services.UserWebService.getCustomAttributesCompletedEventArgs e) {
            if (GetCustomAttributesCompleted != null)
                GetCustomAttributesCompleted(this, e);
        }
        #endregion

        #region findUsersByDisplayNameCompleted
        private void m_UserService_findUsersByDisplayNameCompleted(object sender, Siemens.Galvevan.Services.UserWebService.findUsersByDisplayNameCompletedEventArgs e) {
            if (FindUsersByDisplayNameCompleted != null)
                FindUsersByDisplayNameCompleted(this, e);
        }
        #endregion
        #region findUsersCompleted
        private void m_UserService_findUsersCompleted(object sender, Siemens.Galvevan.Services.UserWebService.findUsersCompletedEventArgs e) {
            if (FindUsersCompleted != null)
                FindUsersCompleted(this, e);
        }
        #endregion

        #region deleteCompleted
        private void m_UserService_deleteCompleted(object sender, Siemens.Galvevan.Services.UserWebService.deleteCompletedEventArgs e) {
            if (DeleteCompleted != null)
                DeleteCompleted(this, e);
        }
        #endregion
        #region createCompleted
        private void m_UserService_createCompleted(object sender, Siemens.Galvevan.Services.UserWebService.createCompletedEventArgs e) {
            if (CreateCompleted != null)
                CreateCompleted(this, e);
        }
        #endregion

        #endregion Async

        #region GetServiceInfo
        /// <summary>
        /// Picks the next service instance after a failure. It drops the current instance, refills
        /// the pool when it is empty, then picks one at random so that clients spread across
        /// instances.
        /// </summary>
        private ServiceParameter GetServiceInfo() {
            // serviceInfo stays null when the pool is still empty after the refill step, and that
            // null return together with Connected left false is how this method signals that no
            // instance exists.
            ServiceParameter serviceInfo = null;

            // Reset first, so Connected stays false if the lookup or the indexing below throws.
            Connected = false;

            // While m_ServiceInfo is null, nothing is removed and the pool is used as it stands.
            // Otherwise the current instance is dropped, so a pool of three shrinks to two before
            // any choice is made.
            if (m_ServiceInfo != null) {
                if (m_listServices.Contains(m_ServiceInfo)) {
                    m_listServices.Remove(m_ServiceInfo);
                }
            }

            // Refills only when the pool is exhausted. With three instances, three successive
            // failures empty the list, and the fourth lookup starts a fresh round.
            if (m_listServices.Count < 1) {
                // The lookup uses the name derived in the constructor. A reply whose Services is
                // null counts as an empty array, so AddRange adds nothing, the count stays zero,
                // and the method returns null instead of throwing.
                m_listServices.AddRange(GetServiceInfosEx(m_sServiceName, "").Services ?? new ServiceParameter[0]);
            }

            // With more than one candidate, a random index is taken. For example, Next() returning
            // 17 with 3 candidates gives index 17 % 3 = 2. Next() never returns a negative value,
            // so the modulo stays within range.
            if (m_listServices.Count > 1) {
                // The seed is the tick count cast to int. The cast keeps only the low 32 bits of
                // the 64-bit value, so the seed may be negative, which Random accepts. A new
                // generator is created on each selection.
                Random rnd = new Random((int)DateTime.Now.Ticks);
            
                int rndValue        = rnd.Next();
                int rndValueInside  = rndValue % m_listServices.Count;

                serviceInfo = m_listServices[rndValueInside];
 
                // Connected becomes true only after an instance has been chosen, so within this
                // method a true value always comes with a non-null return.
                Connected   = true;
                // Selection messages are written under the SYTEL category, not under SYUSR like
                // the rest of this class, so a trace filter must include both to follow a
                // failover.
                if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("service found and select on this server: " + serviceInfo.URI, "SYTEL");

            } else if (m_listServices.Count == 1) {
                // Taken when exactly one candidate remains.
                serviceInfo = m_listServices[0];

                Connected   = true;

                // With one candidate there is no choice to make. The same instance is returned on
                // every call until a failure removes it and the pool is refilled.
                if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("only one service found at this server: " + serviceInfo.URI, "SYTEL");
            }

            // Callers receive the chosen entry itself from m_listServices, so a later Remove call
            // with that object takes out this same entry.
            return serviceInfo;
        }
        #endregion

        #region CreateSoapHeaderAuthentication
        /// <summary>
        /// Builds the custom SOAP header that carries the authentication statement under the key
        /// AUTHN_STATEMENT.
        /// </summary>
        private SoapHeaderAuthentication CreateSoapHeaderAuthentication(string AuthenticationStatement) {
            // A new header object is built on every call, so the proxy's header reference is
            // replaced rather than an object that an earlier request used being changed.
            SoapHeaderAuthentication SoapHeaderValue = new SoapHeaderAuthentication();
            // The key is a fixed literal and the statement becomes the value. Nothing in this
            // method checks the statement, so any non-empty text is sent as it is.
            SoapHeaderValue.Key = "AUTHN_STATEMENT";
            SoapHeaderValue.Value = AuthenticationStatement;
            return SoapHeaderValue;
        }
        #endregion

        #region Service Parameter
        /// <summary>
        /// Makes sure an instance is resolved and applied to the proxy before a request. A false
        /// return ends the callers' retry loops without calling the service.
        /// </summary>
        private bool PrepareServiceParameter() {
            // The branch is decided by the inherited ServiceInfo property, not by the
            // m_ServiceInfo field that Start and the catch blocks assign. Only ServiceInfo
            // controls whether a lookup runs here.
            bool bRet = false;

            // No instance resolved yet, for example after Start found none, so a resolution
            // attempt is made before every request until one succeeds.
            if (ServiceInfo == null) {
                // GetServiceToUse is called with a null argument, and its Successful flag decides
                // the branch. SetParameter then reads ServiceInfo, so this path depends on a
                // successful lookup having filled that property.
                GetServiceResultArgs rArgs =GetServiceToUse(null);
                if (rArgs.Successful) {
                    SetParameter();
                    bRet = true;
                } else {
                    // This message is written through TW, so it appears only while tracing is
                    // active. The caller sees nothing but the false return.
                    TW("no User service available, reconnect for this service is started");
                    bRet = false;
                }
            } else {
                // Even when an instance is already known, SetParameter runs again, so every
                // request carries the current Url, proxy setting and header.
                SetParameter();
                bRet = true;
            }
            return bRet;
        }

        /// <summary>
        /// Applies the resolved instance to the shared proxy. It must run before every request
        /// because failover may have replaced ServiceInfo since the last call.
        /// </summary>
        private void SetParameter(){
            // ServiceInfo must be non-null here. Both callers check that first: Start tests it
            // directly and PrepareServiceParameter applies it only after a non-null value or a
            // successful lookup.
            m_UserService.Url               = ServiceInfo.URI;
            m_UserService.Proxy             = ServiceInfo.Proxy;
            // This runs after the proxy Url has been changed and is given the same URI, so the
            // pool setting follows the instance the next request will use.
            SetConnectionPool(ServiceInfo.URI);
            string strAuth;
            // The statement is read once into a local, so the emptiness test and the header
            // creation below see the same value.
            strAuth = AuthenticationStatement;
            // The header is only set when a statement exists. An earlier header stays on the proxy
            // when the statement is later empty.
            if (!string.IsNullOrEmpty(strAuth)) {
                m_UserService.SoapHeaderAuthenticationValue = CreateSoapHeaderAuthentication(strAuth);
            }
        }
		#endregion

        #region BasicConnector

        #region Create

        /// <summary>
        /// Creates a new user in Galvevan.
        /// </summary>
        public UserIdentityDTO Create(UserDTO user)
        {
            // Returns the identity the service assigned, or null when no instance could be
            // prepared, when the service answered with a SoapException, or when failover found no
            // further instance. The return value does not show which of these happened; only the
            // trace does.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("Create-->", "SYUSR");

            CreateReply r   = null;

            // Common retry pattern: the loop ends on a completed request, on a SoapException or
            // when no instance can be prepared. Any other exception, such as a timeout or a
            // refused connection, switches instance and tries again while the failover finds one.
            do {
                try           {
                    // Cleared at the start of each pass. A pass in which
                    // PrepareServiceParameter fails ends the loop with r still null.
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode create()
                        CreateRequest req   = new CreateRequest();
                        req.user            = user;
                        // This is the blocking proxy call. A timeout here uses the proxy Timeout
                        // set in the constructor, so each unreachable instance can cost up to that
                        // long before the next attempt.
                        r = m_UserService.create(req);
                        bWhile              = true;
                    } else {
                        // Create traces this case before ending the loop, so a null result caused
                        // by a missing instance can be told apart in the trace from one caused by
                        // a fault.
                        TW("Userservice is not connected, reconnect is started");
                        bWhile              = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    // Failover happens for every exception, including a SoapException. The next
                    // call therefore uses a different instance even though this one answered.
                    m_ServiceInfo         = GetServiceInfo(ex);
                    // Example: a WebException from instance A, with another instance found, leaves
                    // bWhile false, and the loop runs again on that instance. A SoapException ends
                    // the loop at once even when another instance was found.
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            // r stays null when the service returned a fault, so callers get null instead of an
            // exception.
            if (r == null) {
                TWL("Create", null);
                return null;
            }

            // TWL passes the result to ToString, so the trace text depends on how the identity
            // type formats itself.
            TWL("Create", r.result);

            return r.result;
        }

        /// <summary>
        /// Creates a new user in Galvevan.
        /// </summary>
        public void CreateAsync(UserDTO user)
        {
            // Reports no failure to its caller. When PrepareServiceParameter fails, no request is
            // started, so CreateCompleted is not raised for this call, and the caller is not told.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("CreateAsync-->", "SYUSR");

            do {
                try           {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode create()
                        CreateRequest req   = new CreateRequest();
                        req.user            = user;
                        // Only starts the request. The result or error arrives later through
                        // CreateCompleted, which is raised from the proxy completion handler.
                        m_UserService.createAsync(req);
                        // Reaching this line only means the request was handed to the proxy. A
                        // later transport error goes to CreateCompleted and does not trigger the
                        // failover in this method.
                        bWhile              = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("CreateAsync--<", "SYUSR");

            return;
        }

        #endregion

        #region Delete

        /// <summary>
        /// Deletes a user from Galvevan.
        /// </summary>
        public void Delete(UserIdentityDTO userId)
        {
            // Rethrows to the caller when the service answers with a SoapException or when
            // failover finds no other instance; throw; keeps the original stack. Transport errors
            // with another instance available are retried silently. A failed
            // PrepareServiceParameter returns normally with nothing deleted.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("Delete-->", "SYUSR");

           do {
                try            {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode delete()
                        DeleteRequest req       = new DeleteRequest();
                        req.userId              = userId;
                        // The reply carries no data, so returning normally is the only sign of
                        // success this method gives.
                        m_UserService.delete(req);
                        bWhile                  = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                        throw;
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("Delete--<", "SYUSR");

            return;
        }

        /// <summary>
        /// Deletes a user from Galvevan.
        /// </summary>
        public void DeleteAsync(UserIdentityDTO userId)
        {
            // Failures while the request is started are retried or swallowed. The outcome of the
            // deletion itself is reported only through DeleteCompleted.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("DeleteAsync-->", "SYUSR");

            do {
                try            {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode delete()
                        DeleteRequest req       = new DeleteRequest();
                        req.userId              = userId;
                        // Nothing here waits for the request. The caller must subscribe to
                        // DeleteCompleted before calling to see errors from the request itself.
                        m_UserService.deleteAsync(req);
                        bWhile                  = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("DeleteAsync--<", "SYUSR");

            return;
        }

        #endregion

        #region FindUsers

        /// <summary>
        /// Get users by using different criterias.
        /// </summary>
        public UserDTO[] FindUsers(FinderContextDTO finderContext)
        {
            // results stays null on every failure path. A caller cannot tell a failed call from a
            // reply that the proxy turned into null, so null should not be read as "no users
            // match".
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("FindUsers-->", "SYUSR");

            UserDTO[] results   = null;

            do {
                try            {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode findUsers()
                        FindUsersRequest req    = new FindUsersRequest();
                        req.finderContext       = finderContext;
                        // The proxy returns the user array directly, with no reply wrapper to
                        // unpack as in Create or GetByIdentity.
                        results                 = m_UserService.findUsers(req);
                        bWhile                  = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("FindUsers--<", "SYUSR");

            return results;
        }

        /// <summary>
        /// Get users by using different criterias.
        /// </summary>
        public void FindUsersAsync(FinderContextDTO finderContext)
        {
            // The found users arrive only through FindUsersCompleted. This method returns as soon
            // as the request is started or abandoned.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("FindUsersAsync-->", "SYUSR");

            do {
                try  {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode findUsers()
                        FindUsersRequest req    = new FindUsersRequest();
                        req.finderContext       = finderContext;
                        m_UserService.findUsersAsync(req);
                        bWhile                  = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("FindUsersAsync--<", "SYUSR");

            return;
        }

        #endregion

        #region FindUsersByDisplayName

        /// <summary>
        /// Find users by using a display name.
        /// </summary>
        public UserDTO[] FindUsersByDisplayName(string displayNamePattern, FinderContextDTO finderContext)
        {
            // Same failure rules as FindUsers: null comes back for a fault, for a missing instance
            // and for an exhausted pool, and no exception reaches the caller.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("FindUsersByDisplayName-->", "SYUSR");

            UserDTO[] results   = null;

            do {
                try     {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode findUsersByDisplayName()
                        FindUsersByDisplayNameRequest req           = new FindUsersByDisplayNameRequest();
                        // The pattern is passed on unchanged. There is no local check, so an empty
                        // or null pattern is left to the service to accept or reject.
                        req.displayNamePattern                      = displayNamePattern;
                        req.finderContext                           = finderContext;
                        results                                     = m_UserService.findUsersByDisplayName(req);
                        bWhile                                      = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("FindUsersByDisplayName--<", "SYUSR");

            return results;
        }

        /// <summary>
        /// Find users by using a display name.
        /// </summary>
        public void FindUsersByDisplayNameAsync(string displayNamePattern, FinderContextDTO finderContext)
        {
            // The matches are reported through FindUsersByDisplayNameCompleted. Errors raised
            // while starting the request end in the failover logic and are not passed on.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("FindUsersByDisplayNameAsync-->", "SYUSR");

            do {
                try            {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode findUsersByDisplayName()
                        FindUsersByDisplayNameRequest req       = new FindUsersByDisplayNameRequest();
                        req.displayNamePattern                  = displayNamePattern;
                        req.finderContext                       = finderContext;
                        m_UserService.findUsersByDisplayNameAsync(req);
                        bWhile                                  = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("FindUsersByDisplayNameAsync--<", "SYUSR");

            return;
        }

        #endregion

        #region GetDeviceList

        /// <summary>
        /// Gets the user's device list. 
        /// </summary>
        public DeviceListDtoResultArgs GetDeviceList(UserIdentityDTO userId) {
            // Unlike most operations, this one always returns a non-null result object and never
            // throws, so failures are read from the args rather than from a null.
            TWE("GetDeviceList", "");

            // Fails fast with a result object instead of entering the retry loop when no instance
            // is connected.
            if (!Connected) {
                DeviceListDtoResultArgs rArgs = new DeviceListDtoResultArgs(false);
                rArgs.ChangeTo("user service is not connected", "");
                TWL("", rArgs);
                return rArgs;
            }

            bool bWhile = false;

            GetDeviceListReply r    = null;

            // rArgs1 starts as an unsuccessful placeholder, and the caller receives it unchanged
            // when the loop ends without a reply.
            DeviceListDtoResultArgs rArgs1 = new DeviceListDtoResultArgs(false);

            do {
                try           
                {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode getDeviceList()
                        GetDeviceListRequest req    = new GetDeviceListRequest();
                        req.userId                  = userId;
                        r                           = m_UserService.getDeviceList(req);
                        // A reply is wrapped as the result. If r were null, this line would throw
                        // and fall into the catch below.
                        rArgs1 = new DeviceListDtoResultArgs(r.result);
                        bWhile                      = true;
                    } else {
                        // Without this exit the loop would spin for as long as no instance can be
                        // resolved.
                        if (!Connected) {
                            TW("Userservice is not connected, reconnect is started");
                            bWhile = true;
                        }
                    }
                } catch (Exception ex) {
                    // Failover for this variant is decided by the result-args overload of
                    // GetServiceInfo. The loop ends when its Done flag is set, instead of testing
                    // for SoapException.
                    rArgs1.ChangeTo(ex);
                    // The args now carrying ex are passed to the result-args overload, which
                    // returns a separate ServiceResultArgs. Only that object's Exception is copied
                    // back, so the caller still receives the DeviceListDtoResultArgs type.
                    ServiceResultArgs rArgs = GetServiceInfo(rArgs1);
                    rArgs1.ChangeTo(rArgs.Exception);
                    // The loop exit is read from rArgs1 after the copy, not from the args
                    // GetServiceInfo returned, so it is rArgs1's Done that decides whether another
                    // instance is tried.
                    bWhile = rArgs1.Done;
                }
            } while (!bWhile);

            // TWL formats the args object with ToString, so the exit trace shows its own summary,
            // not the device list entries.
            TWL("GetDeviceList", rArgs1);

            return rArgs1;
        }

        /// <summary>
        /// Gets the user's device list. 
        /// </summary>
        public void GetDeviceListAsync(UserIdentityDTO userId)
        {
            // Unlike GetDeviceList, this variant has no Connected pre-check and uses the
            // exception-based failover, so it behaves like the other asynchronous starters.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("GetDeviceListAsync-->", "SYUSR");

            do {
                try  {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode getDeviceList()
                        GetDeviceListRequest req    = new GetDeviceListRequest();
                        req.userId                  = userId;
                        // The device list arrives through GetDeviceListCompleted. A caller reading
                        // it must handle args whose Error is set.
                        m_UserService.getDeviceListAsync(req);
                        bWhile                      = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("GetDeviceListAsync--<", "SYUSR");

            return;
        }

        #endregion

        #region GetByIdentity

        /// <summary>
        /// Get a user by his identity.
        /// </summary>
        public UserDTO GetByIdentity(UserIdentityDTO userId)
        {
            // Returns the user from the reply wrapper or null. As with Create, a SoapException, a
            // missing instance and an exhausted pool all produce null without an exception.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("GetByIdentity-->", "SYUSR");

            GetByIdentityReply r    = null;

            do {
                try           {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode getByIdentity()
                        GetByIdentityRequest req    = new GetByIdentityRequest();
                        req.userId                  = userId;
                        // The proxy returns a reply object whose result holds the user. The
                        // wrapper is unpacked only after the loop, once a reply is certain.
                        r                           = m_UserService.getByIdentity(req);
                        bWhile                      = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            // r is null whenever no call completed. Testing it here keeps the r.result access
            // below from throwing on those paths.
            if (r == null) {
                TWL("GetByIdentity", null);
                return null;
            }

            TWL("GetByIdentity", r.result);

            return r.result;
        }

        /// <summary>
        /// Get a user by his identity.
        /// </summary>
        public void GetByIdentityAsync(UserIdentityDTO userId)
        {
            // The user arrives through GetByIdentityCompleted. This method returns before the
            // service answers.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("GetByIdentityAsync-->", "SYUSR");

            do {
                try           {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode getByIdentity()
                        GetByIdentityRequest req    = new GetByIdentityRequest();
                        req.userId                  = userId;
                        m_UserService.getByIdentityAsync(req);
                        bWhile                      = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("GetByIdentityAsync--<", "SYUSR");

            return;
        }

        #endregion

        #region GetByIdentities

        /// <summary>
        /// Get several users by their identities.
        /// </summary>
        public UserDTO[] GetByIdentities(UserIdentityDTO[] userIds)
        {
            // Returns the proxy's array or null. A request for several identities is sent as one
            // call, so one failure affects all of them.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("GetByIdentities-->", "SYUSR");

            UserDTO[] r    = null;

            do {
                try            {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode getByIdentities()
                        UserIdentityDTO[] req   = userIds;
                        r                       = m_UserService.getByIdentities(req);
                        bWhile                  = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("GetByIdentities--<", "SYUSR");

            return r;
        }

        /// <summary>
        /// Get several users by their identities.
        /// </summary>
        public void GetByIdentitiesAsync(UserIdentityDTO[] userIds)
        {
            // The same array is handed to the proxy without copying, so a caller that changes it
            // before the request is serialized changes what is sent.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("GetByIdentitiesAsync-->", "SYUSR");

            do {
                try            {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode getByIdentities()
                        UserIdentityDTO[] req   = userIds;
                        m_UserService.getByIdentitiesAsync(req);
                        bWhile                  = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("GetByIdentitiesAsync--<", "SYUSR");

            return;
        }

        #endregion

        #region GetCustomAttributes

        /// <summary>
        /// Gets the custom attributes of a user as a list of key value pairs.
        /// </summary>
        public KeyValuesPairDTO[] GetCustomAttributes(UserIdentityDTO userId)
        {
            // Returns the attribute pairs or null, following the same rules as the other lookups:
            // faults and missing instances never throw here.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("GetCustomAttributes-->", "SYUSR");

            KeyValuesPairDTO[] r    = null;

            do {
                try            {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode getCustomAttributes()
                        GetCustomAttributesRequest req  = new GetCustomAttributesRequest();
                        req.userId                      = userId;
                        // The proxy returns the pair array directly, even though the request is a
                        // wrapper object.
                        r              = m_UserService.getCustomAttributes(req);
                        bWhile                          = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("GetCustomAttributes--<", "SYUSR");

            return r;
        }

        /// <summary>
        /// Gets the custom attributes of a user as a list of key value pairs.
        /// </summary>
        public void GetCustomAttributesAsync(UserIdentityDTO userId)
        {
            // The attributes arrive through GetCustomAttributesCompleted, and errors from the
            // request itself arrive in that event's args.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("GetCustomAttributesAsync-->", "SYUSR");

            do {
                try            {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode getCustomAttributes()
                        GetCustomAttributesRequest req  = new GetCustomAttributesRequest();
                        req.userId                      = userId;
                        m_UserService.getCustomAttributesAsync(req);
                        bWhile                          = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("GetCustomAttributesAsync--<", "SYUSR");

            return;
        }

        #endregion

        #region FindUsersByExternalSystem

        /// <summary>
        /// Get users by an external system.
        /// </summary>
        public UserDTO[] FindUsersByExternalSystem(ExternalSystemIdentityDTO externalSystemIdentity)
        {
            // Returns the matching users or null. The identity object is passed by reference into
            // the request without validation.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("FindUsersByExternalSystem-->", "SYUSR");

            UserDTO[] results   = null;

            do {
                try          {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode findUsersByExternalSystem()
                        FindUsersByExternalSystemRequest req        = new FindUsersByExternalSystemRequest();
                        req.externalSystemIdentity                  = externalSystemIdentity;
                        results                                     = m_UserService.findUsersByExternalSystem(req);
                        bWhile                                      = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("FindUsersByExternalSystem--<", "SYUSR");

            return results;
        }

        /// <summary>
        /// Get users by an external system.
        /// </summary>
        public void FindUsersByExternalSystemAsync(ExternalSystemIdentityDTO externalSystemIdentity)
        {
            // The users arrive through FindUsersByExternalSystemCompleted. Failures while starting
            // only switch the instance or end the loop.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("FindUsersByExternalSystemAsync-->", "SYUSR");

            do {
                try           {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode findUsersByExternalSystem()
                        FindUsersByExternalSystemRequest req        = new FindUsersByExternalSystemRequest();
                        req.externalSystemIdentity                  = externalSystemIdentity;
                        m_UserService.findUsersByExternalSystemAsync(req);
                        bWhile                                      = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("FindUsersByExternalSystemAsync--<", "SYUSR");

            return;
        }

        #endregion

        #region SetOneNumberServiceDevice

        /// <summary>
        /// Sets the definite one number service device for a user. 
        /// </summary>
        public void SetOneNumberServiceDevice(DeviceDTO onsDevice, UserIdentityDTO userId)
        {
            // Throws to the caller on a SoapException or when no other instance exists, like
            // Delete. A failed PrepareServiceParameter returns normally even though nothing was
            // set.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("SetOneNumberServiceDevice-->", "SYUSR");

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode setOneNumberServiceDevice()
                        SetOneNumberServiceDeviceRequest req        = new SetOneNumberServiceDeviceRequest();
                        req.onsDevice                               = onsDevice;
                        req.userId                                  = userId;
                        // The call returns no data, so success means only that no exception was
                        // raised.
                        m_UserService.setOneNumberServiceDevice(req);
                        bWhile                                      = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                        throw;
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("SetOneNumberServiceDevice--<", "SYUSR");

            return;
        }

        /// <summary>
        /// Sets the definite one number service device for a user. 
        /// </summary>
        public void SetOneNumberServiceDeviceAsync(DeviceDTO onsDevice, UserIdentityDTO userId)
        {
            // Unlike the synchronous variant, this one never rethrows. The outcome is reported
            // only through SetOneNumberServiceDeviceCompleted.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("SetOneNumberServiceDeviceAsync-->", "SYUSR");

            do {
                try            {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode setOneNumberServiceDevice()
                        SetOneNumberServiceDeviceRequest req        = new SetOneNumberServiceDeviceRequest();
                        req.onsDevice                               = onsDevice;
                        req.userId                                  = userId;
                        m_UserService.setOneNumberServiceDeviceAsync(req);
                        bWhile                                      = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("SetOneNumberServiceDeviceAsync--<", "SYUSR");

            return;
        }

        #endregion

        #region RetrieveByExternalIdentifier

        /// <summary>
        /// Retrieves user by external identifier.
        /// </summary>
        public UserDTO RetrieveByExternalIdentifier(string externalIdentifier, string externalSystemIdentity)
        {
            // Returns the user from the reply wrapper or null. Both strings go into the request
            // unchanged, so their format is checked only by the service.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("RetrieveByExternalIdentifier-->", "SYUSR");

            RetrieveByExternalIdentifierReply r    = null;

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode retrieveByExternalIdentifier()
                        RetrieveByExternalIdentifierRequest req     = new RetrieveByExternalIdentifierRequest();
                        req.externalIdentifier                      = externalIdentifier;
                        req.externalSystemIdentity                  = externalSystemIdentity;
                        // The reply wrapper is kept in r so that the null test after the loop can
                        // tell a completed call from an abandoned one.
                        r                                           = m_UserService.retrieveByExternalIdentifier(req);
                        bWhile                                      = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            // A completed call whose result is null also returns null here, through r.result, so
            // null covers both "not found" and "not called".
            if (r == null) {
                TWL("RetrieveByExternalIdentifier", null);
                return null;
            }

            TWL("RetrieveByExternalIdentifier", r.result);

            return r.result;
        }

        /// <summary>
        /// Retrieves user by external identifier.
        /// </summary>
        public void RetrieveByExternalIdentifierAsync(string externalIdentifier, string externalSystemIdentity)
        {
            // The user arrives through RetrieveByExternalIdentifierCompleted. Starting errors are
            // absorbed by failover.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("RetrieveByExternalIdentifierAsync-->", "SYUSR");

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode retrieveByExternalIdentifier()
                        RetrieveByExternalIdentifierRequest req     = new RetrieveByExternalIdentifierRequest();
                        req.externalIdentifier                      = externalIdentifier;
                        req.externalSystemIdentity                  = externalSystemIdentity;
                        m_UserService.retrieveByExternalIdentifierAsync(req);
                        bWhile                                      = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("RetrieveByExternalIdentifierAsync--<", "SYUSR");

            return;
        }

        #endregion

        #region SetAssociatedDevices

        /// <summary>
        /// Replaces user's associated devices with a list of associated devices
        /// </summary>
        public ServiceResultArgs SetAssociatedDevices(DeviceDTO[] associatedDevices, UserIdentityDTO userId)
        {
            // Returns result args that are successful only when setAssociatedDevices returned
            // without an exception. Failures never throw to the caller; they are carried in the
            // returned args.
            bool bWhile = false;

            // TWE already checks Trace.Active, so this outer check only saves building the
            // arguments.
            if (Siemens.Diagnostics.Trace.Active) TWE("SetAssociatedDevices", "");

            // When PrepareServiceParameter fails, this unsuccessful object is returned unchanged,
            // so the caller sees failure without an exception attached.
            ServiceResultArgs rArgs = new ServiceResultArgs(false);

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode setAssociatedDevices()
                        SetAssociatedDevicesRequest req     = new SetAssociatedDevicesRequest();
                        req.associatedDevices               = associatedDevices;
                        req.userId                          = userId;
                        // The whole list goes in one request. A partial list is sent as it stands,
                        // without a local check.
                        m_UserService.setAssociatedDevices(req);
                        // Success is recorded only after the call returned without an exception.
                        rArgs.ChangeTo(true);
                        bWhile                              = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    rArgs.ChangeTo(ex);
                    // The returned args replace rArgs, so a completed failover can turn the result
                    // into whatever that overload reports.
                    rArgs = GetServiceInfo(rArgs);
                    // The loop exit is read from the replacing args, so that overload alone
                    // decides whether another instance is tried.
                    bWhile = rArgs.Done;
                }
            } while (!bWhile);

            TWL("SetAssociatedDevices", rArgs);
            return rArgs;
        }

        /// <summary>
        /// Replaces user's associated devices with a list of associated devices
        /// </summary>
        public void SetAssociatedDevicesAsync(DeviceDTO[] associatedDevices, UserIdentityDTO userId)
        {
            // Starting errors are retried or swallowed. The result of the replacement arrives only
            // through SetAssociatedDevicesCompleted.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("SetAssociatedDevicesAsync-->", "SYUSR");

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode setAssociatedDevices()
                        SetAssociatedDevicesRequest req     = new SetAssociatedDevicesRequest();
                        req.associatedDevices               = associatedDevices;
                        req.userId                          = userId;
                        m_UserService.setAssociatedDevicesAsync(req);
                        bWhile                              = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("SetAssociatedDevicesAsync--<", "SYUSR");

            return;
        }

        #endregion

        #region CreateAssociatedDevice

        /// <summary>
        /// Creates one associated device for a user and returns the created device in
        /// DeviceDtoResultArgs. Errors are carried in the returned args rather than thrown, and
        /// failover decides when to stop through the Done flag of those args.
        /// </summary>
        public DeviceDtoResultArgs CreateAssociatedDevice(DeviceDTO associatedDevice, UserIdentityDTO userId) {
            bool bWhile = false;

            // associatedDevice and userId are dereferenced for the trace text, so a null argument
            // throws NullReferenceException whenever tracing is on, before any request is sent.
            if (Siemens.Diagnostics.Trace.Active) TWE("CreateAssociatedDevice", "associatedDevice = '" + associatedDevice.ToString() + "' - userId = '" + userId.fullyQualifiedUserId + "'");

            CreateAssociatedDeviceReply r   = null;

            // This placeholder is what the caller receives when PrepareServiceParameter fails or
            // when the failover ends the loop before any reply.
            DeviceDtoResultArgs rArgs = new DeviceDtoResultArgs(false);

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode createAssociatedDevice()
                        CreateAssociatedDeviceRequest req   = new CreateAssociatedDeviceRequest();
                        req.associatedDevice                = associatedDevice;
                        req.userId                          = userId;
                        // If the call throws, r keeps its earlier value and the catch below runs.
                        // Only a reply arriving replaces the placeholder.
                        r                                   = m_UserService.createAssociatedDevice(req);

                        // A fresh result object replaces the failed placeholder only when a reply
                        // arrived.
                        rArgs = new DeviceDtoResultArgs(r.result);
                        bWhile                              = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    rArgs.ChangeTo(ex);
                    // The exception carried by the failover result is copied back, so the caller
                    // sees the error that decided the outcome.
                    ServiceResultArgs rArgs1 = GetServiceInfo(rArgs);
                    rArgs.ChangeTo(rArgs1.Exception);
                    // Done is read after the exception is copied back, so the args handed to the
                    // caller decide the loop exit.
                    bWhile = rArgs.Done;
                }
            } while (!bWhile);

            // TWL formats the args with ToString, so the exit trace shows success or the carried
            // exception, not the device fields.
            TWL("CreateAssociatedDevice", rArgs);

            return rArgs;
        }

        /// <summary>
        /// Create a new associated device for the user
        /// </summary>
        public void CreateAssociatedDeviceAsync(DeviceDTO associatedDevice, UserIdentityDTO userId) {
            // Starts the creation and returns at once. The created device arrives through
            // CreateAssociatedDeviceCompleted.
            bool bWhile = false;

            // Both arguments are dereferenced for the trace text, so null arguments throw
            // NullReferenceException here whenever tracing is active.
            if (Siemens.Diagnostics.Trace.Active) TWE("CreateAssociatedDeviceAsync", "associatedDevice = '" + associatedDevice.ToString() + "' - userId = '" + userId.fullyQualifiedUserId + "'");

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode createAssociatedDevice()
                        CreateAssociatedDeviceRequest req   = new CreateAssociatedDeviceRequest();
                        req.associatedDevice                = associatedDevice;
                        req.userId                          = userId;
                        m_UserService.createAssociatedDeviceAsync(req);
                        bWhile                              = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            // Passing null makes TWL write only the "(L)" marker, because no result exists for a
            // started request.
            if (Siemens.Diagnostics.Trace.Active) TWL("CreateAssociatedDeviceAsync", null);

            return;
        }
        #endregion
        #region DeleteAssociatedDevice

        /// <summary>
        /// Removes one associated device from a user. It throws to the caller on a SoapException or
        /// when failover finds no other instance, and returns normally otherwise, including when no
        /// instance could be prepared.
        /// </summary>
        public void DeleteAssociatedDevice(DeviceDTO associatedDevice, UserIdentityDTO userId) {
            bool bWhile = false;

            // The guarded trace dereferences associatedDevice and userId, so null arguments throw
            // NullReferenceException only while tracing is active.
            if (Siemens.Diagnostics.Trace.Active) TWE("DeleteAssociatedDevice", "associatedDevice = '" + associatedDevice.ToString() + "' - userId = '" + userId.fullyQualifiedUserId + "'");

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode deleteAssociatedDevice()
                        DeleteAssociatedDeviceRequest req   = new DeleteAssociatedDeviceRequest();
                        req.associatedDevice                = associatedDevice;
                        req.userId                          = userId;
                        m_UserService.deleteAssociatedDevice(req);
                        bWhile                              = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                        // Rethrowing ends the method before the exit trace, so a thrown fault
                        // leaves only the entry line in the trace.
                        throw;
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) TWL("DeleteAssociatedDevice", null);

            return;
        }

        /// <summary>
        /// Delete an  associated device of the user
        /// </summary>
        public void DeleteAssociatedDeviceAsync(DeviceDTO associatedDevice, UserIdentityDTO userId) {
            // Starts the removal only. Its outcome arrives through
            // DeleteAssociatedDeviceCompleted, and starting errors are not passed to the caller.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) TWE("DeleteAssociatedDeviceAsync", "associatedDevice = '" + associatedDevice.ToString() + "' - userId = '" + userId.fullyQualifiedUserId + "'");

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode deleteAssociatedDevice()
                        DeleteAssociatedDeviceRequest req   = new DeleteAssociatedDeviceRequest();
                        req.associatedDevice                = associatedDevice;
                        req.userId                          = userId;
                        m_UserService.deleteAssociatedDeviceAsync(req);
                        bWhile                              = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) TWL("DeleteAssociatedDeviceAsync", null);

            return;
        }
        #endregion
        #region AddANIIdentifier

        /// <summary>
        /// Adds an external ANI-Identifier for user with standard externalSystem=EXTERNAL
        /// Length of external ANI-Identifier is from 3 to 25. 
        /// </summary>
        public ExternalIdentifierDtoResultArgs AddANIIdentifier(string phoneNumber, UserIdentityDTO userId)
        {
            // Returns result args that hold the new external identifier on success, or the last
            // exception otherwise. No exception reaches the caller from the service call.
            bool bWhile = false;

            // sFunktion is used only for the entry trace. The exit trace passes its own literal.
            string sFunktion = "AddANIIdentifier";

            // Unlike most entries, this trace call is not guarded by Trace.Active, so userId is
            // dereferenced and a null userId throws even when tracing is off.
            TWE(sFunktion, "phoneNumber = '" + phoneNumber + "' - userId = '" + userId.fullyQualifiedUserId + "'");

            ExternalIdentifierDtoResultArgs rArgs = new ExternalIdentifierDtoResultArgs(false);

            AddANIIdentifierReply r   = null;

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode addANIIdentifier()
                        AddANIIdentifierRequest req = new AddANIIdentifierRequest();
                        req.phoneNumber             = phoneNumber;
                        req.userId                  = userId;
                        r                           = m_UserService.addANIIdentifier(req);

                        // A successful retry replaces rArgs with new args, so an exception stored
                        // during an earlier failed pass is not returned with the result.
                        rArgs = new ExternalIdentifierDtoResultArgs(r.result);
                        bWhile                      = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    // The exception is stored before failover, so a SoapException fault is
                    // returned inside the result args instead of being thrown.
                    rArgs.ChangeTo(ex);
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo                   = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);
            // The exit trace includes the args' ToString, so it shows either the created
            // identifier's formatting or the stored failure.
            TWL("AddANIIdentifier", rArgs);
            return rArgs;
        }

        /// <summary>
        /// Adds an external ANI-Identifier for user with standard externalSystem=EXTERNAL
        /// Length of external ANI-Identifier is from 3 to 25. 
        /// </summary>
        public void AddANIIdentifierAsync(string phoneNumber, UserIdentityDTO userId)
        {
            // Starts the request only. The identifier arrives through AddANIIdentifierCompleted.
            bool bWhile = false;

            // The trace dereferences userId only when tracing is active, unlike the synchronous
            // variant, whose trace always does.
            if (Siemens.Diagnostics.Trace.Active) TWE("AddANIIdentifierAsync", "phoneNumber = '" + phoneNumber + "' - userId = '" + userId.fullyQualifiedUserId + "'");

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode addANIIdentifier()
                        AddANIIdentifierRequest req = new AddANIIdentifierRequest();
                        req.phoneNumber             = phoneNumber;
                        req.userId                  = userId;
                        m_UserService.addANIIdentifierAsync(req);
                        bWhile                      = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);
            
            if (Siemens.Diagnostics.Trace.Active) TWL("AddANIIdentifierAsync", null);

            return;
        }

        #endregion

        #region DeleteANIIdentifier

        /// <summary>
        /// Deletes an external ANI-Identifer. 
        /// ExternalSystem have to be "EXTERNAL". 
        /// </summary>
        public ServiceResultArgs DeleteANIIdentifier(ExternalIdentifierDTO externalIdentifier, UserIdentityDTO userId)
        {
            // Returns ServiceResultArgs marked successful after the delete call returned, or
            // carrying the exception that ended the loop. It does not rethrow.
            bool bWhile = false;

            string sFunktion = "DeleteANIIdentifier";

            // externalIdentifier and userId are dereferenced for tracing without a Trace.Active
            // guard, so null arguments throw before any request.
            TWE(sFunktion, "externalIdentifier = '" + externalIdentifier.externalIdentifier + "' - userId = '" + userId.fullyQualifiedUserId + "'");

            // Starts unsuccessful, so a failed PrepareServiceParameter yields failed args with no
            // exception attached.
            ServiceResultArgs rArgs = new ServiceResultArgs(false);

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode deleteANIIdentifier()
                        DeleteANIIdentifierRequest req          = new DeleteANIIdentifierRequest();
                        req.externalIdentifier                  = externalIdentifier;
                        req.userId                              = userId;
                        m_UserService.deleteANIIdentifier(req);
                        // Success is recorded in the same args object that may already hold an
                        // exception from an earlier failed pass.
                        rArgs.ChangeTo(true);
                        bWhile                                  = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    rArgs.ChangeTo(ex);
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);
            
            // Null is passed to TWL, so unlike AddANIIdentifier the exit trace does not show the
            // result args.
            if (Siemens.Diagnostics.Trace.Active) TWL("DeleteANIIdentifier", null);
            
            return rArgs;
        }

        /// <summary>
        /// Deletes an external ANI-Identifer. 
        /// ExternalSystem have to be "EXTERNAL". 
        /// </summary>
        public void DeleteANIIdentifierAsync(ExternalIdentifierDTO externalIdentifier, UserIdentityDTO userId)
        {
            // Starts the deletion only. The result arrives through DeleteANIIdentifierCompleted.
            bool bWhile = false;

            // The trace dereferences both arguments only while tracing is active.
            if (Siemens.Diagnostics.Trace.Active) TWE("DeleteANIIdentifierAsync", "externalIdentifier = '" + externalIdentifier.externalIdentifier + "' - userId = '" + userId.fullyQualifiedUserId + "'");

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode deleteANIIdentifier()
                        DeleteANIIdentifierRequest req          = new DeleteANIIdentifierRequest();
                        req.externalIdentifier                  = externalIdentifier;
                        req.userId                              = userId;
                        m_UserService.deleteANIIdentifierAsync(req);
                        bWhile                                  = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);
            
            if (Siemens.Diagnostics.Trace.Active) TWL("DeleteANIIdentifierAsync", null);
            
            return;
        }

        #endregion

        #region FindUsersByAssignedDeviceAddress

        /// <summary>
        /// Get users by address of assigned device.
        /// </summary>
        public UserDTO[] FindUsersByAssignedDeviceAddress(string addressPattern, FinderContextDTO finderContext)
        {
            // Returns the matching users or null. The address pattern and finder context go to the
            // service unchanged.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("FindUsersByAssignedDeviceAddress-->", "SYUSR");

            UserDTO[] results   = null;

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode findUsersByAssignedDeviceAddress()
                        FindUsersByAssignedDeviceAddressRequest req     = new FindUsersByAssignedDeviceAddressRequest();
                        req.addressPattern                              = addressPattern;
                        req.finderContext                               = finderContext;
                        // The proxy returns the user array directly, so results holds either that
                        // array or the null it started with.
                        results                                         = m_UserService.findUsersByAssignedDeviceAddress(req);
                        bWhile                                          = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("FindUsersByAssignedDeviceAddress--<", "SYUSR");

            return results;
        }

        /// <summary>
        /// Get users by address of assigned device.
        /// </summary>
        public void FindUsersByAssignedDeviceAddressAsync(string addressPattern, FinderContextDTO finderContext)
        {
            // The matches arrive through FindUsersByAssignedDeviceAddressCompleted.
            bool bWhile = false;
            
            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("FindUsersByAssignedDeviceAddressAsync-->", "SYUSR");

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode findUsersByAssignedDeviceAddress()
                        FindUsersByAssignedDeviceAddressRequest req     = new FindUsersByAssignedDeviceAddressRequest();
                        req.addressPattern                              = addressPattern;
                        req.finderContext                               = finderContext;
                        m_UserService.findUsersByAssignedDeviceAddressAsync(req);
                        bWhile                                          = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("FindUsersByAssignedDeviceAddressAsync--<", "SYUSR");

            return;
        }

        #endregion

        #region UpdateDevice

        /// <summary>
        /// Updates an existing associated or OneNumberService device for user
        /// </summary>
        public ServiceResultArgs UpdateDevice(DeviceDTO updatedDevice, UserIdentityDTO userId) {
            // Returns ServiceResultArgs marked successful once updateDevice returns without an
            // exception. Failover is decided by the result-args overload of GetServiceInfo rather
            // than by testing for SoapException.
            bool bWhile = false;

            // The entry trace passes an empty parameter string, so TWE writes only the "(E)"
            // marker and no argument is dereferenced.
            if (Siemens.Diagnostics.Trace.Active) TWE("UpdateDevice", "");

            ServiceResultArgs rArgs = new ServiceResultArgs(false);

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode updateDevice()
                        UpdateDeviceRequest req     = new UpdateDeviceRequest();
                        req.updatedDevice           = updatedDevice;
                        req.userId                  = userId;
                        // The call returns no data, so the success flag set next is the caller's
                        // only confirmation.
                        m_UserService.updateDevice(req);
                        rArgs.ChangeTo(true);
                        bWhile                      = true;
                    } else {
                        bWhile = true;
                    }
                }  catch (Exception ex) {
                    rArgs.ChangeTo(ex);
                    // The object returned by the overload replaces rArgs, so the caller receives
                    // whatever that overload produced for this exception.
                    rArgs = GetServiceInfo(rArgs);
                    bWhile = rArgs.Done;
                }
            } while (!bWhile);

            TWL("UpdateDevice", rArgs);

            return rArgs;
        }

        /// <summary>
        /// Updates an existing associated or OneNumberService device for user
        /// </summary>
        public void UpdateDeviceAsync(DeviceDTO updatedDevice, UserIdentityDTO userId)
        {
            // Starts the update only. The outcome arrives through UpdateDeviceCompleted.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("UpdateDeviceAsync-->", "SYUSR");

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode updateDevice()
                        UpdateDeviceRequest req     = new UpdateDeviceRequest();
                        req.updatedDevice           = updatedDevice;
                        req.userId                  = userId;
                        m_UserService.updateDeviceAsync(req);
                        bWhile                      = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);
            
            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("UpdateDeviceAsync--<", "SYUSR");
            
            return;
        }

        #endregion

        #region SetCurrentTimeZone

        /// <summary>
        /// Sets the time zone that the user is currently in.
        /// </summary>
        public void SetCurrentTimeZone(string timeZone, UserIdentityDTO userId)
        {
            // Throws to the caller on a SoapException or when no further instance exists.
            // Otherwise it returns normally, including when no instance could be prepared.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("SetCurrentTimeZone-->", "SYUSR");

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode setCurrentTimeZone()
                        SetCurrentTimeZoneRequest req       = new SetCurrentTimeZoneRequest();
                        req.timeZone                        = timeZone;
                        req.userId                          = userId;
                        // The time zone string is sent unchanged, without local parsing, so its
                        // format is checked only by the service.
                        m_UserService.setCurrentTimeZone(req);
                        bWhile                              = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                        throw;
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("SetCurrentTimeZone--<", "SYUSR");

            return;
        }

        /// <summary>
        /// Sets the time zone that the user is currently in.
        /// </summary>
        public void SetCurrentTimeZoneAsync(string timeZone, UserIdentityDTO userId)
        {
            // Never throws from the service path. The outcome arrives through
            // SetCurrentTimeZoneCompleted.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("SetCurrentTimeZoneAsync-->", "SYUSR");

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode setCurrentTimeZone()
                        SetCurrentTimeZoneRequest req       = new SetCurrentTimeZoneRequest();
                        req.timeZone                        = timeZone;
                        req.userId                          = userId;
                        m_UserService.setCurrentTimeZoneAsync(req);
                        bWhile                              = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("SetCurrentTimeZoneAsync--<", "SYUSR");

            return;
        }

        #endregion

        #region SetCustomAttributes

        /// <summary>
        /// Sets multiple custom attributes provided as a list of key value pairs.
        /// Providing an empty string as value for a attribute will fail if the user 
        /// does not already have a attribute with the key provided 
        /// or the custom atribute with the provided key will be removed if he already has a attribute with the key provided
        /// </summary>
        public void SetCustomAttributes(KeyValuesPairDTO[] attributes, UserIdentityDTO userId)
        {
            // Throws to the caller on a SoapException or when failover runs out of instances. A
            // normal return also covers the case where no instance was prepared and nothing was
            // sent.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("SetCustomAttributes-->", "SYUSR");

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode setCustomAttributes()
                        SetCustomAttributesRequest req      = new SetCustomAttributesRequest();
                        req.attributes                      = attributes;
                        req.userId                          = userId;
                        // All pairs go in one request, so the service applies or rejects them
                        // together, as far as this method can tell.
                        m_UserService.setCustomAttributes(req);
                        bWhile                              = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                        throw;
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("SetCustomAttributes--<", "SYUSR");

            return;
        }

        /// <summary>
        /// Sets multiple custom attributes provided as a list of key value pairs.
        /// Providing an empty string as value for a attribute will fail if the user 
        /// does not already have a attribute with the key provided 
        /// or the custom atribute with the provided key will be removed if he already has a attribute with the key provided
        /// </summary>
        public void SetCustomAttributesAsync(KeyValuesPairDTO[] attributes, UserIdentityDTO userId)
        {
            // Starts the request only. Errors from the service arrive through
            // SetCustomAttributesCompleted.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("SetCustomAttributesAsync-->", "SYUSR");

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode setCustomAttributes()
                        SetCustomAttributesRequest req      = new SetCustomAttributesRequest();
                        req.attributes                      = attributes;
                        req.userId                          = userId;
                        m_UserService.setCustomAttributesAsync(req);
                        bWhile                              = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("SetCustomAttributesAsync--<", "SYUSR");

            return;
        }

        #endregion

        #region SetDefaultLocale

        /// <summary>
        /// Sets the default locale of the user.
        /// </summary>
        public void SetDefaultLocale(string locale, UserIdentityDTO userId)
        {
            // Throws to the caller on a SoapException or when no other instance exists, and
            // otherwise returns normally.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("SetDefaultLocale-->", "SYUSR");

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode setDefaultLocale()
                        SetDefaultLocaleRequest req     = new SetDefaultLocaleRequest();
                        req.locale                      = locale;
                        req.userId                      = userId;
                        // The locale string is passed through unchanged; no local validation is
                        // done.
                        m_UserService.setDefaultLocale(req);
                        bWhile                          = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                        throw;
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("SetDefaultLocale--<", "SYUSR");

            return;
        }

        /// <summary>
        /// Sets the default locale of the user.
        /// </summary>
        public void SetDefaultLocaleAsync(string locale, UserIdentityDTO userId)
        {
            // Starts the request only. The outcome arrives through SetDefaultLocaleCompleted.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("SetDefaultLocaleAsync-->", "SYUSR");
            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode setDefaultLocale()
                        SetDefaultLocaleRequest req     = new SetDefaultLocaleRequest();
                        req.locale                      = locale;
                        req.userId                      = userId;
                        m_UserService.setDefaultLocaleAsync(req);
                        bWhile                          = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("SetDefaultLocaleAsync--<", "SYUSR");

            return;
        }

        #endregion

        #region SetHomeTimeZone

        /// <summary>
        /// Sets the default time zone of the user.
        /// The users time-zone will be set to the first named device list entry, if no device list is assigned to the user no time-zone will be set.
        /// </summary>
        public void SetHomeTimeZone(string sTimeZone, UserIdentityDTO dtoUser)
        {
            // Throws to the caller on a SoapException or when no other instance exists. The exit
            // trace is written only on a normal return.
            bool bWhile = false;

            string sFunktion = "SetHomeTimeZone";

            // Not guarded by Trace.Active, so a null dtoUser throws here even with tracing off.
            TWE(sFunktion, "UserId = '" + dtoUser.fullyQualifiedUserId + "' - TimeZone = '" + sTimeZone + "'");

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode setHomeTimeZone()
                        SetHomeTimeZoneRequest req          = new SetHomeTimeZoneRequest();
                        req.timeZone                        = sTimeZone;
                        // The parameter named dtoUser fills the request's userId field. Only the
                        // local name differs; the value is the same.
                        req.userId                          = dtoUser;
                        m_UserService.setHomeTimeZone(req);
                        bWhile                              = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                        throw;
                    }
                }
            } while (!bWhile);
            // A rethrown exception skips this line, so an entry trace without a matching exit line
            // marks a thrown fault.
            TWL("SetHomeTimeZone", null);
        }

        /// <summary>
        /// Sets the default time zone of the user.
        /// The users time-zone will be set to the first named device list entry, if no device list is assigned to the user no time-zone will be set.
        /// </summary>
        public void SetHomeTimeZoneAsync(string sTimeZone, UserIdentityDTO dtoUser)
        {
            // Starts the request only. The outcome arrives through SetHomeTimeZoneCompleted.
            bool bWhile = false;

            string sFunktion = "SetHomeTimeZoneAsync";

            // This trace is not guarded by Trace.Active, so a null dtoUser throws here before any
            // request, even with tracing off.
            TWE(sFunktion, "UserId = '" + dtoUser.fullyQualifiedUserId + "' - TimeZone = '" + sTimeZone + "'");

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode setHomeTimeZone()
                        SetHomeTimeZoneRequest req          = new SetHomeTimeZoneRequest();
                        req.timeZone                        = sTimeZone;
                        req.userId                          = dtoUser;
                        m_UserService.setHomeTimeZoneAsync(req);
                        bWhile                              = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            TWL("SetHomeTimeZoneAsync", null);
        }

        #endregion

        #region SetPreferredDevice

        /// <summary>
        /// Sets the preferred device of the user.
        /// </summary>
        public ServiceResultArgs SetPreferredDevice(DeviceDTO dtoDevice, UserIdentityDTO dtoUser) {
            // Returns ServiceResultArgs that are successful once setPreferredDevice returned
            // without an exception. Failures are carried in the args and not thrown.
            bool bWhile = false;

            string sFunktion = "SetPreferredDevice";

            // A null device is allowed and is sent as is; only the trace text changes.
            if (dtoDevice != null) {
                // dtoUser is dereferenced in both branches without a Trace.Active guard, so a null
                // user throws here even with tracing off.
                TWE(sFunktion, "UserId = '" + dtoUser.fullyQualifiedUserId + "' - Device = '" + dtoDevice.address + "'");
            } else {
                TWE(sFunktion, "UserId = '" + dtoUser.fullyQualifiedUserId + "' - Device is null");
            }

            // This unsuccessful object is returned as it is when PrepareServiceParameter fails.
            ServiceResultArgs rArgs = new ServiceResultArgs(false);

            do {
                try           {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode setPreferredDevice()
                        SetPreferredDeviceRequest req       = new SetPreferredDeviceRequest();
                        req.preferredDevice                 = dtoDevice;
                        req.userId                          = dtoUser;
                        m_UserService.setPreferredDevice(req);
                        rArgs.ChangeTo(true);
                        bWhile                              = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    rArgs.ChangeTo(ex);
                    // The replacing args decide both what the caller receives and, through Done,
                    // whether another instance is tried.
                    rArgs = GetServiceInfo(rArgs);
                    bWhile = rArgs.Done;
                }
            } while (!bWhile);

            TWL("SetPreferredDevice", rArgs);

            return rArgs;
        }

        /// <summary>
        /// Sets the preferred device of the user.
        /// </summary>
        private void SetPreferredDeviceAsync(DeviceDTO dtoDevice, UserIdentityDTO dtoUser) {
            // Private starter for the preferred device request. Its result would arrive through
            // SetPreferredDeviceCompleted.
            bool bWhile = false;

            string sFunktion = "SetPreferredDeviceAsync";

            // Unlike the synchronous variant, there is no null check on dtoDevice, so a null
            // device throws while the trace text is built.
            TWE(sFunktion, "UserId = '" + dtoUser.fullyQualifiedUserId + "' - Device = '" + dtoDevice.address + "'");

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode setPreferredDeviceAsync()
                        SetPreferredDeviceRequest req       = new SetPreferredDeviceRequest();
                        req.preferredDevice                 = dtoDevice;
                        req.userId                          = dtoUser;
                        // Reaching this call means an instance was applied to the proxy, and
                        // bWhile is then set to end the loop.
                        m_UserService.setPreferredDeviceAsync(req);
                        bWhile                              = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);
            TWL("SetPreferredDeviceAsync", null);
        }

        #endregion

        #region SetPreferredNamedDeviceList

        /// <summary>
        /// Sets the preferred device list of the user.
        /// If the name is null the device list of the user will be deleted.
        /// Setting the preferred named device list of a user sets the users time-zone to the
        /// first device entry of the named device list. The default time-zone of the user will be used automatically  
        /// for users without named device lists.
        /// </summary>
        public void SetPreferredNamedDeviceList(string sDeviceListId, UserIdentityDTO dtoUser)
        {
            // Throws to the caller on a SoapException or when no further instance exists. A null
            // list id is sent as it is.
            bool bWhile = false;

            string sFunktion = "SetPreferredNamedDeviceList";

            // Not guarded by Trace.Active, so a null dtoUser throws here before any request.
            TWE(sFunktion, "User = '" + dtoUser.fullyQualifiedUserId + "' - DeviceList = '" + sDeviceListId + "'");

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode setPreferredNamedDeviceList()
                        SetPreferredNamedDeviceListRequest req      = new SetPreferredNamedDeviceListRequest();
                        // The id is sent unchanged, so a null id reaches the service as a null
                        // field.
                        req.namedDeviceListId                       = sDeviceListId;
                        req.userId                                  = dtoUser;
                        m_UserService.setPreferredNamedDeviceList(req);
                        bWhile                                      = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                        throw;
                    }
                }
            } while (!bWhile);
            // Written only on a normal return; a rethrown fault skips it.
            TWL("SetPreferredNamedDeviceList", null);
        }

        /// <summary>
        /// Sets the preferred named device list of the user.
        /// If the named device list is null the device list of the user will be deleted.
        /// Setting the preferred named device list of a user sets the users time-zone to the
        /// first device entry of the named device list. The default time-zone of the user will be used automatically  
        /// for users without named device lists.
        /// </summary>
        private void SetPreferredNamedDeviceListAsync(string namedDeviceListId, UserIdentityDTO userId)
        {
            // Private starter that takes the list id first. The overload further down takes the
            // user first, and both build the same request.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("SetPreferredNamedDeviceListAsync-->", "SYUSR");

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode setPreferredNamedDeviceList()
                        SetPreferredNamedDeviceListRequest req      = new SetPreferredNamedDeviceListRequest();
                        req.namedDeviceListId                       = namedDeviceListId;
                        req.userId                                  = userId;
                        m_UserService.setPreferredNamedDeviceListAsync(req);
                        bWhile                                      = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("SetPreferredNamedDeviceListAsync--<", "SYUSR");

            return;
        }

        #endregion

        #region Update

        /// <summary>
        /// Update all attributes in Galvevan.
        /// </summary>
        public void Update(UserDTO user)
        {
            // Throws to the caller on a SoapException or when failover runs out of instances, and
            // otherwise returns normally.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("Update-->", "SYUSR");

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode update()
                        UpdateRequest req           = new UpdateRequest();
                        req.user                    = user;
                        // The whole user object is sent in one request. There is no local merge
                        // with existing data, so any field the caller leaves unset is sent as it
                        // is.
                        m_UserService.update(req);
                        bWhile                      = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                        throw;
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("Update--<", "SYUSR");

            return;
        }

        /// <summary>
        /// Update all attributes in Galvevan.
        /// </summary>
        public void UpdateAsync(UserDTO user)
        {
            // Starts the update only. Its outcome arrives through UpdateCompleted.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("UpdateAsync-->", "SYUSR");

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode update()
                        UpdateRequest req           = new UpdateRequest();
                        req.user                    = user;
                        m_UserService.updateAsync(req);
                        bWhile                      = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("UpdateAsync--<", "SYUSR");

            return;
        }

        #endregion

        #region FindUsersByOneNumberServiceDeviceAddress

        /// <summary>
        /// Get users by address of one number service device.
        /// </summary>
        public UserDTO[] FindUsersByOneNumberServiceDeviceAddress(string addressPattern, FinderContextDTO finderContext)
        {
            // Returns the matching users or null, following the same failure rules as the other
            // finders.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("FindUsersByOneNumberServiceDeviceAddress-->", "SYUSR");

            UserDTO[] results   = null;

            do {
                try             {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode findUsersByOneNumberServiceDeviceAddress()
                        FindUsersByOneNumberServiceDeviceAddressRequest req     = new FindUsersByOneNumberServiceDeviceAddressRequest();
                        req.addressPattern                                      = addressPattern;
                        req.finderContext                                       = finderContext;
                        results                                                 = m_UserService.findUsersByOneNumberServiceDeviceAddress(req);
                        bWhile                                                  = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("FindUsersByOneNumberServiceDeviceAddress--<", "SYUSR");

            return results;
        }

        /// <summary>
        /// Get users by address of one number service device.
        /// </summary>
        public void FindUsersByOneNumberServiceDeviceAddressAsync(string addressPattern, FinderContextDTO finderContext)
        {
            // The matches arrive through FindUsersByOneNumberServiceDeviceAddressCompleted.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("FindUsersByOneNumberServiceDeviceAddressAsync-->", "SYUSR");

            do {
                try             {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode findUsersByOneNumberServiceDeviceAddress()
                        FindUsersByOneNumberServiceDeviceAddressRequest req     = new FindUsersByOneNumberServiceDeviceAddressRequest();
                        req.addressPattern                                      = addressPattern;
                        req.finderContext                                       = finderContext;
                        m_UserService.findUsersByOneNumberServiceDeviceAddressAsync(req);
                        bWhile                                                  = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("FindUsersByOneNumberServiceDeviceAddressAsync--<", "SYUSR");

            return;
        }

        #endregion

        #region FindUsersByVanityCodeString

        /// <summary>
        /// Get users by vanity code string.
        /// </summary>
        public UserDTO[] FindUsersByVanityCodeString(string vanityCodeStringPattern, FinderContextDTO finderContext)
        {
            // Returns the matching users or null. The pattern is sent as given.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("FindUsersByVanityCodeString-->", "SYUSR");

            UserDTO[] results   = null;

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode findUsersByVanityCodeString()
                        FindUsersByVanityCodeStringRequest req  = new FindUsersByVanityCodeStringRequest();
                        req.vanityCodeStringPattern             = vanityCodeStringPattern;
                        req.finderContext                       = finderContext;
                        results                                 = m_UserService.findUsersByVanityCodeString(req);
                        bWhile                                  = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("FindUsersByVanityCodeString--<", "SYUSR");

            return results;
        }

        /// <summary>
        /// Get users by vanity code string.
        /// </summary>
        public void FindUsersByVanityCodeStringAsync(string vanityCodeStringPattern, FinderContextDTO finderContext)
        {
            // The matches arrive through FindUsersByVanityCodeStringCompleted.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("FindUsersByVanityCodeStringAsync-->", "SYUSR");

            do {
                try           {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode findUsersByVanityCodeString()
                        FindUsersByVanityCodeStringRequest req  = new FindUsersByVanityCodeStringRequest();
                        req.vanityCodeStringPattern             = vanityCodeStringPattern;
                        req.finderContext                       = finderContext;
                        m_UserService.findUsersByVanityCodeStringAsync(req);
                        bWhile                                  = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("FindUsersByVanityCodeStringAsync--<", "SYUSR");

            return;
        }

        #endregion

        #region FindUsersByVanityCodeNumber

        /// <summary>
        /// Get users by vanity code number.
        /// </summary>
        public UserDTO[] FindUsersByVanityCodeNumber(string vanityCodeNumberPattern, FinderContextDTO finderContext)
        {
            // Returns the matching users or null, following the same failure rules as the other
            // finders.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("FindUsersByVanityCodeNumber-->", "SYUSR");

            UserDTO[] results   = null;

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode findUsersByVanityCodeNumber()
                        FindUsersByVanityCodeNumberRequest req  = new FindUsersByVanityCodeNumberRequest();
                        // The number pattern is typed as a string, so leading zeros or wildcard
                        // characters in it are kept as the caller wrote them.
                        req.vanityCodeNumberPattern             = vanityCodeNumberPattern;
                        req.finderContext                       = finderContext;
                        results                                 = m_UserService.findUsersByVanityCodeNumber(req);
                        bWhile                                  = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("FindUsersByVanityCodeNumber--<", "SYUSR");

            return results;
        }

        /// <summary>
        /// Get users by vanity code number.
        /// </summary>
        public void FindUsersByVanityCodeNumberAsync(string vanityCodeNumberPattern, FinderContextDTO finderContext)
        {
            // The matches arrive through FindUsersByVanityCodeNumberCompleted.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("FindUsersByVanityCodeNumberAsync-->", "SYUSR");
            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode findUsersByVanityCodeNumber()
                        FindUsersByVanityCodeNumberRequest req  = new FindUsersByVanityCodeNumberRequest();
                        req.vanityCodeNumberPattern             = vanityCodeNumberPattern;
                        req.finderContext                       = finderContext;
                        m_UserService.findUsersByVanityCodeNumberAsync(req);
                        bWhile                                  = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("FindUsersByVanityCodeNumberAsync--<", "SYUSR");

            return;
        }

        #endregion

        #region RetrieveByAccountName

        /// <summary>
        /// Retrieves user by account name.
        /// </summary>
        public UserDTO RetrieveByAccountName(string accountName)
        {
            // Returns the user from the reply wrapper or null. Null covers a fault, a missing
            // instance and a reply whose result is null.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("RetrieveByAccountName-->", "SYUSR");

            RetrieveByAccountNameReply r    = null;

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode retrieveByAccountName()
                        RetrieveByAccountNameRequest req    = new RetrieveByAccountNameRequest();
                        req.accountName                     = accountName;
                        // The reply is kept whole so that the null test after the loop can tell
                        // whether any call completed.
                        r                                   = m_UserService.retrieveByAccountName(req);
                        bWhile                              = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            }  while (!bWhile);

            // r.result is only read once r is known to be non-null, so the abandoned paths return
            // null instead of throwing.
            if (r == null) {
                TWL("RetrieveByAccountName", null);
                return null;
            }

            TWL("RetrieveByAccountName", r.result);

            return r.result;
        }

        /// <summary>
        /// Retrieves user by account name.
        /// </summary>
        public void RetrieveByAccountNameAsync(string accountName)
        {
            // The user arrives through RetrieveByAccountNameCompleted.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("RetrieveByAccountNameAsync-->", "SYUSR");

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode retrieveByAccountName()
                        RetrieveByAccountNameRequest req    = new RetrieveByAccountNameRequest();
                        req.accountName                     = accountName;
                        m_UserService.retrieveByAccountNameAsync(req);
                        bWhile                              = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("RetrieveByAccountNameAsync--<", "SYUSR");

            return;
        }

        #endregion

        #region SetExternalIdentifier

        /// <summary>
        /// Sets external identifiers of the user.
        /// In case of an update of an external identifier token secret will not be changed.
        /// </summary>
        public void SetExternalIdentifier(ExternalIdentifierDTO externalIdentifier, UserIdentityDTO userId)
        {
            // Throws to the caller on a SoapException or when no other instance exists, and
            // otherwise returns normally.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("SetExternalIdentifier-->", "SYUSR");

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode setExternalIdentifier()
                        SetExternalIdentifierRequest req    = new SetExternalIdentifierRequest();
                        req.externalIdentifier              = externalIdentifier;
                        req.userId                          = userId;
                        // The identifier object is sent as given.
                        m_UserService.setExternalIdentifier(req);
                        bWhile                              = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                        throw;
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("SetExternalIdentifier--<", "SYUSR");

            return;
        }

        /// <summary>
        /// Sets external identifiers of the user.
        /// In case of an update of an external identifier token secret will not be changed.
        /// </summary>
        public void SetExternalIdentifierAsync(ExternalIdentifierDTO externalIdentifier, UserIdentityDTO userId)
        {
            // Starts the request only. The outcome arrives through SetExternalIdentifierCompleted.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("SetExternalIdentifierAsync-->", "SYUSR");

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode setExternalIdentifier()
                        SetExternalIdentifierRequest req    = new SetExternalIdentifierRequest();
                        req.externalIdentifier              = externalIdentifier;
                        req.userId                          = userId;
                        m_UserService.setExternalIdentifierAsync(req);
                        bWhile                              = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("SetExternalIdentifierAsync--<", "SYUSR");

            return;
        }

        #endregion

        #region DeleteExternalIdentifier

        /// <summary>
        /// Deletes external identifier from the user.
        /// </summary>
        public void DeleteExternalIdentifier(ExternalIdentifierDTO externalIdentifier, UserIdentityDTO userId)
        {
            // Throws to the caller on a SoapException or when no other instance exists, and
            // otherwise returns normally.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("DeleteExternalIdentifier-->", "SYUSR");

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode deleteExternalIdentifier()
                        DeleteExternalIdentifierRequest req = new DeleteExternalIdentifierRequest();
                        req.externalIdentifier              = externalIdentifier;
                        req.userId                          = userId;
                        // A normal return is the only success signal, because the call returns no
                        // data.
                        m_UserService.deleteExternalIdentifier(req);
                        bWhile                              = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                        throw;
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("DeleteExternalIdentifier--<", "SYUSR");

            return;
        }

        /// <summary>
        /// Deletes external identifier from the user.
        /// </summary>
        public void DeleteExternalIdentifierAsync(ExternalIdentifierDTO externalIdentifier, UserIdentityDTO userId)
        {
            // Starts the deletion only. The outcome arrives through
            // DeleteExternalIdentifierCompleted.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("DeleteExternalIdentifierAsync-->", "SYUSR");

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode deleteExternalIdentifier()
                        DeleteExternalIdentifierRequest req = new DeleteExternalIdentifierRequest();
                        req.externalIdentifier              = externalIdentifier;
                        req.userId                          = userId;
                        m_UserService.deleteExternalIdentifierAsync(req);
                        bWhile                              = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("DeleteExternalIdentifierAsync--<", "SYUSR");

            return;
        }

        #endregion

        #region GetExternalIdentifiers

        /// <summary>
        /// Gets user's external identifiers.
        /// </summary> 
        public ExternalIdentifierDTO[] GetExternalIdentifiers(UserIdentityDTO userId)
        {
            // Returns the identifiers from the reply wrapper or null. Faults and a missing
            // instance do not throw to the caller.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("GetExternalIdentifiers-->", "SYUSR");

            GetExternalIdentifiersReply r   = null;

            // This loop never resets bWhile, but the flag only becomes true at the points where
            // the loop ends, so the behaviour matches the other loops.
            do {
                try {
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode getExternalIdentifiers()
                        GetExternalIdentifiersRequest req   = new GetExternalIdentifiersRequest();
                        req.userId                          = userId;
                        // The reply wrapper is kept so that the test after the loop can tell a
                        // completed call from an abandoned one.
                        r                                   = m_UserService.getExternalIdentifiers(req);
                        bWhile                              = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile = true;
                    }
                }
            } while (!bWhile);

            // Guards the r.result access below. A completed call with a null result also returns
            // null.
            if (r == null) {
                TWL("GetExternalIdentifiers", null);
                return null;
            }

            TWL("GetExternalIdentifiers", r.result);

            return r.result;
        }

        /// <summary>
        /// Gets user's external identifiers.
        /// </summary> 
        public ServiceResultArgs GetExternalIdentifiersAsync(UserIdentityDTO userId)
        {
            // Unlike the other asynchronous starters, this one returns ServiceResultArgs, so the
            // caller learns whether the request was started or why starting failed.
            bool bWhile = false;

            // This trace is not guarded by Trace.Active, so a null userId throws here before any
            // request.
            TWE("GetExternalIdentifiersAsync", "userid = '" + userId.fullyQualifiedUserId + "'");

            ServiceResultArgs rArgs = new ServiceResultArgs(false);

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode getExternalIdentifiersAsync()
                        GetExternalIdentifiersRequest req   = new GetExternalIdentifiersRequest();
                        req.userId                          = userId;
                        m_UserService.getExternalIdentifiersAsync(req);
                        // For this asynchronous call, success only means the request was started.
                        // The service's answer arrives through GetExternalIdentifiersCompleted.
                        rArgs.ChangeTo(true);
                        bWhile                              = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    // The exception is stored before failover, so the caller receives it even when
                    // the loop then ends because of a SoapException or an exhausted pool.
                    rArgs.ChangeTo(ex);
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile = true;
                    }
                }
            } while (!bWhile);
            // The exit trace shows the args' ToString, which reflects whether starting succeeded,
            // not the identifiers themselves.
            TWL("GetExternalIdentifiersAsync", rArgs);
            return rArgs;
        }

        #endregion

        #region CreateOrUpdateNamedDeviceList

        /// <summary>
        /// Create a named device list for a user.
        /// </summary>
        public ServiceResultArgs CreateOrUpdateNamedDeviceList(UserIdentityDTO userId, NamedDeviceListDTO namedDeviceList) {
            // Returns ServiceResultArgs marked successful once the call returned without an
            // exception. Failures are carried in the args, and failover ends on their Done flag.
            bool bWhile = false;

            // An empty parameter string means TWE writes only the "(E)" marker, so no argument is
            // dereferenced.
            TWE("CreateOrUpdateNamedDeviceList", "");

            ServiceResultArgs rArgs = new ServiceResultArgs(false);

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode createOrUpdateNamedDeviceList()
                        CreateOrUpdateNamedDeviceListRequest req    = new CreateOrUpdateNamedDeviceListRequest();
                        req.userId                                  = userId;
                        req.namedDeviceList                         = namedDeviceList;
                        // One request carries both the user and the list. Whether the service
                        // creates or updates the list is decided on the service side.
                        m_UserService.createOrUpdateNamedDeviceList(req);
                        rArgs.ChangeTo(true);
                        bWhile                                      = true;
                    } else {
                        bWhile = true;
                    }
                }  catch (Exception ex) {
                    rArgs.ChangeTo(ex);
                    // The overload's returned args replace rArgs and decide the loop exit through
                    // Done.
                    rArgs = GetServiceInfo(rArgs);
                    bWhile = rArgs.Done;
                }
            } while (!bWhile);

            TWL("CreateOrUpdateNamedDeviceList", rArgs);

            return rArgs;
        }

        /// <summary>
        /// Create a named device list for a user.
        /// </summary>
        public void CreateOrUpdateNamedDeviceListAsync(UserIdentityDTO userId, NamedDeviceListDTO namedDeviceList)
        {
            // Starts the request only. The outcome arrives through
            // CreateOrUpdateNamedDeviceListCompleted.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("CreateOrUpdateNamedDeviceListAsync-->", "SYUSR");

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode createOrUpdateNamedDeviceList()
                        CreateOrUpdateNamedDeviceListRequest req    = new CreateOrUpdateNamedDeviceListRequest();
                        req.userId                                  = userId;
                        req.namedDeviceList                         = namedDeviceList;
                        m_UserService.createOrUpdateNamedDeviceListAsync(req);
                        bWhile                                      = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("CreateOrUpdateNamedDeviceListAsync--<", "SYUSR");

            return;
        }

        #endregion

        #region DeleteNamedDeviceList

        /// <summary>
        /// Delete a named device list for a user.
        /// </summary>
        public ServiceResultArgs DeleteNamedDeviceList(UserIdentityDTO userId, string namedDeviceListId) {
            // Returns ServiceResultArgs marked successful once the deletion call returned. Errors
            // are carried in the args and not thrown.
            bool bWhile = false;

            TWE("DeleteNamedDeviceList", "");

            ServiceResultArgs rArgs = new ServiceResultArgs(false);

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode deleteNamedDeviceList()
                        DeleteNamedDeviceListRequest req    = new DeleteNamedDeviceListRequest();
                        req.userId                          = userId;
                        req.namedDeviceListId               = namedDeviceListId;
                        // The id is sent as given; an empty or null id is left to the service to
                        // reject or accept.
                        m_UserService.deleteNamedDeviceList(req);
                        rArgs.ChangeTo(true);
                        bWhile                              = true;
                    } else {
                        bWhile = true;
                    }
                }  catch (Exception ex) {
                    rArgs.ChangeTo(ex);
                    // The replacing args decide both the result and whether failover continues.
                    rArgs = GetServiceInfo(rArgs);
                    bWhile = rArgs.Done;
                }
            } while (!bWhile);

            TWL("DeleteNamedDeviceList", rArgs);

            return rArgs;
        }

        /// <summary>
        /// Delete a named device list for a user.
        /// </summary>
        public void DeleteNamedDeviceListAsync(UserIdentityDTO userId, string namedDeviceListId)
        {
            // Starts the deletion only. The outcome arrives through
            // DeleteNamedDeviceListCompleted.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("DeleteNamedDeviceListAsync-->", "SYUSR");

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode deleteNamedDeviceList()
                        DeleteNamedDeviceListRequest req    = new DeleteNamedDeviceListRequest();
                        req.userId                          = userId;
                        req.namedDeviceListId               = namedDeviceListId;
                        m_UserService.deleteNamedDeviceListAsync(req);
                        bWhile                              = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("DeleteNamedDeviceListAsync--<", "SYUSR");

            return;
        }

        #endregion

        #region SetPreferredNamedDeviceList

        /// <summary>
        /// Sets the preferred named device list of the user.
        /// If the named device list is null the device list of the user will be deleted.
        /// Setting the preferred named device list of a user sets the users time-zone to the
        /// first device entry of the named device list. The default time-zone of the user will be used automatically  
        /// for users without named device lists.
        /// </summary> 
        public void SetPreferredNamedDeviceList(UserIdentityDTO dtoUser, string sDeviceListId)
        {
            // This overload takes its parameters in the reverse order of the one above and sends
            // the same request.
            bool bWhile = false;

            // Callers choosing between the two public overloads get the same rethrow behaviour:
            // SoapException and an exhausted pool reach the caller.
            string sFunktion = "SetPreferredNamedDeviceList";

            // Not guarded by Trace.Active, so a null dtoUser throws here before any request.
            TWE(sFunktion, "User = '" + dtoUser.fullyQualifiedUserId + "' - DeviceList = '" + sDeviceListId + "'");

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode setPreferredNamedDeviceList()
                        SetPreferredNamedDeviceListRequest req      = new SetPreferredNamedDeviceListRequest();
                        req.userId                                  = dtoUser;
                        req.namedDeviceListId                       = sDeviceListId;
                        m_UserService.setPreferredNamedDeviceList(req);
                        bWhile                                      = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                        throw;
                    }
                }
            } while (!bWhile);
            TWL("SetPreferredNamedDeviceList", "SYUSR");
        }

        /// <summary>
        /// Sets the preferred named device list of the user.
        /// If the named device list is null the device list of the user will be deleted.
        /// Setting the preferred named device list of a user sets the users time-zone to the
        /// first device entry of the named device list. The default time-zone of the user will be used automatically  
        /// for users without named device lists.
        /// </summary>
        private void SetPreferredNamedDeviceListAsync(UserIdentityDTO userId, string namedDeviceListId)
        {
            // Private starter taking the user first. Its result would arrive through
            // SetPreferredNamedDeviceListCompleted.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("SetPreferredNamedDeviceListAsync-->", "SYUSR");

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode setPreferredNamedDeviceList()
                        SetPreferredNamedDeviceListRequest req      = new SetPreferredNamedDeviceListRequest();
                        req.userId                                  = userId;
                        req.namedDeviceListId                       = namedDeviceListId;
                        m_UserService.setPreferredNamedDeviceListAsync(req);
                        bWhile                                      = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("SetPreferredNamedDeviceListAsync--<", "SYUSR");

            return;
        }

        #endregion

        #region SetPreferredTarget

        /// <summary>
        /// Sets the preferred target of the user.
        /// </summary>
        public ServiceResultArgs SetPreferredTarget(UserIdentityDTO dtoUser, TargetDTO dtoTarget) {
            // Returns ServiceResultArgs marked successful once setPreferredTarget returned without
            // an exception. A null target is allowed and is sent as it is.
            bool bWhile = false;

            string sFunktion = "SetPreferredTarget";

            if (dtoTarget != null) {
                // dtoUser is dereferenced in both branches without a Trace.Active guard, so a null
                // user throws before any request.
                TWE(sFunktion, "UserId = '" + dtoUser.fullyQualifiedUserId + "' - Target = '" + dtoTarget.id + "'");
            } else {
                TWE(sFunktion, "UserId = '" + dtoUser.fullyQualifiedUserId + "' - Target is null");
            }

            // This object is returned as it is when PrepareServiceParameter fails, so the caller
            // sees an unsuccessful result with no exception.
            ServiceResultArgs rArgs = new ServiceResultArgs(false);

            do  {
                try   {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode setPreferredTarget()
                        SetPreferredTargetRequest req       = new SetPreferredTargetRequest();
                        req.userId                          = dtoUser;
                        req.preferredTarget                 = dtoTarget;
                        m_UserService.setPreferredTarget(req);
                        rArgs.ChangeTo(true);
                        bWhile                              = true;
                    } else {
                        bWhile = true;
                    }
                } catch (Exception ex) {
                    rArgs.ChangeTo(ex);
                    // The overload's args replace rArgs and decide, through Done, whether another
                    // instance is tried.
                    rArgs = GetServiceInfo(rArgs);
                    bWhile = rArgs.Done;
                }
            } while (!bWhile);

            TWL("SetPreferredTarget", rArgs);

            return rArgs;
        }

        /// <summary>
        /// Sets the preferred target of the user.
        /// </summary>
        private void SetPreferredTargetAsync(UserIdentityDTO userId, TargetDTO preferredTarget) {
            // Private starter for the preferred target request. Its result would arrive through
            // SetPreferredTargetCompleted.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("SetPreferredTargetAsync-->", "SYUSR");

            do {
                try  {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        // The local is named request here instead of req, but it is built the same
                        // way as in the synchronous variant.
                        SetPreferredTargetRequest request = new SetPreferredTargetRequest();
                        request.userId                    = userId;
                        request.preferredTarget           = preferredTarget;
                        m_UserService.setPreferredTargetAsync(request);
                        bWhile                            = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("SetPreferredTargetAsync--<", "SYUSR");
            return;
        }

        #endregion

        #region SetPreferredTargetAndDevice

        /// <summary>
        /// Sets the preferred target and the preferred device of the user.
        /// The providet device must be a member of the target, the target will be setted to the
        /// first named device list when the preferred device is part of it, otherwise the target will be set to null  
        /// Setting the preferred device and the preferred target isnt it possible to distinguish
        /// which target should be changed.
        /// </summary>
        public ServiceResultArgs SetPreferredTargetAndDevice(UserIdentityDTO dtoUser, TargetDTO dtoTarget, DeviceDTO dtoDevice) {
            // Returns ServiceResultArgs marked successful once the combined call returned. Target
            // and device are sent together in one request, so the service receives both or neither
            // from this call.
            bool bWhile = false;

            // The whole trace text is built only when tracing is active, so a null dtoUser throws
            // here only while tracing is on.
            if (Siemens.Diagnostics.Trace.Active) {
                string sTarget = dtoTarget == null ? "Target is null" : "Target = '" + dtoTarget.id + "'";
                string sDevice = dtoDevice == null ? "Device is null" : "Device = '" + dtoDevice.address + "'";
                // The entry trace is labeled SetPreferredTarget while the exit trace uses
                // SetPreferredTargetAndDevice, so a trace search for this call must match both
                // names.
                string sFunktion = "SetPreferredTarget";
                TWE(sFunktion, "UserId = '" + dtoUser.fullyQualifiedUserId + "' - " + sTarget + " - " + sDevice);
            }

            // This starts unsuccessful and stays so when the loop ends because the manager is
            // disconnected.
            ServiceResultArgs rArgs = new ServiceResultArgs(false);

            do {
                try {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode setPreferredTargetAndDevice()
                        SetPreferredTargetAndDeviceRequest req  = new SetPreferredTargetAndDeviceRequest();
                        req.userId                              = dtoUser;
                        req.preferredTarget                     = dtoTarget;
                        req.preferredDevice                     = dtoDevice;
                        m_UserService.setPreferredTargetAndDevice(req);
                        rArgs.ChangeTo(true);
                        bWhile                                  = true;
                    } else {
                        // Ends the loop when the instance lookup left the manager disconnected,
                        // instead of retrying forever. rArgs then stays unsuccessful.
                        bWhile = !Connected;
                    }
                } catch (Exception ex) {
                    rArgs.ChangeTo(ex);
                    // The overload's args replace rArgs and decide the loop exit through Done.
                    rArgs = GetServiceInfo(rArgs);
                    bWhile = rArgs.Done;
                }
            } while (!bWhile);
            TWL("SetPreferredTargetAndDevice", rArgs);
            return rArgs;
        }

        /// <summary>
        /// Sets the preferred target and the preferred device of the user.
        /// </summary>
        private void SetPreferredTargetAndDeviceAsync(UserIdentityDTO userId, TargetDTO preferredTarget, DeviceDTO preferredDevice) {
            // Private starter for the combined request. Its result would arrive through
            // SetPreferredTargetAndDeviceCompleted.
            bool bWhile = false;

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("SetPreferredTargetAndDeviceAsync-->", "SYUSR");

            do {
                try  {
                    bWhile          = false;
                    if (PrepareServiceParameter()) {
                        //Aufruf der WebService-Methode setPreferredTargetAndDeviceAsync()
                        SetPreferredTargetAndDeviceRequest req      = new SetPreferredTargetAndDeviceRequest();
                        req.userId                                  = userId;
                        req.preferredTarget                         = preferredTarget;
                        req.preferredDevice                         = preferredDevice;
                        m_UserService.setPreferredTargetAndDeviceAsync(req);
                        bWhile                                      = true;
                    }
                } catch (Exception ex) {
                    Failure.DoStackTrace(ex);
                    m_ServiceInfo         = GetServiceInfo(ex);
                    if (m_ServiceInfo == null || ex is System.Web.Services.Protocols.SoapException){
                        bWhile    = true;                        
                    }
                }
            } while (!bWhile);

            if (Siemens.Diagnostics.Trace.Active) Siemens.Diagnostics.Trace.WriteLine("SetPreferredTargetAndDeviceAsync--<", "SYUSR");

            return;
        }

        #endregion

        #region Softwaremethoden

        /// <summary>
        /// Writes an entry trace line marked "(E)", adding the parameters only when some are given.
        /// </summary>
        private void TWE(string sName, string sParameters) {
            // Example: TWE("UpdateDevice", "") writes "UpdateDevice (E)", while a non-empty
            // parameter text adds " - " followed by that text.
            if (string.IsNullOrEmpty(sParameters)) {
                TW (sName + " (E)" );
            } else {
                TW (sName + " (E) - " + sParameters );
            }
        }
        /// <summary>
        /// Writes an exit trace line marked "(L)" and includes the return value's ToString() when
        /// it is not null.
        /// </summary>
        private void TWL(string sName, object oReturn) {
            // Example: a null return writes "Name (L)", and a result args object writes "Name (L)
            // - Return = " followed by its ToString. A ToString that throws would surface here.
            if (oReturn == null) {
                TW (sName + " (L)");
            } else {
                TW (sName + " (L) - Return = " + oReturn.ToString());
            }
        }
        /// <summary>
        /// All SYUSR trace output goes through here, and this check suppresses it while tracing is
        /// inactive.
        /// </summary>
        private void TW(string sText) {
            // Because this check happens here, the concatenation in TWE and TWL still runs when
            // tracing is off; only the write is skipped.
            if (!Siemens.Diagnostics.Trace.Active) return;
            Siemens.Diagnostics.Trace.WriteLine(sText, "SYUSR");
        }
        #endregion

        #endregion
    }

}
