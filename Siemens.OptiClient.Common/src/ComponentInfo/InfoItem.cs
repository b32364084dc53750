/*
 * Holds one status entry of a component (an id, a state and two texts), plus a comparer that
 * orders entries by state. ChangeTo turns null texts into empty strings and stores whatever
 * differs. Once all fields are updated, it raises StateChanged if the state moved and then Changed
 * if anything moved. Exceptions thrown by subscribers go to Failure.DoException and do not reach
 * the caller of ChangeTo.
 */
using System;
using Siemens.Diagnostics;
using System.Collections;
using System.Windows.Forms;
using System.Text;

namespace Siemens.OptiClient.Common.ComponentInfo
{
	public class InfoItem
	{
		#region Fields
		public event EventHandler Changed;
		public event EventHandler StateChanged;
		private ComponentStates m_eComponentState = ComponentStates.Ok;
		private string m_sText = "";
		private string m_sAdditionalText = "";
		private string m_sId = "";
		object m_LockObject = new object();

		#endregion

		#region Life cycle
		/// <summary>
		/// Texts are stored as given; unlike ChangeTo, null is not replaced by an empty string.
		/// </summary>
		public InfoItem(string sId, ComponentStates eComponentState
									, string sText, string sAdditionalText
									)
		{
            m_sId = sId;
			m_eComponentState = eComponentState;
			m_sText = sText;
			m_sAdditionalText = sAdditionalText;
		}

		#endregion

		#region Properties

		public ComponentStates State
		{
			get { return m_eComponentState; }
		}
		public string Id
		{
			get { return m_sId; }
		}
		public string Text
		{
			get { return m_sText; }
		}
		public string AdditionalText
		{
			get { return m_sAdditionalText; }
		}
		#endregion

		#region Methods
		/// <summary>
		/// Example: an item with state Ok, text "x" and empty additional text, changed with
		/// (Warning, "x", null), keeps its texts, switches to Warning and raises StateChanged then
		/// Changed; repeating the same call raises nothing.
		/// </summary>
		public void ChangeTo(ComponentStates eState, string sText, string sAdditonalText)
		{
			bool bChanged = false;
			if (sText == null)
			{
				sText = "";
			}
			if (sAdditonalText == null)
			{
				sAdditonalText = "";
			}
			if (m_sText != sText)
			{
				m_sText = sText;
				bChanged = true;
			}
			if (m_sAdditionalText != sAdditonalText)
			{
				m_sAdditionalText = sAdditonalText;
				bChanged = true;
			}
			if (m_eComponentState != eState)
			{
				m_eComponentState = eState;
				bChanged = true;
				OnStateChanged();
			}
			if (bChanged)
			{
				OnChanged();
			}
		}

		/// <summary>
		/// The shorter overloads pass empty strings, so omitted texts are cleared rather than kept.
		/// </summary>
		public void ChangeTo(ComponentStates eState, string sText)
		{
			ChangeTo(eState,sText,"");
		}
		public void ChangeTo(ComponentStates eState)
		{
			ChangeTo(eState,"","");
		}

		public override string ToString()
		{
			return "InfoItem - Id = '"+m_sId+"' - State = "+State.ToString()+" - Text = '"+Text+"' - AdditionalInfo = '"+AdditionalText+"'";
		}

		/// <summary>
		/// Multi-line form: &lt;id:State&gt; first, then the text, then the additional text, each
		/// on its own line.
		/// </summary>
		public string ToText()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("<")
				.Append(m_sId)
				.Append(":")
				.Append(m_eComponentState.ToString())
				.Append(">")
				.Append(Environment.NewLine)
				.Append(m_sText)
				.Append(Environment.NewLine)
				.Append(m_sAdditionalText);
			return sb.ToString();
		}
		#endregion

		#region Events
		private void OnChanged()
		{
			if (Trace.Active)
				Trace.WriteLine("InfoItem.Changed - "+ToString());
			if (Changed != null)
			{
				try 
				{
					Changed(this, new EventArgs());
				}
				catch(Exception ex)
				{
					Failure.DoException(ex);
				}
			}
		}

		private void OnStateChanged()
		{
			if (Trace.Active)
				Trace.WriteLine("InfoItem.StateChanged - "+ToString());
			if (StateChanged != null)
			{
				try 
				{
					StateChanged(this, new EventArgs());
				}
				catch(Exception ex)
				{
					Failure.DoException(ex);
				}
			}
		}
		#endregion

        #region internal area

        /// <summary>
        /// Replaces the id without raising Changed or StateChanged.
        /// </summary>
        internal void SetId(string id)
        {
            m_sId = id;
        }

        #endregion
    }

	#region InfoItemComparer helper class. Compares ComponentStates of two InfoItem objects
	/// <summary>	
	/// Compares the ComponentState of two InfoItem objects.
	/// </summary>
	internal class InfoItemComparer :IComparer
	{
		internal InfoItemComparer ()
		{}
		#region Member von IComparer 

		/// <summary>
		/// Orders higher state values first, so a greater x gives -1; if either argument is not an
		/// InfoItem the pair counts as equal.
		/// </summary>
		public  int Compare(object x, object y)
		{
			int iCompareResult = 0;
			InfoItem ciX = x as InfoItem;
			InfoItem ciY = y as InfoItem;
			if (ciX == null || ciY == null)
			{
				return 0;
			}

			if (ciX.State < ciY.State)
			{
				iCompareResult = 1;
			}
			if (ciX.State > ciY.State)
			{
				iCompareResult = -1;
			}
			if (ciX.State == ciY.State)
			{
				iCompareResult = 0;
			}
			return iCompareResult;
		}
		#endregion
	}
	#endregion
}
