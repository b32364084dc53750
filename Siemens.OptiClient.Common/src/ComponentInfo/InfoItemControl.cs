/*
 * Displays one InfoItem as a row: a state icon at the right, its text in a wrapping label and,
 * when additional text exists, an arrow with a second label below. The constructor hooks
 * InfoItem_Changed to the item's Changed and StateChanged events and calls it once. That handler
 * moves onto the UI thread, refreshes the icon and texts, then calls ResizeItem, which measures
 * both texts and sets the control's height to fit. Clicks and mouse events on child controls are
 * re-raised as this control's own, with coordinates shifted into its client area.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Siemens.OptiClient.Forms;

namespace Siemens.OptiClient.Common.ComponentInfo
{
    /// <summary>
    /// A control for displaying an info item.
    /// </summary>
    public class InfoItemControl : UserControl
    {
        /// <summary>
        /// Gap in pixels between the text and solution labels, also taken off the width used to
        /// measure text.
        /// </summary>
        private const int	c_iBorder = 2;
        private InfoItem			m_infoitem;
        private Simplelabel labelText;
        private Simplelabel labelSolution;
        private System.Windows.Forms.Panel panelImage;
        private System.Windows.Forms.Panel panelArrow;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public InfoItemControl(InfoItem infoitem)
        {
            // Must run first: the arrow panel's image used below is loaded from resources here.
            InitializeComponent();
            // Transparent back colors must be enabled before Color.Transparent is set, which
            // WinForms otherwise rejects with an exception.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;
            // Docked to the top, the control takes the parent's width while ResizeItem sets its
            // height.
            this.Dock = DockStyle.Top;
            m_infoitem = infoitem;
            // The cast requires the resource image to be a Bitmap; its magenta pixels become
            // see-through.
            Bitmap myBitmap = (Bitmap) panelArrow.BackgroundImage;
            myBitmap.MakeTransparent(Color.Magenta);
            panelArrow.BackgroundImage = myBitmap;
            m_infoitem.Changed += new System.EventHandler(this.InfoItem_Changed);
            m_infoitem.StateChanged += new System.EventHandler(this.InfoItem_Changed);
            // Fills icon, texts and height right away instead of waiting for the first change.
            InfoItem_Changed(null, new EventArgs());
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (m_infoitem != null)
                {
                    // A new delegate on the same target and method compares equal, so this
                    // detaches the handler added in the constructor.
                    m_infoitem.Changed -= new System.EventHandler(this.InfoItem_Changed);
                    m_infoitem.StateChanged -= new System.EventHandler(this.InfoItem_Changed);
                }
                m_infoitem = null;
                if(components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(InfoItemControl));
            this.labelText = new Siemens.OptiClient.Forms.Simplelabel();
            this.labelSolution = new Siemens.OptiClient.Forms.Simplelabel();
            this.panelImage = new System.Windows.Forms.Panel();
            this.panelArrow = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // labelText
            // 
            this.labelText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelText.Location = new System.Drawing.Point(2, 2);
            this.labelText.Name = "labelText";
            this.labelText.Size = new System.Drawing.Size(182, 16);
            this.labelText.TabIndex = 0;
            this.labelText.Click += new System.EventHandler(this.Control_Click);
            this.labelText.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
            this.labelText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            this.labelText.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Control_MouseUp);
            // 
            // labelSolution
            // 
            this.labelSolution.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSolution.Location = new System.Drawing.Point(18, 22);
            this.labelSolution.Name = "labelSolution";
            this.labelSolution.Size = new System.Drawing.Size(182, 16);
            this.labelSolution.TabIndex = 1;
            this.labelSolution.Click += new System.EventHandler(this.Control_Click);
            this.labelSolution.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
            this.labelSolution.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            this.labelSolution.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Control_MouseUp);
            // 
            // panelImage
            // 
            this.panelImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelImage.BackColor = System.Drawing.Color.Transparent;
            this.panelImage.Location = new System.Drawing.Point(186, 4);
            this.panelImage.Name = "panelImage";
            this.panelImage.Size = new System.Drawing.Size(16, 16);
            this.panelImage.TabIndex = 4;
            this.panelImage.Visible = false;
            this.panelImage.Click += new System.EventHandler(this.Control_Click);
            this.panelImage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
            this.panelImage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            this.panelImage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Control_MouseUp);
            // 
            // panelArrow
            // 
            this.panelArrow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelArrow.BackgroundImage")));
            this.panelArrow.Location = new System.Drawing.Point(4, 22);
            this.panelArrow.Name = "panelArrow";
            this.panelArrow.Size = new System.Drawing.Size(12, 8);
            this.panelArrow.TabIndex = 5;
            this.panelArrow.Visible = false;
            // 
            // InfoItemControl
            // 
            this.Controls.Add(this.panelArrow);
            this.Controls.Add(this.panelImage);
            this.Controls.Add(this.labelText);
            this.Controls.Add(this.labelSolution);
            this.Name = "InfoItemControl";
            this.Size = new System.Drawing.Size(204, 40);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// InfoItem
        /// </summary>
        public InfoItem InfoItem
        {
            get {return m_infoitem;}
        }

        /// <summary>
        /// Resize item
        /// </summary>
        private void ResizeItem()
        {
            int iTop = 4;
			
            this.SuspendLayout();
            // set controls width			
            labelText.Width = this.Width - panelImage.Width - 2 - 4;
            // Example at width 204: text label 204-16-6 = 182, solution label 204-12-6 = 186,
            // leaving room for the icon or arrow.
            labelSolution.Width = this.Width - panelArrow.Width - 2 - 4;
            // measures text lenth.
            SizeF sizeTextText,sizeSolutionText;
            // The small bitmap only supplies a Graphics for MeasureString; both are disposed after
            // measuring.
            using (Bitmap bitMap = new Bitmap(10, 10))
            using (Graphics graphics = Graphics.FromImage(bitMap))
            {
                // Text wraps at the given width; measured height is capped at 85% of the primary
                // screen's working area.
                sizeTextText = graphics.MeasureString(labelText.Text, this.Font, new SizeF(this.Width - c_iBorder - panelImage.Width, 
                    Screen.PrimaryScreen.WorkingArea.Height*0.85f));
                sizeSolutionText = graphics.MeasureString(labelSolution.Text, this.Font, new SizeF(this.Width - c_iBorder - panelArrow.Width,
                    Screen.PrimaryScreen.WorkingArea.Height*0.85f));
            }

            // set label text height
            labelText.Height = (int) sizeTextText.Height+1;
            // Example: a text measuring 15.3 high gives a label height of 16 and iTop 4 + 16 = 20.
            iTop +=  labelText.Height;
            // If additional text exists
            if (labelSolution.Text != null && labelSolution.Text != "")
            {
                panelArrow.Visible = true;
                panelArrow.Top = iTop;
                labelSolution.Top = iTop;
                // Continuing the example with a 15.3 high solution text: label at top 20, height
                // 16, so iTop becomes 20 + 2 + 16 = 38, the control's height.
                labelSolution.Height = (int)sizeSolutionText.Height+1;
                iTop += c_iBorder;
                iTop += labelSolution.Height;
            }
            else panelArrow.Visible = false;
            // set control height
            Height = iTop;

            this.ResumeLayout(true);
        }

        /// <summary>
        /// OnSizeChanged
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            // Runs before base so children are laid out before SizeChanged subscribers see the new
            // size; setting Height in ResizeItem re-enters here once, and that pass yields the
            // same height and stops.
            ResizeItem();
            base.OnSizeChanged (e);
        }

        #region Event-Handlers
        /// <summary>
        /// Control-Click for all childcontrols and this control
        /// </summary>
        private void Control_Click(object sender, System.EventArgs e)
        {
            // Raises this control's Click, so a click on any child counts as a click on the whole
            // row.
            base.OnClick(e);
        }

        /// <summary>
        /// Control-MouseDown for all childcontrols and this control
        /// </summary>
        private void Control_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Child coordinates are shifted by the child's position; a press at (5,3) on
            // labelSolution at (18,22) becomes (23,25).
            MouseEventArgs thisE = new MouseEventArgs(
                e.Button,
                e.Clicks,
                e.X + ((Control) sender).Left,
                e.Y + ((Control) sender).Top,
                e.Delta
                );
            base.OnMouseDown (thisE);
        }

        /// <summary>
        /// Control-MouseMove for all childcontrols and this control
        /// </summary>
        private void Control_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseEventArgs thisE = new MouseEventArgs(
                e.Button,
                e.Clicks,
                e.X + ((Control) sender).Left,
                e.Y + ((Control) sender).Top,
                e.Delta
                );
            base.OnMouseMove (thisE);
        }

        /// <summary>
        /// Control-MouseUp for all childcontrols and this control
        /// </summary>
        private void Control_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseEventArgs thisE = new MouseEventArgs(
                e.Button,
                e.Clicks,
                e.X + ((Control) sender).Left,
                e.Y + ((Control) sender).Top,
                e.Delta
                );
            base.OnMouseUp (thisE);
        }
        #endregion

        #region InfoItem EventHandler
        /// <summary>
        /// Event handler for component item changes
        /// </summary>
        private void InfoItem_Changed(object sender, System.EventArgs e)
        {
            // Item events may come from other threads; the call is re-posted to the UI thread with
            // BeginInvoke and returns without waiting.
            if (this.InvokeRequired == true) 
            {
                EventHandler evh = new System.EventHandler(this.InfoItem_Changed);
                this.BeginInvoke(evh, new Object[] {sender, e});
            }
            else
            {
                // Exact comparison: a combined flags value such as Warning | Error matches none of
                // the three and goes to the development request.
                if (m_infoitem.State == ComponentStates.Ok)
                {
                    panelImage.BackgroundImage = new Bitmap (SystemIcons.Information.ToBitmap(), new Size(16, 16));
                }
                else if (m_infoitem.State == ComponentStates.Warning)
                {
                    panelImage.BackgroundImage = new Bitmap (SystemIcons.Warning.ToBitmap(), new Size(16, 16));
                }
                else if (m_infoitem.State == ComponentStates.Error)
                {
                    panelImage.BackgroundImage =  new Bitmap (SystemIcons.Error.ToBitmap(), new Size(16, 16));
                }

                else Siemens.Diagnostics.Failure.DoDevelopmentRequest("Unknown ComponentState: " + m_infoitem.State.ToString(), "");

                labelText.Text = m_infoitem.Text;
                labelSolution.Text = m_infoitem.AdditionalText;
                // The arrow marks the solution line and is shown only when there is additional
                // text.
                if (labelSolution.Text != null && labelSolution.Text != "")
                {
                    panelArrow.Visible = true;
                }
                else
                    panelArrow.Visible = false;
                ResizeItem();
            }
        }
        #endregion
    }
}
