using System;
using System.Web.Services.Protocols;
using Siemens.Galvevan.Services.Exceptions;
using Siemens.Runtime;

namespace Siemens.Galvevan.Services
{
    /// <summary>
    /// Result of a service call. Done tells the retry loops of the management classes to stop:
    /// it is true once the call succeeded or the server answered with a fault, and is set by
    /// Service when no other service instance is left.
    /// </summary>
    public class ServiceResultArgs : ResultArgs
    {
        private bool m_bDone;

        public ServiceResultArgs() : base(false) { }

        public ServiceResultArgs(bool bSuccessful) : base(bSuccessful) { }

        public ServiceResultArgs(Exception exception) : base(exception) { }

        public ServiceResultArgs(Exception exception, string sProblemText) : base(exception, sProblemText) { }

        public ServiceResultArgs(string sProblemText) : base(sProblemText) { }

        public ServiceResultArgs(string sProblemText, string sSolutionText) : base(sProblemText, sSolutionText) { }

        public ServiceResultArgs(Exception exception, string sProblemText, string sSolutionText) : base(exception, sProblemText, sSolutionText) { }

        /// <summary>
        /// True after success or a fault answered by the server; may be set when retrying is pointless.
        /// </summary>
        public bool Done
        {
            get { return m_bDone || Successful || Exception is SoapException || Exception is GalvevanException; }
            set { m_bDone = value; }
        }

        public new void ChangeTo(bool bSuccessful)
        {
            base.ChangeTo(bSuccessful);
        }

        public void ChangeTo(Exception exception)
        {
            base.ChangeTo(exception, null, null);
        }

        public void ChangeTo(string sProblemText, string sSolutionText)
        {
            base.ChangeTo(null, sProblemText, sSolutionText);
        }

        public new void ChangeTo(Exception exception, string sProblemText, string sSolutionText)
        {
            base.ChangeTo(exception, sProblemText, sSolutionText);
        }
    }
}
