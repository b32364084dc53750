/*
 * Holds the outcome of a number conversion: a success carries the converted string, a failure
 * carries an exception, and ChangeTo turns an existing result into a success.
 */
using System;

namespace Siemens.Galvevan.Services
{
    /// <summary>
    /// Result of a number conversion: on success it carries the converted number.
    /// </summary>
    public class ConvertResultArgs : ServiceResultArgs
    {
        /// <summary>
        /// Stays empty on failure, because the exception constructor never sets it.
        /// </summary>
        private string m_sNumber = "";

        public ConvertResultArgs(string sNumber) : base(true)
        {
            m_sNumber = sNumber;
        }

        public ConvertResultArgs(Exception exception) : base(exception) { }

        public string Number
        {
            get { return m_sNumber; }
        }

        /// <summary>
        /// Stores the number first, then marks the result successful.
        /// </summary>
        internal void ChangeTo(string sNumber)
        {
            m_sNumber = sNumber;
            base.ChangeTo(true);
        }

        public override string ToString()
        {
            return Successful ? "Number = '" + m_sNumber + "'" : base.ToString();
        }
    }
}
