/*
 * Wraps one voice communication held by a remote call-control web service. Each member builds a
 * request with the parent's session id and this object's reference, traces it, sends it through
 * parent.WebService, traces the reply and maps the result into library objects. Errors from a call
 * go to the parent's handlers. If those handlers return, the member falls back to an empty string,
 * null or nothing. The services-permitted string is fetched once and cached until it is
 * invalidated, and the Can* properties test that cached string for tags. The attribute getter and
 * setter choose the newest request shape that parent.hasVersion reports the server supports.
 */
using System;
using Siemens.Galvevan.Services.BComApi.BComApiSvc;
namespace Siemens.Galvevan.Services.BComApi
{
	public class VoiceCommunication : Communication
	{	
		/// <summary>
		/// Cached services-permitted text. Null means it has not been fetched yet or was
		/// invalidated, so the next read of ServicesPermitted asks the server again.
		/// </summary>
		private string _servicesPermitted;

		// constructor
		internal VoiceCommunication( BComService parent, string reference)
			: base( parent, reference) {}

		/// <summary>
		/// Returns the object the parent already knows for this reference, or a new one; a null or
		/// empty reference gives null. The lookup and the creation both run under a lock on parent,
		/// so they cannot interleave with other code that locks the same parent. The cast throws
		/// InvalidCastException if the parent holds another kind of object under this reference.
		/// </summary>
		internal static VoiceCommunication GetObject( BComService parent, string reference)
		{
			lock(parent)
			{
				if( string.IsNullOrEmpty( reference)) return null;
				BComObject o = parent.FindObject( reference);
				if( o == null)
					o = new VoiceCommunication( parent, reference);
				return (VoiceCommunication)o;
			}
		}

		/// <summary>
		/// Drops the cached value, so the next ServicesPermitted read costs one server round trip.
		/// </summary>
		internal override void invalidateServicesPermitted()
		{
			_servicesPermitted = null;
		}

		/// <summary>
		/// Lazy fetch. Only the first read after a reset checks version 1.0.17, calls the server
		/// and stores the reply. For example, a reply of "&lt;canConnect/&gt;&lt;canConsult/&gt;"
		/// is cached, after which CanConnect and CanConsult are true and CanConference is false,
		/// with no further requests.
		/// </summary>
		public string ServicesPermitted
		{
			get 
			{	
				try
				{
					if( _servicesPermitted == null)
					{
						// The version check runs inside the try, so whatever it raises goes
						// through the same two handlers as a failed call.
						parent.assertVersion( 1, 0, 17);
						VoiceCommunicationGetServicesPermittedRequest request =
							new VoiceCommunicationGetServicesPermittedRequest();
						request.apisession = parent.SessionId;
						request.communicationref = Reference;
	
						BComService.Trace( "[VoiceCommunication] WebService.voiceCommunicationGetServicesPermitted in", request);
						VoiceCommunicationGetServicesPermittedReply reply = parent.WebService.voiceCommunicationGetServicesPermitted( request);
						BComService.Trace( "[VoiceCommunication] WebService.voiceCommunicationGetServicesPermitted out", reply);
	
						// A null result leaves the cache null, so every later read asks the server
						// again until a non-null string comes back.
						_servicesPermitted = reply.result;
					}
					// The empty-string fallback lets the Can* properties call Contains without a
					// null check.
					return _servicesPermitted ?? "";
				}
				catch( System.Web.Services.Protocols.SoapException ex){ parent.handleSoapException( ex); }
				catch( Exception ex){ parent.handleSystemException( ex); }
				// Reached only when a handler returns instead of rethrowing. Callers then see an
				// empty string, so every Can* property reads false.
				return "";
			}
			// Lets library code store a value without a server round trip. Storing null forces the
			// next read to fetch again.
			internal set
			{
				_servicesPermitted = value;
			}
		}

		public bool CanConference
		{
			// string.Contains is an ordinal, case-sensitive substring test, so the tag must appear
			// exactly as written.
			get { return ServicesPermitted.Contains( "<canConference/>"); }
		}

		public bool CanConnect
		{
			get { return ServicesPermitted.Contains( "<canConnect/>"); }
		}

		public bool CanConsult
		{
			get { return ServicesPermitted.Contains( "<canConsult/>"); }
		}
		
		public bool CanTransfer
		{
			// Unlike the ServicesPermitted getter, this version check sits outside any try.
			// Whatever it raises reaches the caller directly, before any request is sent.
			get { parent.assertVersion( 1, 0, 20); return ServicesPermitted.Contains( "<canTransfer/>"); }
		}

		/// <summary>
		/// Sends this communication's reference together with the absorbed one's and returns the
		/// connection the reply names. A null argument raises NullReferenceException while the
		/// request is built, and that exception goes to handleSystemException, giving null.
		/// </summary>
		public VoiceConnection Transfer( VoiceCommunication absorbedCommunication)
		{
			try 
			{
				parent.assertVersion( 1, 0, 20);

				VoiceCommunicationTransferRequest request =
					new VoiceCommunicationTransferRequest();
				request.apisession = parent.SessionId;
				request.communicationref = Reference;
				request.absorbedcommunicationref = absorbedCommunication.Reference;

				BComService.Trace( "[VoiceCommunication] WebService.voiceCommunicationTransfer in", request);
				VoiceCommunicationTransferReply reply
					= parent.WebService.voiceCommunicationTransfer( request);
				BComService.Trace( "[VoiceCommunication] WebService.voiceCommunicationTransfer out", reply);

				// RefToObject maps the returned reference to a library object. The cast to
				// VoiceConnection throws if the reference maps to another connection type, and
				// that exception is also caught below.
				return (VoiceConnection)ComConnection.RefToObject( 
					parent, reply.connectionref);
			}
			catch( System.Web.Services.Protocols.SoapException ex){ parent.handleSoapException( ex); }
			catch( Exception ex){ parent.handleSystemException( ex); }
			return null;
		}

		/// <summary>
		/// Reads the communication's prompting and conference settings. The server version picks
		/// the request type, and the reply is turned into a plain attribute or a conference
		/// attribute.
		/// </summary>
		public VoiceCommunicationAttribute VoiceCommunicationAttribute
		{
			get
			{
				try
				{
					// The hasVersion tests are ordered newest first, so the first match wins. For
					// example, a server at 1.0.58 fails the 1.0.60 test and takes the 1.0.56
					// branch. A server at 1.0.40 passes this assertion and falls through to the
					// oldest request.
					parent.assertVersion(1, 0, 33);
                    if (parent.hasVersion(1, 0, 60))
                    {
                        VoiceCommunicationGetAttribute_1_0_60Request request =
                            new VoiceCommunicationGetAttribute_1_0_60Request();
                        request.apisession = parent.SessionId;
						request.communicationref = Reference;

						BComService.Trace( "[VoiceCommunication] WebService.voiceCommunicationGetAttribute_1_0_60 in", request);
						VoiceCommunicationGetAttribute_1_0_60Reply reply
							= parent.WebService.voiceCommunicationGetAttribute_1_0_60( request);
						BComService.Trace( "[VoiceCommunication] WebService.voiceCommunicationGetAttribute_1_0_60 out", reply);

                        // The flag in the reply chooses the subclass: a conference attribute
                        // carries the conference id and conference prompting, while the base
                        // attribute carries prompting only.
                        if (reply.comconferenceattribute)
                        {
                            // From 1.0.56 on, prompting arrives as a string and is parsed into the
                            // enum.
                            return new ComConferenceAttribute(this, BComService.ParsePromptInitiatorType(reply.prompting),
                                reply.conferenceid, reply.conferenceprompting);
						}
                        else
                        {
						    return new VoiceCommunicationAttribute( this, BComService.ParsePromptInitiatorType(reply.prompting));
					    }
                    }
                    else if (parent.hasVersion(1, 0, 56))
                    {
                        VoiceCommunicationGetAttribute_1_0_56Request request =
                            new VoiceCommunicationGetAttribute_1_0_56Request();
                        request.apisession = parent.SessionId;
						request.communicationref = Reference;

						BComService.Trace( "[VoiceCommunication] WebService.voiceCommunicationGetAttribute_1_0_56 in", request);
						VoiceCommunicationGetAttribute_1_0_56Reply reply
							= parent.WebService.voiceCommunicationGetAttribute_1_0_56( request);
						BComService.Trace( "[VoiceCommunication] WebService.voiceCommunicationGetAttribute_1_0_56 out", reply);

                        if (reply.mediaserverattribute)
                        {
                            // The 1.0.56 reply names its flag mediaserverattribute but fills the
                            // same conference attribute as the 1.0.60 branch.
                            return new ComConferenceAttribute(this, BComService.ParsePromptInitiatorType(reply.prompting),
                                reply.conferenceid, reply.conferenceprompting);
                        }
                        else
                        {
						    return new VoiceCommunicationAttribute( this, BComService.ParsePromptInitiatorType(reply.prompting));
					    }
                    }
                    else if (parent.hasVersion(1, 0, 54))
                    {
                        VoiceCommunicationGetAttribute_1_0_54Request request =
                            new VoiceCommunicationGetAttribute_1_0_54Request();
                        request.apisession = parent.SessionId;
						request.communicationref = Reference;

						BComService.Trace( "[VoiceCommunication] WebService.voiceCommunicationGetAttribute_1_0_54 in", request);
						VoiceCommunicationGetAttribute_1_0_54Reply reply
							= parent.WebService.voiceCommunicationGetAttribute_1_0_54( request);
						BComService.Trace( "[VoiceCommunication] WebService.voiceCommunicationGetAttribute_1_0_54 out", reply);

                        if (reply.mediaserverattribute)
                        {
                            // Before 1.0.56, prompting is a boolean: false maps to
                            // PROMPT_INITIATOR and true maps to PROMPT_RECIPIENT.
                            return new ComConferenceAttribute(this, (reply.prompting == false) ? 
                                PromptInitiatorType.PROMPT_INITIATOR : PromptInitiatorType.PROMPT_RECIPIENT,
                                reply.conferenceid, reply.conferenceprompting);
						}
						else
						{
						    return new VoiceCommunicationAttribute( this, (reply.prompting == false) ? 
                                PromptInitiatorType.PROMPT_INITIATOR : PromptInitiatorType.PROMPT_RECIPIENT);
					    }
				    }
				    else
				    {
				        VoiceCommunicationGetAttributeRequest request =
							new VoiceCommunicationGetAttributeRequest();
						request.apisession = parent.SessionId;
						request.communicationref = Reference;

						BComService.Trace( "[VoiceCommunication] WebService.voiceCommunicationGetAttribute in", request);
						VoiceCommunicationGetAttributeReply reply
							= parent.WebService.voiceCommunicationGetAttribute( request);
						BComService.Trace( "[VoiceCommunication] WebService.voiceCommunicationGetAttribute out", reply);

						if( reply.mediaserverattribute)
						{
						    // The oldest reply carries no conference prompting, so false is passed
						    // in its place.
						    return new ComConferenceAttribute( this, (reply.prompting == false) ? 
                                PromptInitiatorType.PROMPT_INITIATOR : PromptInitiatorType.PROMPT_RECIPIENT, 
                                reply.conferenceid, false);
						}
						else
						{
						    return new VoiceCommunicationAttribute( this, (reply.prompting == false) ? 
                                PromptInitiatorType.PROMPT_INITIATOR : PromptInitiatorType.PROMPT_RECIPIENT);
					    }
                    }
				}
				catch( System.Web.Services.Protocols.SoapException ex){ parent.handleSoapException( ex); }
				catch( Exception ex){ parent.handleSystemException( ex); }
				// Reached only when a handler returns instead of rethrowing.
				return null;
			}
			// Mirrors the getter's version ladder but starts at 1.0.62, the only branch that also
			// sends the conference id. A null value raises NullReferenceException at the first
			// Prompting read, and handleSystemException receives it.
			set
			{
				try
				{
					parent.assertVersion(1, 0, 33);
                    if (parent.hasVersion(1, 0, 62))
                    {
                        VoiceCommunicationSetAttribute_1_0_62Request request =
                            new VoiceCommunicationSetAttribute_1_0_62Request();
                        request.apisession = parent.SessionId;
                        request.communicationref = Reference;
                        // The enum is sent as its member name.
                        request.prompting = value.Prompting.ToString();
                        // Whether conference fields are sent depends on the runtime type of value,
                        // not on any flag of its own.
                        request.comconferenceattribute = value is ComConferenceAttribute;
                        if (value is ComConferenceAttribute)
                        {
                            request.conferenceprompting = ((ComConferenceAttribute)value).ConferencePrompting;
                            request.conferenceid = ((ComConferenceAttribute)value).ConferenceId;
                        }

                        BComService.Trace("[VoiceCommunication] WebService.voiceCommunicationSetAttribute_1_0_62 in", request);
                        VoiceCommunicationSetAttribute_1_0_62Reply reply = parent.WebService.voiceCommunicationSetAttribute_1_0_62(request);
                        BComService.Trace("[VoiceCommunication] WebService.voiceCommunicationSetAttribute_1_0_62 out", reply);
                    }
                    else if (parent.hasVersion(1, 0, 60))
					{
						VoiceCommunicationSetAttribute_1_0_60Request request =
							new VoiceCommunicationSetAttribute_1_0_60Request();
						request.apisession = parent.SessionId;
						request.communicationref = Reference;
						request.prompting = value.Prompting.ToString();
						request.comconferenceattribute = value is ComConferenceAttribute;
						// For 1.0.60 and 1.0.61, the conference prompting is sent but the
						// conference id is not.
						if( value is ComConferenceAttribute)
							request.conferenceprompting = ((ComConferenceAttribute)value).ConferencePrompting;

						BComService.Trace( "[VoiceCommunication] WebService.voiceCommunicationSetAttribute_1_0_60 in", request);
					    	VoiceCommunicationSetAttribute_1_0_60Reply reply
							= parent.WebService.voiceCommunicationSetAttribute_1_0_60( request);
						BComService.Trace( "[VoiceCommunication] WebService.voiceCommunicationSetAttribute_1_0_60 out", reply);
					}
                    else if (parent.hasVersion(1, 0, 56))
                    {
                        VoiceCommunicationSetAttribute_1_0_56Request request =
							new VoiceCommunicationSetAttribute_1_0_56Request();
						request.apisession = parent.SessionId;
						request.communicationref = Reference;
						request.prompting = value.Prompting.ToString();
						// The same flag as the 1.0.60 branch, under the 1.0.56 request's field
						// name.
						request.mediaserverattribute = value is ComConferenceAttribute;
						if( value is ComConferenceAttribute)
						    request.conferenceprompting = ((ComConferenceAttribute)value).ConferencePrompting;
                        
						BComService.Trace( "[VoiceCommunication] WebService.voiceCommunicationSetAttribute_1_0_56 in", request);
						VoiceCommunicationSetAttribute_1_0_56Reply reply
							= parent.WebService.voiceCommunicationSetAttribute_1_0_56( request);
						BComService.Trace( "[VoiceCommunication] WebService.voiceCommunicationSetAttribute_1_0_56 out", reply);
					}
					else if( parent.hasVersion( 1, 0, 54))
					{
						VoiceCommunicationSetAttribute_1_0_54Request request =
							new VoiceCommunicationSetAttribute_1_0_54Request();
						request.apisession = parent.SessionId;
						request.communicationref = Reference;
						// Any prompting other than PROMPT_INITIATOR is sent as true, the inverse
						// of the getter's boolean mapping.
						request.prompting = !value.Prompting.Equals( PromptInitiatorType.PROMPT_INITIATOR);
						request.mediaserverattribute = value is ComConferenceAttribute;
						if( value is ComConferenceAttribute)
						    request.conferenceprompting = ((ComConferenceAttribute)value).ConferencePrompting;
                        
						BComService.Trace( "[VoiceCommunication] WebService.voiceCommunicationSetAttribute_1_0_54 in", request);
						VoiceCommunicationSetAttribute_1_0_54Reply reply
							= parent.WebService.voiceCommunicationSetAttribute_1_0_54( request);
						BComService.Trace( "[VoiceCommunication] WebService.voiceCommunicationSetAttribute_1_0_54 out", reply);
					}
					else
					{
						VoiceCommunicationSetAttributeRequest request =
							new VoiceCommunicationSetAttributeRequest();
						request.apisession = parent.SessionId;
						request.communicationref = Reference;
						// The oldest request carries prompting only, so any conference settings on
						// value are not sent.
						request.prompting = !value.Prompting.Equals( PromptInitiatorType.PROMPT_INITIATOR);

                        BComService.Trace( "[VoiceCommunication] WebService.voiceCommunicationSetAttribute in", request);
						VoiceCommunicationSetAttributeReply reply
							= parent.WebService.voiceCommunicationSetAttribute( request);
						BComService.Trace( "[VoiceCommunication] WebService.voiceCommunicationSetAttribute out", reply);
					}
				}
				catch( System.Web.Services.Protocols.SoapException ex){ parent.handleSoapException( ex); }
				catch( Exception ex){ parent.handleSystemException( ex); }
			}
		}
		
		/// <summary>
		/// Marked obsolete with error set to true, so compiling a call to it fails and points the
		/// caller to CreateComConferenceAttribute.
		/// </summary>
		[Obsolete("CreateMediaServerAttribute was renamed to CreateComConferenceAttribute", true)]
		public ComConferenceAttribute CreateMediaServerAttribute()
		{
			return null;
		}
		
		/// <summary>
		/// Asks the server to create the conference attribute and then reads it back through the
		/// VoiceCommunicationAttribute getter, which is a second request with its own version
		/// ladder. Servers from 1.0.60 on get the ComConference request. Older ones must pass the
		/// 1.0.52 check and get the MediaServer request.
		/// </summary>
		public ComConferenceAttribute CreateComConferenceAttribute()
		{
			try
			{
                if (parent.hasVersion(1, 0, 60))
                {
                    VoiceCommunicationCreateComConferenceAttributeRequest request =
                        new VoiceCommunicationCreateComConferenceAttributeRequest();
					request.apisession = parent.SessionId;
					request.communicationref = Reference;

					BComService.Trace("[VoiceCommunication] WebService.voiceCommunicationCreateComConferenceAttribute in", request);
					VoiceCommunicationCreateComConferenceAttributeReply reply
						= parent.WebService.voiceCommunicationCreateComConferenceAttribute(request);
					BComService.Trace("[VoiceCommunication] WebService.voiceCommunicationCreateComConferenceAttribute out", reply);

					// If the getter falls back to null, the cast passes that null through.
					return (ComConferenceAttribute)this.VoiceCommunicationAttribute; // returns null, if attrib not supported
                }
                else
                {
                    // This check runs only for servers older than 1.0.60; newer servers skip it.
                    parent.assertVersion(1, 0, 52);

                    VoiceCommunicationCreateMediaServerAttributeRequest request =
                        new VoiceCommunicationCreateMediaServerAttributeRequest();
                    request.apisession = parent.SessionId;
                    request.communicationref = Reference;

                    BComService.Trace("[VoiceCommunication] WebService.voiceCommunicationCreateMediaServerAttribute in", request);
                    VoiceCommunicationCreateMediaServerAttributeReply reply
                        = parent.WebService.voiceCommunicationCreateMediaServerAttribute(request);
                    BComService.Trace("[VoiceCommunication] WebService.voiceCommunicationCreateMediaServerAttribute out", reply);

                    return (ComConferenceAttribute)this.VoiceCommunicationAttribute; // returns null, if attrib not supported
                }
			}
			catch( System.Web.Services.Protocols.SoapException ex){ parent.handleSoapException( ex); }
			catch( Exception ex){ parent.handleSystemException( ex); }
			return null;
		}

        /// <summary>
        /// Returns the base class text unchanged.
        /// </summary>
        public override string ToString()
        {
            return base.ToString();
        }
	}
}
