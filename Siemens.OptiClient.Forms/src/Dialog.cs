using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Siemens.OptiClient.Runtime;
using Siemens.Runtime;
using Siemens.Windows.Forms;


namespace Siemens.OptiClient.Forms
{
	/// <summary>
	/// Represents a dialog, e.g. an <see cref="Inputbox"/> or a <see cref="Selectionbox"/>.
	/// </summary>
	/// <remarks>
	/// A dialog can be displayed directly with the methods <see cref="ShowDialog()"/> or <see cref="Show()"/>.
	/// Also it can be displayed on an Manager.
	/// </remarks>
	[LngSection(true), LngText("Text")]
	public class Dialog : ExtendedUserControl
	{
		#region Member

		/// <summary>
		/// Must stay equal to the DefaultValue attribute on CommandBarSize, or the designer
		/// serializes the default as if it were set.
		/// </summary>
		private int commandBarSize = 36;
		private IContainer components = null;
		private bool showCloseButton = true;
		private bool showHelpButton = true;
		/// <summary>
		/// Must stay equal to DefaultValue("") on Text, for the same designer reason.
		/// </summary>
		private string text = "";
		private DialogResult dialogResult;
		private IButtonControl acceptButton;
		private IButtonControl cancelButton;
		private bool showInTaskbar;
		private Icon icon;
		private bool keyPreview;
		#endregion

		#region Events
		/// <summary>
		/// Occurs when the value of the <see cref="DialogResult"/> property changes.
		/// </summary>
		public event EventHandler DialogResultChanged;
		/// <summary>
		/// Occurs when the dialog is activated.
		/// </summary>
		public event EventHandler Activated;
		/// <summary>
		/// Occurs when the dialog loses focus and is not the active dialog.
		/// </summary>
		public event EventHandler Deactivate;
		/// <summary>
		/// Occurs when the value of the <see cref="AcceptButton"/> property changes.
		/// </summary>
		public event EventHandler AcceptButtonChanged;
		/// <summary>
		/// Occurs when the value of the <see cref="CancelButton"/> property changes.
		/// </summary>
		public event EventHandler CancelButtonChanged;
		/// <summary>
		/// Occurs if the dialog is closed.
		/// </summary>
		public event EventHandler CloseInvoked;
		/// <summary>
		/// Occurs before the dialog is closed.
		/// </summary>
		public event CancelEventHandler Closing;
		/// <summary>
		/// Occurs when the value of the <see cref="ShowInTaskbar"/> property changes.
		/// </summary>
		public event EventHandler ShowInTaskbarChanged;
		/// <summary>
		/// Occurs when the value of the <see cref="Icon"/> property changes.
		/// </summary>
		public event EventHandler IconChanged;
		/// <summary>
		/// Occurs when the value of the <see cref="KeyPreview"/> property changes.
		/// </summary>
		public event EventHandler KeyPreviewChanged;
		/// <summary>
		/// Occurs when the value of the <see cref="ShowCloseButton"/> property changes.
		/// </summary>
		public event EventHandler ShowCloseButtonChanged;
		/// <summary>
		/// Occurs when the value of the <see cref="ShowHelpButton"/> property changes.
		/// </summary>
		public event EventHandler ShowHelpButtonChanged;
		#endregion

		#region Constructor/Destructor
		/// <summary>
		/// Creates a new dialog.
		/// </summary>
		public Dialog()
		{
			// Apply the current schema once now, so the tooltip colour is right even before the
			// first change.
			OptiClientSchema.Changed += new OptiClientSchemaEventHandler(OptiClientSchema_Changed);
			OptiClientSchema_Changed(new EventArgs());

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Cleans up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				// A new delegate with the same target and method compares equal, so this removes
				// the handler added in the constructor.
				OptiClientSchema.Changed -= new OptiClientSchemaEventHandler(OptiClientSchema_Changed);
				if(components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Implementation

		/// <summary>
		/// Executes the <see cref="OnCloseInvoked"/> method.
		/// </summary>
		protected void Close()
		{
			// Set the flag before raising CloseInvoked, so that form_Closed, which runs when the
			// window then closes, does not raise it a second time.
			m_bCloseInvokeFired = true;
			OnCloseInvoked(new EventArgs());
		}
		/// <summary>
		/// Executes the <see cref="OnCloseInvoked"/> method.
		/// </summary>
		/// <param name="dialogResult">The value of the <see cref="DialogResult"/> property.</param>
		protected void Close(DialogResult dialogResult)
		{
			// The result is stored first, so CloseInvoked handlers already see it.
			this.DialogResult = dialogResult;
			Close();
		}

		/// <summary>
		/// Called after the <see cref="DialogForm"/> has been shown.
		/// </summary>
		protected virtual void OnFormShown(EventArgs e)
		{
		}

		/// <summary>
		/// Raises the <see cref="CloseInvoked"/> event.
		/// </summary>
		protected virtual void OnCloseInvoked(EventArgs e)
		{
			if(CloseInvoked != null)
				CloseInvoked(this, e);
		}
		/// <summary>
		/// Raises the <see cref="Closing"/> event.
		/// </summary>
		protected internal virtual void OnClosing(CancelEventArgs e)
		{
			if(Closing != null)
				Closing(this, e);
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets or sets the <see cref="System.Windows.Forms.DialogResult"/> of the dialog. This is
		/// the value that is returned from <see cref="ShowDialog()"/>
		/// </summary>
		[DefaultValue(DialogResult.None)]
		public DialogResult DialogResult
		{
			get {return this.dialogResult;}
			set
			{
				// Raises the change event even when the value is unchanged. The same applies to
				// the other property setters.
				this.dialogResult = value;
				OnDialogResultChanged(new EventArgs());
			}
		}
		/// <summary>
		/// Raises the <see cref="DialogResultChanged"/> event.
		/// </summary>
		protected virtual void OnDialogResultChanged(EventArgs e)
		{
			if(DialogResultChanged != null)
				DialogResultChanged(this, e);
		}
		/// <summary>
		/// Gets or sets the <see cref="IButtonControl"/>
		///  that is clicked when the user presses ENTER.
		/// </summary>
		[DefaultValue(null)]
		public IButtonControl AcceptButton
		{
			get {return this.acceptButton;}
			set
			{
				this.acceptButton = value;
				OnAcceptButtonChanged(new EventArgs());
			}
		}
		/// <summary>
		/// Raises the <see cref="AcceptButtonChanged"/> event.
		/// </summary>
		protected virtual void OnAcceptButtonChanged(EventArgs e)
		{
			if(AcceptButtonChanged != null)
				AcceptButtonChanged(this, e);
		}
		/// <summary>
		/// Gets or sets the <see cref="IButtonControl"/> that is clicked when the user presses ESC.
		/// </summary>
		[DefaultValue(null)]
		public IButtonControl CancelButton
		{
			get {return this.cancelButton;}
			set
			{
				this.cancelButton = value;
				OnCancelButtonChanged(new EventArgs());
			}
		}
		/// <summary>
		/// Raises the <see cref="CancelButtonChanged"/> event.
		/// </summary>
		protected virtual void OnCancelButtonChanged(EventArgs e)
		{
			if(CancelButtonChanged != null)
				CancelButtonChanged(this, e);
		}
		/// <summary>
		/// Gets or sets the text of the <see cref="DialogForm"/>.
		/// </summary>
		[DefaultValue("")]
		[Browsable(true)]
		public override string Text
		{
			get {return this.text;}
			set
			{
				this.text = value;
				// Also pushed to the base, so base TextChanged handling and painting stay in step.
				// The getter reads only the field.
				base.Text = value;
				OnTextChanged(new EventArgs());
			}
		}
		/// <summary>
		/// Gets or sets a value specifying whether this dialog be displayed in the Windows taskbar.
		/// </summary>
		[DefaultValue(false)]
		public bool ShowInTaskbar
		{
			get {return this.showInTaskbar;}
			set
			{
				this.showInTaskbar = value;
				OnShowInTaskbarChanged(new EventArgs());
			}
		}
		/// <summary>
		/// Raises the <see cref="ShowInTaskbarChanged"/> event.
		/// </summary>
		protected virtual void OnShowInTaskbarChanged(EventArgs e)
		{
			if(ShowInTaskbarChanged != null)
				ShowInTaskbarChanged(this, e);
		}
		/// <summary>
		/// Gets of sets the <see cref="System.Drawing.Icon"/> of the dialog.
		/// </summary>
		[DefaultValue(null)]
		public Icon Icon
		{
			get {return this.icon;}
			set
			{
				this.icon = value;
				OnIconChanged(new EventArgs());
			}
		}
		/// <summary>
		/// Raises the <see cref="IconChanged"/> event.
		/// </summary>
		protected virtual void OnIconChanged(EventArgs e)
		{
			if(IconChanged != null)
				IconChanged(this, e);
		}
		/// <summary>
		/// Gets or sets a value indicating whether key press events of the <see cref="Dialog"/>
		/// should be forwarded to the underlying <see cref="DialogForm"/>.
		/// </summary>
		[DefaultValue(false)]
		public bool KeyPreview
		{
			get {return this.keyPreview;}
			set
			{
				this.keyPreview = value;
				OnKeyPreviewChanged(new EventArgs());
			}
		}
		/// <summary>
		/// Raises the <see cref="KeyPreviewChanged"/> event.
		/// </summary>
		protected virtual void OnKeyPreviewChanged(EventArgs e)
		{
			if(KeyPreviewChanged != null)
				KeyPreviewChanged(this, e);
		}
		/// <summary>
		/// Gets or sets a value indicationg the height in pixels of the command bar on the <see cref="DialogForm"/>.
		/// </summary>
		[DefaultValue(36)]
		public int CommandBarSize
		{
			get {return this.commandBarSize;}
			// No change event here. The value is read when a form is built, so later changes do
			// not affect a form already created.
			set {this.commandBarSize = value;}
		}
		/// <summary>
		/// Gets or sets a value indicating whether the close button is visible.
		/// </summary>
		[DefaultValue(true)]
		public bool ShowCloseButton
		{
			get {return this.showCloseButton;}
			set
			{
				this.showCloseButton = value;
				OnShowCloseButtonChanged(new EventArgs());
			}
		}
		/// <summary>
		/// Raises the <see cref="ShowCloseButtonChanged"/> event.
		/// </summary>
		protected virtual void OnShowCloseButtonChanged(EventArgs e)
		{
			if(ShowCloseButtonChanged != null)
				ShowCloseButtonChanged(this, e);
		}
		/// <summary>
		/// Gets or sets a value indicating whether the help button is visible.
		/// </summary>
		[DefaultValue(true)]
		public bool ShowHelpButton
		{
			get {return this.showHelpButton;}
			set
			{
				this.showHelpButton = value;
				OnShowHelpButtonChanged(new EventArgs());
			}
		}
		/// <summary>
		/// Raises the <see cref="ShowHelpButtonChanged"/> event.
		/// </summary>
		protected virtual void OnShowHelpButtonChanged(EventArgs e)
		{
			if(ShowHelpButtonChanged != null)
				ShowHelpButtonChanged(this, e);
		}
		#endregion

		#region Methods
		/// <summary>
		/// Invokes the <see cref="OnKeyDown"/> method. This method is called from <see cref="DialogForm"/>.
		/// </summary>
		/// <param name="e">A <see cref="KeyEventArgs"/> that 
		/// contains the event data.
		/// </param>
		internal void PerformKeyDown(KeyEventArgs e)
		{
			// Lets DialogForm forward keys, so KeyDown handlers on this control run even while
			// focus is inside the form.
			OnKeyDown(e);
		}
		internal void PerformShowHelp()
		{
			// The help button and F1 of the DialogForm raise HelpRequested on this control.
			OnHelpRequested(new HelpEventArgs(System.Windows.Forms.Cursor.Position));
		}
		/// <summary>
		/// Invokes the <see cref="OnKeyPress"/> method. This method is called from <see cref="DialogForm"/>.
		/// </summary>
		/// <param name="e">A <see cref="KeyPressEventArgs"/> that 
		/// contains the event data.
		/// </param>
		internal void PerformKeyPress(KeyPressEventArgs e)
		{
			OnKeyPress(e);
		}
		/// <summary>
		/// Invokes the <see cref="OnKeyUp"/> method. This method is called from <see cref="DialogForm"/>.
		/// </summary>
		/// <param name="e">A <see cref="KeyEventArgs"/> that 
		/// contains the event data.
		/// </param>
		internal void PerformKeyUp(KeyEventArgs e)
		{
			OnKeyUp(e);
		}

		/// <summary>
		/// Replaced by every CreateForm, ShowDialog and Run call. Handlers on a previous form stay
		/// attached to it.
		/// </summary>
		private DialogForm m_dialogForm;

		/// <summary>
		/// Creates the <see cref="DialogForm"/> and returns it.
		/// </summary>
		/// <returns></returns>
		public Siemens.Windows.Forms.Form CreateForm()
		{
			m_dialogForm = new DialogForm(this);
			// Only Shown is hooked here. Activated, Deactivate and form_Closed are not wired for
			// forms created by this method.
			m_dialogForm.Shown += new System.EventHandler(DialogForm_Shown);

			Screen scr = Screen.FromPoint(System.Windows.Forms.Cursor.Position);
			Rectangle rect = scr.WorkingArea;
			Point  location = new Point(rect.Left+scr.WorkingArea.Width / 2, scr.WorkingArea.Top+scr.WorkingArea.Height / 2);

			// Centres using this control's Width and Height, not the form's size.
			m_dialogForm.Location = new Point(location.X - Width / 2, location.Y - Height / 2);

			// Reset for each new form, so the next close is reported again.
			m_bCloseInvokeFired = false;
			return m_dialogForm;
		}

		/// <summary>
		/// Shows the <see cref="DialogForm"/> as an child window.
		/// </summary>
		public System.Windows.Forms.Form Show()
		{
			System.Windows.Forms.Form form = CreateForm();
			WindowManager.ShowDialog(form);
			return form;
		}
		/// <summary>
		/// Shows the <see cref="DialogForm"/> as a modal window.
		/// </summary>
		/// <returns></returns>
		public DialogResult ShowDialog()
		{
			return ShowDialog(null);
		}

		/// <summary>
		/// Shows the <see cref="Dialog"/> as a modal dialog with the specified owner.
		/// </summary>
		/// <param name="owner">A <see cref="IWin32Window"/> that represents the owner of the modal dialog.</param>
		/// <returns>One of the <see cref="DialogResult"/> values.</returns>
		public DialogResult ShowDialog(IWin32Window owner)
		{
			m_dialogForm = new DialogForm(this);
			m_dialogForm.Closed += new System.EventHandler(form_Closed);
			m_dialogForm.Activated += new System.EventHandler(form_Activated);
			m_dialogForm.Deactivate += new System.EventHandler(form_Deactivate);
			m_dialogForm.Shown += new System.EventHandler(DialogForm_Shown);
			// Reset for each showing, so the next close is reported again.
			m_bCloseInvokeFired = false;


			// This is only a starting point. The Inputbox loop below shifts it, and
			// DialogForm_Shown keeps it on screen.
			m_dialogForm.Location = m_dialogForm.PointToClient(System.Windows.Forms.Control.MousePosition);

			foreach(Control control in m_dialogForm.Controls)
			{
				Inputbox inputbox = control as Inputbox;
				if(inputbox != null)
				{
					foreach(Control inputboxControl in inputbox.Controls)
					{
						bool bContinue = false;

						Textbox textbox = inputboxControl as Textbox;
						if(textbox != null)
						{
							// Position der TextBox berechnen:
							Point curScreenLocation = m_dialogForm.PointToScreen(textbox.Location);

							// Dialog relativ zum Mauszeiger positionieren:
							m_dialogForm.Left -= curScreenLocation.X - m_dialogForm.Left+10;		
							// Moves the form so the first Textbox of an Inputbox sits just below
							// and right of the start point. Example: Left 100 and a textbox at
							// screen X 130 gives Left -= (130 - 100) + 10, so Left becomes 60. Top
							// also subtracts the textbox height.
							m_dialogForm.Top  -= curScreenLocation.Y - m_dialogForm.Top+textbox.Height+10;
							bContinue = true;
							break;
						}

						if(bContinue)
							break;
					}
				}
			}

			// With no owner, Form.ShowDialog() uses the currently active window as owner.
			if(owner != null)
			{
				Siemens.Diagnostics.Trace.WriteLine("Showing the dialog under the " + owner.ToString() + " as owner.", "DIALOG");
				return m_dialogForm.ShowDialog(owner);
			}
			else
			{
				Siemens.Diagnostics.Trace.WriteLine("Showing the dialog without owner.", "DIALOG");
				return m_dialogForm.ShowDialog();
			}
		}
		/// <summary>
		/// Shows the <see cref="DialogForm"/> as modal dialog and activates the message loop.
		/// </summary>
		public void Run()
		{
			m_dialogForm = new DialogForm(this);
			CenterForm(m_dialogForm, null);
			// Blocks until the form closes. No event handlers are hooked, so DialogForm_Shown does
			// not run, and neither does Activated, Deactivate or CloseInvoked.
			System.Windows.Forms.Application.Run(m_dialogForm);
		}

		/// <summary>
		/// Centers the form on the working area of the screen that contains the mouse cursor.
		/// </summary>
		/// <param name="form">The form to position.</param>
		/// <param name="owner">The dialogs owner.</param>
		private void CenterForm(System.Windows.Forms.Form form, IWin32Window owner)
		{
			Point center;
			Screen scr = Screen.FromPoint(System.Windows.Forms.Cursor.Position);
			Rectangle rect = scr.WorkingArea;

			center = new Point(rect.Left+scr.WorkingArea.Width / 2, scr.WorkingArea.Top+scr.WorkingArea.Height / 2);

			// Width and Height are this control's size, used as the form's expected size.
			form.Location = new Point(center.X-Width/2, center.Y-Height/2);
		}

		private void OptiClientSchema_Changed(EventArgs e)
		{
			base.ToolTipBackColor = OptiClientSchema.BackColorActive;
		}
		
		#endregion

		private void InitializeComponent()
		{
			// Dialog
			// 
			this.DockPadding.All = 2;
			this.Name = "Dialog";
			this.Size = new System.Drawing.Size(480, 488);
		}

		private void DialogForm_Shown(object sender, EventArgs e)
		{
			// Den Dialog an die rechte Seite des Controls "attachen":
			Screen scr = Screen.FromPoint(m_dialogForm.Location);
			// Clamps in two steps: the left edge first, then the right edge. If the form is wider
			// than the working area, the right edge wins. Example: area 0..1920, Left 1800 and
			// Width 480 give Right 2280, so Left becomes 1920 - 480 = 1440.
			m_dialogForm.Left = Math.Max(scr.WorkingArea.Left, m_dialogForm.Left);
			m_dialogForm.Left = Math.Min(scr.WorkingArea.Right, m_dialogForm.Right)-m_dialogForm.Width;
			// Same clamp vertically. The bottom edge wins over the top when the form is taller
			// than the area.
			m_dialogForm.Top  = Math.Max(scr.WorkingArea.Top,  m_dialogForm.Top);
			m_dialogForm.Top  = Math.Min(scr.WorkingArea.Bottom, m_dialogForm.Bottom)-m_dialogForm.Height;

			// Called after clamping, so subclasses see the final position.
			OnFormShown(e);

			// FindForm on a Form returns the form itself, so this repaints the whole window after
			// the subclass hook.
			System.Windows.Forms.Form f = m_dialogForm.FindForm();
			if(f != null)
				f.Invalidate();
		}
	
		private bool m_bCloseInvokeFired = false;

		/// <summary>
		/// Hides the dialog.
		/// </summary>
		public void HideForm()
		{
			if(m_dialogForm != null)
				// WindowManager.RemoveDialog überschreibt nocheinmal die Handler, deshalb über den Hide gehen!
				m_dialogForm.Visible = false;

		}


		private void form_Closed(object sender, EventArgs e)
		{
			// Hier erhalte ich eine Mitteilung der Form, dass der Exit-Button gedrückt wurde

			if(m_bCloseInvokeFired==false)
				Close();			
		}
	
		private void form_Activated(object sender, EventArgs e)
		{
			OnActivated(e);
		}
		
		private void form_Deactivate(object sender, EventArgs e)
		{
			OnDeactivate(e);
		}

		/// <summary>
		/// Raises the <see cref="Activated"/> event.
		/// </summary>
		public virtual void OnActivated(EventArgs e)
		{
			if(Activated != null)
				Activated(this, e);
		}

		/// <summary>
		/// Raises the <see cref="Deactivate"/> event.
		/// </summary>
		public virtual void OnDeactivate(EventArgs e)
		{
			if(Deactivate != null)
				Deactivate(this, e);
		}


		/// <summary>
		/// Call OnLanguageChanged on the underlaying form.
		/// This notifies them migh refresh their LNG texts
		/// </summary>
		protected void OnLanguageChanged()
		{
			// Does nothing until a form has been created.
			if (m_dialogForm != null)
				m_dialogForm.OnLanguageChanged();			
		}

	}

}
