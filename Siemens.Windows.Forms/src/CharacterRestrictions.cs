using System;

namespace Siemens.Windows.Forms
{
	/// <summary>
	/// The characters a <see cref="Textbox"/> accepts from the keyboard.
	/// </summary>
	public enum CharacterRestrictions
	{
		/// <summary>Every character.</summary>
		None,
		/// <summary>Letters only.</summary>
		Letters,
		/// <summary>Digits only.</summary>
		Digits,
		/// <summary>Letters and digits only.</summary>
		LettersAndDigits
	}
}
