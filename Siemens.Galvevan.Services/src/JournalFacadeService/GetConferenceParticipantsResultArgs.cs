/*
 * Holds the reply of a conference participant query: internal code creates it with false passed to
 * the base, then ChangeTo stores the reply and passes true to the base ChangeTo.
 */
namespace Siemens.Galvevan.Services.JournalFacadeService
{
    /// <summary>
    /// Result of GetConferenceParticipants; Response is null until a reply was received.
    /// </summary>
    public class GetConferenceParticipantsResultArgs : ServiceResultArgs
    {
        #region Private Members
        private JournalFacadeWebService.GetConferenceParticipantsReply m_response;
        #endregion
        #region Constructor
        internal GetConferenceParticipantsResultArgs()
            : base(false)
        {
        }
        #endregion
        #region Public Properties
        public JournalFacadeWebService.GetConferenceParticipantsReply Response
        {
            get { return m_response; }
        }
        #endregion
        #region Change State methods
        internal void ChangeTo(JournalFacadeWebService.GetConferenceParticipantsReply response)
        {
            m_response = response;
            // Response is assigned before the base ChangeTo(true) runs, so the reply is already
            // readable when the success state changes.
            ChangeTo(true);
        }
        #endregion
    }
}
