/*
 * Result arguments that also carry a Uri. The Uri constructor marks the result successful, while
 * the exception and text constructors leave it unsuccessful with no Uri. ChangeTo(Uri), reachable
 * within the assembly, sets the Uri and makes the result successful, clearing any earlier error
 * details.
 */
using System;
using Siemens.Runtime;

namespace Siemens.Runtime
{
    public class UriResultArgs : ResultArgs
    {
        private Uri m_uri;

        public UriResultArgs(Exception ex)
            : base(ex)
        {
        }

        public UriResultArgs(string sProblemText, string sSolutionText)
            : base(sProblemText, sSolutionText)
        {
        }

        public UriResultArgs(Uri uri)
            : base(true)
        {
            // A null Uri still gives a successful result, and ToString then prints "Successful".
            m_uri = uri;
        }

        public Uri Uri
        {
            get
            {
                return m_uri;
            }
        }

        internal void ChangeTo(Uri uri)
        {
            m_uri = uri;
            base.ChangeTo(true);
        }

        #region Methods

        /// <summary>
        /// Returns the full uri as a string, or the result text if no uri is set
        /// </summary>
        public override string ToString()
        {
            if (m_uri == null)
            {
                return base.ToString();
            }
            else
            {
                // FullUri includes the password and parameter parts, unlike Uri.ToString.
                return this.Uri.FullUri;
            }
        }

        #endregion
    }
}
