/*
 * Wraps a queued connection on a remote SOAP service, identified by a string reference. GetObject
 * hands back the parent service's existing object for that reference or builds a new wrapper. Both
 * Forward overloads check the service version, send the session id and this connection's
 * reference, trace the request and reply, and resolve the returned reference to an object.
 * Failures go to the parent's handlers.
 */
namespace Siemens.Galvevan.Services.BComApi
{
    using System;
    using BComApiSvc;
    using System.Xml.Serialization;

    public class QueueConnection:ComConnection
    {
        private QueueConnection(BComService parent, string reference)
            : base(parent, reference) { }

        internal static QueueConnection GetObject(BComService parent, string reference)
        {
            // The parent's lock is held across lookup and creation, so concurrent calls on the
            // same parent do not interleave these steps.
            lock (parent)
            {
                BComObject b;
                // A null or empty reference gives null and creates no wrapper.
                if (reference == null || reference == "")
                    return null;
                b = parent.FindObject(reference);
                if (b == null)
                {
                    b = new QueueConnection(parent, reference);
                }
                // If the object found for this reference is some other BComObject subtype, this
                // cast throws InvalidCastException.
                return (QueueConnection)b;
            }
        }

        public ComConnection Forward(string forwardToURI)
        {
            try
            {
                // The version check runs before the request is built, so any exception it throws
                // reaches the catch blocks below.
                parent.assertVersion(1, 0, 25);
                QueueConnectionForwardURIRequest req;
                QueueConnectionForwardURIReply rep;
                req = new QueueConnectionForwardURIRequest();
                req.apisession = parent.SessionId;
                req.connectionref = Reference;
                req.endpointuri = forwardToURI;
                BComService.Trace("[QueueConnection] WebService.queueConnectionForwardURI in", req);
                rep = parent.WebService.queueConnectionForwardURI(req);
                BComService.Trace("[QueueConnection] WebService.queueConnectionForwardURI out", rep);
				// The reply carries its own reference, so the returned connection may be a
				// different object than this one.
				return RefToObject(parent, rep.connectionref);
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                parent.handleSoapException(e);
            }
            catch (Exception e)
            {
                parent.handleSystemException(e);
            }
            // This is reached only when a handler returns without throwing, so callers must handle
            // a null result.
            return null;
        }

		/// <summary>
		/// Forwards this queued connection to the given endpoint.
		/// </summary>
		/// <param name="forwardTo">Endpoint to forward to.</param>
		/// <returns>The resulting connection object.</returns>
        public ComConnection Forward(ComEndpoint forwardTo)
        {
            try
            {
                parent.assertVersion(1, 0,25);
                QueueConnectionForwardRequest req;
                QueueConnectionForwardReply rep;
                req = new QueueConnectionForwardRequest();
                req.apisession = parent.SessionId;
                req.connectionref = Reference;
                // A null forwardTo throws NullReferenceException here, which the general catch
                // passes to handleSystemException.
                req.endpointref = forwardTo.Reference;
                BComService.Trace("[QueueConnection] WebService.queueConnectionForward in", req);
                rep = parent.WebService.queueConnectionForward(req);
                BComService.Trace("[QueueConnection] WebService.queueConnectionForward out", rep);
                return RefToObject(parent, rep.connectionref);
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                parent.handleSoapException(e);
            }
            catch (Exception e)
            {
                parent.handleSystemException(e);
            }
            return null;
        }
    }
}
