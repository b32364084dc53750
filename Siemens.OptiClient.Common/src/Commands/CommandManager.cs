/*
 * Keeps a registry of command managers keyed by id, shared across the process, and each manager is
 * a dictionary of commands keyed by command id. The two-argument constructor registers the new
 * manager and Dispose unregisters it, so GetManager and the static Command.GetCommand find a
 * manager only between those two calls. Subclasses fill themselves through the protected Add,
 * which stamps each command with the manager id before storing it. Items are ordered by
 * CommandComparer, which compares command priorities.
 */
using Siemens.Collections.Generic;
using System;

namespace Siemens.OptiClient.Common.Commands
{
    #region Class CommandManager
    /// <summary>
    /// Stellt allen Aufrufern die Instanzen aller Befehle zur Verfügung, die innerhalb einer Applikation
    /// angeboten werden.
    /// </summary>
    public abstract class CommandManager : DictionaryManager<string, Command>, IDisposable
    {
        #region Declarations

        public delegate void CommandEventHandler( object sender, CommandEventArgs e );
        #endregion

        #region Variables
        /// <summary>
        /// Static and shared by every manager; entries are added only by the two-argument
        /// constructor and removed only by Dispose(true).
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, CommandManager>
            m_dictonaryManagers = new System.Collections.Generic.Dictionary<string, CommandManager>();
        private string
            m_sId = "Unknown";
        private string
            m_sText = "Unknown";
        #endregion

        #region Constructors
        /// <summary>
        /// Does not register, so the id stays "Unknown" and GetManager never returns this instance.
        /// </summary>
        public CommandManager()
        {
            ItemComparer = new CommandComparer();
        }

        public CommandManager( string sId, string sText )
        {
            // A null and an empty id are both rejected before anything is stored.
            if ( String.IsNullOrEmpty( sId ) )
            {
                throw new ArgumentException( "Id must be set.", "sId" );
            }
            m_sId = sId;
            m_sText = sText;
            ItemComparer = new CommandComparer();
            // A second manager with an id already in use throws here, and the first keeps its
            // entry.
            if ( !m_dictonaryManagers.ContainsKey( m_sId ) )
                m_dictonaryManagers.Add( m_sId, this );
            else
                throw new ArgumentException( "Id must be unique.", "sId" );

        }

        /// <summary>
        /// Implementation of the IDisposable interface.
        /// </summary>
        public void Dispose()
        {
            Dispose( true );
        }

        /// <summary>
        /// Dispose the current managed object.
        /// </summary>
        /// <remarks>Dispose is internaly called by the public Dispose function.</remarks>
        /// <param name="calledFromCode">If true this function is called by a user.</param>
        protected virtual void Dispose( bool calledFromCode )
        {
            // Only an explicit Dispose removes the entry; the finalizer passes false and leaves
            // the registry untouched.
            if ( calledFromCode && !String.IsNullOrEmpty( m_sId ) && m_dictonaryManagers.ContainsKey( m_sId ) )
                m_dictonaryManagers.Remove( m_sId );
        }
        ~CommandManager()
        {
            Dispose( false );
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the id of the command.
        /// </summary>
        /// <value>The id.</value>
        public string Id
        {
            get
            {
                return m_sId;
            }
        }
        /// <summary>
        /// Gets the text of the command.
        /// </summary>
        /// <value>The text.</value>
        public string Text
        {
            get
            {
                // Falls back to the id when no text was given, e.g. a manager built with ("Mail",
                // "") reports "Mail".
                if ( String.IsNullOrEmpty( m_sText ) )
                    return m_sId;
                return m_sText;
            }
        }

        public static CommandManager[] Managers
        {
            get
            {
                // Builds a fresh array, so callers may keep it while managers register or dispose.
                CommandManager[]
                    aManagers = new CommandManager[m_dictonaryManagers.Count];
                m_dictonaryManagers.Values.CopyTo( aManagers, 0 );
                return aManagers;
            }
        }
        #endregion

        #region Operations
        protected void Add( Command command )
        {
            // Setting ManagerId first lets a command find its manager again through
            // Command.GetCommand.
            command.ManagerId = m_sId;
            Add( command.Id,
                command );
        }
        protected void Remove( Command command )
        {
            if ( command != null )
                Remove( command.Id );
        }

        public static CommandManager GetManager( string sId )
        {
            // An unknown id yields null instead of an exception.
            if ( m_dictonaryManagers.ContainsKey( sId ) )
                return m_dictonaryManagers[sId];
            return null;
        }
        public Command GetCommand( string sId )
        {
            // Checks ContainsKey first, so a missing command id yields null.
            if ( ContainsKey( sId ) )
                return this[sId];
            return null;
        }
        #endregion
    }
    #endregion
}
