/*
 * Wraps SOAP calls to a remote communication service and turns the replies into local proxy
 * objects that are tied to a shared BComService parent. Each BComDelegate method follows the same
 * path: a version check by the parent, a request stamped with the parent's SessionId (and often
 * this delegate's Reference), a traced call on parent.WebService, then conversion of the reply.
 * Failures go to the parent's handleSoapException or handleSystemException, and the method returns
 * null (or "") if the handler returns. ComEndpoint.RefToObject maps the reference strings in
 * replies to typed proxies by their prefix, reusing objects the parent already knows through
 * FindObject.
 */
namespace Siemens.Galvevan.Services.BComApi
{
    using Siemens.Galvevan.Services.BComApi.BComApiSvc;
    using System;
    using System.Web.Services.Protocols;

    internal class BComDelegate : BComObject
    {
        /// <summary>
        /// Tick count of the Unix epoch start, which GetStatusInfo adds to the server time to build
        /// a DateTime.
        /// </summary>
        private static long JavaCalendarOffset = new DateTime(0x7b2, 1, 1).Ticks;

        protected BComDelegate(BComService parent, string reference) : base(parent, reference)
        {
        }

        /// <summary>
        /// The parent's session is passed to the server, and the returned listener reference is
        /// copied onto the listener object obtained from ConnectionListener.GetObject(parent). If
        /// the version check or the call throws, the exception goes to the handlers below, and null
        /// is returned if they return.
        /// </summary>
        internal ConnectionListener CreateConnectionListener()
        {
            try
            {
                this.parent.assertVersion(1, 0, 0x23);
                BcomCreateConnectionListenerRequest request = new BcomCreateConnectionListenerRequest {
                    apisession = this.parent.SessionId
                };
                BComService.Trace("[BComDelegate] WebService.bcomCreateConnectionListener in", request);
                BcomCreateConnectionListenerReply reply = this.parent.WebService.bcomCreateConnectionListener(request);
                BComService.Trace("[BComDelegate] WebService.bcomCreateConnectionListener out", reply);
                // The object is fetched first and only then given the reply's reference, so any
                // Reference it held before is overwritten.
                ConnectionListener objectA = ConnectionListener.GetObject(this.parent);
                objectA.Reference = reply.listenerref;
                return objectA;
            }
            catch (SoapException exception)
            {
                this.parent.handleSoapException(exception);
            }
            catch (Exception exception2)
            {
                this.parent.handleSystemException(exception2);
            }
            return null;
        }

        /// <summary>
        /// Same flow as CreateConnectionListener, but the server creates a device listener and the
        /// reference lands on a DeviceListener object.
        /// </summary>
        internal DeviceListener CreateDeviceListener()
        {
            try
            {
                this.parent.assertVersion(1, 0, 0x23);
                BcomCreateDeviceListenerRequest request = new BcomCreateDeviceListenerRequest {
                    apisession = this.parent.SessionId
                };
                BComService.Trace("[BComDelegate] WebService.bcomCreateDeviceListener in", request);
                BcomCreateDeviceListenerReply reply = this.parent.WebService.bcomCreateDeviceListener(request);
                BComService.Trace("[BComDelegate] WebService.bcomCreateDeviceListener out", reply);
                DeviceListener objectA = DeviceListener.GetObject(this.parent);
                objectA.Reference = reply.listenerref;
                return objectA;
            }
            catch (SoapException exception)
            {
                this.parent.handleSoapException(exception);
            }
            catch (Exception exception2)
            {
                this.parent.handleSystemException(exception2);
            }
            return null;
        }

        /// <summary>
        /// Resolves a number in a user's context by building the context URI "user:" + userid and
        /// keeping the first endpoint the server returns. An empty result gives null.
        /// </summary>
        internal ComEndpoint GetEndpointForNumber(string userid, string number, int lineout)
        {
            try
            {
                this.parent.assertVersion(1, 0, 30);
                // A null userid is rejected before any server call. The exception is thrown inside
                // the try, so it reaches the catch handlers below rather than the caller directly.
                if (userid == null)
                {
                    throw new BComApiException("userid must be passed to GetEndpointForNumber!");
                }
                // For example, userid "42" becomes the context URI "user:42".
                ComEndpoint[] endpointsForNumber = this.GetEndpointsForNumber("user:" + userid, number, lineout);
                if (endpointsForNumber.Length > 0)
                {
                    return endpointsForNumber[0];
                }
            }
            catch (SoapException exception)
            {
                this.parent.handleSoapException(exception);
            }
            catch (Exception exception2)
            {
                this.parent.handleSystemException(exception2);
            }
            return null;
        }

        /// <summary>
        /// Asks the server for endpoint references matching the number within contextUri and
        /// lineout, then converts each string with ComEndpoint.RefToObject. The result array has
        /// one slot per reply string, and a slot is null where that string was null or empty.
        /// </summary>
        internal ComEndpoint[] GetEndpointsForNumber(string contextUri, string number, int lineout)
        {
            try
            {
                this.parent.assertVersion(1, 0, 30);
                BcomGetComEndpointsForNumberRequest request = new BcomGetComEndpointsForNumberRequest {
                    apisession = this.parent.SessionId,
                    bcomdelegateref = base.Reference,
                    number = number,
                    uri = contextUri,
                    lineout = lineout
                };
                BComService.Trace("[BComDelegate] WebService.bcomGetEndpointsForNumber in", request);
                string[] bcomgetcomendpointsfornumberreply = this.parent.WebService.bcomGetComEndpointsForNumber(request);
                BComService.Trace("[BComDelegate] WebService.bcomGetEndpointsForNumber out", bcomgetcomendpointsfornumberreply);
                // A null reply array would throw here, inside the try, and be passed to
                // handleSystemException.
                ComEndpoint[] endpointArray = new ComEndpoint[bcomgetcomendpointsfornumberreply.Length];
                for (int i = 0; i < bcomgetcomendpointsfornumberreply.Length; i++)
                {
                    endpointArray[i] = ComEndpoint.RefToObject(this.parent, bcomgetcomendpointsfornumberreply[i]);
                }
                return endpointArray;
            }
            catch (SoapException exception)
            {
                this.parent.handleSoapException(exception);
            }
            catch (Exception exception2)
            {
                this.parent.handleSystemException(exception2);
            }
            return null;
        }

        /// <summary>
        /// Returns the object the parent already holds for this reference, or a new delegate. The
        /// lock on the parent makes the look-up and the creation one step for callers that also
        /// lock it. An empty or null reference yields null. If the cached object for the reference
        /// is not a BComDelegate, the cast throws InvalidCastException.
        /// </summary>
        internal static BComDelegate GetObject(BComService parent, string reference)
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
                    obj = new BComDelegate(parent, reference);
                }
                return (BComDelegate) obj;
            }
        }

        /// <summary>
        /// Builds a StatusInfo from the server's result, duration and server time. A bad time does
        /// not fail the call: only the timestamp falls back to its default.
        /// </summary>
        internal StatusInfo GetStatusInfo()
        {
            try
            {
                this.parent.assertVersion(1, 0, 15);
                GetStatusInfoRequest request = new GetStatusInfoRequest {
                    apisession = this.parent.SessionId
                };
                BComService.Trace("[BComDelegate] WebService.getStatusInfo in");
                GetStatusInfoReply getstatusinforeply = this.parent.WebService.getStatusInfo(request);
                BComService.Trace("[BComDelegate] WebService.getStatusInfo out");
                // Stays default(DateTime), which is DateTime.MinValue with Kind Unspecified, if
                // the conversion below throws.
                DateTime timestamp = new DateTime();
                try
                {
                    // servertime is taken as milliseconds since the epoch: times 10,000 gives
                    // 100-nanosecond ticks. For example, 1,000 ms becomes 10,000,000 ticks, which
                    // is one second after JavaCalendarOffset, marked as UTC. A value out of
                    // DateTime's range throws ArgumentOutOfRangeException, which the empty catch
                    // swallows.
                    timestamp = new DateTime(((getstatusinforeply.servertime * 0x2710L) + JavaCalendarOffset), DateTimeKind.Utc);
                }
                catch (Exception)
                {
                }
                return new StatusInfo(getstatusinforeply.result, getstatusinforeply.duration, timestamp);
            }
            catch (SoapException exception)
            {
                this.parent.handleSoapException(exception);
            }
            catch (Exception exception2)
            {
                this.parent.handleSystemException(exception2);
            }
            return null;
        }

        /// <summary>
        /// Returns the server's PerformanceGroup array exactly as it arrives in the reply, with no
        /// conversion.
        /// </summary>
        internal PerformanceGroup[] GetPerformanceInfo()
        {
            try
            {
                this.parent.assertVersion(1, 0, 50);
                GetPerformanceInfoRequest request = new GetPerformanceInfoRequest {
                    apisession = this.parent.SessionId
                };
                BComService.Trace("[BComDelegate] WebService.getPerformanceInfo in", request);
                GetPerformanceInfoReply getperformanceinforeply = this.parent.WebService.getPerformanceInfo(request);
                BComService.Trace("[BComDelegate] WebService.getPerformanceInfo out", getperformanceinforeply);
                return getperformanceinforeply.result;
            }
            catch (SoapException exception)
            {
                this.parent.handleSoapException(exception);
            }
            catch (Exception exception2)
            {
                this.parent.handleSystemException(exception2);
            }
            return null;
        }

        /// <summary>
        /// Unlike GetStatusInfo, the reply gives only a result. Duration is set to 0, and the
        /// timestamp is the local DateTime.Now, not server time in UTC.
        /// </summary>
        internal StatusInfo GetStatusInfoShort()
        {
            try
            {
                this.parent.assertVersion(1, 0, 0x33);
                GetStatusInfoShortRequest request = new GetStatusInfoShortRequest {
                    apisession = this.parent.SessionId
                };
                BComService.Trace("[BComDelegate] WebService.getStatusInfoShort in");
                GetStatusInfoShortReply getstatusinfoshortreply = this.parent.WebService.getStatusInfoShort(request);
                BComService.Trace("[BComDelegate] WebService.getStatusInfoShort out");
                return new StatusInfo(getstatusinfoshortreply.result, 0L, DateTime.Now);
            }
            catch (SoapException exception)
            {
                this.parent.handleSoapException(exception);
            }
            catch (Exception exception2)
            {
                this.parent.handleSystemException(exception2);
            }
            return null;
        }

        /// <summary>
        /// Passes the five strings to the server unchanged and wraps the five reply values in a
        /// TestApiResult. Only SoapException is caught here, so any other exception, including one
        /// from the version check, reaches the caller.
        /// </summary>
        internal TestApiResult TestApi(string p1, string p2, string p3, string p4, string p5)
        {
            try
            {
                this.parent.assertVersion(1, 0, 0x24);
                TestApiRequest request = new TestApiRequest {
                    apisession = this.parent.SessionId,
                    p1 = p1,
                    p2 = p2,
                    p3 = p3,
                    p4 = p4,
                    p5 = p5
                };
                BComService.Trace("[BComDelegate] WebService.testApi in");
                TestApiReply testapireply = this.parent.WebService.testApi(request);
                BComService.Trace("[BComDelegate] WebService.testApi out");
                return new TestApiResult(testapireply.r1, testapireply.r2, testapireply.r3, testapireply.r4, testapireply.r5);
            }
            catch (SoapException exception)
            {
                this.parent.handleSoapException(exception);
            }
            return null;
        }

        /// <summary>
        /// No version check is made before this call. The user reference in the reply is resolved
        /// through RefToObject and cast to BComUser. The cast throws, and is handled by
        /// handleSystemException, if the reference resolves to another ComEndpoint type. A null or
        /// empty reference yields null.
        /// </summary>
        internal BComUser GetUser(string userId)
        {
            try
            {
                BcomGetUserRequest request = new BcomGetUserRequest {
                    apisession = this.parent.SessionId,
                    bcomdelegateref = base.Reference,
                    userid = userId
                };
                BComService.Trace("[BComDelegate] WebService.bcomGetUser in", request);
                BcomGetUserReply getUserReply = this.parent.WebService.bcomGetUser(request);
                BComService.Trace("[BComDelegate] WebService.bcomGetUser out", getUserReply);
                return (BComUser) ComEndpoint.RefToObject(this.parent, getUserReply.userref);
            }
            catch (SoapException exception)
            {
                this.parent.handleSoapException(exception);
            }
            catch (Exception exception2)
            {
                this.parent.handleSystemException(exception2);
            }
            return null;
        }

        /// <summary>
        /// Fetches the delegate's log text from the server. If a handler returns after a failure,
        /// the result is an empty string rather than null.
        /// </summary>
        private string getLogString()
        {
            try
            {
                BcomGetLogStringRequest request = new BcomGetLogStringRequest {
                    apisession = this.parent.SessionId,
                    bcomdelegateref = base.Reference
                };
                BComService.Trace("[BComDelegate] WebService.bcomGetLogString in");
                BcomGetLogStringReply bcomgetlogstringreply = this.parent.WebService.bcomGetLogString(request);
                BComService.Trace("[BComDelegate] WebService.bcomGetLogString out");
                return bcomgetlogstringreply.logstring;
            }
            catch (SoapException exception)
            {
                this.parent.handleSoapException(exception);
            }
            catch (Exception exception2)
            {
                this.parent.handleSystemException(exception2);
            }
            return "";
        }

        /// <summary>
        /// Every read makes a new server round trip through getLogString, and nothing is cached.
        /// </summary>
        internal string LogString
        {
            get
            {
                return this.getLogString();
            }
        }

    }

    /// <summary>
    /// Base proxy for server-side endpoints. Its subclasses are picked by RefToObject from the
    /// reference prefix.
    /// </summary>
    public class ComEndpoint : BComObject
    {
        internal ComEndpoint(BComService parent, string reference) : base(parent, reference)
        {
        }

        /// <summary>
        /// Same lookup-or-create pattern as BComDelegate.GetObject, under a lock on the parent. A
        /// cached object of a different, non-ComEndpoint type makes the cast throw.
        /// </summary>
        internal static ComEndpoint GetObject(BComService parent, string reference)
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
                    obj = new ComEndpoint(parent, reference);
                }
                return (ComEndpoint) obj;
            }
        }

        /// <summary>
        /// Chooses the proxy type from the prefix before "$" in the reference. For example,
        /// "PublicAddress$7" goes to PublicAddress.GetObject. A prefix not listed here falls
        /// through to a plain ComEndpoint. Each listed type is returned as a ComEndpoint, so each
        /// must convert to it.
        /// </summary>
        internal static ComEndpoint RefToObject(BComService parent, string reference)
        {
            if (string.IsNullOrEmpty(reference))
            {
                return null;
            }
            if (reference.StartsWith("BComUser$"))
            {
                return BComUser.GetObject(parent, reference);
            }
            if (reference.StartsWith("EndpointAddress$"))
            {
                return EndpointAddress.GetObject(parent, reference);
            }
            if (reference.StartsWith("PrivateAddress$"))
            {
                return PrivateAddress.GetObject(parent, reference);
            }
            if (reference.StartsWith("PublicAddress$"))
            {
                return PublicAddress.GetObject(parent, reference);
            }
            if (reference.StartsWith("PassthroughNumber$"))
            {
                return PassthroughNumber.GetObject(parent, reference);
            }
            if (reference.StartsWith("InvalidNumber$"))
            {
                return InvalidNumber.GetObject(parent, reference);
            }
            if (reference.StartsWith("DeviceEndpoint$"))
            {
                return DeviceEndpoint.GetObject(parent, reference);
            }
            return GetObject(parent, reference);
        }

        public override string ToString()
        {
            return base.ToString();
        }

        /// <summary>
        /// Placeholder text for endpoints with nothing more specific to log. Being virtual, it can
        /// be overridden by subclasses.
        /// </summary>
        public virtual string LogString
        {
            get
            {
                return "<ComEndpoint/>";
            }
        }

    }
}
