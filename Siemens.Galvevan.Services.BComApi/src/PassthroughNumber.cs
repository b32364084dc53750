/*
 * Represents an endpoint address that the service reports as a pass-through number, carrying the
 * number as given and its phone context alongside the normalized number and number type. The first
 * property read runs readContent, which makes a single pass-through data call and caches all four
 * values. Later reads return the cached values. The overrides of NormalizedNumber and TypeOfNumber
 * route base-class callers to this data. LogString is fetched fresh on every access.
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
    public class PassthroughNumber : EndpointAddress
    {
        /// <summary>
        /// Independent of the base class's flag. It becomes true only once every field below has
        /// been copied from a successful reply.
        /// </summary>
        private bool _contentRead;
        private string _normalizednumber;
        private TypeOfNumber _typeofnumber;
        private string _passthroughnumber;
        private string _context;

        internal PassthroughNumber(BComService parent, string reference)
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

                PassthroughNumberGetDataRequest request = new PassthroughNumberGetDataRequest();

                request.apisession = parent.SessionId;
                request.endpointref = Reference;

                BComService.Trace("[PassthroughNumber] WebService.passthroughNumberGetData in", request);
                PassthroughNumberGetDataReply reply = parent.WebService.passthroughNumberGetData(request);
                BComService.Trace("[PassthroughNumber] WebService.passthroughNumberGetData out", reply);

                _normalizednumber = reply.normalizednumber;
                // Cast directly from the reply's number, with no check that a matching
                // TypeOfNumber member exists.
                _typeofnumber = (TypeOfNumber)reply.typeofnumber;
                _passthroughnumber = reply.passthroughnumber;
                // The reply field is phonecontext, exposed here through PhoneContext.
                _context = reply.phonecontext;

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

        /* PassthroughNumber */
        internal static PassthroughNumber GetObject(BComService parent, String reference)
        {
            // Null or empty references give null, matching the other GetObject methods.
            if (string.IsNullOrEmpty(reference))
            {
                return null;
            }

            // Locked on the parent so that finding and creating the wrapper happen as one step for
            // callers sharing that lock.
            lock (parent)
            {
                BComObject obj = parent.FindObject(reference);
                if (obj == null)
                {
                    obj = new PassthroughNumber(parent, reference);
                }
                // The cast fails with InvalidCastException if the parent stored a different class
                // for this reference.
                return (PassthroughNumber)obj;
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
                return _passthroughnumber;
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
                return _context;
            }
        }

        /// <summary>
        /// Serves the LogString declared below without override. That declaration hides the base
        /// property, so only callers typed as PassthroughNumber reach this pass-through log call.
        /// </summary>
        private string getLogString()
        {
            try
            {
                /* PassthroughNumber_GetLogString */
                PassthroughNumberGetLogStringRequest request = new PassthroughNumberGetLogStringRequest();
                request.apisession = parent.SessionId;
                request.endpointref = Reference;
                BComService.Trace("[PassthroughNumber] WebService.passthroughNumberGetLogString in", request);
                PassthroughNumberGetLogStringReply reply = parent.WebService.passthroughNumberGetLogString(request);
                BComService.Trace("[PassthroughNumber] WebService.passthroughNumberGetLogString out", reply);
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
            // Reached when a handler returns without throwing, leaving an empty log string.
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
            // Because base.ToString() reads the overridden NormalizedNumber first, readContent has
            // already filled _passthroughnumber and _context when they are appended, provided the
            // load succeeded.
            return base.ToString() + " Number = " + _passthroughnumber + " PhoneContext = " + _context;
        }
    }
}
