namespace Siemens.Galvevan.Services.JournalFacadeService
{
    /// <summary>
    /// Summary description for JournalResponseResultArgs
    /// </summary>
    public class JournalResponseResultArgs : ServiceResultArgs
    {
        #region Private Members
        /// <summary>
        /// Remains null on a failed result, and may also be null on success because ChangeTo does
        /// not reject null.
        /// </summary>
        private JournalFacadeWebService.JFJournalResponse m_journalresponse;
        #endregion
        #region Constructor
        internal JournalResponseResultArgs()
            : base(false)
        {
        }
        #endregion
        #region Public Properties
        public JournalFacadeWebService.JFJournalResponse JournalResponce
        {
            get { return m_journalresponse; }
        }
        #endregion
        #region Change State methods
        /// <summary>
        /// Change the state of the object into one representing a
        /// successful operation.
        /// </summary>
        /// <param name="journalresponse"></param>
        internal void ChangeTo(JournalFacadeWebService.JFJournalResponse journalresponse)
        {
            // Unlike the web connector result, a null response is still recorded as a success.
            m_journalresponse = journalresponse;
            // Success is set after the response is stored, so a successful result always reflects
            // this response.
            ChangeTo(true);
        }
        #endregion
    }
}
