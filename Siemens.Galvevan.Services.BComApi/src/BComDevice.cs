/*
 * Wraps one device that the remote service knows by its reference string, reaching it through SOAP
 * calls on the parent's WebService with the parent's session id. Instances come from RefToObject
 * or GetObject, which reuse an object the parent already holds for the reference before creating a
 * new one. DeviceType and MediaType load lazily: the first read calls the device-data operation
 * once and caches both answers. DeviceEndpoitnts and LogString go to the service on every access.
 * Service and runtime failures go to the parent's handlers instead of being handled here.
 */
using System;
using Siemens.Galvevan.Services.BComApi;
using Siemens.Galvevan.Services.BComApi.BComApiSvc;
using Siemens.Diagnostics;

namespace Siemens.Galvevan.Services.BComApi
{
    /// <summary>
    /// Undocumented.
    /// </summary>
    public class BComDevice : BComObject
    {
        /// <summary>
        /// Set only after a complete, successful load, so a failed attempt leaves it false and the
        /// next property read tries the service again.
        /// </summary>
        private bool contentRead;
        private DeviceType deviceType;
        private MediaType mediaType;

        internal BComDevice(BComService parent, string reference)
            : base(parent, reference)
        {
        }

        /* BComResource */
        internal static new BComDevice RefToObject(BComService parent, string reference)
        {
            // References begin with a type name followed by '$'. One starting with "VoiceDevice$"
            // yields the VoiceDevice subclass, and any other reference yields a plain BComDevice.
            if (reference.StartsWith(typeof(VoiceDevice).Name + "$"))
            {
                return VoiceDevice.GetObject(parent, reference);
            }
            else
            {
                return BComDevice.GetObject(parent, reference);
            }
        }

        /* BComDevice */
        internal static BComDevice GetObject(BComService parent, string reference)
        {
            // Null or empty references map to null instead of to an object.
            if (string.IsNullOrEmpty(reference))
            {
                return null;
            }

            // Locking on the parent makes the lookup-then-create sequence atomic for every caller
            // that also locks on it.
            lock (parent)
            {
                BComObject obj = parent.FindObject(reference);
                if (obj == null)
                {
                    obj = new BComDevice(parent, reference);
                }
                // If the parent already holds an object of an unrelated type under this reference,
                // the cast throws InvalidCastException.
                return (BComDevice)obj;
            }
        }

        /// <summary>
        /// Undocumented.
        /// </summary>
        public DeviceType DeviceType
        {
            get
            {
                readContent();
                return deviceType;
            }
        }

        /// <summary>
        /// Undocumented.
        /// </summary>
        public MediaType MediaType
        {
            get
            {
                readContent();
                return mediaType;
            }
        }

        private void readContent()
        {
            try
            {
                if (this.contentRead)
                {
                    return;
                }

                // This runs inside the try, so an exception from the version check reaches the
                // same handlers as a failed service call, and the data stays unloaded.
                parent.assertVersion(1, 0, 27);

                BcomDeviceGetDataRequest request = new BcomDeviceGetDataRequest();
                request.apisession = parent.SessionId;
                request.deviceref = Reference;

                BComService.Trace("[BComDevice] WebService.bcomDeviceGetData in", request);
                BcomDeviceGetDataReply reply = parent.WebService.bcomDeviceGetData(request);
                BComService.Trace("[BComDevice] WebService.bcomDeviceGetData out", reply);

                try
                {
                    // A null or unrecognized name makes Enum.Parse throw. The catch turns that
                    // into UNKNOWN, so one bad field does not stop the other from loading.
                    deviceType = (DeviceType)Enum.Parse(typeof(DeviceType), reply.resourcetype);
                }
                catch (Exception)
                {
                    deviceType = BComApi.DeviceType.UNKNOWN;
                }

                try
                {
                    mediaType = (MediaType)Enum.Parse(typeof(MediaType), reply.mediatype);
                }
                catch (Exception)
                {
                    mediaType = BComApi.MediaType.UNKNOWN;
                }

                contentRead = true;
            }
            catch (System.Web.Services.Protocols.SoapException se)
            {
                parent.handleSoapException(se);
            }
            catch (System.Exception e)
            {
                parent.handleSystemException(e);
            }
        }

        private DeviceEndpoint[] getDeviceEndpoints()
        {
            /* BComDevice_GetDeviceEndpoints */
            try
            {
                parent.assertVersion(1, 0, 10);

                BcomDeviceGetDeviceEndpointsRequest request = new BcomDeviceGetDeviceEndpointsRequest();
                request.apisession = parent.SessionId;
                request.deviceref = Reference;
                BComService.Trace("[BComDevice] WebService.bcomDeviceGetDeviceEndpoints in", request);
                string[] reply = parent.WebService.bcomDeviceGetDeviceEndpoints(request);
                BComService.Trace("[BComDevice] WebService.bcomDeviceGetDeviceEndpoints out", reply);
                // The result keeps the reply's order and length, so an empty reply gives an empty
                // array.
                DeviceEndpoint[] result = new DeviceEndpoint[reply.Length];
                for (int i = 0; i < reply.Length; i++)
                {
                    // Each reference is resolved through DeviceEndpoint.RefToObject, so the object
                    // chosen depends on that reference's prefix.
                    result[i] = BComApi.DeviceEndpoint.RefToObject(parent, reply[i]);
                }
                return result;
            }
            catch (System.Web.Services.Protocols.SoapException se)
            {
                parent.handleSoapException(se);
            }
            catch (System.Exception e)
            {
                parent.handleSystemException(e);
            }

            // Reached only when a handler returns without throwing, and callers then receive null
            // instead of an array.
            return null;
        }

        /// <summary>
        /// Retrieves the device's endpoints.
        /// </summary>
        public DeviceEndpoint[] DeviceEndpoitnts
        {
            get { return getDeviceEndpoints(); }
        }

        private string getLogString()
        {
            /* BComDevice_GetLogString */
            try
            {
                parent.assertVersion(1, 0, 10);

                BcomDeviceGetLogStringRequest request = new BcomDeviceGetLogStringRequest();
                request.apisession = parent.SessionId;
                request.deviceref = Reference;
                BComService.Trace("[BComDevice] WebService.bcomDeviceGetLogString in");
                BcomDeviceGetLogStringReply reply = parent.WebService.bcomDeviceGetLogString(request);
                BComService.Trace("[BComDevice] WebService.bcomDeviceGetLogString out");
                return reply.logstring;
            }
            catch (System.Web.Services.Protocols.SoapException se)
            {
                parent.handleSoapException(se);
            }
            catch (System.Exception e)
            {
                parent.handleSystemException(e);
            }

            // An empty string is returned when the parent's handlers absorb a failure without
            // rethrowing.
            return "";
        }

        /// <summary> 
        /// Undocumented.
        /// </summary>
        public String LogString { get { return getLogString(); } }

        /// <summary>  
        /// Undocumented.  
        /// </summary>  
        public override string ToString()
        {
            return base.ToString();
        }
    }
}
