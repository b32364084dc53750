/*
 * Wraps a server-side device endpoint, identified by its reference string, as a client object.
 * Each property read or method call sends a SOAP request to the parent service's web service,
 * carrying the session id and this reference. Any reference returned is turned back into a client
 * object through the matching RefToObject. Exceptions go to the parent's handlers, and if a
 * handler returns, the member returns null, an empty string or its cached value. The endpoint
 * address and type are cached in fields; the other results are fetched fresh on every read.
 */
namespace Siemens.Galvevan.Services.BComApi
{

    using System;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
public class DeviceEndpoint : ComEndpoint
{
    /// <summary>
    /// Cached result of the EndpointAddress getter; it stays null until a call returns a resolvable
    /// reference.
    /// </summary>
    private EndpointAddress _endpointAddress;
    /// <summary>
    /// UNKNOWN doubles as "not fetched yet", so getType keeps asking the server while the value is
    /// UNKNOWN, including after a reply that failed to parse.
    /// </summary>
    private DeviceEndpointType _type = DeviceEndpointType.UNKNOWN;

    //----------------------------------------------------
    //  ctor

    internal DeviceEndpoint(BComService parent, string reference)
            : base(parent, reference)
    {
    }

    /// <summary>
    /// Locks on the parent so the lookup and the possible construction happen as one step for
    /// callers that also lock the parent; any object FindObject returns for the reference is reused
    /// instead of making a new one.
    /// </summary>
    internal static DeviceEndpoint GetObject(BComService parent, string reference)
    {
        lock (parent)
        {
            if (string.IsNullOrEmpty(reference))
            {
                return null;
            }
            BComObject obj = parent.FindObject(reference);
            if (obj == null)
            {
                obj = new DeviceEndpoint(parent, reference);
            }
            // If FindObject returned an object of another type for this reference, this cast
            // throws InvalidCastException.
            return (DeviceEndpoint)obj;
        }
    }

    internal static DeviceEndpoint RefToObject(BComService parent, string reference)
    {
        if (string.IsNullOrEmpty(reference))
        {
            return null;
        }
        // Only references with this prefix resolve, so a reference to another object kind yields
        // null rather than a wrongly typed wrapper.
        if (reference.StartsWith("DeviceEndpoint$"))
        {
            return GetObject(parent, reference);
        }
        return null;
    }

    /// <summary>
    /// The communication parameters
    /// </summary>
    public EndpointAddress EndpointAddress
    {
        get
        {
            // The server is called when nothing is cached or TrafficReductionLevel is below 2. At
            // level 1 every read is a round trip; at level 2 the first non-null result is reused.
            // A null reply reference leaves the field null, so the next read asks again.
            if (_endpointAddress == null || BComService.TrafficReductionLevel < 2)
            {
                try
                {
                    // Runs inside the try, so any exception it throws reaches the same handlers as
                    // a failed request.
                    parent.assertVersion(1, 0, 10);
                    BComApiSvc.DeviceEndpointGetEndpointAddressRequest request = new BComApiSvc.DeviceEndpointGetEndpointAddressRequest();
                    request.apisession = parent.SessionId;
                    request.endpointref = Reference;
                    BComService.Trace("[DeviceEndpoint] WebService.deviceEndpointGetEndpointAddress in", request);
                    BComApiSvc.DeviceEndpointGetEndpointAddressReply reply = parent.WebService.deviceEndpointGetEndpointAddress(request);
                    BComService.Trace("[DeviceEndpoint] WebService.deviceEndpointGetEndpointAddress out", reply);
                    _endpointAddress = EndpointAddress.RefToObject(parent, reply.endpointaddressref);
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
            return _endpointAddress;
        }
    }

    /// <summary>
    /// The BComDevice
    /// </summary>
    public BComDevice BComDevice
    {
        get
        {
            // Nothing is cached here, so every read of this property is a web service round trip.
            try
            {
                parent.assertVersion(1, 0, 10);
                BComApiSvc.DeviceEndpointGetBComDeviceRequest request = new BComApiSvc.DeviceEndpointGetBComDeviceRequest();
                request.apisession = parent.SessionId;
                request.endpointref = Reference;
                BComService.Trace("[DeviceEndpoint] WebService.deviceEndpointGetBComDevice in", request);
                BComApiSvc.DeviceEndpointGetBComDeviceReply reply = parent.WebService.deviceEndpointGetBComDevice(request);
                BComService.Trace("[DeviceEndpoint] WebService.deviceEndpointGetBComDevice out", reply);
                return BComDevice.RefToObject(parent, reply.deviceref);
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

    public ComSession CreateComSession()
    {
        try
        {
            // Needs a newer server version than the address and device lookups, which check
            // 1.0.10.
            parent.assertVersion(1, 0, 24);
            BComApiSvc.DeviceEndpointCreateComSessionRequest request = new BComApiSvc.DeviceEndpointCreateComSessionRequest();
            request.apisession = parent.SessionId;
            request.endpointref = Reference;
            BComService.Trace("[DeviceEndpoint] WebService.deviceEndpointCreateComSession in", request);
            BComApiSvc.DeviceEndpointCreateComSessionReply reply = parent.WebService.deviceEndpointCreateComSession(request);
            BComService.Trace("[DeviceEndpoint] WebService.deviceEndpointCreateComSession out", reply);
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
    private ComSession[] getComSessions()
    {
        try
        {
            parent.assertVersion(1, 0, 24);
            BComApiSvc.DeviceEndpointGetComSessionsRequest request = new BComApiSvc.DeviceEndpointGetComSessionsRequest();
            request.apisession = parent.SessionId;
            request.endpointref = Reference;
            BComService.Trace("[DeviceEndpoint] WebService.deviceEndpointGetComSessions in", request);
            string[] sessionrefs = parent.WebService.deviceEndpointGetComSessions(request);
            BComService.Trace("[DeviceEndpoint] WebService.deviceEndpointGetComSessions out", sessionrefs);
            // Results keep the server's order, and a reference RefToObject cannot resolve becomes
            // a null element. An empty reply gives an empty array, while a null reply throws
            // inside the try and is passed to handleSystemException.
            ComSession[] values = new ComSession[sessionrefs.Length];
            for (int i = 0; i < sessionrefs.Length; ++i)
            {
                values[i] = ComSession.RefToObject(parent, sessionrefs[i]);
            }
            return values;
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
    public ComSession[] ComSessions
    {
        get
        {
            return getComSessions();
        }
    }
    private DeviceEndpointType getType()
    {
        try
        {
            // Uses hasVersion instead of assertVersion, so an older server does not raise an error
            // and the getter just returns UNKNOWN without a request.
            if (parent.hasVersion(1, 0, 44) && _type == DeviceEndpointType.UNKNOWN)
            {
                BComApiSvc.DeviceEndpointGetTypeRequest request = new BComApiSvc.DeviceEndpointGetTypeRequest();
                request.apisession = parent.SessionId;
                request.endpointref = Reference;
                BComService.Trace("[DeviceEndpoint] WebService.deviceEndpointGetType in", request);
                BComApiSvc.DeviceEndpointGetTypeReply reply = parent.WebService.deviceEndpointGetType(request);
                BComService.Trace("[DeviceEndpoint] WebService.deviceEndpointGetType out", reply);
                try
                {
                    // Enum.Parse is case-sensitive and needs an exact member name, so a null or
                    // unrecognised type string falls back to UNKNOWN and is fetched again on the
                    // next read.
                    _type = (DeviceEndpointType)Enum.Parse(typeof(DeviceEndpointType), reply.type);
                }
                catch (Exception)
                {
                    _type = DeviceEndpointType.UNKNOWN;
                }
            }
        }
        catch (SoapException se)
        {
            parent.handleSoapException(se);
        }
        catch (Exception e)
        {
            parent.handleSystemException(e);
        }
        return _type;
    }
    public DeviceEndpointType Type
    {
        get
        {
            return getType();
        }
    }
    private string getLogString()
    {
        try
        {
            parent.assertVersion(1, 0, 10);
            BComApiSvc.DeviceEndpointGetLogStringRequest request = new BComApiSvc.DeviceEndpointGetLogStringRequest();
            request.apisession = parent.SessionId;
            // This request names the endpoint through its deviceref field, and the traces below
            // omit the request and reply objects.
            request.deviceref = Reference;
            BComService.Trace("[DeviceEndpoint] WebService.deviceEndpointGetLogString in");
            BComApiSvc.DeviceEndpointGetLogStringReply reply = parent.WebService.deviceEndpointGetLogString(request);
            BComService.Trace("[DeviceEndpoint] WebService.deviceEndpointGetLogString out");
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
        // Returned when a handler swallows the error, so callers get an empty string rather than
        // null.
        return "";
    }
    public override string LogString
    {
        get
        {
            return getLogString();
        }
    }


    //----------------------------------------------------
    //  string representation

    public override string ToString()
    {
        // Reads EndpointAddress, so converting to a string can issue a web service call, depending
        // on the cache and the traffic reduction level.
        return base.ToString() +
                " EndpointAddress = [" + EndpointAddress + "]";
    }
}

}
