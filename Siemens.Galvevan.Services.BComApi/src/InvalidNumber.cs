/*
 * Represents an endpoint address that the service reports as an invalid number. It adds the raw
 * number to the normalized number and number type that it shares with other addresses. Its own
 * readContent makes one invalid-number data call and caches all three values behind a private
 * flag. The overridden properties make base-class code, ToString included, read these values.
 * LogString queries the service on each access.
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
    public class InvalidNumber : EndpointAddress
    {
        /// <summary>
        /// This flag is separate from the base class's flag of the same name. Both base properties
        /// that would load the base data are overridden here, so only this flag governs an
        /// InvalidNumber.
        /// </summary>
        private bool _contentRead;
        private string _normalizednumber;
        private TypeOfNumber _typeofnumber;
        private string _invalidnumber;

        internal InvalidNumber(BComService parent, string reference)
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

                InvalidNumberGetDataRequest request = new InvalidNumberGetDataRequest();
                request.apisession = parent.SessionId;
                request.endpointref = Reference;
                BComService.Trace("[InvalidNumber] WebService.invalidNumberGetData in", request);
                InvalidNumberGetDataReply reply = parent.WebService.invalidNumberGetData(request);
                BComService.Trace("[InvalidNumber] WebService.invalidNumberGetData out", reply);

                _normalizednumber = reply.normalizednumber;
                // A numeric cast without a range check, so an undefined number passes through as
                // an unnamed enum value.
                _typeofnumber = (TypeOfNumber)reply.typeofnumber;
                _invalidnumber = reply.invalidnumber;

                // Set last, so a failure anywhere above leaves the data unloaded and the next
                // property read calls the service again.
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

        /* InvalidNumber */
        internal static InvalidNumber GetObject(BComService parent, String reference)
        {
            if (string.IsNullOrEmpty(reference))
            {
                return null;
            }

            lock (parent)
            {
                BComObject obj = parent.FindObject(reference);
                if (obj == null)
                {
                    // Built only when FindObject has nothing for the reference.
                    obj = new InvalidNumber(parent, reference);
                }
                // Throws InvalidCastException if the parent holds some other class under this
                // reference.
                return (InvalidNumber)obj;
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
        public String Number
        {
            get
            {
                readContent();
                return _invalidnumber;
            }
        }

        /// <summary>
        /// Backs the LogString below. That property is declared without override, so it hides
        /// EndpointAddress.LogString. Code holding this object as EndpointAddress or ComEndpoint
        /// gets the endpoint-address log string, not this one.
        /// </summary>
        private string getLogString()
        {
            try
            {
                /* InvalidNumber_GetLogString */
                InvalidNumberGetLogStringRequest request = new InvalidNumberGetLogStringRequest();
                request.apisession = parent.SessionId;
                request.endpointref = Reference;
                BComService.Trace("[InvalidNumber] WebService.invalidNumberGetLogString in", request);
                InvalidNumberGetLogStringReply reply = parent.WebService.invalidNumberGetLogString(request);
                BComService.Trace("[InvalidNumber] WebService.invalidNumberGetLogString out", reply);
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
            // An empty string means a handler absorbed the failure.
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
            // base.ToString() runs first and reads the overridden NormalizedNumber, which loads
            // this class's data. As a result, _invalidnumber is filled before it is appended,
            // unless that load failed.
            return base.ToString() + " Number = " + _invalidnumber;
        }
    }
}
