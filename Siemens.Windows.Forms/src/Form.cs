using System;

namespace Siemens.Windows.Forms
{
	/// <summary>
	/// A form that follows the design style of the <see cref="WindowManager"/>.
	/// </summary>
	public class Form : System.Windows.Forms.Form
	{
		private WindowManager.DesignStyles m_eDesignStyle = WindowManager.DesignStyles.Optiplan;

		/// <summary>
		/// Gets or sets the design style of this form; a change calls OnDesignStyleChanged.
		/// </summary>
		public WindowManager.DesignStyles DesignStyle
		{
			get { return m_eDesignStyle; }
			set
			{
				if (m_eDesignStyle == value) return;
				m_eDesignStyle = value;
				OnDesignStyleChanged();
			}
		}

		/// <summary>
		/// Called after DesignStyle has changed; derived forms rearrange themselves here.
		/// </summary>
		protected virtual void OnDesignStyleChanged()
		{
		}
	}
}
