/*
 * A composite control pairing a filling button with a narrow LED panel docked on its right, which
 * is black, steady red or blinking red according to State. Setting State stores the value and
 * hands it to ChangeBlinkMode, which stops both timers, paints the panel and, for a cadence,
 * starts timerOn. From then on the two timers pass control back and forth: each stops itself,
 * flips the color and starts the other. Clicks on the inner button are re-raised as this control's
 * Click, and Text is forwarded to the button.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using Siemens.Runtime;


namespace Siemens.OptiClient.Forms
{
    public class LedButton : System.Windows.Forms.Control
    {
        private System.ComponentModel.IContainer components;
        private Siemens.OptiClient.Forms.Button buttonMain;
        private System.Windows.Forms.Panel panelLed;
        private System.Windows.Forms.Timer timerOn;
        private System.Windows.Forms.Timer timerOff;

        /// <summary>
        /// Cadence names give the red and black durations in milliseconds, in that order, as
        /// ChangeBlinkMode sets them.
        /// </summary>
        public enum States
        {
            Off,
            On,
            Cadence50To50,
            Cadence450To50,
            Cadence500To500,
            Cadence50To100,
            Cadence250To250,
            Cadence750To750,
            Cadence2500To500,
            Cadence1400To100
        }

        /// <summary>
        /// The timer handlers read this on every tick, so the State setter stores it before
        /// ChangeBlinkMode runs.
        /// </summary>
        private States m_eState = States.Off;

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonMain = new Siemens.OptiClient.Forms.Button();
            this.panelLed = new System.Windows.Forms.Panel();
            this.timerOn = new System.Windows.Forms.Timer(this.components);
            this.timerOff = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // buttonMain
            // 
            this.buttonMain.BackgroundType = Siemens.OptiClient.Forms.ButtonBackgroundTypes.CommandBar;
            this.buttonMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonMain.Location = new System.Drawing.Point(0, 0);
            this.buttonMain.Name = "buttonMain";
            this.buttonMain.Size = new System.Drawing.Size(184, 24);
            this.buttonMain.TabIndex = 1;
            this.buttonMain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonMain.TabStop = false;
            this.buttonMain.Click += new System.EventHandler(this.buttonMain_Click);
            // 
            // panelLed
            // 
            this.panelLed.BackColor = System.Drawing.Color.LightGray;
            this.panelLed.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelLed.Location = new System.Drawing.Point(174, 0);
            this.panelLed.Name = "panelLed";
            this.panelLed.Size = new System.Drawing.Size(10, 24);
            this.panelLed.TabIndex = 2;
            this.panelLed.Paint += new System.Windows.Forms.PaintEventHandler(this.panelLed_Paint);
            // 
            // timerOn
            // 
            this.timerOn.Tick += new System.EventHandler(this.timerOn_Tick);
            // 
            // timerOff
            // 
            this.timerOff.Tick += new System.EventHandler(this.timerOff_Tick);
            // 
            // LedButton
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panelLed);
            this.Controls.Add(this.buttonMain);
            this.Name = "LedButton";
            this.Size = new System.Drawing.Size(184, 24);
            this.ResumeLayout(false);

        }
        #endregion

        static string NoValidTextInDisplay;
        /// <summary>
        /// Runs once per type, not per instance; if the lookup throws, the exception is swallowed
        /// and the field stays null.
        /// </summary>
        static LedButton()
        {
            try
            {
                NoValidTextInDisplay = Lng.GetString("Phone", "NoValidTextInDisplay", "Im Display ist kein verwertbarer Text vorhanden.");
            }
            catch{};
        }

        public LedButton()
        {
            InitializeComponent();
            // SupportsTransparentBackColor must be set before Transparent can be assigned on the
            // next line; clearing Selectable keeps the control itself from taking focus.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = System.Drawing.Color.Transparent;
            SetStyle(ControlStyles.Selectable, false);
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Stopping both timers first keeps a pending tick from the previous cadence from flipping
        /// the color after the new mode is set. For a cadence the panel starts red, timerOn times
        /// the red phase and timerOff the black phase; for example Cadence2500To500 shows red for
        /// 2500 ms then black for 500 ms, a 3000 ms cycle. A value with no case leaves the timers
        /// stopped and the color unchanged, and any exception is swallowed.
        /// </summary>
        private void ChangeBlinkMode(States eState)
        {
            try
            {
            // First disable both timer
                timerOn.Stop();
                timerOff.Stop();

                switch (eState)
                {
                    // off
                    case States.Off:
                        panelLed.BackColor = Color.Black;
                        break;

                    // On
                    case States.On:
                        panelLed.BackColor = Color.Red;
                        break;

                    // blink 250 on / 250 off
                    case States.Cadence250To250:
                        panelLed.BackColor = Color.Red;
                        timerOn.Interval = 250;
                        timerOff.Interval = 250;
                        timerOn.Start();
                        break;

                    // blink 450 on / 50 off
                    case States.Cadence450To50:
                        panelLed.BackColor = Color.Red;
                        timerOn.Interval = 450;
                        timerOff.Interval = 50;
                        timerOn.Start();
                        break;

                    // blink 500 on / 500 off
                    case States.Cadence500To500:
                        panelLed.BackColor = Color.Red;
                        timerOn.Interval = 500;
                        timerOff.Interval = 500;
                        timerOn.Start();
                        break;

                    // blink 50 on / 100 off
                    case States.Cadence50To100:
                        panelLed.BackColor = Color.Red;
                        timerOn.Interval = 50;
                        timerOff.Interval = 100;
                        timerOn.Start();
                        break;

                    // blink 50 on / 50 off
                    case States.Cadence50To50:
                        panelLed.BackColor = Color.Red;
                        timerOn.Interval = 50;
                        timerOff.Interval = 50;
                        timerOn.Start();
                        break;

                    // blink 750 on / 750 off
                    case States.Cadence750To750:
                        panelLed.BackColor = Color.Red;
                        timerOn.Interval = 750;
                        timerOff.Interval = 750;
                        timerOn.Start();
                        break;

                    // blink 2500 on / 500 off
                    case States.Cadence2500To500:
                        panelLed.BackColor = Color.Red;
                        timerOn.Interval = 2500;
                        timerOff.Interval = 500;
                        timerOn.Start();
                        break;

                    // blink 1400 on / 100 off

                    case States.Cadence1400To100:
                        panelLed.BackColor = Color.Red;
                        timerOn.Interval = 1400;
                        timerOff.Interval = 100;
                        timerOn.Start();
                        break;
                }
            }
            catch
            {
            }
        }

		#region Events
        /// <summary>
        /// Each timer runs one-shot: it stops itself, and unless State is On it ends the red phase
        /// by turning the panel black and starting timerOff.
        /// </summary>
        private void timerOn_Tick(object sender, EventArgs e)
        {
            timerOn.Stop();

            // only blink if in blink mode
            if (m_eState != States.On)
            {
                panelLed.BackColor = Color.Black;
                timerOff.Start(); 
            }
        }

        /// <summary>
        /// Mirror of timerOn_Tick: ends the black phase by turning the panel red and restarting
        /// timerOn, closing the blink loop.
        /// </summary>
        private void timerOff_Tick(object sender, EventArgs e)
        {
            timerOff.Stop();

            // only blink if in blink mode
            if (m_eState != States.On)
            {
                panelLed.BackColor = Color.Red;
                timerOn.Start();
            }
        }
		#endregion

		#region Eigenschaften
        public override string Text
        {
            set
            {
                base.Text = value;
                // The button is given the text read back from base.Text, not the raw value.
                buttonMain.Text = base.Text;

                //das Button-Repaint löst Bugs im Display aus => nur render des LED-Panels = Invalidate() statt buttonMain.Invalidate()
                Invalidate();
            }
            get
            {
                return base.Text;
            }
        }

        /// <summary>
        /// Matches the field's initial value, so the designer omits State when it is Off.
        /// </summary>
        [DefaultValue(typeof(States), "Off")]
        public States State
        {
            get { return m_eState; }

         	set 
            { 
                m_eState = value;
                ChangeBlinkMode(m_eState); 
            }
        }
		#endregion

		#region Events anderer Controls
        private void panelLed_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Draws a sunken 3D border over the whole panel so the LED looks inset; the fill
            // itself comes from the panel's BackColor.
            ControlPaint.DrawBorder3D(e.Graphics, 0, 0, panelLed.Width, panelLed.Height, Border3DStyle.Sunken);
        }
		#endregion

        /// <summary>
        /// Forwards the inner button's click so handlers attached to this control's Click fire.
        /// </summary>
        private void buttonMain_Click(object sender, System.EventArgs e)
        {
            OnClick(e);
        }

    }
}
