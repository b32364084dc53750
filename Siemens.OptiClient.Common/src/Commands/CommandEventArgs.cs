using System;

namespace Siemens.OptiClient.Common.Commands
{
    #region Class CommandEventArgs
    /// <summary>
    /// Event data naming the command an event concerns. The reference is stored as given.
    /// </summary>
    public class CommandEventArgs : EventArgs
    {
        #region Variables
        private Command
            m_command;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="command">Command for which the event occured.</param>
        public CommandEventArgs( Command command )
        {
            m_command = command;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the command of this event.
        /// </summary>
        /// <value>The command.</value>
        public Command Command
        {
            get
            {
                return m_command;
            }
        }
        #endregion
    }
    #endregion
}
