/*
 * Result of a web-conference modification. It starts unsuccessful, and the internal ChangeTo
 * overloads later turn it into a failure or into a success holding the reply. ToString describes
 * the reply only on success.
 */
using System;
using System.Text;
using Siemens.Galvevan.Services.VirtualConferenceControllerWebService;

namespace Siemens.Galvevan.Services.VirtualConferenceControllerService
{
    public class ModifyWebConferenceResultArgs : ServiceResultArgs
    {
        private ModifyWebConferenceReply m_ModifyWebConferenceReply;

        public ModifyWebConferenceResultArgs() : base(false) { }

        public ModifyWebConferenceReply ModifyWebConferenceReply
        {
            get
            {
                return m_ModifyWebConferenceReply;
            }
        }

        internal void ChangeTo(Exception ex)
        {
            base.ChangeTo(ex);
        }

        /// <summary>
        /// A null reply becomes a failure with a fixed message and nothing stored; otherwise the
        /// result is marked successful before the reply is kept.
        /// </summary>
        internal void ChangeTo(ModifyWebConferenceReply ModifyWebConferenceReply )
        {
            if (ModifyWebConferenceReply == null)
            {                
                ChangeTo("No valid ModifyWebConferenceReply was found", "");
                return;
            }

            ChangeTo(true);

            m_ModifyWebConferenceReply = ModifyWebConferenceReply ;
        }

        /// <summary>
        /// An unsuccessful result uses the base text; a successful one shows the conference id, or
        /// a fixed note if no reply is stored.
        /// </summary>
        public override string ToString()
        {
           if( !Successful)
            {
               return base.ToString();
            }
           
            StringBuilder sb = new StringBuilder();

            if (m_ModifyWebConferenceReply == null)
            {
                sb.Append("No ModifyWebConferenceReply");
            }
            else
            {
                sb.Append("ConferenceId = '" + m_ModifyWebConferenceReply.conferenceId + "'");
            }
            return sb.ToString();
        }
    }
}
