using System;
using System.Web.Services.Protocols;

namespace Siemens.Galvevan.Services.Exceptions
{
    /// <summary>
    /// A fault returned by a Galvevan service, read from the detail of a SoapException: the name of
    /// the detail's element gives the error type, its message and errorcode elements the rest.
    /// </summary>
    public class GalvevanException : Exception
    {
        /// <summary>
        /// The fault types the server names in the detail element; unknown for any other name.
        /// </summary>
        public enum ErrorTypes
        {
            unknown,
            GalvevanRuntimeException,
            ServiceOverloadException,
            ServiceFailedException,
            VCCConferencesNotSynchronizedException,
            AddressTranslatorException,
            ConnectionToAuthenticationBackendFailedException,
            UserNotFoundOrPassphraseInvalidException,
            UserAccountLockedException,
            PassphraseMustBeChangedException,
            LogonFailedException,
            PassphrasePolicyException,
            PassphrasePolicyExtendedException
        }

        private readonly ErrorTypes m_errorType;
        private readonly string m_sExceptionType;
        private readonly string m_sErrorCode;
        private readonly string m_sDetail;
        private readonly string m_sNodesText;

        public GalvevanException(ErrorTypes errorType, string sMessage, string sErrorCode, string sDetail, string sNodesText, SoapException innerException)
            : this(errorType.ToString(), sMessage, sErrorCode, sDetail, sNodesText, innerException)
        {
            m_errorType = errorType;
        }

        public GalvevanException(string sExceptionType, string sMessage, string sErrorCode, string sDetail, string sNodesText, SoapException innerException)
            : base(sMessage, innerException)
        {
            m_errorType = ErrorTypes.unknown;
            m_sExceptionType = sExceptionType;
            m_sErrorCode = sErrorCode;
            m_sDetail = sDetail;
            m_sNodesText = sNodesText;
        }

        public ErrorTypes ErrorType
        {
            get { return m_errorType; }
        }

        public string ExceptionType
        {
            get { return m_sExceptionType; }
        }

        public string ErrorCode
        {
            get { return m_sErrorCode; }
        }

        public string Detail
        {
            get { return m_sDetail; }
        }

        public override string ToString()
        {
            return m_sExceptionType + " (" + m_sErrorCode + "): " + Message + Environment.NewLine + m_sNodesText;
        }
    }

    /// <summary>
    /// A fault that tells the log-on parameters are wrong (user, passphrase, account state), with
    /// the problem and solution texts to show.
    /// </summary>
    public class GalvevanLogonConfigurationException : GalvevanException
    {
        private readonly string m_sProblemText = "";
        private readonly string m_sSolutionText = "";

        public GalvevanLogonConfigurationException(ErrorTypes errorType, string sMessage, string sErrorCode, string sDetail, string sNodesText, SoapException innerException)
            : base(errorType, sMessage, sErrorCode, sDetail, sNodesText, innerException)
        {
        }

        public GalvevanLogonConfigurationException(ErrorTypes errorType, string sMessage, string sErrorCode, string sDetail, string sNodesText, SoapException innerException, string sProblemText, string sSolutionText)
            : base(errorType, sMessage, sErrorCode, sDetail, sNodesText, innerException)
        {
            m_sProblemText = sProblemText ?? "";
            m_sSolutionText = sSolutionText ?? "";
        }

        public string ProblemText
        {
            get { return m_sProblemText; }
        }

        public string SolutionText
        {
            get { return m_sSolutionText; }
        }
    }
}
