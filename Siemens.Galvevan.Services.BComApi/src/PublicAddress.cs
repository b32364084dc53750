/*
 * Represents an endpoint address that the service reports as a public number. It breaks the number
 * into country code, area code, location code and extension, and adds a count of overlap digits,
 * the normalized number and the number type. A single public-address data call on the first
 * property read fills every cached field, and later reads return the cache. The overridden
 * NormalizedNumber and TypeOfNumber make base-class code, ToString included, use this data.
 * LogString is requested from the service each time.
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
    public class PublicAddress : EndpointAddress
    {
        /// <summary>
        /// Kept apart from the base class's flag and set only once the full reply has been copied,
        /// so a failed call is repeated on the next read.
        /// </summary>
        private bool _contentRead;
        private string _extensionnumber;
        private string _pbxformattednumber;
        private string _normalizednumber;
        private string _countrycode;
        private string _areacode;
        private string _locationcode;
        private TypeOfNumber _typeofnumber;
        /// <summary>
        /// Holds the reply's overlap value. It is left at 0 until a load succeeds.
        /// </summary>
        private Int32 _numberOfOverlapDigits;

        internal PublicAddress(BComService parent, string reference)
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

                PublicAddressGetDataRequest request = new PublicAddressGetDataRequest();
                request.apisession = parent.SessionId;
                request.endpointref = Reference;
                BComService.Trace("[PublicAddress] WebService.publicAddressGetData in", request);
                PublicAddressGetDataReply reply = parent.WebService.publicAddressGetData(request);
                BComService.Trace("[PublicAddress] WebService.publicAddressGetData out", reply);
                _extensionnumber = reply.extensionnumber;
                _pbxformattednumber = reply.pbxformattednumber;
                _normalizednumber = reply.normalizednumber;
                _countrycode = reply.countrycode;
                _areacode = reply.areacode;
                _locationcode = reply.locationcode;
                // Cast without range checking, so a number outside the enum's members still
                // becomes a TypeOfNumber value.
                _typeofnumber = (TypeOfNumber)reply.typeofnumber;
                _numberOfOverlapDigits = reply.overlap;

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

        /* PublicAddress */
        internal static PublicAddress GetObject(BComService parent, String reference)
        {
            // Null or empty references return null before the parent is locked.
            if (string.IsNullOrEmpty(reference))
            {
                return null;
            }

            // The lock on the parent covers both the lookup and the creation of a new wrapper.
            lock (parent)
            {
                BComObject obj = parent.FindObject(reference);
                if (obj == null)
                {
                    obj = new PublicAddress(parent, reference);
                }
                // Throws InvalidCastException when the parent has another class registered under
                // this reference.
                return (PublicAddress)obj;
            }
        }

        /// <summary>
        /// Undocumented.
        /// </summary>
        public String ExtensionNumber
        {
            get
            {
                readContent();
                return _extensionnumber;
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
        /// <summary>
        /// Undocumented.
        /// </summary>
        public String CountryCode
        {
            get
            {
                readContent();
                return _countrycode;
            }
        }

        /// <summary>
        /// Undocumented.
        /// </summary>
        public String AreaCode
        {
            get
            {
                readContent();
                return _areacode;
            }
        }

        /// <summary>
        /// Undocumented.
        /// </summary>
        public String LocationCode
        {
            get
            {
                readContent();
                return _locationcode;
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
        public int NumberOfOverlapDigits
        {
            // Like the string properties, this triggers the one-time load. If that load failed and
            // the handlers did not throw, 0 is returned.
            get
            {
                readContent();
                return _numberOfOverlapDigits;
            }
        }

        /// <summary>
        /// Supplies the LogString declared below without override. That declaration hides the base
        /// property, so only callers typed as PublicAddress reach the public-address log call.
        /// </summary>
        private string getLogString()
        {
            try
            {
                /* PublicAddress_GetLogString */
                PublicAddressGetLogStringRequest request = new PublicAddressGetLogStringRequest();
                request.apisession = parent.SessionId;
                request.endpointref = Reference;
                BComService.Trace("[PublicAddress] WebService.publicAddressGetLogString in", request);
                PublicAddressGetLogStringReply reply = parent.WebService.publicAddressGetLogString(request);
                BComService.Trace("[PublicAddress] WebService.publicAddressGetLogString out", reply);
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
            // The fallback when a handler absorbs the failure without throwing.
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
            // the public-address data. The code parts and overlap count appended here are
            // therefore filled, unless that load failed.
            return base.ToString() +
                " CountryCode = " + _countrycode +
                " AreaCode = " + _areacode +
                " LocationCode = " + _locationcode +
                " ExtensionNumber = " + _extensionnumber +
                " NumberOfOverlapDigits = " + _numberOfOverlapDigits;
        }
    }
}
