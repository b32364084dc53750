/*
 * Represents an endpoint address that the service reports as a private number, holding that number
 * and its phone context next to the normalized number and number type. One private-address data
 * call, made on the first property read, fills every cached value. Later reads skip the service.
 * The overridden NormalizedNumber and TypeOfNumber make base-class code see this class's values.
 * LogString calls the service on every access.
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
    public class PrivateAddress : EndpointAddress
    {
        /// <summary>
        /// Tracks this class's load alone, apart from the base class's own flag. It stays false
        /// after any failure, so the next read retries.
        /// </summary>
        private bool _contentRead;
        private string _normalizednumber;
        private string _privatenumber;
        private string _phonecontext;
        private TypeOfNumber _typeofnumber;

        internal PrivateAddress(BComService parent, string reference)
            : base(parent, reference)
        {
        }

        private void readContent()
        {
            try
            {
                if (this._contentRead)
                {
                    return;
                }

                PrivateAddressGetDataRequest request = new PrivateAddressGetDataRequest();
                request.apisession = parent.SessionId;
                request.endpointref = Reference;
                BComService.Trace("[PrivateAddress] WebService.privateAddressGetData in", request);
                PrivateAddressGetDataReply reply = parent.WebService.privateAddressGetData(request);
                BComService.Trace("[PrivateAddress] WebService.privateAddressGetData out", reply);

                _normalizednumber = reply.normalizednumber;
                _privatenumber = reply.privatenumber;
                _phonecontext = reply.phonecontext;
                // A numeric cast, so out-of-range values arrive as unnamed TypeOfNumber values
                // rather than errors.
                _typeofnumber = (TypeOfNumber)reply.typeofnumber;

                // Assigned only after every field above is set.
                _contentRead = true;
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

        /* PrivateAddress */
        internal static PrivateAddress GetObject(BComService parent, String reference)
        {
            // Null or empty references produce null.
            if (string.IsNullOrEmpty(reference))
            {
                return null;
            }

            // The parent serves as the lock, so two threads cannot both miss FindObject and create
            // separate wrappers while they share that lock.
            lock (parent)
            {
                BComObject obj = parent.FindObject(reference);
                if (obj == null)
                {
                    obj = new PrivateAddress(parent, reference);
                }
                // InvalidCastException results if the parent already holds another class for this
                // reference.
                return (PrivateAddress)obj;
            }
        }

        /// <summary> 
        /// Undocumented.
        /// </summary>
        public override String NormalizedNumber
        {
            get
            {
                readContent();
                return _normalizednumber;
            }
        }

        public override TypeOfNumber TypeOfNumber
        {
            get
            {
                readContent();
                return _typeofnumber;
            }
        }

        /// <summary> 
        /// Undocumented.
        /// </summary>
        public String PrivateNumber
        {
            get
            {
                readContent();
                return _privatenumber;
            }
        }

        /// <summary> 
        /// Undocumented.
        /// </summary>
        public String PhoneContext
        {
            get
            {
                readContent();
                return _phonecontext;
            }
        }

        /// <summary>
        /// Used by the LogString below, which lacks override and therefore hides the inherited one.
        /// Through an EndpointAddress or ComEndpoint reference, the endpoint-address log call runs
        /// instead.
        /// </summary>
        private string getLogString()
        {
            try
            {
                /* PrivateAddress_GetLogString */
                PrivateAddressGetLogStringRequest request = new PrivateAddressGetLogStringRequest();
                request.apisession = parent.SessionId;
                request.endpointref = Reference;
                BComService.Trace("[PrivateAddress] WebService.privateAddressGetLogString in", request);
                PrivateAddressGetLogStringReply reply = parent.WebService.privateAddressGetLogString(request);
                BComService.Trace("[PrivateAddress] WebService.privateAddressGetLogString out", reply);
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
            // An empty string is the result when a handler swallows the failure.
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
            // base.ToString() reads the overridden NormalizedNumber first, which loads this
            // class's data. Therefore _privatenumber and _phonecontext are populated before being
            // appended, unless the load failed.
            return base.ToString() +
                " PrivateNumber = " + _privatenumber +
                " PhoneContext = " + _phonecontext;
        }
    }
}
