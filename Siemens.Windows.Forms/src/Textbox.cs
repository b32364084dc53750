using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Siemens.Windows.Forms
{
	/// <summary>
	/// A text box that refuses the typed characters its CharacterRestriction rules out.
	/// </summary>
	public class Textbox : System.Windows.Forms.TextBox
	{
		private CharacterRestrictions m_eCharacterRestriction = CharacterRestrictions.None;
		private string m_sCharacterRestrictionAlsoAllowed = "";
		private string m_sCharacterRestrictionAlsoRestricted = "";

		/// <summary>
		/// Gets or sets the kind of characters the text box accepts.
		/// </summary>
		[DefaultValue(CharacterRestrictions.None)]
		public CharacterRestrictions CharacterRestriction
		{
			get { return m_eCharacterRestriction; }
			set { m_eCharacterRestriction = value; }
		}

		/// <summary>
		/// Gets or sets characters accepted in addition to those of CharacterRestriction.
		/// </summary>
		[DefaultValue("")]
		public string CharacterRestrictionAlsoAllowed
		{
			get { return m_sCharacterRestrictionAlsoAllowed; }
			set { m_sCharacterRestrictionAlsoAllowed = value == null ? "" : value; }
		}

		/// <summary>
		/// Gets or sets characters refused even where CharacterRestriction accepts them.
		/// </summary>
		[DefaultValue("")]
		public string CharacterRestrictionAlsoRestricted
		{
			get { return m_sCharacterRestrictionAlsoRestricted; }
			set { m_sCharacterRestrictionAlsoRestricted = value == null ? "" : value; }
		}

		/// <summary>
		/// Marks a refused character as handled, so it does not reach the text.
		/// </summary>
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			// Control characters (backspace, Ctrl+C, ...) always pass.
			if (!Char.IsControl(e.KeyChar) && !IsCharacterAllowed(e.KeyChar))
				e.Handled = true;
			base.OnKeyPress(e);
		}

		private bool IsCharacterAllowed(char c)
		{
			if (m_sCharacterRestrictionAlsoRestricted.IndexOf(c) >= 0) return false;
			if (m_sCharacterRestrictionAlsoAllowed.IndexOf(c) >= 0) return true;
			switch (m_eCharacterRestriction)
			{
				case CharacterRestrictions.Letters:
					return Char.IsLetter(c);
				case CharacterRestrictions.Digits:
					return Char.IsDigit(c);
				case CharacterRestrictions.LettersAndDigits:
					return Char.IsLetterOrDigit(c);
				default:
					return true;
			}
		}
	}
}
