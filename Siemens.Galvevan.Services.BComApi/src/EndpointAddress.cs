/*
 * Represents an addressable number endpoint and turns references into the specific address
 * subclass named by their prefix. RefToObject picks the class, and each GetObject reuses the
 * parent's existing object for the reference or builds a new one. The virtual NormalizedNumber and
 * TypeOfNumber let subclasses supply their own lazily loaded values. The base ToString reads those
 * virtual properties, so a subclass's data is loaded before that subclass appends its own fields.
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
    public class EndpointAddress : ComEndpoint
    {
        /// <summary>
        /// Marks that the endpoint-data reply has been stored. It is set only after the whole load
        /// succeeds, so a failure is retried on the next read.
        /// </summary>
        private bool _contentRead;
        private string _globalnumber;
        private TypeOfNumber _typeofnumber;

        internal EndpointAddress(BComService parent, string reference)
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

                EndpointAddressGetDataRequest request = new EndpointAddressGetDataRequest();
                request.apisession = parent.SessionId;
                request.endpointref = Reference;

                BComService.Trace("[EndpointAddress] WebService.endpointAddressGetData in", request);
                EndpointAddressGetDataReply reply = parent.WebService.endpointAddressGetData(request);
                BComService.Trace("[EndpointAddress] WebService.endpointAddressGetData out", reply);
                _globalnumber = reply.globalnumber;
                // This is a plain numeric cast, so a number with no matching TypeOfNumber member
                // still produces a value instead of an error.
                _typeofnumber = (TypeOfNumber)reply.typeofnumber;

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

        /* BComResource */
        internal static new EndpointAddress RefToObject(BComService parent, string reference)
        {
            // Null or empty references yield null before any prefix is checked.
            if (string.IsNullOrEmpty(reference))
            {
                return null;
            }

            // Prefixes are the subclass names plus '$'. For example, a reference starting with
            // "PublicAddress$" becomes a PublicAddress, and one with none of the listed prefixes
            // becomes a plain EndpointAddress.
            if (reference.StartsWith(typeof(PrivateAddress).Name + "$"))
            {
                return PrivateAddress.GetObject(parent, reference);
            }
            else if (reference.StartsWith(typeof(PublicAddress).Name + "$"))
            {
                return PublicAddress.GetObject(parent, reference);
            }
            else if (reference.StartsWith(typeof(PassthroughNumber).Name + "$"))
            {
                return PassthroughNumber.GetObject(parent, reference);
            }
            else if (reference.StartsWith(typeof(InvalidNumber).Name + "$"))
            {
                return InvalidNumber.GetObject(parent, reference);
            }
            else
            {
                return EndpointAddress.GetObject(parent, reference);
            }
        }

        /* EndpointAddress */
        internal static EndpointAddress GetObject(BComService parent, String reference)
        {
            if (string.IsNullOrEmpty(reference))
            {
                return null;
            }

            // The lookup and the creation run under a lock on the parent, so two callers cannot
            // interleave between FindObject and construction.
            lock (parent)
            {
                BComObject obj = parent.FindObject(reference);
                if (obj == null)
                {
                    obj = new EndpointAddress(parent, reference);
                }
                // Throws InvalidCastException if the parent already holds an object of an
                // unrelated type for this reference.
                return (EndpointAddress)obj;
            }
        }

        /// <summary>
        /// Undocumented.
        /// </summary>
        public virtual String NormalizedNumber
        {
            get
            {
                readContent();
                return _globalnumber;
            }
        }

        /// <summary>
        /// Virtual, so each address subclass answers from its own data call instead of from the
        /// endpoint-data operation.
        /// </summary>
        public virtual TypeOfNumber TypeOfNumber
        {
            get
            {
                readContent();
                return _typeofnumber;
            }
        }

        private string getLogString()
        {
            try
            {
                /* EndpointAddress_GetLogString */
                EndpointAddressGetLogStringRequest request = new EndpointAddressGetLogStringRequest();
                request.apisession = parent.SessionId;
                request.endpointref = Reference;
                BComService.Trace("[EndpointAddress] WebService.endpointAddressGetLogString in", request);
                EndpointAddressGetLogStringReply reply = parent.WebService.endpointAddressGetLogString(request);
                BComService.Trace("[EndpointAddress] WebService.endpointAddressGetLogString out", reply);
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

            // Returned when a handler deals with the failure without throwing.
            return "";
        }

        /// <summary> 
        /// Undocumented.
        /// </summary>
        public override string LogString { get { return getLogString(); } }

        /// <summary>  
        /// Undocumented.  
        /// </summary>  
        public override string ToString()
        {
            // NormalizedNumber and TypeOfNumber are read through the virtual properties, so on a
            // subclass this line loads that subclass's data.
            return base.ToString() +
                " NormalizedNumber = \"" + NormalizedNumber + "\"" +
                " TypeOfNumber = " + this.TypeOfNumber;
        }
    }
}
