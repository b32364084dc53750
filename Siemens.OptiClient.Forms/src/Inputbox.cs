using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Siemens.Runtime;
using Siemens.OptiClient.Forms;
using Siemens.Windows.Forms;

namespace Siemens.OptiClient.Forms {
	/// <summary>
	/// Summary description for dlgInputbox.
	/// </summary>
	[LngText(false)]
	public class Inputbox : Siemens.OptiClient.Forms.Dialog {
		/// <summary>
		/// Minimum trimmed length that enables OK. 0 keeps OK enabled even for empty input.
		/// </summary>
		private int m_iMinLength;
		private Siemens.OptiClient.Forms.Button buttonCancel;
		private Siemens.OptiClient.Forms.Button buttonOK;
		private Siemens.OptiClient.Forms.Textbox textboxInput;
		private System.ComponentModel.Container components = null;
		private Siemens.OptiClient.Forms.Label labelText;

		private void InitializeComponent() {
			this.labelText = new Siemens.OptiClient.Forms.Label();
			this.textboxInput = new Siemens.OptiClient.Forms.Textbox();
			this.buttonCancel = new Siemens.OptiClient.Forms.Button();
			this.buttonOK = new Siemens.OptiClient.Forms.Button();
			this.SuspendLayout();
			// 
			// labelText
			// 
			this.labelText.Location = new System.Drawing.Point(8, 8);
			this.labelText.Name = "labelText";
			this.labelText.Size = new System.Drawing.Size(296, 40);
			this.labelText.TabIndex = 4;
			// 
			// textboxInput
			// 
			this.textboxInput.Location = new System.Drawing.Point(8, 56);
			this.textboxInput.Name = "textboxInput";
			this.textboxInput.Size = new System.Drawing.Size(296, 20);
			this.textboxInput.TabIndex = 0;
			this.textboxInput.Text = "";
			this.textboxInput.TextChanged += new System.EventHandler(this.textboxInput_TextChanged);
			// 
			// buttonCancel
			// 
			this.buttonCancel.BackgroundType = Siemens.OptiClient.Forms.ButtonBackgroundTypes.CommandBar;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.ForeColorDisabled = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.buttonCancel.Location = new System.Drawing.Point(224, 88);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(80, 24);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "Abbrechen";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonOK
			// 
			this.buttonOK.BackgroundType = Siemens.OptiClient.Forms.ButtonBackgroundTypes.CommandBar;
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.ForeColorDisabled = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.buttonOK.Location = new System.Drawing.Point(128, 88);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(80, 24);
			this.buttonOK.TabIndex = 3;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// Inputbox
			// 
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.Controls.Add(this.textboxInput);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.labelText);
			this.DockPadding.All = 2;
			this.Name = "InputBox";
			this.Size = new System.Drawing.Size(312, 120);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Private, so instances come only from Show.
		/// </summary>
		private Inputbox() : base() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Set after InitializeComponent so they replace the designer texts.
			buttonOK.Text=Lng.GetString("Siemens.OptiClient.Forms","Inputbox","buttonOK.Text", "OK");
			buttonCancel.Text=Lng.GetString("Siemens.OptiClient.Forms","Inputbox","buttonCancel.Text", "Abbrechen");
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Methods
		/// <summary>
		/// Fragt den Benutzer in einer Messagebox nach einem String.
		/// </summary>
		/// <param name="owner">Owner for the modal MessageBox</param>
		/// <param name="sTitle">Titel der Messagebox</param>
		/// <param name="sDescription">Frage in der Messagebox</param>
		/// <param name="sText">Default-Text ohne Längenbeschränkung, ersatz für ByRef</param>
		/// <returns>Rückgabe eines DialogResults</returns>
		public static DialogResult Show( IWin32Window owner, string sTitle, string sDescription, ref string sText) {
			// Minimum 0 means OK is never disabled by length.
			return Show( owner, sTitle, sDescription, ref sText, 0, 0, CharacterCasing.Normal, 0, "", "",'\0');
		}

		/// <summary>
		/// Fragt den Benutzer in einer Messagebox nach einem String.
		/// </summary>
		/// <param name="owner">Owner for the modal MessageBox</param>
		/// <param name="sTitle">Titel der Messagebox</param>
		/// <param name="sDescription">Frage in der Messagebox</param>
		/// <param name="sText">Default-Text ohne Längenbeschränkung, ersatz für ByRef</param>
		/// <param name="iMaxLength">Maximale Länge der Eingabe</param>
		/// <returns>Rückgabe eines DialogResults</returns>
		public static DialogResult Show( IWin32Window owner, string sTitle, string sDescription, ref string sText, int iMaxLength ) {
			return Show( owner, sTitle, sDescription, ref sText, 0, iMaxLength, CharacterCasing.Normal, 0, "", "", '\0');
		}
		#region Methods
		/// <summary>
		/// Fragt den Benutzer in einer Messagebox nach einem String.
		/// </summary>
		/// <param name="owner">Owner for the modal MessageBox</param>
		/// <param name="sTitle">Titel der Messagebox</param>
		/// <param name="sDescription">Frage in der Messagebox</param>
		/// <param name="sText">Default-Text, wird mit neuem Text ersetzt</param>
		/// <param name="iMaxLength">Maximale Länge der Eingabe</param>
		/// <param name="eCharacterCasing">Eingabe uppercase, lowercase oder einfach wie sie ist</param>
		/// <param name="eCharacterRestriction">Einschränkung der einzugebenden Zeichen, z.B. nur Buchstaben</param>
		/// <param name="sCharacterRestrictionAlsoAllowed">Zeichen, die zusätzlich eingegeben werden dürfen</param>
		/// <param name="sCharacterRestrictionAlsoRestricted">Zeichen, die nicht eingegeben werden dürfen</param>
		/// <param name="cPasswordChar">Anzuzeigendes Zeichen</param>
		[Obsolete("Use the override with 10 parameters", true)]
		public static DialogResult Show( IWin32Window owner, string sTitle, string sDescription, ref string sText, int iMaxLength,
			System.Windows.Forms.CharacterCasing eCharacterCasing, CharacterRestrictions eCharacterRestriction,
			string sCharacterRestrictionAlsoAllowed, string sCharacterRestrictionAlsoRestricted, char cPasswordChar) {
			// Marked as an error, so any call fails to compile. It forwards with minimum length 0.
			return Show( owner, sTitle, sDescription, ref sText, 0, iMaxLength, eCharacterCasing, eCharacterRestriction,
						 sCharacterRestrictionAlsoAllowed, sCharacterRestrictionAlsoRestricted, cPasswordChar);
		}
		/// <summary>
		/// Fragt den Benutzer in einer Messagebox nach einem String.
		/// </summary>
		/// <param name="owner">Owner for the modal MessageBox</param>
		/// <param name="sTitle">Titel der Messagebox</param>
		/// <param name="sDescription">Frage in der Messagebox</param>
		/// <param name="sText">Default-Text, wird mit neuem Text ersetzt</param>
		/// <param name="iMinLength">Minimale Länge der Eingabe, "OK" wird bei weniger Zeichen inaktiv geschaltet</param>
		/// <param name="iMaxLength">Maximale Länge der Eingabe</param>
		/// <param name="eCharacterCasing">Eingabe uppercase, lowercase oder einfach wie sie ist</param>
		/// <param name="eCharacterRestriction">Einschränkung der einzugebenden Zeichen, z.B. nur Buchstaben</param>
		/// <param name="sCharacterRestrictionAlsoAllowed">Zeichen, die zusätzlich eingegeben werden dürfen</param>
		/// <param name="sCharacterRestrictionAlsoRestricted">Zeichen, die nicht eingegeben werden dürfen</param>
		/// <param name="cPasswordChar">Anzuzeigendes Zeichen</param>
		public static DialogResult Show( IWin32Window owner, string sTitle, string sDescription, ref string sText, int iMinLength, int iMaxLength,
			System.Windows.Forms.CharacterCasing eCharacterCasing, CharacterRestrictions eCharacterRestriction,
			string sCharacterRestrictionAlsoAllowed, string sCharacterRestrictionAlsoRestricted, char cPasswordChar) {

			// Returned unchanged if the dialog never reports another result.
			DialogResult eResult=DialogResult.Cancel;
			using(Inputbox dlg = new Inputbox()) {
				// Must be set before Text below, because that assignment raises TextChanged, which
				// reads the minimum.
				dlg.MinLength=iMinLength;
				dlg.Text=sTitle;
				dlg.labelText.Text=sDescription;
				dlg.textboxInput.CharacterCasing=eCharacterCasing;
				dlg.textboxInput.CharacterRestriction=eCharacterRestriction;
				dlg.textboxInput.CharacterRestrictionAlsoAllowed=sCharacterRestrictionAlsoAllowed;
				dlg.textboxInput.CharacterRestrictionAlsoRestricted=sCharacterRestrictionAlsoRestricted;
				dlg.textboxInput.MaxLength=iMaxLength;
				dlg.textboxInput.PasswordChar=cPasswordChar;
				// sText must not be null, because the Trim below would throw.
				dlg.textboxInput.Text=sText;
				/*jetzt das enable des Buttons nach der minLength setzen!*/
				dlg.buttonOK.Enabled=sText.Trim().Length>=iMinLength;

				eResult = dlg.ShowDialog(owner);
				// sText is replaced only on OK, untrimmed. On cancel the caller keeps the original
				// value.
				if(eResult == DialogResult.OK){
					sText = dlg.textboxInput.Text;
				}
			}
			return eResult;
		}
		#endregion
		#endregion

		#region EventHandler
		private void textboxInput_TextChanged(object sender, System.EventArgs e) {
			// Whitespace does not count toward the minimum, so "   " has length 0.
			buttonOK.Enabled=textboxInput.Text.Trim().Length>=m_iMinLength;
		}
		private void buttonOK_Click(object sender, System.EventArgs e) {
			Close(DialogResult.OK);
		}	
		private void buttonCancel_Click(object sender, System.EventArgs e) {
			Close(DialogResult.Cancel);
		}
		#endregion
		#region Properties

		internal int MinLength {
			set { m_iMinLength=value; }
		}
		#endregion
	}
}
