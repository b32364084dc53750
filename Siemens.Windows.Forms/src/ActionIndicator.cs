using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace Siemens.Windows.Forms
{
	/// <summary>
	/// Represents a control which displays an indication that the application
	/// is engaged in a timely operation. It animates a label on a timer.
	/// </summary>
	public class ActionIndicator : Label
	{
		/// <summary>
		/// Cycles 0 to 7 and each tick moves it on one, so the sign turns twice per cycle; at 300
		/// ms per tick one cycle takes 2.4 s.
		/// </summary>
		private int state = 0;

		/// <summary>
		/// A Windows Forms timer raises Tick on the UI thread, so the handler can set Text
		/// directly.
		/// </summary>
		private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

		/// <summary>
		/// Initializes a new instance of the <see cref="Siemens.Windows.Forms.ActionIndicator"/>.
		/// </summary>
		public ActionIndicator()
		{
			// setup the timer
			timer.Interval = 300;
			timer.Tick += new EventHandler( timer_Tick );
			// Runs from construction on; Text changes only on a tick, so the first sign ("\")
			// appears one interval after start.
			timer.Start();
		}

		/// <summary>
		/// Cleans up any resources being used.
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// A new delegate to the same method on the same instance compares equal, so this
				// removes the handler added in the constructor.
				timer.Tick -= new EventHandler( timer_Tick );
				timer.Dispose();
			}
			base.Dispose( disposing );
		}

		private void timer_Tick(object sender, System.EventArgs e)
		{
			InrementState();
		}

		private void InrementState()
		{
			//state++ Then if state=8 then state = 0
			state++;
			if (state == 8)
			{
				state = 0;
			}

			switch(state)
			{
					//"-", "\", "|", "/"
					// 0 = "-"
				case 0:
					this.Text = "-";
					break;
					// 1 = "\"
				case 1:
					this.Text = "\\";
					break;
					// 2 = "|"
				case 2:
					this.Text = "|";
					break;
					// 3 = "/"
				case 3:
					this.Text = "/";
					break;
					// 4 = "-"
				case 4:
					this.Text = "-";
					break;
					// 5 = "\"
				case 5:
					this.Text = "\\";
					break;
					// 6 = "|"
				case 6:
					this.Text = "|";
					break;
					// 7 = "/"
				case 7:
					this.Text = "/";
					break;
				default:
					state = 0;
					this.Text = "-";
					break;
			}
		}

		/// <summary>
		/// Overrides the <see cref="System.Windows.Forms.Control.OnEnabledChanged"/> method.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnEnabledChanged(EventArgs e)
		{
			try
			{
				// Start the timer
				if (this.Enabled)
				{
					// Enabling restarts the spinning and disabling freezes it on the current sign.
					this.timer.Start();
				}
					// or stop the timer
				else
				{
					this.timer.Stop();
				}
			}
			catch
			{
			}

			base.OnEnabledChanged(e);
		}

		/// <summary>
		/// In milliseconds; the timer throws ArgumentOutOfRangeException for values below 1.
		/// </summary>
		[DefaultValue( 300 )]
		public int Interval
		{
			get
			{
				return timer.Interval;
			}
			set
			{
				timer.Interval = value;
			}
		}
	}
}
