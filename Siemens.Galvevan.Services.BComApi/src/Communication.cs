using System;
using Siemens.Galvevan.Services.BComApi.BComApiSvc;
using Siemens.Diagnostics;
using System.Web.Services.Protocols;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Siemens.Galvevan.Services.BComApi
{
    /// <summary>
    /// Communication is the base class for all types of communication. It is a container class for connections. <br/>
    /// It is useful for group calls using the conference() method to create new connections.
    /// </summary>
    public class Communication : BComObject
    {
        internal Communication(BComService parent, String reference)
            : base(parent, reference)
        {
        }

        /// <summary>
        /// Hides the base-class RefToObject with `new`, so the subclass dispatch only happens when
        /// it is called through Communication.
        /// </summary>
        internal new static Communication RefToObject(BComService parent, String reference)
        {
            // A null or empty reference means "no communication" and maps to null rather than to
            // an object.
            if (String.IsNullOrEmpty(reference))
                return null;

            // In case of a voice communication create a VoiceCommunication object
            if (reference.StartsWith("VoiceCommunication$"))
                return VoiceCommunication.GetObject(parent, reference);

            return GetObject(parent, reference);
        }

        internal static new Communication GetObject(BComService parent, String reference)
        {
            // Locking on parent makes the find-or-create step atomic for all callers that lock the
            // same service. Without the lock, two threads could each build a Communication for one
            // reference.
            lock (parent)
            {
                if (String.IsNullOrEmpty(reference))
                {
                    return null;
                }

                BComObject o = parent.FindObject(reference);
                if (o == null)
                {
                    o = new Communication(parent, reference);
                }
                // If the object registered under this reference is a different BComObject subtype,
                // this cast throws InvalidCastException.
                return (Communication)o;
            }
        }
        #region public methods
        /// <summary>
        /// In addition to the conference method by the ComSession-class it is also possible to stick communications together. <br/>
        /// However, this method does not return a ComSession object but a single ComConnection object. <br/>
        /// Furthermore this method can only join two communication objects in one step. <br/>
        /// The call is asynchronous.
        /// </summary>
        /// <param name="absorbedCommunication">The communication object to conference with this communication (must not contain more than one connection.)</param>
        /// <returns>ComConnection object if success, otherwise null</returns>
        public ComConnection Conference(Communication absorbedCommunication)
        {
            // Every service call in this class follows one pattern: build the request with the
            // session id and this reference, trace it, call, trace the reply. Failures go to the
            // parent's handlers and then fall through to a default return value.
            try
            {
                CommunicationConferenceRequest request = new CommunicationConferenceRequest();
                request.apisession = parent.SessionId;
                request.communicationref = Reference;
                // A null absorbedCommunication throws NullReferenceException here. That exception
                // lands in the general catch, and the method returns null if the handler returns
                // normally.
                request.absorbedcommunicationref = absorbedCommunication.Reference;

                BComService.Trace("[Communication] WebService.communicationConference in", request);
                CommunicationConferenceReply reply = parent.WebService.communicationConference(request);
                BComService.Trace("[Communication] WebService.communicationConference out", reply);
                return ComConnection.RefToObject(parent, reply.connectionref);
            }
            catch (SoapException se)
            {
                parent.handleSoapException(se);
            }
            catch (Exception e)
            {
                parent.handleSystemException(e);
            }
            // Callers cannot tell a handled failure from a server that returned no connection;
            // both give null here.
            return null;
        }

        /// <summary>
        /// Connect a ringing call.
        /// </summary>
        /// <param name="calledUser">user for connect</param>
        /// <returns>ComConnection object if success, otherwise null</returns>
        public ComConnection Connect(ComEndpoint calledUser)
        {
            try
            {
                CommunicationConnectRequest request = new CommunicationConnectRequest();
                request.apisession = parent.SessionId;
                request.communicationref = Reference;
                request.endpointref = calledUser.Reference;

                BComService.Trace("[Communication] WebService.communicationConnnect in", request);
                CommunicationConnectReply reply = parent.WebService.communicationConnect(request);
                BComService.Trace("[Communication] WebService.communicationConnnect out", reply);
                return ComConnection.RefToObject(parent, reply.connectionref);
            }
            catch (SoapException se)
            {
                parent.handleSoapException(se);
            }
            catch (Exception e)
            {
                parent.handleSystemException(e);
            }
            return null;
        }
		/// <summary>
		/// Connect a ringing call.
		/// </summary>
		/// <param name="calledUser">user for connect</param>
		/// <returns>ComConnection object if success, otherwise null</returns>
		/// <since>01.00.21</since>
        /// <remarks>03.00: Recommended that this API should not be used. Use the API which accepts the ComEndpoint object.</remarks>
		public ComConnection Connect(string calledUser)
        {
            try
            {
                // The version check sits inside the try, so an exception from it goes through the
                // same handlers as a failed service call.
                parent.assertVersion(1, 0, 21);
                CommunicationConnectURIRequest request = new CommunicationConnectURIRequest();
                request.apisession = parent.SessionId;
                request.communicationref = Reference;
                request.endpointuri = calledUser;

                BComService.Trace("[Communication] WebService.communicationConnectURI in", request);
                CommunicationConnectURIReply reply = parent.WebService.communicationConnectURI(request);
                BComService.Trace("[Communication] WebService.communicationConnectURI out", reply);
                return ComConnection.RefToObject(parent, reply.connectionref);
            }
            catch (SoapException se)
            {
                parent.handleSoapException(se);
            }
            catch (Exception e)
            {
                parent.handleSystemException(e);
            }
            return null;
        }
        /// <summary>
		/// Consults a certain user in the context of the agreed connection.
		/// </summary>
        /// <param name="connection">Agreed connection/dialog state break</param>
        /// <param name="endpoint">User to be consulted</param>
        /// <returns>ComConnection object if success, otherwise null</returns>
		/// <since>01.00.14</since>
		public ComConnection Consult(ComConnection connection, ComEndpoint endpoint)
        {
            try
            {
                parent.assertVersion(1, 0, 14);
                CommunicationConsultRequest request = new CommunicationConsultRequest();
                request.apisession = parent.SessionId;
                request.communicationref = Reference;
                request.connectionref = connection.Reference;
                request.endpointref = endpoint.Reference;

                BComService.Trace("[Communication] WebService.communicationConsult in", request);
                CommunicationConsultReply reply = parent.WebService.communicationConsult(request);
                BComService.Trace("[Communication] WebService.communicationConsult out", reply);
                return ComConnection.RefToObject(parent, reply.connectionref);
            }
            catch (SoapException se)
            {
                parent.handleSoapException(se);
            }
            catch (Exception e)
            {
                parent.handleSystemException(e);
            }
            return null;
        }
        /// <summary>
		/// Consults a certain user in the context of the agreed connection.
		/// </summary>
        /// <param name="connection">Agreed connection/dialog state break</param>
        /// <param name="endpoint">User to be consulted</param>
        /// <returns>ComConnection object if success, otherwise null</returns>
		/// <since>01.00.21</since>
        /// <remarks>03.00: Recommended that this API should not be used. Use the API which accepts the ComEndpoint object.</remarks>
		public ComConnection Consult(ComConnection connection, string endpoint)
        {
            try
            {
                parent.assertVersion(1, 0, 21);
                CommunicationConsultURIRequest request = new CommunicationConsultURIRequest();
                request.apisession = parent.SessionId;
                request.communicationref = Reference;
                request.connectionref = connection.Reference;
                request.endpointuri = endpoint;

                BComService.Trace("[Communication] WebService.communicationConsultURI in", request);
                CommunicationConsultURIReply reply = parent.WebService.communicationConsultURI(request);
                BComService.Trace("[Communication] WebService.communicationConsultURI out", reply);
                return ComConnection.RefToObject(parent, reply.connectionref);
            }
            catch (SoapException se)
            {
                parent.handleSoapException(se);
            }
            catch (Exception e)
            {
                parent.handleSystemException(e);
            }
            return null;
        }

        /// <summary>
        /// Sets the preferred device for this communication.
        /// </summary>
        /// <param name="device">Preferred device</param>
        public void SetPreferredDevice(ComEndpoint device)
        {
            try
            {
                // Note the differing version minimums: 1.0.11 for the endpoint overloads, and
                // 1.0.21 for the URI overloads.
                parent.assertVersion(1, 0, 11);
                CommunicationSetPreferredDeviceRequest request = new CommunicationSetPreferredDeviceRequest();
                request.apisession = parent.SessionId;
                request.communicationref = Reference;
                request.deviceref = device.Reference;

                BComService.Trace("[Communication] WebService.communicationSetPreferredDevice in", request);
                // The reply carries nothing used here. The call is made only for its effect on the
                // server.
                CommunicationSetPreferredDeviceReply reply = parent.WebService.communicationSetPreferredDevice(request);
                BComService.Trace("[Communication] WebService.communicationSetPreferredDevice out", reply);
            }
            catch (SoapException se)
            {
                parent.handleSoapException(se);
            }
            catch (Exception e)
            {
                parent.handleSystemException(e);
            }
        }

        /// <summary>
        /// Sets the preferred device for this communication by its URI.
        /// </summary>
        /// <param name="device">URI of the preferred device</param>
        public void SetPreferredDevice(string device)
        {
            try
            {
                parent.assertVersion(1, 0, 21);
                CommunicationSetPreferredDeviceURIRequest request = new CommunicationSetPreferredDeviceURIRequest();
                request.apisession = parent.SessionId;
                request.communicationref = Reference;
                request.deviceuri = device;

                BComService.Trace("[Communication] WebService.communicationSetPreferredDeviceURI in", request);
                CommunicationSetPreferredDeviceURIReply reply = parent.WebService.communicationSetPreferredDeviceURI(request);
                BComService.Trace("[Communication] WebService.communicationSetPreferredDeviceURI out", reply);
            }
            catch (SoapException se)
            {
                parent.handleSoapException(se);
            }
            catch (Exception e)
            {
                parent.handleSystemException(e);
            }
        }

        /// <summary>
        /// Clears the preferred device of this communication.
        /// </summary>
        public void ClearPreferredDevice()
        {
            try
            {
                parent.assertVersion(1, 0, 11);
                CommunicationClearPreferredDeviceRequest request = new CommunicationClearPreferredDeviceRequest();
                request.apisession = parent.SessionId;
                request.communicationref = Reference;

                BComService.Trace("[Communication] WebService.communicationClearPreferredDevice in", request);
                CommunicationClearPreferredDeviceReply reply = parent.WebService.communicationClearPreferredDevice(request);
                BComService.Trace("[Communication] WebService.communicationClearPreferredDevice out", reply);
            }
            catch (SoapException se)
            {
                parent.handleSoapException(se);
            }
            catch (Exception e)
            {
                parent.handleSystemException(e);
            }
        }

        /// <summary>
        /// Overridden only to forward to BComObject; the result is the base text.
        /// </summary>
        public override string ToString()
        {
            return base.ToString();
        }
        #endregion

        #region public properties

        /// <summary>
        /// Number of active connections of this communication.
        /// </summary>
        public int ActiveConnectionNumber
        {
            // Not cached: every read is a service round trip, as are ConnectionNumber, ComSession,
            // LogString and AttachedDataKeys.
            get { return getActiveConnectionNumber(); }
        }

        /// <summary>
        /// Connections of this communication.
        /// </summary>
        public ComConnection[] ComConnections
        {
            get
            {
                // At TrafficReductionLevel 2 or higher, the array is fetched once and reused until
                // invalidateCache clears it. Below 2, every read is a round trip. A failed fetch
                // leaves null, so the next read retries.
                if (BComService.TrafficReductionLevel < 2 || _comConnections == null)
                {
                    _comConnections = getComConnections();
                }
                return _comConnections;
            }
            // Lets other classes in the assembly seed or replace the cache without a service call.
            // Below level 2, the next read overwrites the value anyway.
            internal set { _comConnections = value; }
        }

        /// <summary>
        /// Session this communication belongs to.
        /// </summary>
        public ComSession ComSession
        {
            get { return getComSession(); }
        }

        /// <summary>
        /// Number of connections of this communication.
        /// </summary>
        public int ConnectionNumber
        {
            get { return getConnectionNumber(); }
        }

        /// <summary>
        /// Log string of this communication.
        /// </summary>
        public string LogString
        {
            get { return getLogString(); }
        }

        /// <summary>
        /// Own connection within this communication.
        /// </summary>
        public ComConnection MyConnection
        {
            get
            {
                // Same caching rule as ComConnections: cached only at TrafficReductionLevel 2 or
                // higher, and refetched while the value is null.
                if (_myConnection == null || BComService.TrafficReductionLevel < 2)
                {
                    _myConnection = getMyConnection();
                }
                return _myConnection;
            }
            // A value set here is only kept while TrafficReductionLevel is 2 or higher. Below
            // that, the next read replaces it with the server's answer.
            set { _myConnection = value; }
        }
        #endregion

        #region internal methods

        /// <summary>
        /// Allows ComSession to pass a method call down the tree hierarchy.
        /// </summary>
        virtual internal void invalidateServicesPermitted() { }
        #endregion

        #region private methods

        private int getActiveConnectionNumber()
        {
            try
            {
                CommunicationGetActiveConnectionNumberRequest request = new CommunicationGetActiveConnectionNumberRequest();                
                request.apisession = parent.SessionId;
                request.communicationref = Reference;

                BComService.Trace("[Communication] WebService.communicationGetActiveConnectionNumber in", request);
                CommunicationGetActiveConnectionNumberReply reply = parent.WebService.communicationGetActiveConnectionNumber(request);
                BComService.Trace("[Communication] WebService.communicationGetActiveConnectionNumber out", reply);
                return reply.number;
            }
            catch (SoapException se)
            {
                parent.handleSoapException(se);
            }
            catch (Exception e)
            {
                parent.handleSystemException(e);
            }
            // A handled failure returns 0, which cannot be told apart from a real count of zero.
            return 0;
        }

        /// <summary>
        /// Cache behind ComConnections. Null means "not fetched yet".
        /// </summary>
        ComConnection[] _comConnections = null;
        /// <summary>
        /// Builds one ComConnection per returned reference, in the server's order. A null reference
        /// array throws inside the try and leads to a null result, not an empty array.
        /// </summary>
        private ComConnection[] getComConnections()
        {
            try
            {
                CommunicationGetComConnectionsRequest request = new CommunicationGetComConnectionsRequest();
                request.apisession = parent.SessionId;
                request.communicationref = Reference;

                BComService.Trace("[Communication] WebService.communicationGetComConnections in", request);
                String[] references = parent.WebService.communicationGetComConnections(request);
                BComService.Trace("[Communication] WebService.communicationGetComConnections out", references);
                ComConnection[] result = new ComConnection[references.Length];
                for (int i = 0; i < references.Length; i++)
                {
                    result[i] = ComConnection.RefToObject(parent, references[i]);
                }
                return result;
            }
            catch (SoapException se)
            {
                parent.handleSoapException(se);
            }
            catch (Exception e)
            {
                parent.handleSystemException(e);
            }
            return null;
        }

        /// <summary>
        /// Clears both cached values so the next read of MyConnection or ComConnections goes back
        /// to the service. Subclasses override this and extend the same reset.
        /// </summary>
        internal virtual void invalidateCache()
        {
            _myConnection = null;
            _comConnections = null;
        }

        private ComSession getComSession()
        {
            try
            {
                CommunicationGetComSessionRequest request = new CommunicationGetComSessionRequest();
                request.apisession = parent.SessionId;
                request.communicationref = Reference;

                BComService.Trace("[Communication] WebService.communicationGetComSession in", request);
                CommunicationGetComSessionReply reply = parent.WebService.communicationGetComSession(request);
                BComService.Trace("[Communication] WebService.communicationGetComSession out", reply);
                return ComSession.RefToObject(parent, reply.sessionref);
            }
            catch (SoapException se)
            {
                parent.handleSoapException(se);
            }
            catch (Exception e)
            {
                parent.handleSystemException(e);
            }
            return null;
        }

        private int getConnectionNumber()
        {
            try
            {
                CommunicationGetConnectionNumberRequest request = new CommunicationGetConnectionNumberRequest();
                request.apisession = parent.SessionId;
                request.communicationref = Reference;

                BComService.Trace("[Communication] WebService.communicationGetConnectionNumber in", request);
                CommunicationGetConnectionNumberReply reply = parent.WebService.communicationGetConnectionNumber(request);
                BComService.Trace("[Communication] WebService.communicationGetConnectionNumber out", reply);
                return reply.number;
            }
            catch (SoapException se)
            {
                parent.handleSoapException(se);
            }
            catch (Exception e)
            {
                parent.handleSystemException(e);
            }
            return 0;
        }

        private string getLogString()
        {
            try
            {
                CommunicationGetLogStringRequest request = new CommunicationGetLogStringRequest();
                request.apisession = parent.SessionId;               
                request.communicationref = Reference;

                // Unlike the other calls, request and reply are not passed to Trace, so the log
                // string itself is never written to the trace.
                BComService.Trace("[Communication] WebService.communicationGetLogString in");
                CommunicationGetLogStringReply reply = parent.WebService.communicationGetLogString(request);
                BComService.Trace("[Communication] WebService.communicationGetLogString out");
                return reply.logstring;
            }
            catch (SoapException se)
            {
                parent.handleSoapException(se);
            }
            catch (Exception e)
            {
                parent.handleSystemException(e);
            }
            // A handled failure returns an empty string rather than null.
            return "";
        }

        /// <summary>
        /// Cache behind MyConnection. Null means "not fetched yet", and a failed fetch also leaves
        /// it null.
        /// </summary>
        ComConnection _myConnection = null;
        /// <summary>
        /// Used only by MyConnection. A null result is not cached as a value, so the next read
        /// calls the service again.
        /// </summary>
        private ComConnection getMyConnection()
        {
            try
            {
                try
                {
                    CommunicationGetMyConnectionRequest request = new CommunicationGetMyConnectionRequest();
                    request.apisession = parent.SessionId;
                    request.communicationref = Reference;

                    BComService.Trace("[Communication] WebService.communicationGetMyConnection in", request);
                    CommunicationGetMyConnectionReply reply = parent.WebService.communicationGetMyConnection(request);
                    BComService.Trace("[Communication] WebService.communicationGetMyConnection out", reply);
                    return ComConnection.RefToObject(parent, reply.connectionref);
                }
                catch (SoapException se)
                {
                    parent.handleSoapException(se);
                }
                catch (Exception e)
                {
                    parent.handleSystemException(e);
                }
            }
            catch (BComApiServerException)
            {
            }
            return null;
        }

        #endregion
        #region Serialization

        /// <summary>
        /// Returns byte array value that was attached to this communication object under the specified key.
        /// </summary>
        /// <param name="key">Key the value is attached under.</param>
        /// <returns>Value attached to this communication.</returns>
        /// <since>02.03.18</since>
        public byte[] GetAttachedDataByteArray(string key)
        {
            // A null string means nothing is stored under the key, or the call failed and was
            // handled. Both cases return null.
            var stringData = GetAttachedDataString(key);
            if (stringData == null)
                return null;
            // FromBase64String throws FormatException for text that is not Base64, such as a value
            // stored through the string overload. That exception is outside a try and propagates.
            // For example, "AQID" decodes to the three bytes 1, 2, 3.
            byte[] result = System.Convert.FromBase64String(stringData);
            return result;
        }

        /// <summary>
        /// Attach a Value to this communication object.
        /// </summary>
        /// <param name="key">Key of the value to attach.</param>
        /// <param name="data">Value to attach.</param>
        /// <since>02.03.10</since>
        public void SetAttachedData(string key, byte[] data)
        {
            // Every 3 bytes become 4 characters, so the bytes 1, 2, 3 are stored as "AQID". A null
            // array throws ArgumentNullException here, before any service call.
            string stringData = System.Convert.ToBase64String(data);
            SetAttachedData(key, stringData);
        }

        /// <summary>
        /// Returns a serialized object that was attached to this communcation under the specified key.
        /// </summary>
        /// <param name="key">Key the object is attached under.</param>
        /// <returns>Object that was attached to this communication.</returns>
        /// <since>02.02.21</since>
        public object GetAttachedDataObject(string key)
        {
            // This reverses SetAttachedData(string, object): it reads the string, decodes the
            // Base64 and deserializes. A missing value (null string) gives null. Decode or
            // deserialize failures are not caught here and reach the caller.
            byte[] byteArray = GetAttachedDataByteArray(key);
            if (byteArray == null)
                return null;

            object result = null;
            MemoryStream ms = new MemoryStream(byteArray);
            BinaryFormatter formatter1 = new BinaryFormatter();
            ms.Position = 0;
            result = formatter1.Deserialize(ms);
            return result;
        }

        /// <summary>
        /// Attach a serialized Object to this communication object.
        /// </summary>
        /// <param name="key">Key of the object to attach.</param>
        /// <param name="data">Serialized object to attach.</param>
        /// <since>02.02.21</since>
        public void SetAttachedData(string key, object data)
        {
            // serialize the object to a string
            MemoryStream dataStream = new MemoryStream();
            BinaryFormatter formatter1 = new BinaryFormatter();
            // Serialization runs outside any try block. A type that is not serializable throws
            // straight to the caller and does not go through the parent's error handlers, unlike
            // the service call.
            formatter1.Serialize(dataStream, data);
            byte[] resultArray = dataStream.ToArray();
            SetAttachedData(key, resultArray);

        }

        /// <summary>
        /// Returns a string value that was attached to this  communication object under the specified key.
        /// </summary>
        /// <param name="key">Key the value is attached under.</param>
        /// <returns>String that was attached to this communication.</returns>
        /// <since>02.02.21</since>
        public string GetAttachedDataString(string key)
        {
            try
            {
                // The attached-data calls need service version 1.0.7 at least. Reading the key
                // list needs 1.0.8.
                parent.assertVersion(1, 0, 7);
                CommunicationGetAttachedDataRequest request = new CommunicationGetAttachedDataRequest();
                request.apisession = parent.SessionId;
                request.communicationref = Reference;
                request.key = key;

                BComService.Trace("[Communication] WebService.communicationGetAttachedData in", request);
                CommunicationGetAttachedDataReply reply = parent.WebService.communicationGetAttachedData(request);
                BComService.Trace("[Communication] WebService.communicationGetAttachedData out", reply);
                return reply.datastring;
            }
            catch (SoapException se)
            {
                parent.handleSoapException(se);
            }
            catch (Exception e)
            {
                parent.handleSystemException(e);
            }
            // A handled failure and a missing key both give null.
            return null;
        }

        /// <summary>
        /// Attach a String to this communication object.
        /// </summary>
        /// <param name="key">Key of the string to attach.</param>
        /// <param name="data">String to attach.</param>
        /// <since>02.02.21</since>
        public void SetAttachedData(string key, string data)
        {
            try
            {
                parent.assertVersion(1, 0, 7);
                CommunicationSetAttachedDataRequest request = new CommunicationSetAttachedDataRequest();
                request.apisession = parent.SessionId;
                request.communicationref = Reference;
                request.key = key;
                request.datastring = data;

                BComService.Trace("[Communication] WebService.communicationSetAttachedData in", request);
                CommunicationSetAttachedDataReply reply = parent.WebService.communicationSetAttachedData(request);
                BComService.Trace("[Communication] WebService.communicationSetAttachedData out", reply);
            }
            catch (SoapException se)
            {
                parent.handleSoapException(se);
            }
            catch (Exception e)
            {
                parent.handleSystemException(e);
            }
        }


        /// <summary>
        /// Remove an attached serialized object from this communication object.
        /// </summary>
        /// <param name="key">Key of the serialized object to be removed.</param>
        /// <since>02.02.25</since>
        public void RemoveAttachedData(string key)
        {
            try
            {
                parent.assertVersion(1, 0, 7);
                CommunicationRemoveAttachedDataRequest request = new CommunicationRemoveAttachedDataRequest();
                request.apisession = parent.SessionId;
                request.communicationref = Reference;
                request.key = key;

                BComService.Trace("[Communication] WebService.communicationRemoveAttachedData in", request);
                CommunicationRemoveAttachedDataReply reply = parent.WebService.communicationRemoveAttachedData(request);
                BComService.Trace("[Communication] WebService.communicationRemoveAttachedData out", reply);
            }
            catch (SoapException se)
            {
                parent.handleSoapException(se);
            }
            catch (Exception e)
            {
                parent.handleSystemException(e);
            }
        }



        
        /// <summary>
        /// Returns all attached keys.
        /// </summary>
        /// <since>02.03.18</since>
        public string[] AttachedDataKeys
        {
            get
            {
                try
                {
                    // Returns the server's array as is. A handled failure gives null, not an empty
                    // array.
                    parent.assertVersion(1, 0, 8);
                    var request = new CommunicationGetKeysOfAttachedDataRequest();
                    request.apisession = parent.SessionId;
                    request.communicationref = Reference;

                    BComService.Trace("[Communication] WebService.communicationGetKeysOfAttachedData in", request);
                    var reply = parent.WebService.communicationGetKeysOfAttachedData(request);
                    BComService.Trace("[Communication] WebService.communicationGetKeysOfAttachedData out", reply);
                    return reply;
                }
                catch (SoapException se)
                {
                    parent.handleSoapException(se);
                }
                catch (Exception e)
                {
                    parent.handleSystemException(e);
                }
                return null;
            }
        }
        #endregion
    }
}
