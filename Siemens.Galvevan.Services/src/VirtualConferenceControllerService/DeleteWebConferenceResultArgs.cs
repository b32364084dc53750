/*
 * Holds the outcome of a delete web conference call. It is created unsuccessful, and the internal
 * ChangeTo overloads later turn it into a failure, from an exception or a message, or into a
 * success that keeps the reply. ToString reports the reply's conference id, or the base text on
 * failure.
 */
using Siemens.Galvevan.Services.VirtualConferenceControllerWebService;
using System.Text;

namespace Siemens.Galvevan.Services.VirtualConferenceControllerService
{
  public class DeleteWebConferenceResultArgs : ServiceResultArgs
  {
    #region fields

    private DeleteWebConferenceReply m_DeleteWebConferenceReply;

    #endregion fields

    #region constructors

    public DeleteWebConferenceResultArgs()
      : base(false)
    {
    }

    #endregion constructors

    #region properties

    public DeleteWebConferenceReply DeleteWebConferenceReply
    {
      get { return m_DeleteWebConferenceReply; }
    }

    #endregion properties

    #region internal methods

    /// <summary>
    /// Hides the base overload with an internal one that just forwards the exception.
    /// </summary>
    internal new void ChangeTo(System.Exception ex)
    {
      base.ChangeTo(ex);
    }

    internal void ChangeTo(DeleteWebConferenceReply DeleteWebConferenceReply)
    {
      // A null reply becomes a failure with a message and an empty second argument, and any reply
      // stored earlier stays in place.
      if (DeleteWebConferenceReply == null)
      {
        ChangeTo("No valid DeleteWebConferenceReply was found", "");
        return;
      }
      // Success is marked before the reply is stored.
      ChangeTo(true);
      m_DeleteWebConferenceReply = DeleteWebConferenceReply;
    }

    #endregion internal methods

    public override string ToString()
    {
      if (!Successful)
        return base.ToString();
      StringBuilder sb = new StringBuilder();
      if (m_DeleteWebConferenceReply == null)
        sb.Append("No DeleteWebConferenceReply");
      else
        sb.Append("ConferenceId = '" + m_DeleteWebConferenceReply.conferenceId + "'");
      return sb.ToString();
    }
  }
}
