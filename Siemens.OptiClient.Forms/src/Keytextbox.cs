using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using Siemens.Diagnostics;
using Siemens.Runtime;

namespace Siemens.OptiClient.Forms
{
	/// <summary>
	/// Derived edit control used to display texts of keyboard events, containing
	/// key names.
	/// </summary>
	public class Keytextbox : Siemens.OptiClient.Forms.Textbox {
		#region Member
		// enthält den gespeicherten Cancel-Button des Formulars
		private System.Windows.Forms.IButtonControl m_buttonCancel;
		/// <summary>
		/// The last accepted key. It becomes None after Back or Delete, and is never overwritten by
		/// a key that yields no name.
		/// </summary>
		private System.Windows.Forms.Keys m_eKey;
		private bool m_bSupportNumPad;
		private bool m_bSupportShiftedLetters;
		/// <summary>
		/// Unshifted letters and digits are accepted by default. Shifted letters and NumPad keys
		/// are not.
		/// </summary>
		private bool m_bSupportUnshiftedLetters=true;
		private System.Windows.Forms.Form m_formOwner;

		/// <summary>
		/// Resolved once when the type is first used. A later language change does not update these
		/// names.
		/// </summary>
		static private string l_sCTRL=Lng.GetString("Siemens.OptiClient","Forms", "CTRL_HotKeyName", "Ctrl");
		static private string l_sAlt=Lng.GetString("Siemens.OptiClient","Forms", "ALT_HotKeyName", "Alt");
		static private string l_sShift=Lng.GetString("Siemens.OptiClient","Forms", "SHIFT_HotKeyName", "Shift");
		static private string l_sNum=Lng.GetString("Siemens.OptiClient","Forms", "NUM_HotKeyName", "Num");
		#endregion
		#region Konstruktor
		/// <summary>
		/// Konstruktor der Keytextbox.
		/// </summary>
		public Keytextbox() {
		}
		#endregion
		#region Eigenschaften


		/// <summary>
		/// Gibt an, ob die NumPad-Tasten (UMSCHALT + 0-9) unterstützt werden.
		/// </summary>
		[Browsable(true)]
		[Category("Verhalten")]
		[Description("Gibt an, ob NumPad in Kombination mit der Shifttaste unterstützt werden.")]
		public bool SupportNumPad {
			get { return m_bSupportNumPad; }
			set { m_bSupportNumPad=value; }
		}


		/// <summary>
		/// Gibt an, ob Buchstaben unterstützt werden, wenn die Shifttaste gekoppelt wird.
		/// </summary>
		[Browsable(true)]
		[Category("Verhalten")]
		[Description("Gibt an, ob Buchstaben in Kombination mit der Shifttaste unterstützt werden.")]
		public bool SupportShiftedLetters {
			get { return m_bSupportShiftedLetters; }
			set { m_bSupportShiftedLetters=value; }
		}

		/// <summary>
		/// Indicates wether unshifted letter keys ("A" for  "Shift" + "A") are supported.
		/// </summary>
		[Browsable(true)]
		[Description("Gibt an, ob Buchstaben unterstützt werden.")]
		[Category("Verhalten")]
		public bool SupportUnshiftedLetters {
			get { return m_bSupportUnshiftedLetters; }
			set { m_bSupportUnshiftedLetters=value; }
		}

		/// <summary>
		/// Gibt den Text des dargestellten Keys bzw. leeren String zurück.
		/// </summary>
		[Browsable(true)]
		[Description("Gibt den Text zurück. Er kann NICHT direkt gesetzt werden, nur über die Key Eigenschaft.")]
		[Category("Darstellung")]
		public override string Text {
			// The shown text always comes from Key2String, written through base.Text in Key and
			// OnKeyDown.
			get {
				return base.Text;
			}
		}

		/// <summary>
		/// Gibt die Keydaten des dargestellten Keys bzw. 'Keys.None' zurück.
		/// </summary>
		[Browsable(true)]
		[Description("Keydata des dargestellten Keys")]
		[Category("Darstellung")]
		public Keys Key {
			get { return m_eKey; }
			set {
				// The text is replaced even when the key yields "", but m_eKey changes only for a
				// named key. Key can then keep its old value while Text is empty.
				base.Text=Key2String((int)value, m_bSupportShiftedLetters, m_bSupportUnshiftedLetters, m_bSupportNumPad);
				if(!this.Text.Equals("")) {
					m_eKey=value;
				}
			}
		}

		#endregion



		#region Methoden
		/// <summary>
		/// Gibt eine integer Keyzahl als String zurück.
		/// Keyzahlen ohne Bedeutung werden als "" zurückgegeben.
		/// </summary>
		/// <param name="iKey">Keyzahl.</param>
		/// <returns>Name des Keys bzw. leerer String.</returns>
		public static string KeyToString(int iKey) {
			// All support flags are on, but Alt+F4 and unnamed keys still give "".
			return Key2String(iKey, true, true, true);
		}

		/// <summary>
		/// Zeigt den String des angegebenen Keys an.
		/// </summary>
		/// <param name="iKey">Der anzuzeigende (virtuelle) Key.</param>
		/// <returns>String des Keys.</returns>
		private static string Key2String(int iKey, bool bSupportShiftedLetters, bool bSupportUnshiftedLetters, bool bSupportNumPad) {
		  // iKey is key data: the key code plus Shift (65536), Control (131072) and Alt (262144)
		  // flags. Only one modifier name is written, with Ctrl first, then Alt, then Shift.
		  System.Windows.Forms.Keys	key=(System.Windows.Forms.Keys)iKey;
		  string	  sString="";

		  // Checks only the Alt flag and the key code, so Ctrl+Alt+F4 is rejected as well.
		  if((key & System.Windows.Forms.Keys.Alt)==System.Windows.Forms.Keys.Alt && (key & System.Windows.Forms.Keys.KeyCode)==System.Windows.Forms.Keys.F4) {
			// Alt-F4 ist nicht erlaubt! Wird mit "" zurückgegeben.
			return("");
		  }

		  // handelt es sich um eine Shift,- Alt- oder CtrlKombination
		  if((key & System.Windows.Forms.Keys.Control)==System.Windows.Forms.Keys.Control
			|| (key & System.Windows.Forms.Keys.Alt)==System.Windows.Forms.Keys.Alt
			|| (key & System.Windows.Forms.Keys.Shift)==System.Windows.Forms.Keys.Shift) {
			// Ist auch Ctrl dabei, dann gilt diese Kombination
			if((key & System.Windows.Forms.Keys.Control)==System.Windows.Forms.Keys.Control) {
			  sString=sString + l_sCTRL + "+";
			  // Only the Control flag is removed. Ctrl+Shift+A = 131072+65536+65 = 196673 becomes
			  // 65601, which matches no range below and so gives "".
			  key=(System.Windows.Forms.Keys)(iKey-131072); 	// Ctrl-Flag löschen 
			}
			// Ist auch Alt dabei, dann gilt diese Kombination
			else if((key & System.Windows.Forms.Keys.Alt)==System.Windows.Forms.Keys.Alt) {
			  sString=sString + l_sAlt + "+";
			  key=(System.Windows.Forms.Keys)(iKey-262144);		// Alt-Flag löschen 
			}
			else {
			  sString=sString + l_sShift + "+";
			  key=(System.Windows.Forms.Keys)(iKey-65536); // Shift-Flag löschen 
			  // 48..57 are the digits and 65..90 the letters A to Z. With Shift they need both
			  // letter flags.
			  if(((int)key>=48 && (int)key<=57) || ((int)key>=65 && (int)key<=90) ) {
				if(!bSupportShiftedLetters || !bSupportUnshiftedLetters)
				  return("");
			  }
			}
     
			// Wenn es sich um eine NumPad-Taste handelt, dann Schreibweise NUM + Shift + X
			// denn NumPad-NN soll für das Display verkürzt werden.
			if( ((int)key>=96 && (int)key<=105) ) {
				if(!bSupportNumPad)
				return("");
			  sString=sString + l_sNum + "+";
			  switch(key) {
				case System.Windows.Forms.Keys.NumPad0:
				  sString+="0";
				  break;
				case System.Windows.Forms.Keys.NumPad1:
				  sString+="1";
				  break;
				case System.Windows.Forms.Keys.NumPad2:
				  sString+="2";
				  break;
				case System.Windows.Forms.Keys.NumPad3:
				  sString+="3";
				  break;
				case System.Windows.Forms.Keys.NumPad4:
				  sString+="4";
				  break;
				case System.Windows.Forms.Keys.NumPad5:
				  sString+="5";
				  break;
				case System.Windows.Forms.Keys.NumPad6:
				  sString+="6";
				  break;
				case System.Windows.Forms.Keys.NumPad7:
				  sString+="7";
				  break;
				case System.Windows.Forms.Keys.NumPad8:
				  sString+="8";
				  break;
				case System.Windows.Forms.Keys.NumPad9:
				  sString+="9";
				  break;
				}
				  
			}
		 
			// Zeigt den Key als Zahlen- oder Buchstabenenwert an.
			else if(((int)key>=48 && (int)key<=57) || ((int)key>=65 && (int)key<=90) ) {
			  // Digit and letter key codes equal their character codes. Ctrl+Q (81) therefore
			  // gives "Ctrl+Q".
			  sString=sString + (char)(int)key;
			}
			// Das "leider" kann passieren!
			// Shift+F4 zum Beispiel (gaanz schlimm ...)
			// oder Shift+Space
			// oder Shift+numPad8 etc.
			else if (key == System.Windows.Forms.Keys.Space
					|| key == System.Windows.Forms.Keys.Escape
					|| (((int)key>=113) && ((int)key<123))
					|| (((int)key>=124) && ((int)key<=135))
					) {
				// 113..122 are F2 to F11 and 124..135 are F13 to F24, so F1 and F12 are excluded
				// with a modifier. ToString gives names such as "F5" or "Space".
				sString += key.ToString();
			}
			else {
			// alle anderen Kombinationen werden als frei zurückgegeben
			sString = "";
			}
			// Every modified key returns here. The code below handles unmodified keys only.
			return(sString);
		}//*** end of  Shift-, Alt- or ControlCombination


		// Pfeiltasten (etc.) sollen nicht als Features "Neue Taste eingeben" zur erkennung gelangen.
		if(
			(((int)key>=113) && ((int)key<123)) // bei F12 ist schluß
			// alle andereren "komischen" sollen übernommen werden
			|| (key == System.Windows.Forms.Keys.Space)
			) {
		// F-Keys können generell gelabelt werden
		  sString = sString + key;
		} else if((int)key>=96 && (int)key<=105) {
		  // An unmodified NumPad key is shown as "Num+5".
		  if (bSupportNumPad) {
			// Wenn es sich um eine NumPad-Taste handelt, dann Schreibweise Num + X
			// denn NumPad-NN soll für das Display verkürzt werden.
			sString = sString + l_sNum + "+";
			switch(key) {
			  case System.Windows.Forms.Keys.NumPad0:
				sString+="0";
				break;
			  case System.Windows.Forms.Keys.NumPad1:
				sString+="1";
				break;
			  case System.Windows.Forms.Keys.NumPad2:
				sString+="2";
				break;
			  case System.Windows.Forms.Keys.NumPad3:
				sString+="3";
				break;
			  case System.Windows.Forms.Keys.NumPad4:
				sString+="4";
				break;
			  case System.Windows.Forms.Keys.NumPad5:
				sString+="5";
				break;
			  case System.Windows.Forms.Keys.NumPad6:
				sString+="6";
				break;
			  case System.Windows.Forms.Keys.NumPad7:
				sString+="7";
				break;
			  case System.Windows.Forms.Keys.NumPad8:
				sString+="8";
				break;
			  case System.Windows.Forms.Keys.NumPad9:
				sString+="9";
				break;
			}      
		  } else {
			sString = "";
		  }
		} else if(bSupportUnshiftedLetters) {
		  // Zeigt den Key als Zahlen- oder Buchstabenenwert an.
		  if(((int)key>=65 && (int)key<=90) || ((int)key>=48 && (int)key<=57) ) {
			// Applies only with bSupportUnshiftedLetters. Keys other than F2 to F11, Space and
			// NumPad give "" either way.
			sString=sString + (char)(int)key;
		  }else {
			sString="";
		  }
		}
	  // Unmodified arrows, Enter, Escape, F1 and F12 give "" and so cannot be captured alone.
	  return(sString);
	}//*** enf of KeyFKT



		/// <summary>
		/// Verarbeitet das Drücken einer Taste und stellt den Text als Ganzes neu dar.
		/// </summary>
		/// <param name="e">KeyEventArgs der Taste.</param>
		/// <remarks>Stellt im Eingabefeld den Text des Keys prozedural dar.</remarks>
		override protected void OnKeyDown(KeyEventArgs e) {
		// Löscht gültige Tasten falls
		  if((e.KeyCode == System.Windows.Forms.Keys.Back)
			|| (e.KeyCode == System.Windows.Forms.Keys.Delete) ) {
			// Back and Delete clear the capture and can never be captured themselves.
			base.Text="";
			m_eKey=System.Windows.Forms.Keys.None;
		// Keine Einzeltasten, nur Modifier+Tasten kombinationen, aber kein alleine Ctrl, Alt oder Shift!
		  } else if (((e.Modifiers & System.Windows.Forms.Keys.Control)==System.Windows.Forms.Keys.Control && e.KeyCode != System.Windows.Forms.Keys.ControlKey )
			|| ((e.Modifiers & System.Windows.Forms.Keys.Alt)==System.Windows.Forms.Keys.Alt && e.KeyCode != System.Windows.Forms.Keys.Menu )
			|| ((e.Modifiers & System.Windows.Forms.Keys.Shift)==System.Windows.Forms.Keys.Shift && e.KeyCode != System.Windows.Forms.Keys.ShiftKey )
			|| e.Modifiers==0 ) {
			// Einen String für den Key generieren
			string sKey=Key2String((int)e.KeyData, m_bSupportShiftedLetters, m_bSupportUnshiftedLetters, m_bSupportNumPad);
			// Wenn der String leer ist, ist es kein gültiger Key.
			if(!sKey.Equals("")) {
				if(Siemens.Diagnostics.Trace.Active) {
					System.Diagnostics.Trace.WriteLine("KEYTB: Neuer Key erkannt, Code = "+e.KeyData);
				}
				// Stores the full key data including modifiers, as later passed to Key2String.
				m_eKey=e.KeyData;
			}
			// An unnamed key clears the display, but m_eKey keeps the previous key.
			base.Text=sKey;
		  }
		  // Every key is marked handled so the base textbox never edits the text. A press of a
		  // modifier alone leaves the display unchanged.
		  e.Handled=true;
		}



		/// <summary>
		/// Verarbeitung der Taste während des aktuellen Ereignisses.
		/// </summary>
		/// <param name="e">KeyEventArgs der Taste.</param>
		override protected void OnKeyPress(KeyPressEventArgs e) {
			// Aktion wird geschluckt
			e.Handled=true;
		}
		/// <summary>
		/// Key-up is swallowed as well, so no key reaches the base editing logic.
		/// </summary>
		override protected void OnKeyUp(KeyEventArgs e) {
			// Aktion wird geschluckt
			e.Handled=true;
		}



		/// <summary>
		/// Called when the textbox receives focus.
		/// </summary>
		/// <param name="e">Event Args</param>
		override protected void OnEnter(EventArgs e) {
			if (Siemens.Diagnostics.Trace.Active)
				System.Diagnostics.Trace.WriteLine("Keytextbox got focus, Cancel-Button is deactivated as default.", "KEYTB");
			
			// The form is looked up on each entry, since the box may have been moved to another
			// form.
			m_formOwner = FindForm();
			if( m_formOwner == null )
				return;

			// Cancel-Button speichern und den default-Button auf 0 setzen.
			m_buttonCancel=m_formOwner.CancelButton;
			// Without a cancel button, Escape reaches this box instead of closing the form.
			m_formOwner.CancelButton=null;
			base.OnEnter(e);
		}



		/// <summary>
		/// Called when the textbox loses focus.
		/// </summary>
		/// <param name="e">Event Args</param>
		override protected void OnLeave(EventArgs e) {
			// Restores only when a cancel button was saved. A form without one keeps none.
			if (   m_formOwner != null
				&& m_buttonCancel != null ) {
				if (Siemens.Diagnostics.Trace.Active)
					System.Diagnostics.Trace.WriteLine("Keytextbox lost focus, Cancel-Button is activated as default.", "KEYTB");
				// gespeicherten Button wieder setzen, falls vorhanden
				m_formOwner.CancelButton=m_buttonCancel;
			}
			base.OnLeave(e);
		}
		#endregion
	}
}
