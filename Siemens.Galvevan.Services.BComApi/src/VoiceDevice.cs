using System;
using Siemens.Galvevan.Services.BComApi;
using Siemens.Galvevan.Services.BComApi.BComApiSvc;
using Siemens.Diagnostics;
using Siemens.Runtime;
using System.Collections.Generic;

namespace Siemens.Galvevan.Services.BComApi
{
    /// <summary>
    /// Undocumented.
    /// </summary>
    public class VoiceDevice : BComDevice
    {
        /// <summary>
        /// Caches the server's answer to CanAddCallback; the flag below records whether the answer
        /// has been fetched.
        /// </summary>
        private bool _canAddCallback;
        private bool _canAddCallbackRead;

        /// <summary>
        /// Instances come from GetObject, which reuses the object the parent already holds for the
        /// reference.
        /// </summary>
        internal VoiceDevice(BComService parent, string reference)
            : base(parent, reference)
        {
        }

        internal static new VoiceDevice RefToObject(BComService parent, string reference)
        {
            // Any reference is accepted here, with no check of its "VoiceDevice$" prefix.
            return VoiceDevice.GetObject(parent, reference);
        }

        internal static VoiceDevice GetObject(BComService parent, string reference)
        {
            // A null or empty reference means no device and yields null.
            if (string.IsNullOrEmpty(reference))
            {
                return null;
            }

            // Lookup and creation happen under one lock, so concurrent callers share one object
            // per reference.
            lock (parent)
            {
                var obj = parent.FindObject(reference);
                if (obj == null)
                {
                    obj = new VoiceDevice(parent, reference);
                }
                // Throws InvalidCastException if the parent holds a non-VoiceDevice object under
                // this reference.
                return (VoiceDevice)obj;
            }
        }

        /// <summary>
        /// Registers a callback for the device.
        /// </summary>
        public void AddCallback()
        {
            // Unlike the BComDevice reads, these voice methods have no try/catch, so version and
            // SOAP errors reach the caller directly.
            parent.assertVersion(1, 0, 53);

            VoiceDeviceAddCallbackRequest request = new VoiceDeviceAddCallbackRequest();
            request.apisession = parent.SessionId;
            request.deviceref = Reference;
            BComService.Trace("[VoiceDevice] WebService.voiceDeviceAddCallback in", request);
            VoiceDeviceAddCallbackReply reply = parent.WebService.voiceDeviceAddCallback(request);
            BComService.Trace("[VoiceDevice] WebService.voiceDeviceAddCallback out", reply);
        }

        /// <summary>
        /// Removes a callback (undo AddCallback)
        /// </summary>
        public void ClearCallback()
        {
            parent.assertVersion(1, 0, 53);

            VoiceDeviceClearCallbackRequest request = new VoiceDeviceClearCallbackRequest();
            request.apisession = parent.SessionId;
            request.deviceref = Reference;
            BComService.Trace("[VoiceDevice] WebService.voiceDeviceClearCallback in", request);
            VoiceDeviceClearCallbackReply reply = parent.WebService.voiceDeviceClearCallback(request);
            BComService.Trace("[VoiceDevice] WebService.voiceDeviceClearCallback out", reply);
        }

        /// <summary>
        /// True if AddCallback can be used.
        /// </summary>
        public bool CanAddCallback
        {
            get
            {
                // An older server is answered with false locally, without a remote call and
                // without caching, so a later check still asks the server.
                if (!parent.hasVersion(1, 0, 53))
                {
                    return false;
                }

                // After the first successful call the answer is cached for the life of this
                // object, so later changes on the server are not seen.
                if (!_canAddCallbackRead)
                {
                    VoiceDeviceCanAddCallbackRequest request = new VoiceDeviceCanAddCallbackRequest();
                    request.apisession = parent.SessionId;
                    request.deviceref = Reference;
                    BComService.Trace("[VoiceDevice] WebService.voiceDeviceCanAddCallback in", request);
                    VoiceDeviceCanAddCallbackReply reply = parent.WebService.voiceDeviceCanAddCallback(request);
                    BComService.Trace("[VoiceDevice] WebService.voiceDeviceCanAddCallback out", reply);
                    // Both fields are set only after the call returns, so a failed call is retried
                    // on the next read.
                    _canAddCallbackRead = true;
                    _canAddCallback = reply.canaddcallback;
                }

                return _canAddCallback;
            }
        }


        /// <summary>
        /// Set the device endpoint to forward to based on the type of forwarding condition. 
        /// </summary>
        /// <param name="forwardType">The type of forwarding condition to be set, NOANSWER, IMMEDIATE or BUSY</param>
        /// <param name="target">The Target device or device endpoint to forward to. 
        /// If it is a device then the default endpoint is used.</param>
        public void SetForwarding(ForwardingType forwardType, ComEndpoint target)
        {
            // Callbacks, forwarding and their queries all need server version 1.0.53.
            parent.assertVersion(1, 0, 53);

            VoiceDeviceSetForwardingRequest request = new VoiceDeviceSetForwardingRequest();

            request.apisession = parent.SessionId;
            request.deviceref = Reference;
            // The enum member name goes over the wire, so for example ForwardingType.BUSY is sent
            // as "BUSY"; renaming a member changes the request.
            request.forwardtype = forwardType.ToString();
            // A null target throws NullReferenceException here, before any request is sent.
            request.targetendpoint = target.Reference;

            BComService.Trace("[VoiceDevice] WebService.voiceDeviceSetForwarding in", request);
            VoiceDeviceSetForwardingReply reply = parent.WebService.voiceDeviceSetForwarding(request);
            BComService.Trace("[VoiceDevice] WebService.voiceDeviceSetForwarding out", reply);
        }

        /// <summary>
        /// Set the device endpoint to forward to based on the type of forwarding condition. 
        /// </summary>
        /// <param name="forwardType">The type of forwarding condition to be set, NOANSWER, IMMEDIATE or BUSY</param>
        /// <param name="targetUri">The Target device or device endpoint to forward to specified as a URI. 
        /// If it is a device then the default endpoint is used.</param>
        public void SetForwarding(ForwardingType forwardType, string targetUri)
        {
            parent.assertVersion(1, 0, 53);

            VoiceDeviceSetForwardingURIRequest request = new VoiceDeviceSetForwardingURIRequest();
            request.apisession = parent.SessionId;
            request.deviceref = Reference;
            request.forwardtype = forwardType.ToString();
            // The URI is passed on unchanged; this method does no check of its format or of null.
            request.targeturi = targetUri;
            BComService.Trace("[VoiceDevice] WebService.voiceDeviceSetForwardingURI in", request);
            VoiceDeviceSetForwardingURIReply reply = parent.WebService.voiceDeviceSetForwardingURI(request);
            BComService.Trace("[VoiceDevice] WebService.voiceDeviceSetForwardingURI out", reply);
        }

        /// <summary>
        /// Get the device endpoint this device endpoint is forwarding to based on the type of forwarding condition. 
        /// </summary>
        /// <param name="forwardType">The type of forwarding condition, NOANSWER, IMMEDIATE or BUSY</param>
        /// <returns>The device endpoint this device endpoint is forwarding to.</returns>
        public ComEndpoint GetForwarding(ForwardingType forwardType)
        {
            parent.assertVersion(1, 0, 53);

            VoiceDeviceGetForwardingRequest request = new VoiceDeviceGetForwardingRequest();
            request.apisession = parent.SessionId;
            request.deviceref = Reference;
            request.forwardtype = forwardType.ToString();
            BComService.Trace("[VoiceDevice] WebService.voiceDeviceGetForwarding in", request);
            VoiceDeviceGetForwardingReply reply = parent.WebService.voiceDeviceGetForwarding(request);
            BComService.Trace("[VoiceDevice] WebService.voiceDeviceGetForwarding out", reply);
            // The reply reference is resolved through ComEndpoint.RefToObject, so the object type
            // follows the reference prefix the server returns.
            return ComEndpoint.RefToObject(parent, reply.targetendpoint);
        }

        /// <summary>
        /// Clears the device endpoint to forward to based on the type of forwarding condition such that no forwarding will occur.
        /// </summary>
        /// <param name="forwardType">The type of forwarding condition to be cleared, NOANSWER, IMMEDIATE or BUSY</param>
        public void ClearForwarding(ForwardingType forwardType)
        {
            parent.assertVersion(1, 0, 53);

            VoiceDeviceClearForwardingRequest request = new VoiceDeviceClearForwardingRequest();

            request.apisession = parent.SessionId;
            request.deviceref = Reference;
            request.forwardtype = forwardType.ToString();

            BComService.Trace("[VoiceDevice] WebService.voiceDeviceClearForwarding in", request);
            VoiceDeviceClearForwardingReply reply = parent.WebService.voiceDeviceClearForwarding(request);
            BComService.Trace("[VoiceDevice] WebService.voiceDeviceClearForwarding out", reply);
        }

        /// <summary>
        /// Get the forwarding types this device endpoint allows setting of.
        /// </summary>
        /// <returns>The allowed forwarding types, NOANSWER, IMMEDIATE or BUSY</returns>
        public ForwardingType[] CanForward
        {
            // Each read makes a new remote call; nothing is cached.
            get
            {
                if (!parent.hasVersion(1, 0, 53))
                {
                    // Older servers get an empty array, not null, so callers can loop over it
                    // without a check.
                    return new ForwardingType[] { };
                }

                VoiceDeviceCanForwardRequest request = new VoiceDeviceCanForwardRequest();

                request.apisession = parent.SessionId;
                request.deviceref = Reference;

                BComService.Trace("[VoiceDevice] WebService.voiceDeviceCanForward in", request);
                VoiceDeviceCanForwardReply reply = parent.WebService.voiceDeviceCanForward(request);
                BComService.Trace("[VoiceDevice] WebService.voiceDeviceCanForward out", reply);

                // The result always comes in the order BUSY, IMMEDIATE, NOANSWER, whatever the
                // reply order, and holds each type at most once.
                var list = new List<ForwardingType>();
                if (reply.forwardtypes.Contains("BUSY"))
                {
                    list.Add(ForwardingType.BUSY);
                }
                if (reply.forwardtypes.Contains("IMMEDIATE"))
                {
                    list.Add(ForwardingType.IMMEDIATE);
                }
                if (reply.forwardtypes.Contains("NOANSWER"))
                {
                    list.Add(ForwardingType.NOANSWER);
                }
                return list.ToArray();
            }
        }
    }
}
