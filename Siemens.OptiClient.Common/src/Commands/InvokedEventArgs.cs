namespace Siemens.OptiClient.Common.Commands
{
    #region Class InvokedEventArgs
    /// <summary>
    /// Event data for Command.Invoked, carrying the invoked command.
    /// </summary>
    public class InvokedEventArgs : CommandEventArgs
    {
        #region Variables
        private object[]
            m_aParams;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="command">Command for which the event occured.</param>
        public InvokedEventArgs( Command command )
            : base( command )
        {
        }
        #endregion
    }
    #endregion
}
