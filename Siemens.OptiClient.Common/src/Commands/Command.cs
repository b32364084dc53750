using System;
using Siemens.Collections.Generic;
using Siemens.Windows.Forms;
using Siemens.Diagnostics;
using System.Windows.Forms;

namespace Siemens.OptiClient.Common.Commands
{
    #region Class Command
    /// <summary>
    /// A user command identified by id and ordered by priority. It carries text, tooltip, checked,
    /// enabled and available flags, a free state string and named input parameters. Setters are
    /// protected, so only derived commands change them, and each raises its change event only on an
    /// actual change.
    /// </summary>
    public class Command
    {
        #region Declarations

        public delegate void InvokedEventHandler( object sender, InvokedEventArgs e );

        #endregion

        #region Variables

        private string
            m_sManagerId = "";
        private string
            m_sId = "";
        private string
            m_sText = "";
        private string
            m_sTooltipText = "";
        private int
            m_iPriority;
        private bool
            m_bChecked = false;
        private bool
            m_bEnabled = false;
        private string
            m_sState = "";
        private bool
            m_bAvailable = true;
        private Dictionary<string, CommandParam>
            m_dictionaryParams = new Dictionary<string, CommandParam>();

        private static string
            c_sRootOpenTag = "<DragDropInfo><Sender>";
        private static string
            c_sRootCloseTag = "</Sender></DragDropInfo>";
        private static string
            c_sTypeOpenTag = "<Type>";
        private static string
            c_sTypeCloseTag = "</Type>";
        private static string
            c_sIdOpenTag = "<Id>";
        private static string
            c_sIdCloseTag = "</Id>";
        #endregion

        #region Events
        public event InvokedEventHandler Invoked;
        public event EventHandler TextChanged;
        public event EventHandler TooltipTextChanged;
        public event EventHandler CheckedChanged;
        public event EventHandler EnabledChanged;
        public event EventHandler StateChanged;
        public event EventHandler AvailableChanged;
        #endregion

        #region Constructors
        public Command( string sId, int iPriority, string sText, string sTooltipText )
        {
            m_sId = sId;
            m_iPriority = iPriority;
            m_sText = sText;
            m_sTooltipText = sTooltipText;
        }

        public Command( string sId, int iPriority, string sText, string sTooltipText, CommandParam[] commandparams )
        {
            m_sId = sId;
            m_iPriority = iPriority;
            m_sText = sText;
            m_sTooltipText = sTooltipText;
            // A duplicate id makes Add throw. The exception goes to Failure.DoException and the
            // remaining params are still added, so the first param with a given id wins.
            foreach ( CommandParam param in commandparams )
            {
                try
                {
                    m_dictionaryParams.Add( param.Id, param );
                }
                catch ( Exception ex )
                {
                    Failure.DoException( ex, param.Id );
                }
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the managerId of this instance.
        /// </summary>
        /// <value>The id.</value>
        public string ManagerId
        {
            get
            {
                return m_sManagerId;
            }
            // Set by CommandManager.Add, so this holds the id of the manager the command was last
            // added to.
            internal set
            {
                m_sManagerId = value;
            }
        }
        /// <summary>
        /// Gets the id of this instance.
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
        /// Gets the priority of this instance.
        /// </summary>
        /// <value>The priority.</value>
        public int Priority
        {
            get
            {
                return m_iPriority;
            }
        }

        /// <summary>
        /// Gets the text of this instance.
        /// </summary>
        /// <value>The text.</value>
        public virtual string Text
        {
            get
            {
                return m_sText;
            }
            protected set
            {
                if ( m_sText == value )
                    return;
                m_sText = value;
                OnTextChanged();
            }
        }

        /// <summary>
        /// Gets the tooltip text for this instance.
        /// </summary>
        /// <value>The tooltip text.</value>
        public virtual string TooltipText
        {
            get
            {
                return m_sTooltipText;
            }
            protected set
            {
                if ( m_sTooltipText == value )
                    return;
                m_sTooltipText = value;
                OnTooltipTextChanged();
            }
        }

        /// <summary>
        /// Gets or sets the checked state of this instance.
        /// </summary>
        /// <value>The checked.</value>
        public virtual bool Checked
        {
            get
            {
                return m_bChecked;
            }
            protected set
            {
                if ( m_bChecked == value )
                    return;
                // Checked feeds the derived State when no explicit state is set. That is why State
                // is captured before the change and compared after it. CheckedChanged fires before
                // StateChanged.
                string sPreviousState = State;
                m_bChecked = value;
                OnCheckedChanged();
                if ( State != sPreviousState )
                    OnStateChanged();
            }
        }

        /// <summary>
        /// Gets or sets the enables state of this instance.
        /// </summary>
        /// <value>The enabled.</value>
        public virtual bool Enabled
        {
            get
            {
                return m_bEnabled;
            }
            protected set
            {
                if ( m_bEnabled == value )
                    return;
                m_bEnabled = value;
                OnEnabledChanged();
            }
        }


        /// <summary>
        /// Gets or sets the available state of this instance. If a service or a capability is not
        /// available normally the appropriate command is alse not available.
        /// If a command is not available normally it also not enabled.
        /// </summary>
        /// <value>The available.</value>
        public virtual bool Available
        {
            get
            {
                return m_bAvailable;
            }
            protected set
            {
                if ( m_bAvailable == value )
                    return;
                m_bAvailable = value;
                OnAvailableChanged();
            }
        }


        /// <summary>
        /// Gets or sets the state of this instance. If a certain state is neede this is an
        /// arbitrary string to distinguish the different states. Normally the property <see cref="Checked"/>
        /// will suffice for this purpose.
        /// </summary>
        /// <value>The state.</value>
        public virtual string State
        {
            get
            {
                // An explicit state string takes precedence. Otherwise State is "Checked" or
                // "Unchecked" from the checked flag.
                if ( !String.IsNullOrEmpty( m_sState ) )
                    return m_sState;
                if ( m_bChecked )
                    return "Checked";
                return "Unchecked";
            }
            protected set
            {
                // Setting null or "" falls back to the derived state. The event fires only when
                // the visible State changes, so setting "Checked" while checked raises nothing.
                string sPreviousState = State;
                m_sState = value;
                if ( State != sPreviousState )
                    OnStateChanged();
            }
        }

        /// <summary>
        /// A new array is built on each call, in dictionary order.
        /// </summary>
        public CommandParam[] Params
        {
            get
            {
                System.Collections.ArrayList listParams =
                    new System.Collections.ArrayList();
                foreach ( CommandParam param in m_dictionaryParams.Values )
                {
                    listParams.Add( param );
                }
                return (CommandParam[])listParams.ToArray( typeof( CommandParam ) );
            }
        }
        #endregion

        #region Command params
        protected void ParamAdd( CommandParam param )
        {
            // Throws on a duplicate id, unlike the constructor, which reports it and continues.
            m_dictionaryParams.Add( param.Id,
                param );
        }

        protected void ParamRemove( CommandParam param )
        {
            m_dictionaryParams.Remove( param.Id );
        }

        protected void ParamRemove( string sId )
        {
            m_dictionaryParams.Remove( sId );
        }

        public CommandParam GetParam( string sId )
        {
            // An unknown id makes the indexer throw instead of returning null.
            return m_dictionaryParams[sId];
        }
        #endregion

        #region Command operations
        /// <summary>
        /// Handles the invocation.
        /// </summary>
        public virtual void Invoke()
        {
            // The base implementation only raises Invoked with this command as event data.
            OnInvoked( new InvokedEventArgs( this ) );
        }
        #endregion
        /// <summary>
        /// Retruns the Text Property
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return m_sText;
        }
        /// <summary>
        /// Returns the command as XML.
        /// </summary>
        /// <returns></returns>
        private string ToXml()
        {
            string
                sXml = c_sRootOpenTag;

            sXml += c_sTypeOpenTag + ManagerId + c_sTypeCloseTag;

            sXml += c_sIdOpenTag + m_sId.Trim() + c_sIdCloseTag;

            sXml += c_sRootCloseTag;

            return sXml;
        }
        /// <summary>
        /// Gets the command.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        public static Command GetCommand( string sManagerId, string sCommandId )
        {
            // Returns null when the manager is unknown. An unknown command id is left to the
            // manager's indexer.
            CommandManager
                manager = CommandManager.GetManager( sManagerId );
            if ( manager != null )
                return manager[sCommandId];
            return null;
        }

        #region Protected events

        protected void OnTextChanged()
        {
            if ( TextChanged != null )
                TextChanged( this,
                    new System.EventArgs() );
        }

        protected void OnTooltipTextChanged()
        {
            if ( TooltipTextChanged != null )
                TooltipTextChanged( this,
                    new System.EventArgs() );
        }

        protected void OnInvoked( InvokedEventArgs e )
        {
            if ( Invoked != null )
                Invoked( this,
                    e );
        }

        protected void OnCheckedChanged()
        {
            if ( CheckedChanged != null )
                CheckedChanged( this,
                    new System.EventArgs() );
        }

        protected void OnEnabledChanged()
        {
            if ( EnabledChanged != null )
                EnabledChanged( this,
                    new System.EventArgs() );
        }

        protected void OnStateChanged()
        {
            if ( StateChanged != null )
                StateChanged( this,
                    new System.EventArgs() );
        }

        protected void OnAvailableChanged()
        {
            if ( AvailableChanged != null )
                AvailableChanged( this,
                    new System.EventArgs() );
        }

        #endregion
    }

    /// <summary>
    /// Implements the IComparer interface for comparing two commands.
    /// </summary>
    internal class CommandComparer : System.Collections.IComparer
    {
        /// <summary>
        /// Constructor for internal use only.
        /// </summary>
        internal CommandComparer() { }

        /// <summary>
        /// Compares to commands. If the first command has higher priority than the second one 1 is returned.
        /// If the second command has higher priority than the first one -1 is returned, otherwise 0 is returned.
        /// </summary>
        /// <param name="firstCommand">The first object to compare.</param>
        /// <param name="secondCommand">The second object to compare.</param>
        /// <returns>IComparer implementation.</returns>
        public int Compare( object firstCommand, object secondCommand )
        {
            // Sorts ascending by priority, so a lower priority comes first. A null or non-Command
            // argument compares as equal.
            int iReturnValue = 0;

            Command first = firstCommand as Command;
            Command second = secondCommand as Command;

            if ( first == null || second == null )
            {
                return 0;
            }

            if ( first.Priority > second.Priority )
            {
                iReturnValue = 1;
            }
            if ( first.Priority < second.Priority )
            {
                iReturnValue = -1;
            }
            if ( first.Priority == second.Priority )
            {
                iReturnValue = 0;
            }
            return iReturnValue;
        }
    }
    #endregion
}
