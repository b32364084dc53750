/*
 * Hosts a Dialog control inside a borderless form that draws its own frame: a caption panel with
 * title, help and close buttons, two side labels, a bottom label and a command bar. The
 * constructor places the dialog under the caption and subscribes to its property-change events,
 * each of which re-runs UpdateFormParameters so the form mirrors the dialog's buttons, result,
 * text, icon and flags. On Load, controls in the dialog's bottom CommandBarSize pixels move into
 * the command bar, the form is sized around the dialog and the command buttons are laid out.
 * Assigning a caption background image, as UpdateColorSchema does on activation changes, rebuilds
 * the stroked frame images for the caption, sides and bottom. Dragging the title area moves the
 * window.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Siemens.Runtime;
using Siemens.Windows.Forms;

namespace Siemens.OptiClient.Forms
{
	[LngSection(false)]
	public class DialogForm : Siemens.Windows.Forms.Form, IComparer
	{
		/// <summary>
		/// One tooltip instance serves both caption buttons; its texts are set in OnLanguageChanged
		/// and its back color in UpdateColorSchema.
		/// </summary>
		private Tooltip toolTip = new Tooltip();

		private Panel panelCaption;
		private Panel panelCommands;
		private System.Windows.Forms.Label labelTitle;
		private Panel panelRight;
		private SymbolButton cmdHelp;
		private SymbolButton cmdClose;
		private Panel panelImage;
		private System.Windows.Forms.Label labelLeft;
		private System.Windows.Forms.Label labelRight;
		private System.Windows.Forms.Label labelBottom;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// True between a press and a release on the title area; lets MouseMove start a drag when
		/// no press was recorded.
		/// </summary>
		private bool m_bPanelTitleMouseDown = false;

		/// <summary>
		/// The inner stroke color stays fixed; the outer one is replaced with the active or
		/// inactive frame color in UpdateColorSchema.
		/// </summary>
		private Color m_InnerStrokeColor = Color.FromArgb(200, 200, 200);
		private Color m_OuterStrokeColor = Color.Black;
		/// <summary>
		/// Unstroked tile last assigned to the caption from outside; kept so the stroked image can
		/// be rebuilt from it on resize and its pixels can color the side and bottom labels.
		/// </summary>
		private Image m_panelCaptionBackgroundImage = null;

		/// <summary>
		/// Direct child of the dialog with TabStop set and the smallest TabIndex, found in the
		/// constructor and focused on Load.
		/// </summary>
		private Control controlWithLowestTabIndex;

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogForm));
			this.panelCaption = new Panel();
			this.labelTitle = new System.Windows.Forms.Label();
			this.panelRight = new Panel();
			this.cmdHelp = new SymbolButton();
			this.cmdClose = new SymbolButton();
			this.panelImage = new Panel();
			this.panelCommands = new Panel();
			this.labelLeft = new System.Windows.Forms.Label();
			this.labelRight = new System.Windows.Forms.Label();
			this.labelBottom = new System.Windows.Forms.Label();
			this.panelCaption.SuspendLayout();
			this.panelRight.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelCaption
			// 
			this.panelCaption.Controls.Add(this.labelTitle);
			this.panelCaption.Controls.Add(this.panelRight);
			this.panelCaption.Controls.Add(this.panelImage);
			this.panelCaption.Dock = DockStyle.Top;
			this.panelCaption.Location = new System.Drawing.Point(0, 0);
			this.panelCaption.Name = "panelCaption";
			this.panelCaption.Size = new Size(418, 24);
			this.panelCaption.TabIndex = 0;
			this.panelCaption.MouseDown += new MouseEventHandler(this.panelTitle_MouseDown);
			this.panelCaption.MouseMove += new MouseEventHandler(this.panelTitle_MouseMove);
			this.panelCaption.MouseUp += new MouseEventHandler(this.panelTitle_MouseUp);
			this.panelCaption.BackgroundImageChanged += new EventHandler(this.panelCaption_BackgroundImageChanged);
			this.panelCaption.Resize += new EventHandler(this.panelCaption_Resize);
			// 
			// labelTitle
			// 
			this.labelTitle.BackColor = Color.Transparent;
			this.labelTitle.Dock = DockStyle.Fill;
			this.labelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTitle.ForeColor = Color.White;
			this.labelTitle.Location = new System.Drawing.Point(32, 0);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Size = new Size(348, 24);
			this.labelTitle.TabIndex = 0;
			this.labelTitle.TextAlign = ContentAlignment.MiddleLeft;
			this.labelTitle.MouseDown += new MouseEventHandler(this.panelTitle_MouseDown);
			this.labelTitle.MouseMove += new MouseEventHandler(this.panelTitle_MouseMove);
			this.labelTitle.MouseUp += new MouseEventHandler(this.panelTitle_MouseUp);
			// 
			// panelRight
			// 
			this.panelRight.BackColor = Color.Transparent;
			this.panelRight.Controls.Add(this.cmdHelp);
			this.panelRight.Controls.Add(this.cmdClose);
			this.panelRight.Dock = DockStyle.Right;
			this.panelRight.Location = new System.Drawing.Point(380, 0);
			this.panelRight.Name = "panelRight";
			this.panelRight.Size = new Size(38, 24);
			this.panelRight.TabIndex = 2;
			this.panelRight.MouseDown += new MouseEventHandler(this.panelTitle_MouseDown);
			this.panelRight.MouseMove += new MouseEventHandler(this.panelTitle_MouseMove);
			this.panelRight.MouseUp += new MouseEventHandler(this.panelTitle_MouseUp);
			// 
			// cmdHelp
			// 
			this.cmdHelp.BorderColor = Color.DarkSlateGray;
			this.cmdHelp.ButtonStyle = VistaButton.Style.NoBackground;
			this.cmdHelp.ButtonText = null;
			this.cmdHelp.CornerRadius = 3;
			this.cmdHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdHelp.Image = ((System.Drawing.Image)(resources.GetObject("cmdHelp.Image")));
			this.cmdHelp.ImageSize = new Size(12, 12);
			this.cmdHelp.Location = new System.Drawing.Point(2, 0);
			this.cmdHelp.Name = "cmdHelp";
			this.cmdHelp.NoTopCorner = true;
			this.cmdHelp.Size = new Size(17, 17);
			this.cmdHelp.SymbolAlignment = ContentAlignment.MiddleCenter;
			this.cmdHelp.SymbolImage = SymbolButtonImage.Question;
			this.cmdHelp.SymbolSize = SymbolButtonSize.Medium;
			this.cmdHelp.TabIndex = 1;
			this.cmdHelp.TabStop = false;
			this.cmdHelp.Click += new EventHandler(this.cmdHelp_Click);
			// 
			// cmdClose
			// 
			this.cmdClose.BorderColor = Color.DarkSlateGray;
			this.cmdClose.ButtonStyle = VistaButton.Style.NoBackground;
			this.cmdClose.ButtonText = null;
			this.cmdClose.CornerRadius = 3;
			this.cmdClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdClose.GlowColor = Color.FromArgb(183, 71, 55);
			this.cmdClose.Image = ((System.Drawing.Image)(resources.GetObject("cmdClose.Image")));
			this.cmdClose.ImageSize = new Size(12, 12);
			this.cmdClose.Location = new System.Drawing.Point(18, 0);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.NoTopCorner = true;
			this.cmdClose.Size = new Size(17, 17);
			this.cmdClose.SymbolAlignment = ContentAlignment.MiddleCenter;
			this.cmdClose.SymbolSize = SymbolButtonSize.Medium;
			this.cmdClose.TabIndex = 0;
			this.cmdClose.TabStop = false;
			this.cmdClose.Click += new EventHandler(this.labelX_Click);
			// 
			// panelImage
			// 
			this.panelImage.BackColor = Color.Transparent;
			this.panelImage.Dock = DockStyle.Left;
			this.panelImage.Location = new System.Drawing.Point(0, 0);
			this.panelImage.Name = "panelImage";
			this.panelImage.Size = new Size(32, 24);
			this.panelImage.TabIndex = 1;
			this.panelImage.Visible = false;
			this.panelImage.MouseDown += new MouseEventHandler(this.panelTitle_MouseDown);
			this.panelImage.MouseMove += new MouseEventHandler(this.panelTitle_MouseMove);
			this.panelImage.MouseUp += new MouseEventHandler(this.panelTitle_MouseUp);
			// 
			// panelCommands
			// 
			this.panelCommands.Dock = DockStyle.Bottom;
			this.panelCommands.Location = new System.Drawing.Point(2, 301);
			this.panelCommands.Name = "panelCommands";
			this.panelCommands.Size = new Size(414, 32);
			this.panelCommands.TabIndex = 1;
			// 
			// labelBottom
			// 
			this.labelBottom.BackColor = Color.Blue;
			this.labelBottom.Dock = DockStyle.Bottom;
			this.labelBottom.Location = new System.Drawing.Point(0, 323);
			this.labelBottom.Name = "labelBottom";
			this.labelBottom.Size = new System.Drawing.Size(428, 7);
			this.labelBottom.TabIndex = 2;
			this.labelBottom.TabStop = false;
			// 
			// labelLeft
			// 
			this.labelLeft.BackColor = Color.Blue;
			this.labelLeft.Dock = DockStyle.Left;
			this.labelLeft.Location = new System.Drawing.Point(0, 24);
			this.labelLeft.Name = "labelLeft";
			this.labelLeft.Size = new System.Drawing.Size(7, 299);
			this.labelLeft.TabIndex = 3;
			this.labelLeft.TabStop = false;
			// 
			// labelRight
			// 
			this.labelRight.BackColor = Color.Blue;
			this.labelRight.Dock = DockStyle.Right;
			this.labelRight.Location = new System.Drawing.Point(416, 24);
			this.labelRight.Name = "labelRight";
			this.labelRight.Size = new System.Drawing.Size(7, 299);
			this.labelRight.TabIndex = 4;
			this.labelRight.TabStop = false;
			// 
			// DialogForm
			// 
			this.ClientSize = new Size(200, 200);
			this.Controls.Add(this.panelCommands);
			this.Controls.Add(this.labelRight);
			this.Controls.Add(this.labelLeft);
			this.Controls.Add(this.labelBottom);
			this.Controls.Add(this.panelCaption);
			this.FormBorderStyle = FormBorderStyle.None;
			this.MaximizeBox = false;
			this.Name = "DialogForm";
			this.StartPosition = FormStartPosition.Manual;
			this.Deactivate += new EventHandler(this.DialogForm_Deactivate);
			this.Activated += new EventHandler(this.DialogForm_Activated);
			this.KeyPress += new KeyPressEventHandler(this.DialogForm_KeyPress);
			this.KeyUp += new KeyEventHandler(this.DialogForm_KeyUp);
			this.KeyDown += new KeyEventHandler(this.DialogForm_KeyDown);
			this.Load += new EventHandler(this.DialogForm_Load);
			this.Shown += new EventHandler(DialogForm_Shown);
			this.panelCaption.ResumeLayout(false);
			this.panelRight.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Static, so shared by all instances; every OnLanguageChanged call overwrites them.
		/// </summary>
		private static string l_sHelpTooltipText;
		private static string l_sCloseTooltipText;

		#region Design & Aussehen

		/// <summary>
		/// The hosted content; null after Dispose, which is why the activation handlers and
		/// OnClosing test it.
		/// </summary>
		private Dialog dialog;

		private void DialogForm_Shown(object sender, System.EventArgs e)
		{
			// The region depends on the final client size, so it is built once the form is shown
			// and again whenever the dialog resizes.
			this.UpdateRegion();
		}

		/// <summary>
		/// Reassigning the stored tile fires panelCaption_BackgroundImageChanged, which redraws the
		/// stroked image at the new caption width.
		/// </summary>
		private void panelCaption_Resize(object sender, System.EventArgs e)
		{
			// nötig, da sich die Größe des BG-Images bei Änderung der Fenstergröße verändern kann
			this.panelCaption.BackgroundImage = m_panelCaptionBackgroundImage;
		}

		/// <summary>
		/// Guards against re-entry: StrokifyPanelCaptionBackgroundImage assigns BackgroundImage
		/// itself, which raises this event again.
		/// </summary>
		private bool inPanelCaption_BackgroundImageChanged = false;

		private void panelCaption_BackgroundImageChanged(object sender, System.EventArgs e)
		{
			if (inPanelCaption_BackgroundImageChanged)
				return;
			inPanelCaption_BackgroundImageChanged = true;

			// Because the guard is false here, the image stored is the one assigned from outside,
			// not the composed image set below.
			this.m_panelCaptionBackgroundImage = this.panelCaption.BackgroundImage;
			StrokifyPanelCaptionBackgroundImage(this.panelCaption, this.m_panelCaptionBackgroundImage);
			StrokifyVerticalBackgroundImage(labelLeft);
			StrokifyVerticalBackgroundImage(labelRight);
			StrokifyBottomBackgroundImage(labelBottom);

			inPanelCaption_BackgroundImageChanged = false;
		}

		/// <summary>
		/// Tiles img across c, draws an outer rounded outline in the outer color and an inset one
		/// in the inner color, then a flat stroke pair along the bottom row between the side labels
		/// whose rounded ends turn downward. A non-Bitmap img leaves c unchanged.
		/// </summary>
		private void StrokifyPanelCaptionBackgroundImage(Control c, Image img)
		{
			Bitmap bmp = img as Bitmap;
			// Jedes Control bekommt ein gestrichens BackgroundImage
			if (bmp != null)
			{
				// prepare needed Datas
				int w = c.Width;
				int h = c.Height;
				Image panelCaptionImage = new Bitmap(w, h);
				using (Graphics g = Graphics.FromImage(panelCaptionImage))
				{
					// alles in die bmp zeichnen
					int numTiles = panelCaptionImage.Width / bmp.Width + (panelCaptionImage.Width % bmp.Width > 0 ? 1 : 0);
					for (int i = 0; i < numTiles; ++i)
						g.DrawImage(bmp, new Point(i * bmp.Width, 0));

					// outer
					float roundWidth = 6;
					drawStroke(g, m_OuterStrokeColor, 0, 0, w - 1, h, roundWidth, roundWidth);
					// inner
					drawStroke(g, m_InnerStrokeColor, 1, 1, w - 3, h - 1, roundWidth, roundWidth);

					// outer
					roundWidth = 2;
					// Height 0 makes this a line on row h - 1; with 7-pixel side labels on a
					// 418-wide caption it starts at x = 6 and is 418 - 6 - 6 - 1 = 405 wide.
					drawStroke(g, m_OuterStrokeColor, labelLeft.Width - 1, h - 1, w - (labelLeft.Width - 1) - (labelRight.Width - 1) - 1, 0, roundWidth, roundWidth);
					// inner
					drawStroke(g, m_InnerStrokeColor, labelLeft.Width - 2, h - 2, w - (labelLeft.Width - 2) - (labelRight.Width - 2) - 1, 0, roundWidth, roundWidth);
				}
				c.BackgroundImage = panelCaptionImage;
			}
		}

		/// <summary>
		/// Gives a side label a back color sampled from the caption tile and a bitmap with two
		/// vertical lines on each edge: the outer color on the outermost column, the inner color
		/// one pixel in.
		/// </summary>
		private void StrokifyVerticalBackgroundImage(Control c)
		{
			// prepare Datas
			int w = c.Width;
			int h = c.Height;
			// Row panelCaption.Height - 1 is the caption's bottom row, so the label continues the
			// caption's color downward.
			Bitmap panelCaptionBackgroundImage_Prepared = m_panelCaptionBackgroundImage as Bitmap;
			// c.BackColor should have right edge / border color already
			c.BackColor = panelCaptionBackgroundImage_Prepared.GetPixel(0, this.panelCaption.Height - 1);

			Image img = new Bitmap(w, h);
			// every control where the stroke shall appear
			using (Graphics g = Graphics.FromImage(img))
			{
				// outer
				g.DrawLine(new Pen(m_OuterStrokeColor), w - 1, 0, w - 1, h);
				// inner
				g.DrawLine(new Pen(m_InnerStrokeColor), w - 2, 0, w - 2, h);

				// outer
				g.DrawLine(new Pen(m_OuterStrokeColor), 0, 0, 0, h);
				// inner
				g.DrawLine(new Pen(m_InnerStrokeColor), 1, 0, 1, h);
			}

			c.BackgroundImage = img;
		}

		/// <summary>
		/// Same construction as the caption but mirrored: negative h and ry passed to drawStroke
		/// make the outline open upward with its rounded corners at the bottom.
		/// </summary>
		private void StrokifyBottomBackgroundImage(Control c)
		{
			Bitmap bmp = m_panelCaptionBackgroundImage as Bitmap;
			// Jedes Control bekommt ein gestrichens BackgroundImage
			if (bmp != null)
			{
				// prepare needed Datas
				c.BackColor = bmp.GetPixel(0, this.panelCaption.Height - 1);

				int w = c.Width;
				int h = c.Height;
				Image commandBarImage = new Bitmap(w, h);
				using (Graphics g = Graphics.FromImage(commandBarImage))
				{
					// outer
					float roundWidth = 6;
					// For a 7-pixel-high label this puts the horizontal stroke on row 6, the sides
					// between rows -1 and 0, and the corners curving 6 pixels up from the bottom
					// row.
					drawStroke(g, m_OuterStrokeColor, 0, h - 1, w - 1, -h, roundWidth, -roundWidth);
					// inner
					drawStroke(g, m_InnerStrokeColor, 1, h - 2, w - 3, -(h - 1), roundWidth, -roundWidth);

					// outer
					roundWidth = 2;
					// Flat stroke on row 0 between the side labels, its rounded ends curving
					// upward out of the bitmap.
					drawStroke(g, m_OuterStrokeColor, labelLeft.Width - 1, 0, w - (labelLeft.Width - 1) - (labelRight.Width - 1) - 1, 0, roundWidth, -roundWidth);
					// inner
					drawStroke(g, m_InnerStrokeColor, labelLeft.Width - 2, 1, w - (labelLeft.Width - 2) - (labelRight.Width - 2) - 1, 0, roundWidth, -roundWidth);
				}
				c.BackgroundImage = commandBarImage;
			}
		}

		/// <summary>
		/// Draws an open path: the left side from y + h up to the corner, a Bezier corner of size
		/// rx by ry, the top edge from x + rx to x + w - rx, a mirrored corner, and the right side
		/// down to y + h; negative h or ry flip it vertically. Smoothing and interpolation are
		/// restored afterward so the caller's Graphics settings are unchanged.
		/// </summary>
		private void drawStroke(Graphics g, Color c, float x, float y, float w, float h, float rx, float ry)
		{
			SmoothingMode sOld = g.SmoothingMode;
			InterpolationMode iOld = g.InterpolationMode;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			g.InterpolationMode = InterpolationMode.HighQualityBicubic;

			Pen pen = new Pen(c);
			System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();

			// left side
			gp.AddLine(x, y + h, x, y + ry);
			// left top corner
			gp = AddQuarterCircle(gp, x, y, rx, ry);

			// top
			gp.AddLine(x + rx, y, x + w - rx, y);
			// right top corner
			gp.AddBezier(x + w - rx, y, x + w, y, x + w, y + ry, x + w, y + ry);

			// right side
			gp.AddLine(x + w, y + ry, x + w, y + h);

			g.DrawPath(pen, gp);

			g.SmoothingMode = sOld;
			g.InterpolationMode = iOld;
		}

		private System.Drawing.Drawing2D.GraphicsPath AddRoundCorner(System.Drawing.Drawing2D.GraphicsPath gp, float x, float y, float dx, float dy)
		{
			gp = AddQuarterCircle(gp, x, y, dx, dy);

			gp.AddLine(x + dx, y, x, y);
			gp.AddLine(x, y, x, y + dy);

			return gp;
		}

		/// <summary>
		/// Cubic Bezier from (x, y + dy) to (x + dx, y) with the corner point and the end point as
		/// control points, approximating a rounded corner.
		/// </summary>
		private System.Drawing.Drawing2D.GraphicsPath AddQuarterCircle(System.Drawing.Drawing2D.GraphicsPath gp, float x, float y, float dx, float dy)
		{
			gp.AddBezier(x, y + dy, x, y, x + dx, y, x + dx, y);

			return gp;
		}

		/// <summary>
		/// Clips the window to the client rectangle with rounded corners, passing the client width
		/// and height and 4 as the corner sizes to Border.RoundRegion; needs re-running whenever
		/// the client size changes.
		/// </summary>
		protected void UpdateRegion()
		{
			float diameter = 4f;
			int w, h;
			Size s = this.ClientSize;
			w = s.Width;
			h = this.ClientSize.Height;

			Region = Border.RoundRegion(0f, 0f, w, h, diameter, diameter, diameter - 1, diameter);
		}
		#endregion

		/// <summary>
		/// Static pass-through to the runtime helper of the same name.
		/// </summary>
		public static bool ForceForegroundWindow(IntPtr hWnd, bool show)
		{
			return Siemens.Runtime.Application.ForceForegroundWindow(hWnd, show);
		}

		#region Konstruktoren + Destruktoren

		/// <summary>
		/// The dialog sits right of the left frame label and under the caption, at (7, 24) with the
		/// designer sizes. UpdateColorSchema runs before any activation, so the inactive palette is
		/// used first.
		/// </summary>
		public DialogForm(Dialog dialog)
		{
			InitializeComponent();

			this.dialog = dialog;
			dialog.Visible = true;
			dialog.Location = new System.Drawing.Point(labelLeft.Width, panelCaption.Height);
			Controls.Add(dialog);
			dialog.BringToFront();

			UpdateColorSchema();
			// Static event: the matching removal in Dispose keeps the schema from holding this
			// form after disposal.
			OptiClientSchema.Changed += new OptiClientSchemaEventHandler(OptiClientSchema_Changed);
			UpdateFormParameters();

			dialog.AcceptButtonChanged += new EventHandler(dialog_AcceptButtonChanged);
			dialog.CancelButtonChanged += new EventHandler(dialog_CancelButtonChanged);
			dialog.DialogResultChanged += new EventHandler(dialog_DialogResultChanged);
			dialog.CloseInvoked += new EventHandler(dialog_CloseInvoked);
			dialog.TextChanged += new EventHandler(dialog_TextChanged);
			dialog.ShowInTaskbarChanged += new EventHandler(dialog_ShowInTaskbarChanged);
			dialog.IconChanged += new EventHandler(dialog_IconChanged);
			dialog.KeyPreviewChanged += new EventHandler(dialog_KeyPreviewChanged);
			dialog.ShowCloseButtonChanged += new EventHandler(dialog_ShowCloseButtonChanged);
			dialog.ShowHelpButtonChanged += new EventHandler(dialog_ShowHelpButtonChanged);

			// Only direct children of the dialog are scanned; controls nested in containers are
			// not considered.
			foreach (Control c in dialog.Controls)
				if (c.TabStop)
				{
					if (this.controlWithLowestTabIndex == null)
						this.controlWithLowestTabIndex = c;
					else if (c.TabIndex < this.controlWithLowestTabIndex.TabIndex)
						this.controlWithLowestTabIndex = c;
				}

			OnLanguageChanged();

			// Dialog Style-able
			base.DesignStyle = Siemens.Windows.Forms.WindowManager.DesignStyle;
		}

		#region Dispose
		/// <summary>
		/// Unhooks everything the constructor and Load attached to the dialog, including
		/// SizeChanged from Load, and removes the dialog from Controls before the base disposes the
		/// child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				this.controlWithLowestTabIndex = null;

				if (dialog != null)
				{
					dialog.IconChanged -= new EventHandler(dialog_IconChanged);
					dialog.AcceptButtonChanged -= new EventHandler(dialog_AcceptButtonChanged);
					dialog.CancelButtonChanged -= new EventHandler(dialog_CancelButtonChanged);
					dialog.DialogResultChanged -= new EventHandler(dialog_DialogResultChanged);
					dialog.CloseInvoked -= new EventHandler(dialog_CloseInvoked);
					this.dialog.ShowInTaskbarChanged -= new EventHandler(this.dialog_ShowInTaskbarChanged);
					this.dialog.ShowHelpButtonChanged -= new EventHandler(this.dialog_ShowHelpButtonChanged);
					dialog.SizeChanged -= new EventHandler(dialog_SizeChanged);
					dialog.TextChanged -= new EventHandler(dialog_TextChanged);
					dialog.KeyPreviewChanged -= new EventHandler(dialog_KeyPreviewChanged);
					dialog.ShowCloseButtonChanged -= new EventHandler(dialog_ShowCloseButtonChanged);
					this.Controls.Remove(dialog);
					dialog = null;
				}
				this.AcceptButton = null;
				this.CancelButton = null;
				OptiClientSchema.Changed -= new OptiClientSchemaEventHandler(this.OptiClientSchema_Changed);

				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion
		#endregion

		#region Ereignisse
		/// <summary>
		/// The dialog sees the cancel arguments first and can set Cancel before the form raises its
		/// own Closing event.
		/// </summary>
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			if (dialog != null)
				dialog.OnClosing(e);
			base.OnClosing(e);
		}

		/// <summary>
		/// UpdateCommandBar shortens the dialog before UpdateFormSize measures it, and SizeChanged
		/// is hooked only afterward so that shortening does not already run dialog_SizeChanged.
		/// </summary>
		private void DialogForm_Load(object sender, System.EventArgs e)
		{
			UpdateCommandBar();
			UpdateFormSize();
			dialog.SizeChanged += new EventHandler(dialog_SizeChanged);
			UpdateFormParameters();

			// Focus failures are swallowed; Activate still runs.
			if (this.controlWithLowestTabIndex != null)
				try
				{
					this.controlWithLowestTabIndex.Focus();
					this.controlWithLowestTabIndex.Select();
				}
				catch { }

			this.Activate();
		}

		#region FormMove
		/// <summary>
		/// Records the press point in the coordinates of whichever title control raised the event;
		/// the caption panel, title label, right panel and image panel share these handlers.
		/// </summary>
		private void panelTitle_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				lastMousePos.X = e.X;
				lastMousePos.Y = e.Y;
			}

			m_bPanelTitleMouseDown = true;
		}

		private void panelTitle_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				// A left-button move with no recorded press first records the current point, so
				// that first move shifts the form by zero.
				if (!m_bPanelTitleMouseDown)
					panelTitle_MouseDown(sender, e);

				// The offset keeps the pointer over the same spot of the control: pressed at (50,
				// 10), a move reported at (55, 12) shifts the form 5 right and 2 down, after which
				// the pointer is again at (50, 10).
				Left += e.X - lastMousePos.X; // Bewege Aktuelle Position +-
				Top += e.Y - lastMousePos.Y;
			}
		}

		private void panelTitle_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			lastMousePos.X = 0;
			lastMousePos.Y = 0;
			m_bPanelTitleMouseDown = false;
		}
		#endregion

		/// <summary>
		/// Close button: the result is Cancel regardless of the dialog's DialogResult.
		/// </summary>
		private void labelX_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void cmdHelp_Click(object sender, System.EventArgs e)
		{
			dialog.PerformShowHelp();
		}

		/// <summary>
		/// Selects the active or inactive palette in UpdateColorSchema.
		/// </summary>
		private bool activated = false;

		private void DialogForm_Activated(object sender, System.EventArgs e)
		{
			this.activated = true;
			if (dialog != null)
			{
				UpdateColorSchema();
			}
		}

		private void DialogForm_Deactivate(object sender, System.EventArgs e)
		{
			this.activated = false;
			if (dialog != null)
			{
				UpdateColorSchema();
			}
		}

		/// <summary>
		/// Dialog size changes after Load resize the form around it and rebuild the rounded region.
		/// </summary>
		private void dialog_SizeChanged(object sender, System.EventArgs e)
		{
			UpdateFormSize();
			UpdateRegion();
		}

		/// <summary>
		/// Each property-change handler re-copies all mirrored properties, not just the one that
		/// changed.
		/// </summary>
		private void dialog_AcceptButtonChanged(object sender, System.EventArgs e)
		{
			UpdateFormParameters();
		}

		private void dialog_CancelButtonChanged(object sender, System.EventArgs e)
		{
			UpdateFormParameters();
		}

		private void dialog_DialogResultChanged(object sender, System.EventArgs e)
		{
			UpdateFormParameters();
		}

		private void dialog_CloseInvoked(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void dialog_TextChanged(object sender, System.EventArgs e)
		{
			UpdateFormParameters();
		}

		private void dialog_ShowInTaskbarChanged(object sender, System.EventArgs e)
		{
			UpdateFormParameters();
		}

		private void dialog_IconChanged(object sender, System.EventArgs e)
		{
			UpdateFormParameters();
		}

		private void dialog_KeyPreviewChanged(object sender, System.EventArgs e)
		{
			UpdateFormParameters();
		}

		private void dialog_ShowCloseButtonChanged(object sender, System.EventArgs e)
		{
			UpdateFormParameters();
		}

		private void dialog_ShowHelpButtonChanged(object sender, System.EventArgs e)
		{
			UpdateFormParameters();
		}

		/// <summary>
		/// Escape clicks the cancel button or, without one, closes the form through
		/// dialog_CloseInvoked; Enter clicks the accept button if there is one; F1 shows the
		/// dialog's help; every other key goes to the dialog.
		/// </summary>
		private void DialogForm_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
				if (this.CancelButton != null)
					this.CancelButton.PerformClick();
				else
					this.dialog_CloseInvoked(this.dialog, new System.EventArgs());
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				if (this.AcceptButton != null)
					this.AcceptButton.PerformClick();
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				if (dialog != null)
					dialog.PerformShowHelp();
			}
			else
				dialog.PerformKeyDown(e);
		}

		private void DialogForm_KeyPress(object sender, KeyPressEventArgs e)
		{
			dialog.PerformKeyPress(e);
		}

		private void DialogForm_KeyUp(object sender, KeyEventArgs e)
		{
			dialog.PerformKeyUp(e);
		}

		/// <summary>
		/// The outer stroke color is set before the caption image, because assigning the image
		/// triggers the stroking, which must draw with the new color.
		/// </summary>
		private void UpdateColorSchema()
		{
			toolTip.BackColor = OptiClientSchema.BackColorActive;
			if (activated)
			{
				m_OuterStrokeColor = OptiClientSchema.FrameColorActive;

				dialog.BackColor = OptiClientSchema.BackColorActive;

				this.panelCommands.BackgroundImage = OptiClientSchema.CommandBarImageActive;
				this.panelCommands.BackColor = OptiClientSchema.BackColorActive;

				this.labelTitle.ForeColor = OptiClientSchema.TitleForeColorActive;
				this.panelCaption.BackgroundImage = OptiClientSchema.TitleBarImageFreeActive;
			}
			else
			{
				m_OuterStrokeColor = OptiClientSchema.FrameColorInactive;

				dialog.BackColor = OptiClientSchema.BackColorInactive;
				this.panelCommands.BackgroundImage = OptiClientSchema.CommandBarImageInactive;
				this.panelCommands.BackColor = OptiClientSchema.BackColorInactive;

				this.labelTitle.ForeColor = OptiClientSchema.TitleForeColorInactive;
				this.panelCaption.BackgroundImage = OptiClientSchema.TitleBarImageFreeInactive;
			}

			// In the Windows2000 style the command bar shows only its back color.
			if (base.DesignStyle == WindowManager.DesignStyles.Windows2000)
			{
				this.panelCommands.BackgroundImage = null;
			}
		}

		private void OptiClientSchema_Changed(System.EventArgs e)
		{
			UpdateColorSchema();
		}

		#region IComparer Members

		/// <summary>
		/// The cancel button compares greater than every other control and all other pairs are
		/// equal, so sorting places the cancel button last.
		/// </summary>
		public int Compare(object x, object y)
		{
			if (x == this.CancelButton)
				return 1;
			else if (y == this.CancelButton)
				return -1;
			else
				return 0;
		}

		#endregion

		/// <summary>
		/// Copies the dialog's state onto the form; the copied AcceptButton and CancelButton are
		/// what DialogForm_KeyDown clicks.
		/// </summary>
		private void UpdateFormParameters()
		{
			this.AcceptButton = dialog.AcceptButton;
			this.CancelButton = dialog.CancelButton;
			this.DialogResult = dialog.DialogResult;
			this.Text = dialog.Text;
			this.labelTitle.Text = dialog.Text;
			this.ShowInTaskbar = dialog.ShowInTaskbar;
			this.Icon = dialog.Icon;
			this.KeyPreview = dialog.KeyPreview;
			this.cmdClose.Visible = dialog.ShowCloseButton;
			this.cmdHelp.Visible = dialog.ShowHelpButton;
		}
		/// <summary>
		/// In the drawn-frame style a 400 x 300 dialog with 7-pixel frame labels, a 24-pixel
		/// caption and a visible 32-pixel command bar gives 414 x 363. Other styles add the system
		/// fixed-frame border on both sides and the system caption height.
		/// </summary>
		private void UpdateFormSize()
		{
			int commandBarHeight = panelCommands.Visible ? panelCommands.Height : 0;

			if (WindowManager.DesignStyle == Windows.Forms.WindowManager.DesignStyles.Optiplan)
			{
				this.Size = new Size(dialog.Width + labelLeft.Width + labelRight.Width,
				                     dialog.Height + commandBarHeight + panelCaption.Height + labelBottom.Height);
			}
			else
			{
				this.Size = new Size(dialog.Width + 2 * SystemInformation.FixedFrameBorderSize.Width,
				                     dialog.Height + commandBarHeight + SystemInformation.CaptionHeight + 2 * SystemInformation.FixedFrameBorderSize.Height);
			}

			ArrangeCommandButtons();
		}
		/// <summary>
		/// Controls whose Top lies in the dialog's bottom CommandBarSize pixels are collected into
		/// buttonsDocked and the dialog is shortened by that amount; e.g. height 300 and
		/// CommandBarSize 40 take controls with Top &gt;= 260 and leave a 260-high dialog. Zero or
		/// less hides the bar.
		/// </summary>
		private void UpdateCommandBar()
		{
			if (dialog.CommandBarSize > 0)
			{
				panelCommands.Visible = true;

				panelCommands.Height = dialog.CommandBarSize;

				ArrayList controlsToRemove = new ArrayList();

				foreach (Control c in dialog.Controls)
				{
					if (c.Top >= dialog.Height - dialog.CommandBarSize)
					{
						controlsToRemove.Add(c);
					}
				}

				foreach (Control c in controlsToRemove)
				{
					if (c is Button)
					{
						Button a = (Button) c;
						a.BackgroundType = ButtonBackgroundTypes.CommandBar;
					}
					buttonsDocked.Add(c);
				}

				dialog.Height = dialog.Height - dialog.CommandBarSize;

				ArrangeCommandButtons();
			}
			else
			{
				panelCommands.Visible = false;
			}
		}

		/// <summary>
		/// Controls already placed from the left and from the right in the current layout pass;
		/// refilled from buttonsDocked on every ArrangeCommandButtons.
		/// </summary>
		ArrayList buttonsDockedLeft = new ArrayList();
		ArrayList buttonsDockedRight = new ArrayList();
		ArrayList buttonsDocked = new ArrayList();

		/// <summary>
		/// Clears the panel and re-adds each docked control in sorted order, so repeated calls lay
		/// out from scratch.
		/// </summary>
		private void ArrangeCommandButtons()
		{
			buttonsDockedLeft.Clear();
			buttonsDockedRight.Clear();
			panelCommands.Controls.Clear();

			buttonsDocked.Sort(this);

			foreach (Control button in buttonsDocked)
			{
				AddCommand(button);
			}

			this.Invalidate();
		}
		/// <summary>
		/// The next left position is the largest Right among left-placed buttons, the next right
		/// position the smallest Left among right-placed ones, each with a 10-pixel gap. Accept and
		/// cancel go right, all others left. With a 414-wide panel and two 75-wide buttons, accept
		/// lands at 414 - 10 - 75 = 329, then cancel at 329 - 10 - 75 = 244.
		/// </summary>
		private void AddCommand(Control button)
		{
			int widthLeft = 0;
			int widthRight = panelCommands.Width;

			foreach (Control c in buttonsDockedLeft)
			{
				if (c is System.Windows.Forms.Button || c is Button)
				{
					if (c.Right > widthLeft)
					{
						widthLeft = c.Right;
					}
				}
			}

			foreach (Control c in buttonsDockedRight)
			{
				if (c is System.Windows.Forms.Button || c is Button)
				{
					if (c.Left < widthRight)
					{
						widthRight = c.Left;
					}
				}
			}

			if (button is Button)
			{
				Button a = (Button) button;
				a.BackgroundType = ButtonBackgroundTypes.CommandBar;
			}

			// Adding to the panel moves the control out of the dialog's Controls, since a Windows
			// Forms control has one parent.
			panelCommands.Controls.Add(button);

			if (dialog.AcceptButton == button
				|| dialog.CancelButton == button)
			{
				button.Left = widthRight - 10 - button.Width;
				buttonsDockedRight.Add(button);
			}
			else
			{
				button.Left = widthLeft + 10;
				buttonsDockedLeft.Add(button);
			}

			// Centers vertically; a 32-high bar and a 23-high button give 16 - 11 = 5.
			button.Top = panelCommands.Height / 2 - button.Height / 2;
		}

		/// <summary>
		/// Switches to a standard fixed dialog frame: removes the drawn caption and frame labels
		/// and moves the dialog to the client origin.
		/// </summary>
		private void SetWindowsDesignStyle()
		{
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.ControlBox = true;
			this.MinimizeBox = false;
			this.MaximizeBox = false;

			this.Controls.Remove(this.labelBottom);
			this.Controls.Remove(this.labelRight);
			this.Controls.Remove(this.labelLeft);
			this.Controls.Remove(this.panelCaption);

			dialog.Location = new System.Drawing.Point(0, 0);

			if (WindowManager.MasterForm != null) this.Icon = WindowManager.MasterForm.Icon;
		}

		/// <summary>
		/// Only the Windows2000 style changes the layout; the other listed style keeps the drawn
		/// frame.
		/// </summary>
		protected override void OnDesignStyleChanged()
		{
			WindowManager.DesignStyles style = WindowManager.DesignStyle;

			switch (style)
			{
				case WindowManager.DesignStyles.Optiplan:
					break;

				case WindowManager.DesignStyles.Windows2000:
					SetWindowsDesignStyle();
					break;
			}
		}

		/// <summary>
		/// Reads both tooltip texts from Lng, with built-in default texts as fallback, and applies
		/// them to the caption buttons.
		/// </summary>
		internal void OnLanguageChanged()
		{
			l_sHelpTooltipText = Lng.GetString("Siemens.OptiClient",
											  "DialogForm",
											  "buttonHelp.Tooltip",
											  "Ruft die Hilfe auf");

			l_sCloseTooltipText = Lng.GetString("Siemens.OptiClient",
												"DialogForm",
												"buttonClose.Tooltip",
												"Schließt das Fenster");

			toolTip.SetToolTip(cmdClose, l_sCloseTooltipText);
			toolTip.SetToolTip(cmdHelp, l_sHelpTooltipText);
		}
		#endregion

		public Dialog Dialog
		{
			get { return dialog; }
		}

		/// <summary>
		/// Press point of a title drag, in the coordinates of the control that received the press.
		/// </summary>
		private Point lastMousePos = new Point(0, 0);
	}
}
