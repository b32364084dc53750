/*
 * Carries the outcome of an operation as event arguments: a success flag, an optional exception,
 * and problem and solution texts. Every constructor that takes an exception or text chains into
 * the three-argument form, which never sets the flag, so only the bool constructor can create a
 * successful result. Derived classes can reset the whole state through the protected ChangeTo
 * overloads. ToString renders a one-line summary for logs or display.
 */
using System;
using System.Text;

namespace Siemens.Runtime
{
    public class ResultArgs : EventArgs
    {
        #region Fields

        /// <summary>
        /// Defaults to false. Only the bool constructor and ChangeTo assign it.
        /// </summary>
        private bool m_bSuccessful;
        private Exception m_exception;
        /// <summary>
        /// Starts as "" so the parameterless and bool constructors leave no null text; the text
        /// constructors still store whatever they are given, including null.
        /// </summary>
        private string m_sProblemText = "";
        private string m_sSolutionText = "";

        #endregion Fields

        #region Constructors

        public ResultArgs()
        {
        }

        public ResultArgs(bool bSuccesful)
        {
            m_bSuccessful = bSuccesful;
        }

        /// <summary>
        /// A null exception gives an empty problem text; otherwise its Message becomes the problem
        /// text.
        /// </summary>
        public ResultArgs(Exception exception)
            : this(exception, (exception == null ? "" : exception.Message))
        {
        }

        public ResultArgs(Exception exception, string sProblemText)
            : this(exception, sProblemText, "")
        {
        }

        public ResultArgs(string sProblemText)
            : this(null, sProblemText, "")
        {
        }

        public ResultArgs(string sProblemText, string sSolutionText)
            : this(null, sProblemText, sSolutionText)
        {
        }

        /// <summary>
        /// Fields are stored as given and success is not touched, so the result stays unsuccessful.
        /// </summary>
        public ResultArgs(Exception exception, string sProblemText, string sSolutionText)
        {
            m_exception = exception;
            m_sProblemText = sProblemText;
            m_sSolutionText = sSolutionText;
        }

        #endregion Constructors

        #region Properties

        public bool Successful
        {
            get
            {
                return m_bSuccessful;
            }
        }

        public Exception Exception
        {
            get
            {
                return m_exception;
            }
        }

        public string ProblemText
        {
            get
            {
                return m_sProblemText;
            }
        }

        public string SolutionText
        {
            get
            {
                return m_sSolutionText;
            }
        }

        #endregion Properties

        #region Methods

        protected void ChangeTo(Exception exception, string sProblemText, string sSolutionText)
        {
            // The result counts as successful only when no exception and no texts are given. For
            // example, ChangeTo(null, "", null) gives true, while ChangeTo(null, "", "retry")
            // gives false.
            m_bSuccessful = (exception == null) && string.IsNullOrEmpty(sProblemText) && string.IsNullOrEmpty(sSolutionText);
            m_exception = exception;
            // An empty problem text falls back to the exception's Message, or to "" when there is
            // none, so ProblemText is never null after this call.
            if (string.IsNullOrEmpty(sProblemText))
            {
                if (m_exception == null)
                {
                    m_sProblemText = "";
                }
                else
                {
                    m_sProblemText = m_exception.Message;
                }
            }
            else
            {
                m_sProblemText = sProblemText;
            }
            // Null solution text is normalised to "".
            m_sSolutionText = (string.IsNullOrEmpty(sSolutionText) ? "" : sSolutionText);
        }

        protected void ChangeTo(bool bSuccessful)
        {
            // Earlier error details are cleared so they cannot outlive a change of state.
            m_exception = null;
            m_sProblemText = "";
            m_sSolutionText = "";
            m_bSuccessful = bSuccessful;
        }

        /// <summary>
        /// Example: a failed result with an InvalidOperationException whose message is "x", and
        /// problem text "x", renders as "Unsuccessful - System.InvalidOperationException=x -
        /// ProblemText = 'x'".
        /// </summary>
        public override string ToString()
        {
            if (m_bSuccessful)
            {
                return "Successful";
            }
            StringBuilder text = new StringBuilder("Unsuccessful");
            if (m_exception != null)
            {
                text.Append(" - ");
                text.Append(m_exception.GetType().ToString());
                text.Append("=");
                text.Append(m_exception.Message);
            }
            if (!string.IsNullOrEmpty(m_sProblemText))
            {
                text.Append(" - ProblemText = '");
                text.Append(m_sProblemText);
                text.Append("'");
                // The solution text is shown only when a problem text is present.
                if (!string.IsNullOrEmpty(m_sSolutionText))
                {
                    text.Append(" - SolutionText = '");
                    text.Append(m_sSolutionText);
                    text.Append("'");
                }
            }
            return text.ToString();
        }

        #endregion Methods
    }
}
