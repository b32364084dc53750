using System;
using System.Text;

using Siemens.Diagnostics;

namespace Siemens.OptiClient.Common.ComponentInfo
{
	/// <summary>
	/// A <B>ComponentItem</B> describes the class of a component
	/// </summary>
	/// <remarks>
	/// A <B>ComponentItem</B> maintains a list of <see cref="InfoItems"/>
	/// </remarks>
	public class ComponentItem : IDisposable
	{
		#region fields
		private bool m_bDisposed = false;

		private string m_sTypeName="";
		private string m_sComponentName="";

		private InfoItemTable m_InfoItems = new InfoItemTable();
		#endregion

		#region Events

		/// <summary>
		/// Gets raised if the number of <see cref="InfoItem"/> changes.
		/// </summary>
		public event EventHandler InfoItemCountChanged;

		/// <summary>
		/// Gets raised if an <see cref="InfoItem"/> changes.
		/// </summary>
		public event EventHandler InfoItemChanged;

		/// <summary>
		/// Gets raised if the <see cref="State"/> of the <see cref="ComponentItem"/> changes.
		/// </summary>
		public event EventHandler StateChanged;

		#endregion

		#region constructors
		/// <summary>
		/// Initializes an instance of the <B>ComponentItem</B> class.
		/// </summary>
		public ComponentItem(string sTypeName, string sComponentName)
		{
			m_sTypeName=sTypeName;
			m_sComponentName=sComponentName;

			// Hooking the table here means every InfoItem added later is logged and subscribed in
			// InfoItems_InfoItemAdded.
			m_InfoItems.InfoItemAdded += new EventHandler( InfoItems_InfoItemAdded );
			m_InfoItems.InfoItemRemoved += new EventHandler( InfoItems_InfoItemRemoved );
		}
		#endregion

		#region IDisposable Members

		public void Dispose()
		{
			Dispose( true );
			GC.SuppressFinalize( this );
		}

		/// <summary>
		/// Only the disposing path clears the table. The finalizer path must not touch other
		/// managed objects. Repeated calls do nothing.
		/// </summary>
		protected virtual void Dispose( bool bDisposing )
		{
			if ( !m_bDisposed )
			{					
				if ( bDisposing )
				{
					// Dispose managed objects.
					m_InfoItems.Clear();
				}
			}
			m_bDisposed = true;
		}
		#endregion

		#region destructor
		~ComponentItem()
		{
			Dispose( false );
		}
		#endregion


		#region properties
		public string ComponentName { get { return m_sComponentName; } }

		/// <summary>
		/// gets the typename of the class of the component
		/// </summary>
		/// <example>Motion.Controller</example>
		public string TypeName { get { return m_sTypeName; } }

		/// <summary>
		/// Gets the current state of the <B>ComponentItem</B>.
		/// </summary>
		public ComponentStates State 
		{ 
			// Error takes precedence over Warning. Both infos-only and an empty table give Ok.
			get 
			{
				ComponentStates eComponentStates = ComponentStates.Ok;

				lock( m_InfoItems )
				{
					if(m_InfoItems.Errors.Length > 0)
					{
						eComponentStates = ComponentStates.Error;
					}
					else if(m_InfoItems.Warnings.Length > 0)
					{
						eComponentStates = ComponentStates.Warning;
					}
					else if(m_InfoItems.Infos.Length > 0)
					{
						eComponentStates = ComponentStates.Ok;
					}
				}
				return eComponentStates;
			} 
		}

		/// <summary>
		/// The infoitems
		/// </summary>
		public InfoItemTable InfoItems { get { return m_InfoItems; } }

		/// <summary>
		/// gets an array of errors
		/// </summary>
		public InfoItem[] Errors { get { return m_InfoItems.Errors;} }

		/// <summary>
		/// gets an array of warnings
		/// </summary>
		public InfoItem[] Warnings { get { return m_InfoItems.Warnings;} }

		/// <summary>
		/// gets an array of information
		/// </summary>
		public InfoItem[] Infos { get { return m_InfoItems.Infos;} }

		/// <summary>
		/// Returns a string which contains all the description of the errors and warnings
		/// </summary>
		public string StateDesription
		{
			// Errors come first, then warnings, each followed by a newline. Infos are left out.
			// The result is an empty string when there are neither errors nor warnings.
			get
			{
				string sDesription = "";
				
				foreach(InfoItem infoitem in m_InfoItems.Errors)
				{
					sDesription += infoitem.Text + Environment.NewLine;
				}

				foreach(InfoItem infoitem in m_InfoItems.Warnings)
				{
					sDesription += infoitem.Text + Environment.NewLine;
				}

				return sDesription;
			}
		}
		#endregion

		#region methods
		/// <summary>
		/// Converts the <B>ComponentItem</B> object to a string representation.
		/// </summary>
		/// <returns>A string that represents the <B>ComponentItem</B> object.</returns>
		public override string ToString()
		{
			// Used in the trace output, so every trace line computes State.
			return "ComponentItem - TypeName = '" + TypeName + "' - State = " + State;
		}

        /// <summary>
        /// Layout is "Name\t&lt;State&gt;", a ruler line, then errors, warnings and infos. Each
        /// item is tab-indented, including its continuation lines. For example, "a" + NewLine + "b"
        /// becomes "\ta" + NewLine + "\tb".
        /// </summary>
        public string ToText()
        {
            StringBuilder sb = new StringBuilder();
			
			sb.Append( m_sComponentName );
			sb.Append( "\t<" );
			sb.Append( State.ToString() );
			sb.Append(">");
			sb.Append( Environment.NewLine );
			sb.Append( "===================================================" );


			foreach( InfoItem infoitem in m_InfoItems.Errors )
			{
				sb.Append( Environment.NewLine );
				string sTMP =  "\t" + infoitem.ToText();
				sTMP = sTMP.Replace(Environment.NewLine,Environment.NewLine + "\t");
				sb.Append( sTMP );
			}
			foreach( InfoItem infoitem in m_InfoItems.Warnings )
			{
				sb.Append( Environment.NewLine );
				string sTMP =  "\t" + infoitem.ToText();
				sTMP = sTMP.Replace(Environment.NewLine,Environment.NewLine + "\t");
				sb.Append( sTMP );
			}
			foreach( InfoItem infoitem in m_InfoItems.Infos )
			{
				sb.Append( Environment.NewLine );
				string sTMP =  "\t" + infoitem.ToText();
				sTMP = sTMP.Replace(Environment.NewLine,Environment.NewLine + "\t");
				sb.Append(sTMP);
			}

			return sb.ToString();
		}



		#endregion

		#region EventHandler

		/// <summary>
		/// Forwards the InfoItem as the sender, not this ComponentItem.
		/// </summary>
		private void InfoItem_Changed( object sender, EventArgs e )
		{
			if( InfoItemChanged != null )
			{
				try
				{					
					InfoItemChanged( sender, new EventArgs() );
				}
				catch( Exception ex )
				{
					Failure.DoException( ex );
				}
			}
		}

		/// <summary>
		/// Every change of an item to Warning or Error writes a new event log entry. Other states
		/// only raise StateChanged, which is raised even when the sender is not an InfoItem.
		/// </summary>
		private void InfoItem_StateChanged( object sender, EventArgs e )
		{
			InfoItem infoitem = sender as InfoItem;
			if(infoitem != null)
			{
				// The format is name, blank line, text, blank line, additional text. Trim drops
				// the trailing blank lines when AdditionalText is empty.
				string sText = this.ComponentName + ":" + Environment.NewLine + Environment.NewLine + infoitem.Text + Environment.NewLine + Environment.NewLine + infoitem.AdditionalText;
                switch (infoitem.State)
                {
                    case ComponentStates.Warning:
                        // Write warning into event log.
                        EventLog.Write(sText.Trim(), System.Diagnostics.EventLogEntryType.Warning);
                        break;

                    case ComponentStates.Error:
                        // Write error into event log.
                        EventLog.Write(sText.Trim(), System.Diagnostics.EventLogEntryType.Error);
                        break;
                }
			}

			this.OnStateChanged();
		}

		#endregion

		#region Event handling for the "InfoItemTable"
		/// <summary>
		/// Called whenever an <see cref="InfoItem"/> was added.
		/// </summary>
		private void InfoItems_InfoItemAdded( object sender, EventArgs e )
		{
			// Items added in Warning or Error state are logged right away; items in other states
			// are not. Later state changes are logged by InfoItem_StateChanged.
			InfoItem infoitem = sender as InfoItem;
			if(infoitem != null)
			{
				if(Trace.Active)
				{
					Trace.WriteLine(this.ToString() + " " + infoitem.ToString() + " added");
				}

				// write error/warning on eventlog
				string sErrorText = this.ComponentName + ":" + Environment.NewLine + Environment.NewLine + infoitem.Text + Environment.NewLine + Environment.NewLine + infoitem.AdditionalText;
                switch (infoitem.State)
                {
                    case ComponentStates.Warning:
                        EventLog.Write(sErrorText.Trim(), System.Diagnostics.EventLogEntryType.Warning);
                        break;
                    case ComponentStates.Error:
                        EventLog.Write(sErrorText.Trim(), System.Diagnostics.EventLogEntryType.Error);
                        break;
                }

				// These subscriptions are undone in InfoItems_InfoItemRemoved, so removed items
				// stop forwarding.
				infoitem.Changed += new EventHandler( InfoItem_Changed );
				infoitem.StateChanged += new EventHandler( InfoItem_StateChanged );

				OnInfoItemCountChanged();
			}
		}

		/// <summary>
		/// Called whenever an <see cref="InfoItem"/> was removed.
		/// </summary>
		private void InfoItems_InfoItemRemoved( object sender, EventArgs e )
		{
			InfoItem infoitem = sender as InfoItem;
			if(infoitem != null)
			{
				if(Trace.Active)
				{
					Trace.WriteLine(this.ToString() + " " + infoitem.ToString() + " removed");
				}

				infoitem.Changed -= new EventHandler( InfoItem_Changed );
				infoitem.StateChanged -= new EventHandler( InfoItem_StateChanged );

				OnInfoItemCountChanged();
			}
		}
		#endregion



		#region methods
		/// <summary>
		/// This method raises the <see cref="InfoItemCountChanged"/> event of the <B>ComponentItem</B>.
		/// </summary>
		private void OnInfoItemCountChanged()
		{
			// Subscriber exceptions are reported through Failure.DoException and do not reach the
			// InfoItemTable caller.
			if( InfoItemCountChanged != null )
			{
				try
				{
					this.InfoItemCountChanged( this, new EventArgs() );
				}
				catch( Exception e )
				{
					Failure.DoException(e);
				}
			}
		}

		/// <summary>
		/// This method raises the <see cref="StateChanged"/> event.
		/// </summary>
		private void OnStateChanged()
		{
			if( StateChanged != null)
			{
				try
				{
					this.StateChanged( this, new EventArgs() );
				}
				catch( Exception e )
				{
					Failure.DoException(e);
				}
			}
		}


		#endregion
	}
}
