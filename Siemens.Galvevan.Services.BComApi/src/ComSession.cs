/*
 * Wraps a session reference on the BCom web service: it creates voice communications in the
 * session, lists its communications, releases it, reads its log string and permanent flag, and
 * stores key/value attached data on the server. Each public member sends one SOAP request carrying
 * the parent's session id and this reference, traces request and reply, and on failure passes the
 * exception to the parent's handlers before returning null, false or an empty string. Nothing is
 * cached, so every property read is a round trip. Attached data is kept on the server as strings;
 * byte arrays travel as Base64, and objects are first serialized with BinaryFormatter and then
 * sent as bytes, so each getter must match the setter used for that key.
 */
using System;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace Siemens.Galvevan.Services.BComApi
{
    public class ComSession : BComObject
    {
        internal ComSession(BComService parent, string reference)
            : base(parent, reference)
        {
            // intentionally left blank
        }

        /// <summary>
        /// No subclass is chosen by prefix here, unlike connections; it just defers to GetObject.
        /// </summary>
        internal static ComSession RefToObject(BComService parent, string reference)
        {
            return ComSession.GetObject(parent, reference);
        }

        /// <summary>
        /// Find-or-create under a lock on the parent; a null or empty reference gives null. A
        /// different object type registered under the same reference makes the cast throw
        /// InvalidCastException to the caller.
        /// </summary>
        internal static ComSession GetObject(BComService parent, string reference)
        {
            lock (parent)
            {
                ComSession result;

                if (string.IsNullOrEmpty(reference))
                {
                    result = null;
                }
                else
                {
                    BComObject o = parent.FindObject(reference);

                    if (o == null)
                    {
                        o = new ComSession(parent, reference);
                    }
                    result = (ComSession)o;
                }
                return result;
            }
        }

        /// <summary>
        /// Creates a voice communication and wraps the returned reference. A reference resolving to
        /// another Communication subtype makes the cast throw InvalidCastException, which the
        /// general catch hands to handleSystemException before null is returned; a null wrapper
        /// casts to null without error.
        /// </summary>
        public VoiceCommunication CreateVoiceCommunication()
        {
            try
            {
                Siemens.Galvevan.Services.BComApi.BComApiSvc.ComSessionCreateVoiceCommunicationRequest req
                    = new Siemens.Galvevan.Services.BComApi.BComApiSvc.ComSessionCreateVoiceCommunicationRequest();

                req.apisession = parent.SessionId;
                req.sessionref = Reference;

                BComService.Trace("[ComSession] WebService.comSessionCreateVoiceCommunication in", req);
                Siemens.Galvevan.Services.BComApi.BComApiSvc.ComSessionCreateVoiceCommunicationReply res = parent.WebService.comSessionCreateVoiceCommunication(req);
                BComService.Trace("[ComSession] WebService.comSessionCreateVoiceCommunication out", res);

                string r = res.communicationref;

                return (VoiceCommunication)Communication.RefToObject(parent, r);
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                parent.handleSoapException(e);
            }
            catch (System.Exception e)
            {
                parent.handleSystemException(e);
            }

            return null;
        }

        /// <summary>
        /// Converts each reference in the reply, in order, into a Communication wrapper, so the
        /// result has the reply's length. If the reply itself is null, reading Length throws and
        /// the general handler runs, then null is returned; callers should expect null as well as
        /// an empty array.
        /// </summary>
        private Communication[] getCommunications()
        {
            try
            {
                Siemens.Galvevan.Services.BComApi.BComApiSvc.ComSessionGetCommunicationsRequest req
                    = new Siemens.Galvevan.Services.BComApi.BComApiSvc.ComSessionGetCommunicationsRequest();

                req.apisession = parent.SessionId;
                req.sessionref = Reference;

                BComService.Trace("[ComSession] WebService.comSessionGetCommunications in", req);
                string[] res = parent.WebService.comSessionGetCommunications(req);
                BComService.Trace("[ComSession] WebService.comSessionGetCommunications out", res);

                Communication[] r = new Communication[res.Length];

                for (int i = 0; i < res.Length; i++)
                {
                    r[i] = Communication.RefToObject(parent, res[i]);
                }

                return r;
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                parent.handleSoapException(e);
            }
            catch (System.Exception e)
            {
                parent.handleSystemException(e);
            }

            return null;
        }

        /// <summary>
        /// No caching: each read issues a new request and builds a new array.
        /// </summary>
        public Communication[] Communications
        {
            get
            {
                return getCommunications();
            }
        }

        /// <summary>
        /// Returns the empty string rather than null after a handled failure.
        /// </summary>
        private string getLogString()
        {
            try
            {
                Siemens.Galvevan.Services.BComApi.BComApiSvc.ComSessionGetLogStringRequest req
                    = new Siemens.Galvevan.Services.BComApi.BComApiSvc.ComSessionGetLogStringRequest();

                req.apisession = parent.SessionId;
                req.sessionref = Reference;

                BComService.Trace("[ComSession] WebService.comSessionGetLogString in", req);
                Siemens.Galvevan.Services.BComApi.BComApiSvc.ComSessionGetLogStringReply res = parent.WebService.comSessionGetLogString(req);
                BComService.Trace("[ComSession] WebService.comSessionGetLogString out", res);

                return res.logstring;
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                parent.handleSoapException(e);
            }
            catch (System.Exception e)
            {
                parent.handleSystemException(e);
            }

            return "";
        }

        public string LogString
        {
            get
            {
                return getLogString();
            }
        }

        /// <summary>
        /// Needs service version 1.0.21 or later; the check runs inside the try, so a failed check
        /// goes through the handlers. The call changes no local state of this object.
        /// </summary>
        public void Release()
        {
            try
            {
                parent.assertVersion(1, 0, 21);

                Siemens.Galvevan.Services.BComApi.BComApiSvc.ComSessionReleaseRequest req
                    = new Siemens.Galvevan.Services.BComApi.BComApiSvc.ComSessionReleaseRequest();

                req.apisession = parent.SessionId;
                req.sessionref = Reference;

                BComService.Trace("[ComSession] WebService.comSessionRelease in", req);
                Siemens.Galvevan.Services.BComApi.BComApiSvc.ComSessionReleaseReply res = parent.WebService.comSessionRelease(req);
                BComService.Trace("[ComSession] WebService.comSessionRelease out", res);
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                parent.handleSoapException(e);
            }
            catch (System.Exception e)
            {
                parent.handleSystemException(e);
            }
        }

        /// <summary>
        /// Reverses SetAttachedData(string, byte[]): fetches the string and decodes it from Base64,
        /// e.g. "AQID" gives the bytes 1, 2, 3. A null string gives null; a stored value that is
        /// not valid Base64 makes Convert throw FormatException, which nothing here catches.
        /// </summary>
        public byte[] GetAttachedDataByteArray(string key)
        {
            string str = GetAttachedDataString(key);
            if (str == null)
                return null;
            return Convert.FromBase64String(str);
        }

        /// <summary>
        /// Encodes the bytes as Base64 and stores them through the string overload. A null array
        /// makes Convert.ToBase64String throw ArgumentNullException before any request, and nothing
        /// here catches it.
        /// </summary>
        public void SetAttachedData(string key, byte[] data)
        {
            string str = Convert.ToBase64String(data);
            SetAttachedData(key, str);
        }

        /// <summary>
        /// Reverses SetAttachedData(string, object): decodes Base64 to bytes and deserializes them
        /// with BinaryFormatter. Only values written by the object overload can be read this way;
        /// deserialization exceptions are not caught here.
        /// </summary>
        public object GetAttachedDataObject(string key)
        {
            byte[] b = GetAttachedDataByteArray(key);

            if (b == null)
                return null;

            MemoryStream memStream = new MemoryStream(b);
            BinaryFormatter binaryFormatter = new BinaryFormatter();

            memStream.Position = 0;

            return binaryFormatter.Deserialize(memStream);
        }

        /// <summary>
        /// Overload choice is made at compile time: a string or byte[] argument binds to its own
        /// overload, so only other static types reach this one and get serialized; a byte[] held in
        /// an object variable comes here and is serialized rather than stored raw. The type must be
        /// serializable for BinaryFormatter, and its exceptions are not caught.
        /// </summary>
        public void SetAttachedData(string key, object data)
        {
            MemoryStream memStream = new MemoryStream();
            BinaryFormatter binaryFormatter = new BinaryFormatter();

            binaryFormatter.Serialize(memStream, data);

            // ToArray copies only the bytes written, not the stream's whole internal buffer.
            byte[] b = memStream.ToArray();
            SetAttachedData(key, b);
        }

        /// <summary>
        /// Needs service version 1.0.7 or later. Returns the reply's string, or null after a
        /// handled failure, so a null result alone does not tell an empty reply from an error.
        /// </summary>
        public string GetAttachedDataString(string key)
        {
            try
            {
                parent.assertVersion(1, 0, 7);
                BComApiSvc.ComSessionGetAttachedDataRequest req
                    = new BComApiSvc.ComSessionGetAttachedDataRequest();

                req.apisession = parent.SessionId;
                req.sessionref = Reference;

                req.key = key;

                BComService.Trace("[ComSession] WebService.comSessionGetAttachedData in", req);
                BComApiSvc.ComSessionGetAttachedDataReply res = parent.WebService.comSessionGetAttachedData(req);
                BComService.Trace("[ComSession] WebService.comSessionGetAttachedData out", res);

                return res.datastring;
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                parent.handleSoapException(e);
            }
            catch (System.Exception e)
            {
                parent.handleSystemException(e);
            }

            return null;
        }

        /// <summary>
        /// The operation the byte and object overloads end in; key and string are sent as given,
        /// with no encoding.
        /// </summary>
        public void SetAttachedData(string key, string data)
        {
            try
            {
                parent.assertVersion(1, 0, 7);
                BComApiSvc.ComSessionSetAttachedDataRequest req
                    = new BComApiSvc.ComSessionSetAttachedDataRequest();

                req.apisession = parent.SessionId;
                req.sessionref = Reference;

                req.key = key;
                req.datastring = data;

                BComService.Trace("[ComSession] WebService.comSessionSetAttachedData in", req);
                BComApiSvc.ComSessionSetAttachedDataReply res = parent.WebService.comSessionSetAttachedData(req);
                BComService.Trace("[ComSession] WebService.comSessionSetAttachedData out", res);
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                parent.handleSoapException(e);
            }
            catch (System.Exception e)
            {
                parent.handleSystemException(e);
            }
        }

        /// <summary>
        /// Needs version 1.0.7 or later; the reply is only traced.
        /// </summary>
        public void RemoveAttachedData(string key)
        {
            try
            {
                parent.assertVersion(1, 0, 7);
                BComApiSvc.ComSessionRemoveAttachedDataRequest req
                    = new BComApiSvc.ComSessionRemoveAttachedDataRequest();

                req.apisession = parent.SessionId;
                req.sessionref = Reference;

                req.key = key;

                BComService.Trace("[ComSession] WebService.comSessionRemoveAttachedData in", req);
                BComApiSvc.ComSessionRemoveAttachedDataReply res = parent.WebService.comSessionRemoveAttachedData(req);
                BComService.Trace("[ComSession] WebService.comSessionRemoveAttachedData out", res);
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                parent.handleSoapException(e);
            }
            catch (System.Exception e)
            {
                parent.handleSystemException(e);
            }
        }

        /// <summary>
        /// Needs version 1.0.8 or later. Returns the reply array as is, uncached, or null after a
        /// handled failure.
        /// </summary>
        public String[] AttachedDataKeys
        {
            get
            {
                try
                {
                    parent.assertVersion(1, 0, 8);
                    BComApiSvc.ComSessionGetKeysOfAttachedDataRequest req
                        = new BComApiSvc.ComSessionGetKeysOfAttachedDataRequest();

                    req.apisession = parent.SessionId;
                    req.sessionref = Reference;

                    BComService.Trace("[ComSession] WebService.comSessionCGetKeysOfAttachedData in", req);
                    String[] res = parent.WebService.comSessionGetKeysOfAttachedData(req);
                    BComService.Trace("[ComSession] WebService.comSessionCGetKeysOfAttachedData out", res);

                    return res;
                }
                catch (System.Web.Services.Protocols.SoapException e)
                {
                    parent.handleSoapException(e);
                }
                catch (System.Exception e)
                {
                    parent.handleSystemException(e);
                }

                return null;
            }
        }

        /// <summary>
        /// Both accessors need version 1.0.8 or later and each access is a separate request; the
        /// getter returns false after a handled failure, so false alone does not prove the session
        /// is not permanent.
        /// </summary>
        public bool Permanent
        {
            get
            {
                try
                {
                    parent.assertVersion(1, 0, 8);

                    BComApiSvc.ComSessionGetPermanentRequest req
                        = new BComApiSvc.ComSessionGetPermanentRequest();

                    req.apisession = parent.SessionId;
                    req.sessionref = Reference;

                    BComService.Trace("[ComSession] WebService.comSessionGetPermanent in", req);
                    BComApiSvc.ComSessionGetPermanentReply res = parent.WebService.comSessionGetPermanent(req);
                    BComService.Trace("[ComSession] WebService.comSessionGetPermanent out", res);

                    return res.permanent;
                }
                catch (System.Web.Services.Protocols.SoapException e)
                {
                    parent.handleSoapException(e);
                }
                catch (System.Exception e)
                {
                    parent.handleSystemException(e);
                }

                return false;
            }
            set
            {
                try
                {
                    parent.assertVersion(1, 0, 8);

                    BComApiSvc.ComSessionSetPermanentRequest req
                        = new BComApiSvc.ComSessionSetPermanentRequest();

                    req.apisession = parent.SessionId;
                    req.sessionref = Reference;

                    req.permanent = value;

                    BComService.Trace("[ComSession] WebService.comSessionSetPermanent in", req);
                    BComApiSvc.ComSessionSetPermanentReply res = parent.WebService.comSessionSetPermanent(req);
                    BComService.Trace("[ComSession] WebService.comSessionSetPermanent out", res);
                }
                catch (System.Web.Services.Protocols.SoapException e)
                {
                    parent.handleSoapException(e);
                }
                catch (System.Exception e)
                {
                    parent.handleSystemException(e);
                }
            }
        }

        /// <summary>
        /// Adds nothing to the base text, unlike ComConnection, which appends state fields.
        /// </summary>
        public override string ToString()
        {
            return base.ToString();
        }
    }
}
