/*
 * Describes one input parameter of a command. It holds an id and a label, plus constraints for the
 * text a user enters: length bounds, character casing, a character restriction with extra allowed
 * and extra forbidden characters, and a password mask character. It also holds the entered Value.
 * Command keeps its parameters in a dictionary keyed by Id, so one command cannot store two params
 * with the same Id. Every member except Value is fixed at construction, and nothing here checks
 * Value against the constraints.
 */
using Siemens.Windows.Forms;
using System.Windows.Forms;

namespace Siemens.OptiClient.Common.Commands
{
    public class CommandParam
    {
        private string
            m_sId;
        private string
            m_sText;
        private int
            m_iMinLength;
        private int
            m_iMaxLength;
        private string
            m_sValue;
        private CharacterCasing
            m_eCharacterCasing;
        private CharacterRestrictions
            m_eCharacterRestriction;
        private string
            m_sCharacterRestrictionAlsoAllowed = "";
        private string
            m_sCharacterRestrictionAlsoRestricted = "";
        private char
            m_cPasswordChar;

        /// <summary>
        /// Leaves both lengths at 0, casing and restriction at their enum defaults, the password
        /// char at '\0' and the two extra-character strings empty.
        /// </summary>
        public CommandParam( string sId,
            string sText )
        {
            m_sId = sId;
            m_sText = sText;
        }

        public CommandParam(
            string sId,
            string sText,
            int iMinLength,
            int iMaxLength,
            CharacterCasing eCharacterCasing,
            CharacterRestrictions eCharacterRestriction,
            string sCharacterRestrictionAlsoAllowed,
            string sCharacterRestrictionAlsoRestricted,
            char cPasswordChar )
        {
            // Values are stored as given: nothing checks that iMinLength is at most iMaxLength,
            // and null extra-character strings replace the empty defaults.
            m_sId = sId;
            m_sText = sText;
            m_iMinLength = iMinLength;
            m_iMaxLength = iMaxLength;
            m_eCharacterCasing = eCharacterCasing;
            m_eCharacterRestriction = eCharacterRestriction;
            m_sCharacterRestrictionAlsoAllowed = sCharacterRestrictionAlsoAllowed;
            m_sCharacterRestrictionAlsoRestricted = sCharacterRestrictionAlsoRestricted;
            m_cPasswordChar = cPasswordChar;
        }

        /// <summary>
        /// Gets the id of the command.
        /// </summary>
        /// <value>The id.</value>
        public string Id
        {
            get
            {
                return m_sId;
            }
        }

        /// <summary>
        /// Gets the text of the command.
        /// </summary>
        /// <value>The text.</value>
        public string Text
        {
            get
            {
                return m_sText;
            }
        }

        /// <summary>
        /// Gets the min length of the param text.
        /// </summary>
        /// <value>The min length.</value>
        public int MinLength
        {
            get
            {
                return m_iMinLength;
            }
        }

        /// <summary>
        /// Gets the max length of the param text.
        /// </summary>
        /// <value>The max length.</value>
        public int MaxLength
        {
            get
            {
                return m_iMaxLength;
            }
        }

        public CharacterCasing CharacterCasing
        {
            get
            {
                return m_eCharacterCasing;
            }
        }

        public CharacterRestrictions CharacterRestriction
        {
            get
            {
                return m_eCharacterRestriction;
            }
        }

        public string CharacterRestrictionsAlsoAllowed
        {
            get
            {
                return m_sCharacterRestrictionAlsoAllowed;
            }
        }

        public string CharacterRestrictionsAlsoRestricted
        {
            get
            {
                return m_sCharacterRestrictionAlsoRestricted;
            }
        }

        /// <summary>
        /// Is '\0' when the two-argument constructor was used.
        /// </summary>
        public char PasswordChar
        {
            get
            {
                return m_cPasswordChar;
            }
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public string Value
        {
            // Null until first set; the setter accepts any string, null included, and raises no
            // event.
            get
            {
                return m_sValue;
            }
            set
            {
                m_sValue = value;
            }
        }
    }
}
