using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Resources;

namespace Siemens.OptiClient.Forms
{
	/// <summary>
	/// Eigene Errorprovider-Komponente für das OptiClient-Runtime
	/// zur Tastatureingabeprüfung
	/// </summary>
	[System.Drawing.ToolboxBitmap(typeof(Siemens.OptiClient.Forms.ErrorProvider),"Bild")]
	[System.ComponentModel.ProvideProperty("ValidateMode",typeof(System.Windows.Forms.Control))]
	[System.ComponentModel.ProvideProperty("ErrorText",typeof(System.Windows.Forms.Control))]
	public class ErrorProvider : System.ComponentModel.Component,IExtenderProvider
	{
		/// <summary>
		/// Enumeration der Prüfmodi
		/// </summary>
		public enum ValidateModes
		{
			/// <summary>
			/// The "AndNone" modes also accept empty text, while Chars, OnlyDigits and FloatDigits
			/// reject it. None is never checked: CheckControl returns true for it.
			/// </summary>
			None
			, OnlyDigits
			, OnlyDigitsAndNone
			, FloatDigitsAndNone
			, FloatDigits
			, CharsAndNone
			, Chars
		};

		#region Member
		// enthält die benötigten Component-Member
		private System.ComponentModel.IContainer components;

		// enthält das Bild, das bei Falscheingabe angezeigt wird
		private System.Drawing.Bitmap	m_imageErrorIcon	 = null;

		// enthält die Größe des Error-Icons
		private System.Drawing.Size m_ErrorIconSize=new System.Drawing.Size(16,16);

		// enthält alle zu prüfenden Controls mit ihren Prüfmodi
		private System.Collections.Hashtable	m_colhtControlsToCheck=new Hashtable();

		// enthält Referenzen auf die angezeigten Fehler-Picture-Boxen, die danach angezeigt werden
		// ist wichtig, um sie im Bedarfsfall auch wieder entfernen zu können
		private System.Collections.Hashtable	m_colhtErrorIconsPaint=new Hashtable();

		// enthält den Offset, der durch die Positionierung im Errorprovider versehentlich angezeigt wird
		private int m_iErrorIconOffset=3;

		// referenz auf das Tooltip
		private Siemens.OptiClient.Forms.Tooltip m_tooltip;
		#endregion

		#region Konstruktor

		/// <summary>
		/// The container disposes this provider together with its other components. A null
		/// container throws at Add.
		/// </summary>
		public ErrorProvider(System.ComponentModel.IContainer container)
		{
			///
			/// Erforderlich für die Windows.Forms-Klassenkompositions-Designunterstützung
			///
			container.Add(this);
			InitializeComponent();
		}

		/// <summary>
		/// Konstruktor
		/// </summary>
		public ErrorProvider() : base()
		{
			///
			/// Erforderlich für die Windows.Forms-Klassenkompositions-Designunterstützung
			///
			InitializeComponent();
		}
		#endregion

		#region Komponentendesignerunterstützung
		/// <summary>
		/// The "Bild" resource must be a Bitmap or the cast throws. The tooltip belongs to
		/// components and is released in Dispose.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ErrorProvider));
			this.components = new System.ComponentModel.Container();
			this.m_tooltip = new Tooltip( this.components );
			m_tooltip.IsBalloon=false;
			// das Fehler-Icon laden
			m_imageErrorIcon=(System.Drawing.Bitmap)resources.GetObject("Bild");
			//Magenta ist die Transparantfarbe unsres Bildchens
			m_imageErrorIcon.MakeTransparent(Color.Magenta);

		}
		// Ressourcen bereinigen
		protected override void Dispose( bool disposing)
		{
			// Only a disposing call releases components, which holds the tooltip. The finalizer
			// path leaves managed objects alone.
			if (disposing == true)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Icon für den Fehlerfall
		/// </summary>
		[System.ComponentModel.DefaultValue(null)]
		[Description("Gibt das Icon an, was im Fehlerfall angezeigt werden soll. Es muss ein Bitmap sein")]
		[System.ComponentModel.Category("ErrorProvider")]
		public System.Drawing.Image ErrorIcon
		{
			get 
			{
				return m_imageErrorIcon;
			}
			set 
			{
				// A non-Bitmap value, including null, is ignored and the previous icon stays.
				// MakeTransparent changes the given bitmap itself, so the caller's image loses its
				// magenta too.
				if( value is Bitmap)
				{
					m_imageErrorIcon=(Bitmap)value;
					m_imageErrorIcon.MakeTransparent(Color.Magenta);
				}
			}
		}
		#endregion

		#region ExtendedPorperty

		/// <summary>
		/// gibt den Prüfmodus eines extendeten Controls zurück
		/// </summary>
		/// <param name="control">extended Control, was geprüft werden soll</param>
		/// <returns>Prüfmodus als ValidateModes</returns>
		[System.ComponentModel.DefaultValue(ValidateModes.None)]
		[Description("Gibt den Modus an, wie das Contol überprüft werden soll")]
		[System.ComponentModel.Category("ErrorProvider")]
		[System.ComponentModel.ExtenderProvidedProperty()]
		public ValidateModes GetValidateMode(Control control)
		{
			// An unregistered control reports None, which equals the DefaultValue, so the designer
			// writes nothing for it.
			if(m_colhtControlsToCheck.ContainsKey( control) == true)
			{
				// Info-Klasse, die die Werte aufnimmt
				ErrorInfo errInfo=m_colhtControlsToCheck[control] as ErrorInfo;
				return errInfo.Mode;
			}
			return ValidateModes.None;
		}

		/// <summary>
		/// setzt den Prüfmodus eines extendeten Controls
		/// </summary>
		[Description("Setzt den Modus an, wie das Contol überprüft werden soll")]
		[System.ComponentModel.Category("ErrorProvider")]
		[System.ComponentModel.ExtenderProvidedProperty()]
		public void SetValidateMode(Control control, ValidateModes mode)
		{
			// A null control is ignored.
			if(null == control)
				return;

			//ist der Modus None, dann schmeisen wir das Control raus,
			if(mode==ValidateModes.None)
				{
				// Eventhandler entfernen
				control.Leave -=new System.EventHandler(control_Leave);
				// Removing the entry also drops any error text set for this control before.
				m_colhtControlsToCheck.Remove(control);
				return;
				}
			// ansonsten setzen bzw. update.
			control.Leave +=new System.EventHandler(control_Leave);
			if(m_colhtControlsToCheck.ContainsKey( control) == true)
				{
				// Info-Klasse, die die Werte aufnimmt
				ErrorInfo errInfo=m_colhtControlsToCheck[ control] as ErrorInfo;
				errInfo.Mode=mode;
				}
			else
				m_colhtControlsToCheck.Add(control,new ErrorInfo(control,mode,""));
		}


		/// <summary>
		/// gibt den Fehlertext eines extendeten Controls zurück
		/// </summary>
		/// <param name="control">extended Control, was geprüft werden soll</param>
		/// <returns>Fehlertext as string</returns>
		[System.ComponentModel.DefaultValue("")]
		[Description("Gibt den Text an, der als Fehlermeldung angezeigt wird")]
		[System.ComponentModel.Category("ErrorProvider")]
		[System.ComponentModel.ExtenderProvidedProperty()]
		public string GetErrorText(Control control)
		{
			// An unregistered control reports "", which matches the DefaultValue.
			if(m_colhtControlsToCheck.ContainsKey( control) == true)
				{
				// Info-Klasse, die die Werte aufnimmt
				ErrorInfo errInfo=m_colhtControlsToCheck[ control] as ErrorInfo;
				return errInfo.Text;
				}
			return "";
		}

		/// <summary>
		/// setzt den Fehlertext eines extendeten Controls
		/// </summary>
		[Description("Setzt den Text an, der als Fehlermeldung angezeigt wird")]
		[System.ComponentModel.Category("ErrorProvider")]
		[System.ComponentModel.ExtenderProvidedProperty()]
		public void SetErrorText(Control control, string text)
		{
			if(null == control)
				return;

			// An unknown control is registered with mode None, so the text is kept until a mode is
			// set. No Leave handler is attached here, and a None entry always passes its check.
			if(m_colhtControlsToCheck.ContainsKey( control) == true)
				{
				// Info-Klasse, die die Werte aufnimmt
				ErrorInfo errInfo=m_colhtControlsToCheck[ control] as ErrorInfo;
				errInfo.Text=text;
				}
			else
				m_colhtControlsToCheck.Add(control,new ErrorInfo(control,ValidateModes.None,text));
		}


		public void ValidateAll()
		{
			ErrorInfo errorInfo;
			// None entries are checked as well and always pass. An icon raised by SetError, which
			// sets None, is removed here again.
			foreach(DictionaryEntry entry in m_colhtControlsToCheck)
			{
				errorInfo=entry.Value as ErrorInfo;
				if(CheckControl(errorInfo.Control.Text, errorInfo.Mode) == true)
					{
					// Error-Icon nicht anzeigen
					PaintErrorIcon(errorInfo.Control,errorInfo.Text,false);
					}
				else
					{
					// Error-Icon anzeigen
					PaintErrorIcon(errorInfo.Control,errorInfo.Text,true);
					}
			}
		}

		/// <summary>
		/// Returns true for a control that is not registered.
		/// </summary>
		public bool ValidateControl(System.Windows.Forms.Control control)
		{
			bool bValide=true;
			// das Control steht in der Liste der zu prüfenden
			if(m_colhtControlsToCheck.ContainsKey( control) == true)
			{
				ErrorInfo err=(ErrorInfo)m_colhtControlsToCheck[control];
				// prüfen ob das Control zulässig ist
				if(CheckControl(err.Control.Text, err.Mode) == true)
					{
					// Error-Icon nicht anzeigen
					PaintErrorIcon(control,err.Text,false);
					}
				else
					{
					// Error-Icon anzeigen
					PaintErrorIcon(control,err.Text,true);
					bValide=false;
					}
			}
			return bValide;
		}

		/// <summary>
		/// Acts only on registered controls and silently ignores any other.
		/// </summary>
		public void SetError(System.Windows.Forms.Control control, string text)
		{
			// das Control steht in der Liste der zu prüfenden
			if(m_colhtControlsToCheck.ContainsKey( control) == true)
			{
				if(null==text ||text.Equals(""))
				{
					// Unregistering drops the mode as well, so later Leave checks find no entry
					// for this control.
					m_colhtControlsToCheck.Remove(control);
					// Error-Icon nicht anzeigen
					PaintErrorIcon(control,null,false);
				}
				else
				{
					ErrorInfo err=m_colhtControlsToCheck[control] as ErrorInfo;
					err.Text=text;
					// With mode None the next Leave or ValidateAll check passes and removes the
					// icon again.
					err.Mode=ValidateModes.None;
					// If an icon is already shown it stays, and its tooltip keeps the old text.
					// PaintErrorIcon does nothing while an icon exists.
					PaintErrorIcon(control,text,true);
				}
			}
		}

		#endregion

		#region Interface EventHandler

		/// <summary>
		/// wird von der Extender-Property-Eigenschaft aufgerufen, es wird überprüft ob eine Tetbox erweitert wird,
		/// nur dann wird diese auch zurückgegeben
		/// </summary>
		/// der Extendee muss ein TextBox Derivat sein
		bool IExtenderProvider.CanExtend(object extendee)
		{
			// Restricted to TextBox and derived types because control_Leave casts the sender to
			// TextBox.
			if(extendee is System.Windows.Forms.TextBox)
				return true;
			return false;
		}
		#endregion

		#region Methoden

		/// <summary>
		/// prüft die Position des zu prüfenden Controls unter Berücksichtigung
		/// der ZOrder-Position
		/// </summary>
		/// <param name="control">Referenz auf Control, was geprüft werden soll</param>
		/// <returns>Position des zu zeigenden ErrorIcons</returns>
		private System.Drawing.Point GetLocation(System.Windows.Forms.Control control)
		{
			Point p=Point.Empty;
			if(null!=control)
			{
				// Both branches give top + (height - 16) / 2, which centres the icon vertically.
				// For height 20: -(16-20)/2 = +2. For height 12: (12-16)/2 = -2. The icon sits 3
				// pixels right of the control. A null control yields Point.Empty.
				if(control.Height <= this.m_ErrorIconSize.Height)
				{
					int iDiff=control.Height-m_ErrorIconSize.Height;
					p= new System.Drawing.Point(control.Right + this.m_iErrorIconOffset,control.Top + iDiff/2 );
				}
				else
				{
					int iDiff=m_ErrorIconSize.Height - control.Height;
					p= new System.Drawing.Point(control.Right + this.m_iErrorIconOffset,control.Top - iDiff/2 );
				}
			}
			return p;
		}

		/// <summary>
		/// prüft das als extended Property belegte Control
		/// </summary>
		private void control_Leave(object sender, System.EventArgs e)
		{
			// Senders without an entry are ignored, for example after SetError has unregistered
			// them.
			if(m_colhtControlsToCheck.ContainsKey(sender))
				{
				// Relies on CanExtend allowing only TextBox types.
				System.Windows.Forms.TextBox control=sender as System.Windows.Forms.TextBox;
				ErrorInfo err=(ErrorInfo)m_colhtControlsToCheck[sender];
				// prüfen ob das Control zulässig ist
				if(CheckControl(control.Text, err.Mode)==true)
					{
					// Error-Icon nicht anzeigen
					PaintErrorIcon((System.Windows.Forms.Control)sender,err.Text,false);
					}
				else
					{
					// Error-Icon anzeigen
					PaintErrorIcon((System.Windows.Forms.Control)sender,err.Text,true);
					}
				}
		}

		/// <summary>
		/// prüft den Text laut der Gültigkeitsverordnung
		/// </summary>
		/// <param name="text">zu prüfender Text</param>
		/// <param name="mode">Prüfmodus </param>
		private bool CheckControl(string text, ValidateModes mode)
		{
			bool bResult=true;
			// None and any unlisted mode fall through to true.
			switch(mode)
			{
				case ValidateModes.CharsAndNone:
				case ValidateModes.Chars:
					// Chars needs at least one character. Every character must satisfy
					// Char.IsLetter, so digits, spaces and punctuation fail.
					if(text.Equals("") && mode==ValidateModes.Chars)
						bResult=false;
					else 
					{
						for (int i=0; i<text.Length; i++)
						{
							if(!Char.IsLetter(text,i))
							{
								bResult=false;
								break;
							}
						}
					}
					break;
				case ValidateModes.OnlyDigits:
				case ValidateModes.OnlyDigitsAndNone:
					try
					{
						// bei OnlyDigitsAndNone ist der Leerstring zulässig
						if(!text.Equals("") || mode!=ValidateModes.OnlyDigitsAndNone)
							int.Parse(text);
					}
					catch
					{
						bResult=false;
					}
					break;
				case ValidateModes.FloatDigitsAndNone:
				case ValidateModes.FloatDigits:
					try
					{
						// bei FloatDigitsAndNone ist der Leerstring zulässig
						if(!text.Equals("") || mode!=ValidateModes.FloatDigitsAndNone)
							float.Parse(text);
					}
					catch
					{
						bResult=false;
					}
					break;
			}
			return bResult;
		}



		/// <summary>
		/// Zeichnet in Abhängigkeit ein Error-Bitmap über das geprüfte Control
		/// aber nur falls es auch existiert
		/// </summary>
		/// <param name="control">Referenz auf das Control, was geprüft werden soll</param>
		/// <param name="errorText">Tooltiptext, der gezeigt werden soll</param>
		/// <param name="paint">ob gezeichnet oder gelöscht werden soll</param>
		private void PaintErrorIcon(System.Windows.Forms.Control control, string errorText, bool paint)
		{
			// At most one icon per control. Repeated calls with paint true leave the existing icon
			// and its tooltip unchanged.
			if(paint)
			{
				// das Icon ist angezeigt, dann nichts machen
				if(false==m_colhtErrorIconsPaint.ContainsKey(control))
				{
					// ansonsten Error-Icon packen
					Point location = GetLocation(control);
					PictureBox control1=new System.Windows.Forms.PictureBox();
					control1.Image = this.m_imageErrorIcon;
					control1.SizeMode =System.Windows.Forms.PictureBoxSizeMode.StretchImage;
					control1.Bounds=new System.Drawing.Rectangle(location,m_ErrorIconSize);
					this.m_tooltip.SetToolTip(control1,errorText);

					// The icon goes into the control's parent, so the control must have a parent.
					// GetLocation works in that parent's coordinates.
					control.Parent.Controls.Add(control1);
					// Kept so the icon can be found and removed when the control passes.
					m_colhtErrorIconsPaint.Add(control,control1);
				}
			}
			else
			{
				if(m_colhtErrorIconsPaint.ContainsKey(control))
				{
					PictureBox control1 =m_colhtErrorIconsPaint[control] as PictureBox;
					m_colhtErrorIconsPaint.Remove(control);
					control.Parent.Controls.Remove(control1);
				}
			}
	}
		#endregion
		
		/// <summary>
		/// Info-Klasse, die einem Control zugeordnet wird, enthält die zur Prüfung notwendigen Informationen
		/// </summary>
		private class ErrorInfo
		{
			#region Konstruktor
			/// <summary>
			/// Holds the checked control, its error text and its mode. Text defaults to "" when
			/// constructed elsewhere without one.
			/// </summary>
			public ErrorInfo(System.Windows.Forms.Control control, ValidateModes mode, string errorText)
			{
				Control=control;
				Text=errorText;
				Mode=mode;
			}
			#endregion
			
			#region Member
			public Control Control;
			public string Text="";
			public ValidateModes Mode;
			#endregion
		}
	}
}
