/*
 * Wraps a web service proxy for journal records behind the Service base class. It offers blocking
 * and asynchronous calls to read, delete and create journal entries, to switch eventing on and
 * off, and to list conference participants. The constructor sets up the single shared proxy and
 * subscribes to its completion events, which this object raises again under its own name. Start
 * then connects through the base class and keeps the chosen service entry. Every request method
 * except EnableEventingRequest and DisableEventingRequest uses one loop: PrepareServiceParameter
 * points the proxy at the current ServiceInfo, the request is sent, and any exception goes to the
 * base class failure handler, whose Done flag decides whether another pass follows.
 */
using Siemens.Galvevan.Services.JournalFacadeWebService;
using System;
using System.Collections.Generic;
using System.Text;
using Siemens.Runtime;

namespace Siemens.Galvevan.Services.JournalFacadeService
{
    /// <summary>
    /// Members such as Init1, ServiceInfo, GetServiceToUse, GetServiceInfosEx, SetConnectionPool,
    /// AuthenticationStatement and Connected are called without qualification, so they come from
    /// the Service base class. That class supplies discovery and connection state; this class adds
    /// the journal proxy and the request methods on top.
    /// </summary>
    public class JournalFacadeManagement : Service
    {
        /// <summary>
        /// The one proxy object shared by every request method. Its Url, Proxy and authentication
        /// header are overwritten on the object itself before requests; they are not kept per call.
        /// </summary>
        private Journalfacade_Service m_JournalFacadeService;
        /// <summary>
        /// Derived once in the constructor from the proxy's built-in Url. Start passes it to Init1
        /// and GetServiceInfo passes it to GetServiceInfosEx to look up matching service entries.
        /// </summary>
        private string m_ServiceName;
        /// <summary>
        /// Candidate entries for the private GetServiceInfo. The list is refilled from discovery
        /// only when it is empty, and the entry held in m_ServiceInfo is removed from it before
        /// each pick.
        /// </summary>
        private List<ServiceParameter> m_listServices = new List<ServiceParameter>();
        /// <summary>
        /// Copy of the base ServiceInfo taken at the end of Start, and null when Start found no
        /// entry. EnableEventingRequest and DisableEventingRequest take their URI and proxy from
        /// here, not from ServiceInfo.
        /// </summary>
        private ServiceParameter m_ServiceInfo;

        #region Events

        /// <summary>
        /// EventHandler for getJournalRecordList
        /// </summary>
        public event getJournalRecordListCompletedEventHandler GetJournalRecordListCompleted;

        /// <summary>
        /// EventHandler for deleteJournalRecords
        /// </summary>
        public event deleteJournalRecordsCompletedEventHandler DeleteJournalRecordsCompleted;

        /// <summary>
        /// EventHandler for deleteJournalRecordsByFilter
        /// </summary>
        public event deleteJournalRecordsByFilterCompletedEventHandler DeleteJournalRecordsByFilterCompleted;

        /// <summary>
        /// EventHandler for disableEventing
        /// </summary>
        public event disableEventingCompletedEventHandler DisableEventingCompleted;

        /// <summary>
        /// EventHandler for enableEventing
        /// </summary>
        public event enableEventingCompletedEventHandler EnableEventingCompleted;

        /// <summary>
        /// EventHandler for createJournalEntries
        /// </summary>
        public event createJournalEntriesCompletedEventHandler CreateJournalEntriesCompleted;

        /// <summary>
        /// EventHandler for getConferenceParticipants
        /// </summary>
        public event getConferenceParticipantsCompletedEventHandler GetConferenceParticipantsCompleted;

        #endregion

        /// <summary>
        /// Constructor for JournalFacadeManagement
        /// </summary>
        public JournalFacadeManagement()
        {
            //init the web service for JournalFacade
            m_JournalFacadeService = new Journalfacade_Service();
            // The timeout is read from the local machine registry value SoapRequestTimeout, with
            // 5000 passed as the default value.
            m_JournalFacadeService.Timeout = Registry.ReadInt32(Registry.RegistryRoots.LocalMachine, "software\\siemens\\pridalor", "SoapRequestTimeout", 5000);

            //add event handler
            m_JournalFacadeService.getJournalRecordListCompleted += new getJournalRecordListCompletedEventHandler(m_JournalFacadeService_getJournalRecordListCompleted);
            // Each proxy completion event is routed to a private handler that raises the matching
            // public event of this object. Subscribers therefore attach here and never to the
            // proxy.
            m_JournalFacadeService.deleteJournalRecordsCompleted += new deleteJournalRecordsCompletedEventHandler(m_JournalFacadeService_deleteJournalRecordsCompleted);
            m_JournalFacadeService.deleteJournalRecordsByFilterCompleted += new deleteJournalRecordsByFilterCompletedEventHandler(m_JournalFacadeService_deleteJournalRecordsByFilterCompleted);
            m_JournalFacadeService.enableEventingCompleted += new enableEventingCompletedEventHandler(m_JournalFacadeService_enableEventingCompleted);
            m_JournalFacadeService.disableEventingCompleted += new disableEventingCompletedEventHandler(m_JournalFacadeService_disableEventingCompleted);
            m_JournalFacadeService.createJournalEntriesCompleted += new createJournalEntriesCompletedEventHandler(m_JournalFacadeService_createJournalEntriesCompleted);
            m_JournalFacadeService.getConferenceParticipantsCompleted += new getConferenceParticipantsCompletedEventHandler(m_JournalFacadeService_getConferenceParticipantsCompleted);

            //get the service name from the given URL
            m_ServiceName = GetServiceNameFromUrl(m_JournalFacadeService.Url);
        }

        /// <summary>
        /// Start the JournalFacade service with all its services
        /// </summary>
        public ServiceResultArgs Start(string sServer, int iPort, string sUser, string sPassword, bool bUseHttps, bool UseStandardProxy, bool UseSingleSignOn)
        {
            //start the service with all given parameter
            ServiceResultArgs result = Init1(sServer, iPort, sUser, sPassword, bUseHttps, UseStandardProxy, UseSingleSignOn, m_ServiceName, "");

            // Init1 leaves the base class's chosen entry in ServiceInfo. Keeping a copy lets
            // GetServiceInfo drop that entry from the candidates, and lets the two direct Request
            // methods address it.
            m_ServiceInfo = this.ServiceInfo;

            //if there is no service for JournalFacade
            if (m_ServiceInfo == null)
            {
                // No entry was found, so the result returned by Init1 is rewritten with this
                // message pair instead of being passed on unchanged.
                result.ChangeTo("no service found", "reconnect is started");
            }
            else
            {
                // SetParameter dereferences ServiceInfo, so it is reached only when an entry
                // exists. It points the proxy at that entry before the first request is sent.
                SetParameter();
            }

            // Callers get Init1's result, possibly rewritten by ChangeTo above.
            return result;
        }

        /// <summary>
        /// event handler for JournalFacade - getConferenceParticipants
        /// </summary>
        private void m_JournalFacadeService_getConferenceParticipantsCompleted(object sender, getConferenceParticipantsCompletedEventArgs e)
        {
            // A C# event is null while nothing is subscribed, and in that case the completion is
            // dropped. Otherwise it is raised with this object as sender and the proxy's own event
            // args, so subscribers never see the proxy.
            if (GetConferenceParticipantsCompleted != null)
            {
                GetConferenceParticipantsCompleted(this, e);
            }
        }

        /// <summary>
        /// event handler for JournalFacade - createJournalEntries
        /// </summary>
        private void m_JournalFacadeService_createJournalEntriesCompleted(object sender, createJournalEntriesCompletedEventArgs e)
        {
            // Same forwarding: the createJournalEntries reply reaches subscribers with this object
            // as sender.
            if (CreateJournalEntriesCompleted != null)
            {
                CreateJournalEntriesCompleted(this, e);
            }
        }

        /// <summary>
        /// event handler for JournalFacade - disableEventing
        /// </summary>
        private void m_JournalFacadeService_disableEventingCompleted(object sender, disableEventingCompletedEventArgs e)
        {
            // Same forwarding for the disableEventing completion.
            if (DisableEventingCompleted != null)
            {
                DisableEventingCompleted(this, e);
            }
        }

        /// <summary>
        /// event handler for JournalFacade - enableEventing
        /// </summary>
        private void m_JournalFacadeService_enableEventingCompleted(object sender, enableEventingCompletedEventArgs e)
        {
            // Same forwarding for the enableEventing completion.
            if (EnableEventingCompleted != null)
            {
                EnableEventingCompleted(this, e);
            }
        }

        /// <summary>
        /// event handler for JournalFacade - deleteJournalRecordsByFilter
        /// </summary>
        private void m_JournalFacadeService_deleteJournalRecordsByFilterCompleted(object sender, deleteJournalRecordsByFilterCompletedEventArgs e)
        {
            // Same forwarding for the deleteJournalRecordsByFilter completion.
            if (DeleteJournalRecordsByFilterCompleted != null)
            {
                DeleteJournalRecordsByFilterCompleted(this, e);
            }
        }

        /// <summary>
        /// event handler for JournalFacade - deleteJournalRecords
        /// </summary>
        private void m_JournalFacadeService_deleteJournalRecordsCompleted(object sender, deleteJournalRecordsCompletedEventArgs e)
        {
            // Same forwarding for the deleteJournalRecords completion.
            if (DeleteJournalRecordsCompleted != null)
            {
                DeleteJournalRecordsCompleted(this, e);
            }
        }

        /// <summary>
        /// event handler for JournalFacade - getJournalRecordList
        /// </summary>
        private void m_JournalFacadeService_getJournalRecordListCompleted(object sender, getJournalRecordListCompletedEventArgs e)
        {
            // Same forwarding for the getJournalRecordList completion; the args carry the reply or
            // the error from the proxy.
            if (GetJournalRecordListCompleted != null)
            {
                GetJournalRecordListCompleted(this, e);
            }
        }
        
        /// <summary>
        /// Get the JournalFacade service resource, from the serviceInfo list
        /// </summary>
        private ServiceParameter GetServiceInfo()
        {
            // Stays null only when discovery returns no entries at all.
            ServiceParameter result = null;

            // Connected is cleared first and set again only when an entry is picked, so an empty
            // candidate list leaves it false.
            Connected = false;

            if (m_ServiceInfo != null)
            {
                // The entry currently in use is removed so it cannot be picked again. The Contains
                // check also lets this run when that entry was never in the list or was already
                // removed.
                if (m_listServices.Contains(m_ServiceInfo))
                {
                    m_listServices.Remove(m_ServiceInfo);
                }
            }

            // Discovery is asked again only once all cached candidates are used up. Example: with
            // entries A and B cached and A in m_ServiceInfo, A is removed and B stays as the
            // single candidate, so no lookup happens.
            if (m_listServices.Count < 1)
            {
                GetServicesResultArgs result1 =  GetServiceInfosEx(m_ServiceName, "");

                // A null Services array is replaced by an empty one, so AddRange adds nothing
                // instead of throwing.
                m_listServices.AddRange(result1.Services ?? new ServiceParameter[0]);
            }

            // With several candidates one is picked at random, so clients spread over the servers.
            // Example: three entries and Next() = 1234567 give 1234567 % 3 = 1, the second entry.
            // A single entry is used without a random draw; with none, null is returned.
            if (m_listServices.Count > 1)
            {
                //select randomly one service of the list
                Random random = new Random((int)System.DateTime.Now.Ticks);
                // A new generator is made on every call, seeded from the tick count. In the
                // default unchecked context the cast to int keeps only the low 32 bits of the
                // ticks.
                int index = random.Next();
                // Next() never returns a negative value, so the remainder always lies between 0
                // and Count minus 1 and is a valid index.
                int value = index % m_listServices.Count;

                result = m_listServices[value];

                Connected = true;

                TW("service found and select on this server: " + result.URI);
            }
            else if (m_listServices.Count == 1)
            {
                result = m_listServices[0];

                Connected = true;

                TW("only one service found at this server: " + result.URI);
            }

            return result;
        }
        
        /// <summary>
        /// Create the SoapHeaderAuthentication object
        /// </summary>
        private SoapHeaderAuthentication CreateSoapHeaderAuthentication()
        {
            // Builds a header pair with the fixed key AUTHN_STATEMENT. This overload reads the
            // base class's AuthenticationStatement at the moment of the call, which is how
            // EnableEventingRequest and DisableEventingRequest get their header.
            SoapHeaderAuthentication soapHeaderAuthenticaton = new SoapHeaderAuthentication();

            soapHeaderAuthenticaton.Key = "AUTHN_STATEMENT";
            soapHeaderAuthenticaton.Value = this.AuthenticationStatement;

            return soapHeaderAuthenticaton;
        }

        /// <summary>
        /// Create the SoapHeaderAuthentication object
        /// </summary>
        private SoapHeaderAuthentication CreateSoapHeaderAuthentication(string AuthenticationStatement)
        {
            // Same header, but the value is one the caller has already read. SetParameter uses
            // this overload so that it tests and sends the same string.
            SoapHeaderAuthentication soapHeaderAuthenticaton = new SoapHeaderAuthentication();

            soapHeaderAuthenticaton.Key = "AUTHN_STATEMENT";
            soapHeaderAuthenticaton.Value = AuthenticationStatement;

            return soapHeaderAuthenticaton;
        }

        /// <summary>
        /// Prepare the proxy settings
        /// </summary>
        private bool PrepareServiceParameter()
        {
            // Runs before each send in the shared loop and reports whether the proxy is ready to
            // send on this pass.
            TWE("PrepareServiceParameter", "");

            bool result = false;
            

            // With no current entry, the base class's GetServiceToUse is asked for one.
            // SetParameter runs only when that succeeds, because SetParameter reads ServiceInfo.
            if (this.ServiceInfo == null)
            {
                GetServiceResultArgs result1 = GetServiceToUse(null);

                if (result1.Successful)
                {
                    SetParameter();
                    result = true;
                }
                else
                {
                    TW("no EventBroker service available, reconnect for this service is started");
                    // A false result means no request is sent on this pass of the caller's loop.
                    result = false;   
                }
            }
            else
            {
                // An existing entry is applied again on every call, so any change to ServiceInfo
                // since the last request takes effect before the next one.
                SetParameter();
                result = true;
            }

            TWL("PrepareServiceParameter", result);

            return result;
        }

        /// <summary>
        /// Copies the URI and proxy of the current ServiceInfo onto the shared proxy, registers the
        /// URI with the base class connection pool, and attaches the authentication header.
        /// ServiceInfo must not be null when this runs.
        /// </summary>
        private void SetParameter()
        {
            TWE("SetParameter", "");

            m_JournalFacadeService.Url = this.ServiceInfo.URI;
            m_JournalFacadeService.Proxy = this.ServiceInfo.Proxy;

            SetConnectionPool(this.ServiceInfo.URI);

            // The property is read once into a local, so the emptiness test and the header value
            // use the same string.
            string authenticationStatement = this.AuthenticationStatement;

            // A null or empty statement skips the assignment, which leaves any header set on an
            // earlier pass on the proxy.
            if (!string.IsNullOrEmpty(authenticationStatement))
            {
                m_JournalFacadeService.SoapHeaderAuthenticationValue = CreateSoapHeaderAuthentication(authenticationStatement);
            }

            TWL("SetParameter", null);
        }

        /// <summary>
        /// Get the journalrecord
        /// </summary>
        /// <param name="sDeviceId">the device id (e.g. SIP URI)</param>
        /// <param name="lModifiedSince">no record before this time stamp is returned</param>
        /// <param name="lDateStamp">Date stamp for retrieval of new records without duplicate entries</param>
        /// <param name="journalfilter">limit number of returned records</param>
        /// <param name="iMaxResults">maximum number of journal entries</param>
        /// <param name="sUserId">user id of the user</param>
        /// <returns>GetJournalRecordListReply</returns>
        public GetJournalRecordListReply GetJournalRecordList(string sDeviceId, Int64 lModifiedSince, Int64 lDateStamp, JFJournalFilter journalfilter, int iMaxResults, string sUserId)
        {
            // The date stamp is also shown as a date by adding it as seconds to the Unix epoch;
            // for example 86400 appears as midnight one day after the epoch. journalfilter is
            // dereferenced here, before the loop, so a null filter throws straight to the caller.
            TWE("GetJournalRecordList", "DeviceId = '" + sDeviceId + "' - ModifiedSince = " + lModifiedSince.ToString() + " - DateStamp = " + lDateStamp.ToString() + " (UTC=" + new DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(lDateStamp).ToString("G") + ") - JournalFilter = " + journalfilter.enumValue + " - MaxResults = " + iMaxResults.ToString() + " - UserId = '" + sUserId + "'");
 
            // bDone drives the retry loop below; result keeps the last reply obtained.
            bool bDone = false;
            GetJournalRecordListReply result = null;
            

            // Each pass prepares the proxy and sends once. A thrown exception goes to the failure
            // handler, and its Done flag decides the outcome: true ends the loop, false repeats
            // the pass. A repeated pass runs PrepareServiceParameter again against whatever
            // ServiceInfo is current by then.
            do
            {
                try
                {
                    bDone = false;

                    //if service to use, create the request and call the service
                    if(PrepareServiceParameter())
                    {
                        GetJournalRecordListRequest request = new GetJournalRecordListRequest();

                        request.deviceID = sDeviceId;
                        request.ifModifiedSince = lModifiedSince;
                        request.journalFilter = journalfilter;
                        request.maxResults = iMaxResults;
                        request.userID = sUserId;

                        // Blocking call. result is assigned only when the call returns, so it
                        // stays null if every pass threw or if preparation failed.
                        result = m_JournalFacadeService.getJournalRecordList(request);

                        bDone = true;
                    }
                    else
                    {
                        // No service could be prepared, so the loop ends and the caller receives
                        // null.
                        bDone = true;
                    }
                }
                catch (Exception ex)
                {
                    // This is the base class GetServiceInfo overload that takes the failure
                    // wrapped in ServiceResultArgs. It is not the private parameterless method of
                    // this class.
                    ServiceResultArgs result1 = GetServiceInfo(new ServiceResultArgs(ex));

                    bDone = result1.Done;
                }
            }
            while (!bDone);

            // The leave trace tells three outcomes apart: no reply at all, a reply without a
            // record list (its status code is logged), or a list (its length is logged, such as
            // '12 records received').
            if (result == null)
            {
                TWL("GetJournalRecordList", null);
            }
            else
            {
                if (result.journalRecordList == null)
                {
                    TWL("GetJournalRecordList", result.statusCode);
                }
                else
                {
                    TWL("GetJournalRecordList", result.journalRecordList.Length.ToString() + " records received");
                }
            }

            return result;
        }

        /// <summary>
        /// Asynchronous version of the getJournalRecordList
        /// </summary>
        public void  GetJournalRecordListAsync(string sDeviceId, Int64 lModifiedSince, JFJournalFilter journalfilter, int iMaxResults, string sUserId)
        {
            // Same request fields as GetJournalRecordList. The trace here has no date stamp, and
            // journalfilter must again not be null.
            TWE("GetJournalRecordListAsync", "DeviceId = '" + sDeviceId + "' - ModifiedSince = " + lModifiedSince.ToString() + " - JournalFilter = " + journalfilter.enumValue + " - MaxResults = " + iMaxResults.ToString() + " - UserId = '" + sUserId + "'");
 
            bool bDone = false;
            

            do
            {
                try
                {
                    bDone = false;

                    //if service to use, create the request and call the service
                    if (PrepareServiceParameter())
                    {
                        GetJournalRecordListRequest request = new GetJournalRecordListRequest();

                        request.deviceID = sDeviceId;
                        request.ifModifiedSince = lModifiedSince;
                        request.journalFilter = journalfilter;
                        request.maxResults = iMaxResults;
                        request.userID = sUserId;

                        // Only starts the call. The reply arrives through the proxy's
                        // getJournalRecordListCompleted event and is raised again as
                        // GetJournalRecordListCompleted. An exception thrown while starting still
                        // goes through the failure handler.
                        m_JournalFacadeService.getJournalRecordListAsync(request);
                        
                        bDone = true;
                    }
                    else
                    {
                        bDone = true;
                    }
                }
                catch (Exception ex)
                {
                    ServiceResultArgs result1 = GetServiceInfo(new ServiceResultArgs(ex));

                    bDone = result1.Done;
                }
            }
            while (!bDone);

            TWL("GetJournalRecordListAsync", null);
        }

        /// <summary>
        /// Delete the given records
        /// </summary>
        /// <param name="sDeviceId">the device id (e.g. SIP URI)</param>
        /// <param name="asRecordIds">list of id's for the records to be deleted</param>
        /// <param name="sUserId">user id of the user</param>
        /// <returns>ServiceResultArgs</returns>
        public ResultArgs DeleteJournalRecordsEx(string sDeviceId, string[] asRecordIds, string sUserId)
        {
            // Starts as failed and turns into a success only when a reply with status code 0 comes
            // back.
            ServiceResultArgs result = new ServiceResultArgs(false);

            // The Length is read outside any try block, so a null array throws straight to the
            // caller. An empty array is rejected below without contacting the service.
            if (asRecordIds.Length > 0)
            {
                // The id list is built only while tracing is on, since building it takes a pass
                // over every id.
                if (Diagnostics.Trace.Active)
                {
                    StringBuilder strRId = new StringBuilder("RecordIds = '");

                    foreach (string strRecordId in asRecordIds)
                    {
                        strRId.Append(strRecordId);
                        strRId.Append(",");
                    }

                    // Drops the trailing comma; ids 'a' and 'b' give RecordIds = 'a,b'. The array
                    // is non-empty here, so there is always a comma to remove.
                    strRId.Remove(strRId.Length - 1, 1);
                    strRId.Append("'");

                    TWE("DeleteJournalRecordsEx", "DeviceId = '" + sDeviceId + "' - UserId = '" + sUserId + "' - " + strRId.ToString());
                }
            }
            else
            {
                TWE("DeleteJournalRecordsEx", "DeviceId = '" + sDeviceId + "' - UserId = '" + sUserId + "' - RecordIds = ''");

                // An empty array fails with this message and returns before the loop, so no
                // request is sent.
                result.ChangeTo("No record ids were given to the service", "");

                TWL("DeleteJournalRecordsEx", result);

                return result;
            }

            bool bDone = false;
            DeleteJournalRecordsReply response = null;

            do
            {
                try
                {
                    bDone = false;

                    //if service to use, create the request and call the service
                    if (PrepareServiceParameter())
                    {
                        DeleteJournalRecordsRequest request = new DeleteJournalRecordsRequest();

                        request.deviceA = sDeviceId;
                        request.recordIds = asRecordIds;
                        request.userId = sUserId;

                        // Blocking call; its reply decides the result right below.
                        response = m_JournalFacadeService.deleteJournalRecords(request);
 
                        // Success means the inner response's statusCode equals 0. Example: 0 gives
                        // success, while 3 leaves the result failed.
                        result.ChangeTo(response.jfDeleteJournalRecordsResponse.statusCode == 0);
                        
                        bDone = true;
                    }
                    else
                    {
                        bDone = true;
                    }
                }
                catch (Exception ex)
                {
                    ServiceResultArgs result1 = GetServiceInfo(new ServiceResultArgs(ex));

                    // Each failed pass passes its exception to the result, so when the handler
                    // ends the loop, the result was last changed by the final failure.
                    result.ChangeTo(result1.Exception);

                    bDone = result1.Done;
                }
            }
            while (!bDone);

            TWL("DeleteJournalRecordsEx", result);

            return result;
        }

        /// <summary>
        /// Asynchronous version of the deleteJournalRecords.
        /// </summary> 
        public ResultArgs DeleteJournalRecordsAsyncEx(string sDeviceId, string[] asRecordIds, string sUserId)
        {
            // Starts as failed. Success here means only that the delete was sent off, not that the
            // records were removed.
            ServiceResultArgs result = new ServiceResultArgs(false);

            if (asRecordIds.Length > 0)
            {
                if (Diagnostics.Trace.Active)
                {
                    if (asRecordIds.Length > 0)
                    {
                        StringBuilder strRId = new StringBuilder("RecordIds = '");

                        foreach (string strRecordId in asRecordIds)
                        {
                            strRId.Append(strRecordId);
                            strRId.Append(",");
                        }

                        strRId.Remove(strRId.Length - 1, 1);
                        strRId.Append("'");

                        TWE("DeleteJournalRecordsAsyncEx", "DeviceId = '" + sDeviceId + "' - UserId = '" + sUserId + "' - " + strRId.ToString());
                    }
                    else
                    {
                        TWE("DeleteJournalRecordsAsyncEx", "DeviceId = '" + sDeviceId + "' - UserId = '" + sUserId + "' - RecordIds = ''");
                    }
                }
            }
            else
            {
                TWE("DeleteJournalRecordsEx", "DeviceId = '" + sDeviceId + "' - UserId = '" + sUserId + "' - RecordIds = ''");

                result.ChangeTo("No record ids were given to the service", "");

                TWL("DeleteJournalRecordsEx", result);

                return result;
            }

            bool bDone = false;

            do
            {
                try
                {
                    bDone = false;

                    //if service to use, create the request and call the service
                    if (PrepareServiceParameter())
                    {
                        DeleteJournalRecordsRequest request = new DeleteJournalRecordsRequest();

                        request.deviceA = sDeviceId;
                        request.recordIds = asRecordIds;
                        request.userId = sUserId;

                        // The outcome arrives later through deleteJournalRecordsCompleted, raised
                        // again as DeleteJournalRecordsCompleted.
                        m_JournalFacadeService.deleteJournalRecordsAsync(request);

                        result.ChangeTo(true);

                        bDone = true;
                    }
                    else
                    {
                        bDone = true;
                    }
                }
                catch (Exception ex1)
                {
                    ServiceResultArgs result1 = GetServiceInfo(new ServiceResultArgs(ex1));

                    // As in the blocking version, each failed pass passes its exception to the
                    // result.
                    result.ChangeTo(result1.Exception);

                    bDone = result1.Done;
                }
            }
            while (!bDone);

            TWL("DeleteJournalRecordsAsyncEx", result);

            return result;
        }

        /// <summary>
        /// Delete the given JournalRecords with the given filter
        /// </summary>
        /// <param name="sDeviceId">the device id (e.g. SIP URI)</param>
        /// <param name="journalfilter">limit number of returned records</param>
        /// <param name="sUserId">user id of the user</param>
        /// <returns>JFDeleteJournalRecordsResponse</returns>
        public JFDeleteJournalRecordsResponse DeleteJournalRecordsByFilter(string sDeviceId, JFJournalFilter journalfilter, string sUserId)
        {
            // journalfilter is dereferenced for the trace before the loop, so it must not be null.
            TWE("DeleteJournalRecordsByFilter", "DeviceId = '" + sDeviceId + "' - JournalFilter = '" + journalfilter.enumValue + " - UserId = '" + sUserId + "'");
            bool bDone = false;
            DeleteJournalRecordsByFilterReply response = null;

            do
            {
                try
                {
                    bDone = false;

                    //if service to use, create the request and call the service
                    if(PrepareServiceParameter())
                    {
                        DeleteJournalRecordsByFilterRequest request = new DeleteJournalRecordsByFilterRequest();

                        request.deviceA = sDeviceId;
                        request.journalFilter = journalfilter;
                        request.userId = sUserId;

                        // Blocking call; response stays null unless it returns.
                        response = m_JournalFacadeService.deleteJournalRecordsByFilter(request);

                        bDone = true;
                    }
                    else
                    {
                        bDone = true;
                    }
                }
                catch (Exception ex)
                {
                    ServiceResultArgs result = GetServiceInfo(new ServiceResultArgs(ex));

                    bDone = result.Done;
                }
            }
            while (!bDone);

            // Null means no reply was obtained. Otherwise only the inner response object is
            // returned, and its status code is traced.
            if (response == null)
            {
                TWL("DeleteJournalRecordsByFilter", null);

                return null;
            }
            else
            {
                TWL("DeleteJournalRecordsByFilter", response.jfDeleteJournalRecordsByFilterResponse.statusCode);

                return response.jfDeleteJournalRecordsByFilterResponse;
            }
        }

        /// <summary>
        /// Asynchronous version of the deleteJournalRecordsByFilter
        /// </summary>
        /// <param name="sDeviceId">the device id (e.g. SIP URI)</param>
        /// <param name="journalfilter">limit number of returned records</param>
        /// <param name="sUserId">user id of the user</param>
        public void DeleteJournalRecordsByFilterAsync(string sDeviceId, JFJournalFilter journalfilter, string sUserId)
        {
            TWE("DeleteJournalRecordsByFilterAsync", "DeviceId = '" + sDeviceId + "' - JournalFilter = '" + journalfilter.enumValue + " - UserId = '" + sUserId + "'");

            bool bDone = false;

            do
            {
                try
                {
                    bDone = false;

                    //if service to use, create the request and call the service
                    if(PrepareServiceParameter())
                    {
                        DeleteJournalRecordsByFilterRequest request = new DeleteJournalRecordsByFilterRequest();

                        request.deviceA = sDeviceId;
                        request.journalFilter = journalfilter;
                        request.userId = sUserId;

                        // Only starts the call; the reply comes through
                        // DeleteJournalRecordsByFilterCompleted.
                        m_JournalFacadeService.deleteJournalRecordsByFilterAsync(request);
                        
                        bDone = true;
                    }
                    else
                    {
                        bDone = true;
                    }
                }
                catch (Exception ex)
                {
                    ServiceResultArgs result = GetServiceInfo(new ServiceResultArgs(ex));

                    bDone = result.Done;
                }
            }
            while (!bDone);

            TWL("DeleteJournalRecordsByFilterAsync", null);
        }

        /// <summary>
        /// Blocking disable call for one user. It returns the inner journal response, or null when
        /// no reply was obtained.
        /// </summary>
        private JFJournalResponse DisableEventing(string sUserId)
        {
            TWE("DisableEventing", "UserId = '" + sUserId + "'");

            bool bDone = false;
            DisableEventingReply result = null;

            do
            {
                try
                {
                    bDone = false;
                    if(PrepareServiceParameter())
                    {
                        DisableEventingRequest request = new DisableEventingRequest();

                        request.userID = sUserId;

                        result = m_JournalFacadeService.disableEventing(request);

                        bDone = true;
                    }
                }
                catch (Exception ex1)
                {
                    ServiceResultArgs result1 = GetServiceInfo(new ServiceResultArgs(ex1));

                    bDone = result1.Done;
                }
            }
            while (!bDone);

            if (result == null)
            {
                TWL("DisableEventing", null);

                return null;
            }
            else
            {
                // Both the status and the code of the response are traced, separated by ', Code:
                // '.
                TWL("DisableEventing", result.jfJournalResponse.status + ", Code: " + result.jfJournalResponse.code);

                return result.jfJournalResponse;
            }
        }

        /// <summary>
        /// Asynchronous version of the disableEvent.
        /// </summary>
        /// <param name="sUserId">user id of the user</param>       
        public void DisableEventingAsync(string sUserId)
        {
            bool bDone = false;

            TWE("DisableEventingAsync", "UserId = '" + sUserId + "'");

            do
            {
                try
                {
                    bDone = false;
                    if(PrepareServiceParameter())
                    {
                        DisableEventingRequest request = new DisableEventingRequest();

                        request.userID = sUserId;

                        // Only starts the call; the completion is raised again as
                        // DisableEventingCompleted.
                        m_JournalFacadeService.disableEventingAsync(request);

                        bDone = true;
                    }
                    else
                    {
                        bDone = true;
                    }
                }
                catch (Exception ex1)
                {
                    ServiceResultArgs result1 = GetServiceInfo(new ServiceResultArgs(ex1));

                    bDone = result1.Done;
                }
            }
            while (!bDone);
            
            TWL("DisableEventingAsync", null);
        }

        /// <summary>
        /// Blocking enable call for one user. It returns the inner journal response, or null when
        /// no reply was obtained; only the status is traced.
        /// </summary>
        private JFJournalResponse EnableEventing(string sUserId)
        {
            TWE("EnableEventing", "UserId = '" + sUserId + "'");

            bool bDone = false;
            EnableEventingReply result = null;

            do
            {
                try
                {
                    bDone = false;
                    if(PrepareServiceParameter())
                    {
                        EnableEventingRequest request = new EnableEventingRequest();

                        request.userID = sUserId;

                        result = m_JournalFacadeService.enableEventing(request);

                        bDone = true;
                    }
                }
                catch (Exception ex)
                {
                    ServiceResultArgs result1 = GetServiceInfo(new ServiceResultArgs(ex));

                    bDone = result1.Done;
                }
            }
            while (!bDone);

            if (result == null)
            {
                TWL("EnableEventing", null);

                return null;
            }
            else
            {
                TWL("EnableEventing", result.jfJournalResponse.status);

                return result.jfJournalResponse;
            }
        }

        /// <summary>
        /// Blocking enable call that reports through a ServiceResultArgs. It succeeds when the
        /// response code is 0, and fails when the code differs or when the loop ends after
        /// failures.
        /// </summary>
        public ServiceResultArgs EnableEventingEx(string sUserId)
        {
            TWE("EnableEventingEx", "UserId = '" + sUserId + "'");

            ServiceResultArgs result = new ServiceResultArgs(false);

            bool bDone = false;
            EnableEventingReply response = null;
            do
            {
                try
                {
                    bDone = false;

                    if(PrepareServiceParameter())
                    {
                        EnableEventingRequest request = new EnableEventingRequest();

                        request.userID = sUserId;

                        response = m_JournalFacadeService.enableEventing(request);

                        // Example: code 0 gives success; code 5 leaves the result failed.
                        result.ChangeTo(response.jfJournalResponse.code == 0);

                        bDone = true;
                    }
                    else
                    {
                        bDone = true;
                    }
                }
                catch (Exception ex)
                {
                    ServiceResultArgs result1 = GetServiceInfo(new ServiceResultArgs(ex));

                    // The failure's exception is passed to the result before the handler's Done
                    // flag is checked.
                    result.ChangeTo(result1.Exception);

                    bDone = result1.Done;
                }
            }
            while (!bDone);

            TWL("EnableEventingEx", result);

            return result;
        }

        /// <summary>
        /// Asynchronous version of the enableEvent. Since it is not important if the JFSYJOU service knows if an event got generated by it or not, the parameters it will 
        /// supple are too less to make a difference so it is not of importance if the callback gets any identifiable informations. If this should change the interface would have
        /// to be adapted appropriate.
        /// </summary>
        public void EnableEventingAsync(string deviceA, JFJournalFilter journalFilter, string userID)
        {
            TWE("EnableEventingAsync", "SYJOU");

            bool bDone = false;

            do
            {
                try
                {
                    bDone = false;
                    if(PrepareServiceParameter())
                    {
                        EnableEventingRequest request = new EnableEventingRequest();

                        request.userID = userID;

                        // Only starts the call; the completion is raised again as
                        // EnableEventingCompleted.
                        m_JournalFacadeService.enableEventingAsync(request);

                        bDone = true;
                    }
                    else
                    {
                        bDone = true;
                    }
                }
                catch (Exception ex)
                {
                    ServiceResultArgs result = GetServiceInfo(new ServiceResultArgs(ex));

                    bDone = result.Done;
                }
            }
            while (!bDone);

            TWL("EnableEventingAsync", null);
        }

        /// <summary>
        /// Sends an enable request straight to the entry saved by Start, skipping
        /// PrepareServiceParameter and SetConnectionPool. The reply is discarded, and true means
        /// only that the call returned without throwing. m_ServiceInfo is read inside the try, so
        /// any exception from reading it goes to the failure handler like any other.
        /// </summary>
        public bool EnableEventingRequest(string sUserId)
        {
            TWE("EnableEventingRequest", "UserId = '" + sUserId + "'");

            bool bDone = false;
            bool bResult = false;

            do
            {
                try
                {
                    bDone = false;

                    // URL and proxy come from m_ServiceInfo, not from the base ServiceInfo, so
                    // they reflect the entry chosen in Start.
                    m_JournalFacadeService.Url = m_ServiceInfo.URI;
                    m_JournalFacadeService.Proxy = m_ServiceInfo.Proxy;

                    if (!string.IsNullOrEmpty(this.AuthenticationStatement))
                    {
                        // The parameterless overload reads AuthenticationStatement again for the
                        // header value.
                        m_JournalFacadeService.SoapHeaderAuthenticationValue = CreateSoapHeaderAuthentication();
                    }

                    // Inside this method, the name after new refers to the request type, because
                    // only a type can follow new.
                    EnableEventingRequest request = new EnableEventingRequest();

                    request.userID = sUserId;

                    m_JournalFacadeService.enableEventing(request);

                    // bResult is set only after the call returns. If the handler ends the loop
                    // after a failure, it stays false.
                    bResult = true;
                    bDone = true;
                }
                catch (Exception ex)
                {
                    ServiceResultArgs result = GetServiceInfo(new ServiceResultArgs(ex));

                    bDone = result.Done;
                }
            }
            while (!bDone);

            TWL("EnableEventingRequest", bResult);

            return bResult;
        }

        /// <summary>
        /// Mirror of EnableEventingRequest for disabling: the same direct use of m_ServiceInfo, a
        /// discarded reply, and true when the call returns without throwing.
        /// </summary>
        public bool DisableEventingRequest(string sUserId)
        {
            TWE("DisableEventingRequest", "UserId = '" + sUserId + "'");

            bool bDone = false;
            bool bResult = false;

            do
            {
                try
                {
                    bDone = false;
                    
                    // Proxy settings come from the entry saved by Start, just as in
                    // EnableEventingRequest.
                    m_JournalFacadeService.Url = m_ServiceInfo.URI;
                    m_JournalFacadeService.Proxy = m_ServiceInfo.Proxy;

                    if (!string.IsNullOrEmpty(this.AuthenticationStatement))
                    {
                        m_JournalFacadeService.SoapHeaderAuthenticationValue = CreateSoapHeaderAuthentication();
                    }

                    DisableEventingRequest request = new DisableEventingRequest();

                    request.userID = sUserId;

                    m_JournalFacadeService.disableEventing(request);

                    bResult = true;
                    bDone = true;
                }
                catch (Exception ex)
                {
                    ServiceResultArgs result = GetServiceInfo(new ServiceResultArgs(ex));

                    bDone = result.Done;
                }
            }
            while (!bDone);

            TWL("DisableEventingRequest", bResult);

            return bResult;
        }

        /// <summary>
        /// Get the participants of the given conference
        /// </summary>
        /// <param name="sUserId">user id (of the recipient of the event)</param>
        /// <param name="sConferenceID">conference id</param>
        /// <returns>GetConferenceParticipantsResultArgs</returns>
        public GetConferenceParticipantsResultArgs GetConferenceParticipants(string sUserId, string sConferenceID)
        {
            TWE("GetConferenceParticipants", "UserId = '" + sUserId + "' - ConferenceID = '" + sConferenceID + "'");

            bool bDone = false;
            GetConferenceParticipantsReply response = null;
            // Created up front, so a result object is returned even when no call succeeds.
            // ChangeTo fills it from the reply.
            GetConferenceParticipantsResultArgs result = new GetConferenceParticipantsResultArgs();
            
            do
            {
                try
                {
                    bDone = false;

                    //if service to use, create the request and call the service
                    if(PrepareServiceParameter())
                    {
                        GetConferenceParticipants request = new GetConferenceParticipants();

                        request.userID = sUserId;
                        request.conferenceID = sConferenceID;

                        // Blocking call; the whole reply is handed to the result.
                        response = m_JournalFacadeService.getConferenceParticipants(request);

                        result.ChangeTo(response);

                        bDone = true;
                    }
                    else
                    {
                        bDone = true;
                    }
                }
                catch (Exception ex)
                {
                    ServiceResultArgs result1 = GetServiceInfo(new ServiceResultArgs(ex));

                    bDone = result1.Done;
                }
            }
            while (!bDone);

            // The result is traced through its ToString.
            TWL("GetConferenceParticipants", result.ToString());

            return result;
        }

        /// <summary>
        /// Asynchronous version of the getConferenceParticipants.
        /// </summary>
        /// <param name="sUserId">user id (of the recipient of the event)</param>
        /// <param name="sConferenceID">conference id</param>
        public ServiceResultArgs GetConferenceParticipantsAsync(string sUserId, string sConferenceID)
        {
            TWE("GetConferenceParticipantsAsync", "UserId = '" + sUserId + "' - ConferenceID = '" + sConferenceID + "'");

            bool bDone = false;
            // Starts as failed and becomes a success once the request has been started. The
            // participants arrive later through GetConferenceParticipantsCompleted.
            ServiceResultArgs result = new ServiceResultArgs(false);

            do
            {
                try
                {
                    bDone = false;

                    //if service to use, create the request and call the service
                    if(PrepareServiceParameter())
                    {
                        GetConferenceParticipants request = new GetConferenceParticipants();

                        request.userID = sUserId;
                        request.conferenceID = sConferenceID;

                        // Only starts the call; an exception while starting goes to the failure
                        // handler.
                        m_JournalFacadeService.getConferenceParticipantsAsync(request);

                        result.ChangeTo(true);

                        bDone = true;
                    }
                    else
                    {
                        bDone = true;
                    }
                }
                catch (Exception ex)
                {
                    ServiceResultArgs result1 = GetServiceInfo(new ServiceResultArgs(ex));

                    bDone = result1.Done;
                }
            }
            while (!bDone);

            TWL("GetConferenceParticipantsAsync", result.ToString());

            return result;
        }

        /// <summary>
        /// Create the journal entries from the end of the conference
        /// The conference id is then imported from the call to conferenceEndedById
        /// </summary>
        /// <param name="sUserId">user id (of the recipient of the event)</param>
        /// <param name="sDeviceId">device id (e.g. SIP URI)</param>
        /// <param name="bCreateEntries">indicates if the journal entries should be created</param>
        /// <returns>JournalResponseResultArgs</returns>
        public JournalResponseResultArgs CreateJournalEntries(string sUserId, string sDeviceId, bool bCreateEntries)
        {
            TWE("CreateJournalEntries", "UserId = '" + sUserId + "' - DeviceId = '" + sDeviceId + "' - CreateEntries = " + (bCreateEntries).ToString());
            
            bool bDone = false;
            CreateJournalEntriesReply response = null;
            // Returned even when no call succeeds. ChangeTo copies in the reply's
            // jfJournalResponse.
            JournalResponseResultArgs result = new JournalResponseResultArgs();

            do
            {
                try
                {
                    bDone = false;

                    //if service to use, create the request and call the service
                    if(PrepareServiceParameter())
                    {
                        // The request carries the user, the device, and the flag that says whether
                        // entries are to be created.
                        CreatJournalEntriesRequest request = new CreatJournalEntriesRequest();

                        request.userID = sUserId;
                        request.createEntries = bCreateEntries;
                        request.deviceID = sDeviceId;

                        // Blocking call.
                        response = m_JournalFacadeService.createJournalEntries(request);

                        result.ChangeTo(response.jfJournalResponse);

                        bDone = true;
                    }
                    else
                    {
                        bDone = true;
                    }
                }
                catch (Exception ex)
                {
                    ServiceResultArgs result1 = GetServiceInfo(new ServiceResultArgs(ex));

                    bDone = result1.Done;
                }
            }
            while (!bDone);


            TWL("CreateJournalEntries", result.ToString());

            return result;
        }

        /// <summary>
        /// Asynchronous version of the createJournalEntries.
        /// </summary>
        /// <param name="sUserId">user id (of the recipient of the event)</param>
        /// <param name="sDeviceId">device id (e.g. SIP URI)</param>
        /// <param name="bCreateEntries">indicates if the journal entries should be created</param>
        public ServiceResultArgs CreateJournalEntriesAsync(string sUserId, string sDeviceId, bool bCreateEntries)
        {
            TWE("CreateJournalEntriesAsync", "UserId = '" + sUserId + "' - DeviceId = '" + sDeviceId + "' - CreateEntries = '" + (bCreateEntries).ToString() + "'");

            bool bDone = false;
            // Starts as failed and becomes a success once the request has been sent off.
            ServiceResultArgs result = new ServiceResultArgs(false);

            do
            {
                try
                {
                    bDone = false;

                    //if service to use, create the request and call the service
                    if (PrepareServiceParameter())
                    {
                        CreatJournalEntriesRequest request = new CreatJournalEntriesRequest();

                        request.userID = sUserId;
                        request.createEntries = bCreateEntries;
                        request.deviceID = sDeviceId;

                     // The call is not awaited; completion comes through
                     // CreateJournalEntriesCompleted.
                     m_JournalFacadeService.createJournalEntriesAsync(request);

                        result.ChangeTo(true);

                        bDone = true;
                    }
                    else
                    {
                        bDone = true;
                    }
                }
                catch (Exception ex)
                {
                    ServiceResultArgs result1 = GetServiceInfo(new ServiceResultArgs(ex));

                    bDone = result1.Done;
                }
            }
            while (!bDone);


            TWL("CreateJournalEntriesAsync", result.ToString());
            
            return result;
        }

        /// <summary>
        /// trace entry
        /// </summary>
        private void TWE(string sName, string sParameters)
        {
            // Checks tracing before building the message. Example: TWE('SetParameter', '') writes
            // 'SetParameter (E)', while a non-empty parameter text is appended after ' - '.
            if (Diagnostics.Trace.Active)
            {
                if (string.IsNullOrEmpty(sParameters))
                {
                    TW(sName + " (E)");
                }
                else
                {
                    TW(sName + " (E) - " + sParameters);
                }
            }
        }

        /// <summary>
        /// trace leave
        /// </summary>
        private void TWL(string sName, object oReturn)
        {
            if (Diagnostics.Trace.Active)
            {
                // Example: TWL('EnableEventingRequest', true) writes 'EnableEventingRequest (L) -
                // Return = True'. A null value writes only the name followed by (L).
                if (oReturn == null)
                {
                    TW(sName + " (L)");
                }
                else
                {
                    TW(sName + " (L) - Return = " + oReturn.ToString());
                }
            }
        }

        /// <summary>
        /// general method to trace
        /// </summary>
        private void TW(string sText)
        {
            if (Diagnostics.Trace.Active)
            {
                // Every trace line from this class is written under the same fixed category.
                Diagnostics.Trace.WriteLine(sText, "SYJFS");
            }
        }
    }
}
