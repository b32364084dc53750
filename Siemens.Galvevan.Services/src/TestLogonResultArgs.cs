/*
 * Holds the result of a logon test. On success it carries the authentication statement, the user
 * ID, the login type and whether the passphrase login service was used. The failure constructors
 * pass problem and solution texts to the ServiceResultArgs base. The ChangeTo overloads let the
 * outcome be switched after construction.
 */
namespace Siemens.Galvevan.Services {
    public class TestLogonResultArgs : ServiceResultArgs {
        private bool m_bPaasphraseLoginServiceUsed;
        
        /// <summary>
        /// The string fields default to empty, so their getters return null only if the
        /// four-argument constructor is given null.
        /// </summary>
        private string m_sAuthenticationStatement = "";

        private string m_sSymUserId = "";

        private string m_sLoginType = "";

        public TestLogonResultArgs(bool bSuccessful) : base(bSuccessful) {
        }

        public TestLogonResultArgs(System.Exception exception) : base(exception) {
        }

        public TestLogonResultArgs(System.Exception exception, string sProblemText) : base(exception, sProblemText) {
        }

        public TestLogonResultArgs(string sProblemText) : base(sProblemText) {
        }

        public TestLogonResultArgs(string sProblemText, string sSolutionText) : base(sProblemText, sSolutionText) {
        }

        public TestLogonResultArgs(System.Exception exception, string sProblemText, string sSolutionText) : base(exception, sProblemText, sSolutionText) {
        }

        /// <summary>
        /// This is the only constructor that stores logon data, and it always marks the result
        /// successful.
        /// </summary>
        public TestLogonResultArgs(string sAuthenticationStatement, string sSymUserId, string LoginType, bool bPaasphraseLoginServiceUsed) : base(true) {
            m_sAuthenticationStatement = sAuthenticationStatement;
            m_sSymUserId = sSymUserId;
            m_bPaasphraseLoginServiceUsed = bPaasphraseLoginServiceUsed;
            m_sLoginType = LoginType;
        }

        /// <summary>
        /// Marks the result failed with the exception and no problem or solution text.
        /// </summary>
        public void ChangeTo(System.Exception exception) {
            ChangeTo(exception, null, null);
        }

        public void ChangeTo(string sProblemText, string sSolutionText) {
            base.ChangeTo(sProblemText, sSolutionText);
        }

        public void ChangeTo(System.Exception exception, string sProblemText, string sSolutionText) {
            base.ChangeTo(exception, sProblemText, sSolutionText);
        }

        /// <summary>
        /// Does nothing when the state already matches. Otherwise, success clears all problem data,
        /// and failure records the fixed text unknown problem with an empty solution.
        /// </summary>
        public void ChangeTo(bool bSuccessful) {
            if (bSuccessful == base.Successful) {
                return;
            }
            if (bSuccessful) {
                base.ChangeTo(null, null, null);
            } else {
                base.ChangeTo(null, "unknown problem", "");
            }
        }

        public string AutenticationStatement {
            get {
                return m_sAuthenticationStatement;
            }
        }

        public string SymUserId {
            get {
                return m_sSymUserId;
            }
        }

        public string LoginType {
            get {
                return m_sLoginType;
            }
        }

        public override string ToString() {
            // Shows the logon data (authentication statement masked) only on success; otherwise uses the base text.
            if (base.Successful) {
                return "SymUserId = " + m_sSymUserId + ", LoginType = " + m_sLoginType + ", AuthStatement = " + (string.IsNullOrEmpty(m_sAuthenticationStatement) ? "" : "***");
            }
            return base.ToString();
        }

    }
}
