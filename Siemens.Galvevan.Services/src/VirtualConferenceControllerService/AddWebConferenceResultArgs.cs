/*
 * Holds the result of adding a web conference: it starts as not successful and then records either
 * the server's AddWebConferenceReply or a failure. ToString formats it for tracing.
 */
using System;
using System.Text;
using Siemens.Galvevan.Services.VirtualConferenceControllerWebService;

namespace Siemens.Galvevan.Services.VirtualConferenceControllerService
{
    public class AddWebConferenceResultArgs : ServiceResultArgs
    {
        private AddWebConferenceReply m_AddWebConferenceReply;

        public AddWebConferenceResultArgs()
            : base(false)
        {
        }

        public AddWebConferenceReply AddWebConferenceReply
        {
            get { return m_AddWebConferenceReply; }
        }

        internal void ChangeTo(Exception ex)
        {
            base.ChangeTo(ex);
        }

        /// <summary>
        /// A null reply is turned into a failure with a fixed message; only a non-null reply marks
        /// success and is stored.
        /// </summary>
        internal void ChangeTo(AddWebConferenceReply AddWebConferenceReply)
        {
            if(AddWebConferenceReply == null)
            {
                this.ChangeTo("No valid AddWebConferenceReply was found", "");
            }
            else
            {
                this.ChangeTo(true);
                m_AddWebConferenceReply = AddWebConferenceReply;
            }
        }

        /// <summary>
        /// Failed results use the base text; successful ones show the conference id, for example
        /// ConferenceId = '42'.
        /// </summary>
        public override string ToString()
        {
            if(base.Successful == false)
            {
                return base.ToString();
            }

            StringBuilder sb = new StringBuilder();
            if(m_AddWebConferenceReply == null)
            {
                sb.Append("No AddWebConferenceReply");
            }
            else
            {
                sb.Append("ConferenceId = '" + this.m_AddWebConferenceReply.conferenceId + "'");
            }

            return sb.ToString();
        }
    }
}
