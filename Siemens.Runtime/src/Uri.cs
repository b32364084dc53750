/*
 * Holds an address of the form format:user:password@domain:port;part;part and builds it either
 * from separate components or by parsing one string. The parsing SetUri splits the input on ';'
 * and takes the first segment as the address. It removes an optional "name <...>" wrapper, then
 * splits off the domain and port after '@', the format before the first ':' and the password after
 * the next ':'. The remaining segments stay in a parts list, where key=value entries act as
 * parameters: GetParam reads them and derived classes change them through SetParam and
 * RemoveParam. Properties put the stored pieces back together, falling back from Text to Local to
 * Address when a value is unset.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Siemens.Runtime;
using Siemens.Diagnostics;

namespace Siemens.Runtime
{
    /// <summary>
    /// Implementation of a Uri class.
    /// </summary>
    public class Uri
    {
        #region Fields

        /// <summary>
        /// Set only by the parsing SetUri from a ":port" after the domain; otherwise 0.
        /// </summary>
        private int m_iPort;
        private string m_sFormat = "";
        private string m_sUser = "";
        private string m_sPassword = "";
        private string m_sDomain = "";
        private string m_sName = "";
        /// <summary>
        /// Empty unless a derived class assigns Local, in which case Local stops falling back to
        /// Address.
        /// </summary>
        private string m_sLocal = "";
        /// <summary>
        /// The segments that followed the address, in order and without their ';' separators.
        /// </summary>
        private List<string> m_listParts = new List<string>();

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Constructs a new instance of Uri.
        /// </summary>
        /// <param name="sInput">The starting Uri as string.</param>
        /// <param name="sName">Displayname as part of the address.</param>
        /// <param name="asParts">Additional parts is added to the <see cref="Parts"/> list.</param>
        public Uri(string sInput, string sName, string sDefaultFormat, string sDefaultDomain, string[] asParts)
        {
            // Parses sInput; see the string SetUri below.
            SetUri(sInput, sName, sDefaultFormat, sDefaultDomain, asParts);
        }

        /// <summary>
        /// Constructs a new instance of Uri.
        /// </summary>
        /// <param name="sInput">The starting Uri as string.</param>
        public Uri(string sInput, string sDefaultFormat, string sDefaultDomain)
            : this(sInput, "", sDefaultFormat, sDefaultDomain, new string[0])
        {
        }

        /// <summary>
        /// Constructs a new instance of Uri.
        /// </summary>
        /// <param name="sInput">The starting Uri as string.</param>
        public Uri(string sInput)
            : this(sInput, "", "", "", new string[0])
        {
        }

        /// <summary>
        /// Constructs a new instance of Uri.
        /// </summary>
        /// <param name="sFormat">Format of the URI like http, aol, yahoo or sip.</param>
        /// <param name="sUser">Username or ID of the URI in the domain.</param>
        /// <param name="sPassword">Password of the user for the domains registration.</param>
        /// <param name="sDomain">Domain name of the URI.</param>
        /// <param name="sName">Displayname as part of the address.</param>
        /// <param name="asParts">Additional parts is added to the <see cref="Parts"/> list.</param>
        public Uri(string sFormat, string sUser, string sPassword, string sDomain, string sName, string[] asParts)
        {
            // Takes the components as they are, with no parsing.
            SetUri(sFormat, sUser, sPassword, sDomain, sName, asParts);
        }

        /// <summary>
        /// Constructs a new instance of Uri.
        /// </summary>
        /// <param name="sFormat">Format of the URI like http, aol, yahoo or sip.</param>
        /// <param name="sUser">Username or ID of the URI in the domain.</param>
        /// <param name="sPassword">Password of the user for the domains registration.</param>
        /// <param name="sDomain">Domain name of the URI.</param>
        /// <param name="sName">Displayname as part of the address.</param>
        public Uri(string sFormat, string sUser, string sPassword, string sDomain, string sName)
            : this(sFormat, sUser, sPassword, sDomain, sName, new string[0])
        {
        }

        #endregion Constructors

        #region Properties

        public string Format
        {
            get
            {
                return m_sFormat;
            }
            private set
            {
                // Null or empty is stored as "". Other values are lowercased, and "e164" becomes
                // "tel": for example, "E164" gives "tel" and "SIP" gives "sip".
                if (string.IsNullOrEmpty(value))
                {
                    m_sFormat = "";
                    return;
                }
                value = value.ToLowerInvariant();
                if (value == "e164")
                {
                    m_sFormat = "tel";
                }
                else
                {
                    m_sFormat = value;
                }
            }
        }

        /// <summary>
        /// User address part (left from @) of uri
        /// </summary>
        public string User
        {
            get
            {
                return m_sUser;
            }
        }

        /// <summary>
        /// Password of user
        /// </summary>
        public string Password
        {
            get
            {
                return m_sPassword;
            }
        }

        /// <summary>
        /// Display name of uri
        /// </summary>
        public string Name
        {
            get
            {
                return m_sName;
            }
            protected set
            {
                m_sName = value;
            }
        }

        public virtual string Text
        {
            get
            {
                // Returns the display name if one is set, otherwise Local, which itself falls back
                // to Address.
                if (string.IsNullOrEmpty(m_sName))
                {
                    return Local;
                }
                else
                {
                    return m_sName;
                }
            }
        }

        public string Domain
        {
            get
            {
                return m_sDomain;
            }
        }

        public int Port
        {
            get
            {
                return m_iPort;
            }
        }

        public virtual string Local
        {
            get
            {
                if (string.IsNullOrEmpty(m_sLocal))
                {
                    return Address;
                }
                else
                {
                    return m_sLocal;
                }
            }
            protected set
            {
                // Only the first colon counts. The text before it is taken as a scheme and
                // dropped, and a development request is raised when it differs from Format, which
                // is compared case-sensitively against the lowercased stored value. For example,
                // with Format "sip", the value "sip:alice" stores "alice".
                int iTrenner = value.IndexOf(":");
                if (iTrenner > -1)
                {
                    string sFormat = value.Substring(0, iTrenner);
                    if (sFormat != Format)
                    {
                        Failure.DoDevelopmentRequest("Format of Local.set differs from format of uri", "Local = '" + value + "' - Format = '" + m_sFormat + "'");
                    }
                    value = value.Substring(iTrenner + 1);
                }
                m_sLocal = value;
            }
        }

        public string Address
        {
            get
            {
                // With no user the address is "" even when a domain is set.
                if (string.IsNullOrEmpty(m_sUser))
                {
                    return "";
                }
                else if (string.IsNullOrEmpty(m_sDomain))
                {
                    return m_sUser;
                }
                else
                {
                    return m_sUser + "@" + m_sDomain;
                }
            }
        }

        public string QualifiedAddress
        {
            get
            {
                if (string.IsNullOrEmpty(m_sFormat))
                {
                    return Address;
                }
                return m_sFormat + ":" + Address;
            }
        }

        public string[] Parts
        {
            get
            {
                return m_listParts.ToArray();
            }
        }

        /// <summary>
        /// Full uri as string (e.g. sip:user:password@domain.example;transport=udp;priority=high)
        /// </summary>
        public string FullUri
        {
            get
            {
                // Unlike Address, this includes the password and the non-empty parts, but never
                // the port. For example, format "sip", user "a", password "p", domain "d" and
                // parts "transport=udp" and "" give "sip:a:p@d;transport=udp".
                StringBuilder stringBuilder = new StringBuilder();
                if (!string.IsNullOrEmpty(m_sFormat))
                {
                    stringBuilder.Append(m_sFormat);
                    stringBuilder.Append(":");
                }
                stringBuilder.Append(m_sUser);
                if (!string.IsNullOrEmpty(m_sPassword))
                {
                    stringBuilder.Append(":");
                    stringBuilder.Append(m_sPassword);
                }
                if (!string.IsNullOrEmpty(m_sDomain))
                {
                    stringBuilder.Append("@");
                    stringBuilder.Append(m_sDomain);
                }
                foreach (string sPart in m_listParts)
                {
                    if (!string.IsNullOrEmpty(sPart))
                    {
                        stringBuilder.Append(";");
                        stringBuilder.Append(sPart);
                    }
                }
                return stringBuilder.ToString();
            }
        }

        #endregion Properties

        #region Methods

        protected void SetUri(string sFormat, string sUser, string sPassword, string sDomain, string sName, string[] asParts)
        {
            // The format goes through the Format setter. The other values are stored unchanged
            // (the domain is not lowercased), the port is reset to 0, and the parts are replaced
            // by asParts.
            Format = sFormat;
            m_sUser = sUser;
            m_sPassword = sPassword;
            m_sDomain = sDomain;
            m_iPort = 0;
            m_sName = sName;
            m_listParts.Clear();
            m_listParts.AddRange(asParts);
        }

        protected void SetUri(string sInput, string sName, string sDefaultFormat, string sDefaultDomain, string[] asParts)
        {
            int iAt;
            int iGT;

            if (sDefaultFormat != null)
            {
                Format = sDefaultFormat;
            }
            if (m_sName != null)
            {
                m_sName = sName;
            }
            m_listParts.Clear();
            m_listParts.AddRange(sInput.Split(';'));
            m_listParts.AddRange(asParts);
            // First part of uri has user and domain
            string sUser = m_listParts[0];
            // Remove user/domain part (= 1st)
            m_listParts.RemoveAt(0);

            iAt = sUser.IndexOf("<");
            iGT = sUser.IndexOf(">");
            // The brackets are removed even when "<" is at position 0, but a display name is only
            // split off when text precedes "<".
            if (iAt >= 0 && iGT > 0)
            {
                /*
                 * Format
                 * <"name"><Format"User":"Password"@"Domain">
                 */
                // Remove displayname and store only uri
                if (iAt > 0)
                {
                    // The trimmed text before "<" becomes the display name, for example "Bob".
                    Name = sUser.Substring(0, iAt).Trim();
                }
                // Keeps everything after "<". If the rest does not end with ">", a failure is
                // reported and parsing continues with the unstripped text.
                sUser = sUser.Substring(iAt + 1);
                if (sUser.EndsWith(">"))
                {
                    sUser = sUser.Substring(0, sUser.Length - 1);
                }
                else
                {
                    Failure.DoFailure("The given uri can not be splitted to the parts. Uri: " + sInput);
                }
            }
            else
            {
                if (Trace.Active)
                {
                    // A lone "<" or ">" is only traced, and only while tracing is active.
                    if (iAt > 0 && iGT == -1 || iAt == -1 && iGT >= 0)
                    {
                        T.W("Uri has < or >, but not in a conform way. Uri: " + sInput);
                    }
                }
            }
            // The first '@' separates user from domain.
            iAt = sUser.IndexOf("@");
            if (iAt < 0)
            {
                // Without '@' the whole segment is the user. The lowercased default domain is used
                // only when that user is non-empty.
                m_sUser = sUser;
                if (!string.IsNullOrEmpty(m_sUser))
                {
                    if (!string.IsNullOrEmpty(sDefaultDomain))
                    {
                        m_sDomain = sDefaultDomain.ToLower();
                    }
                    else
                    {
                        m_sDomain = "";
                    }
                }
                else
                {
                    m_sDomain = "";
                }
                m_iPort = 0;
            }
            else
            {
                // User@Domain
                m_sUser = sUser.Substring(0, iAt);
                // The domain is lowercased, while the user keeps its case.
                m_sDomain = sUser.Substring(iAt + 1).ToLower();
                iAt = m_sDomain.IndexOf(":");
                if (iAt > -1)
                {
                    // The text after the domain's first colon is read as the port, with 0 passed
                    // as the fallback. For example, "Example.com:5060" gives domain "example.com"
                    // and port 5060.
                    m_iPort = Siemens.Runtime.Convert.ToInt(m_sDomain.Substring(iAt + 1), 0);
                    m_sDomain = m_sDomain.Substring(0, iAt);
                }
                else
                {
                    m_iPort = 0;
                }
            }
            // Check user for format/password
            iAt = m_sUser.IndexOf(":");
            if (iAt > -1)
            {
                // The first colon always marks the format, so a password is recognised only after
                // a format prefix, as in "sip:bob:pw".
                Format = m_sUser.Substring(0, iAt);
                m_sUser = m_sUser.Substring(iAt + 1);
            }
            else
            {
                // Without a colon the format falls back to sDefaultFormat, and null or empty gives
                // "".
                Format = sDefaultFormat;
            }
            iAt = m_sUser.IndexOf(":");
            if (iAt > -1)
            {
                // For example, "bob:pw" left over after the format splits into user "bob" and
                // password "pw".
                m_sPassword = m_sUser.Substring(iAt + 1);
                m_sUser = m_sUser.Substring(0, iAt);
            }
            else
            {
                m_sPassword = "";
            }
        }

        protected void SetFormat(string sFormat)
        {
            // Unlike the Format setter, this applies no "e164" mapping and no empty-value
            // handling; it only lowercases.
            m_sFormat = sFormat.ToLowerInvariant();
        }

        /// <summary>
        /// Returns the text after the first '=' of the first part whose key matches
        /// case-insensitively, or null if none matches. Parts with no '=' or starting with '=' are
        /// skipped. For example, with "transport=udp", GetParam("Transport") returns "udp".
        /// </summary>
        public string GetParam(string sKey)
        {
            string sActKey;
            int iTrenner;
            string sValue;

            foreach (string sPart in m_listParts)
            {
                iTrenner = sPart.IndexOf("=");
                if (iTrenner > 0)
                {
                    sActKey = sPart.Substring(0, iTrenner);
                    if (sActKey.ToLower() == sKey.ToLower())
                    {
                        sValue = sPart.Substring(iTrenner + 1);
                        return sValue;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Replaces the first matching part in place with the key lowercased, keeping its position,
        /// and appends a new part when there is no match.
        /// </summary>
        protected void SetParam(string sKey, string sValue)
        {
            string sActKey;
            int iTrenner;
            int iPos = 0;
            foreach (string sPart in m_listParts)
            {
                iTrenner = sPart.IndexOf("=");
                if (iTrenner > 0)
                {
                    sActKey = sPart.Substring(0, iTrenner);
                    if (sActKey.ToLower() == sKey.ToLower())
                    {
                        m_listParts[iPos] = sKey.ToLower() + "=" + sValue;
                        // Returning right after changing the list matters, because continuing the
                        // foreach over the modified list would throw InvalidOperationException.
                        return;
                    }
                }
                iPos++;
            }
            m_listParts.Add(sKey.ToLower() + "=" + sValue);
        }

        /// <summary>
        /// Only the first part with a matching key is removed, and the method returns at once for
        /// the same reason as in SetParam.
        /// </summary>
        protected void RemoveParam(string sKey)
        {
            string sActKey;
            int iTrenner;
            foreach (string sPart in m_listParts)
            {
                iTrenner = sPart.IndexOf("=");
                if (iTrenner > 0)
                {
                    sActKey = sPart.Substring(0, iTrenner);
                    if (sActKey.ToLower() == sKey.ToLower())
                    {
                        m_listParts.Remove(sPart);
                        return;
                    }
                }
            }
        }

        protected void AddPart(string sPart)
        {
            m_listParts.Add(sPart);
        }

        protected void RemovePart(string sPart)
        {
            // The match is exact and case-sensitive, and only the first equal entry is removed.
            if (m_listParts.Contains(sPart))
            {
                m_listParts.Remove(sPart);
            }
        }

        protected void RemovePartAt(int iIndex)
        {
            // An index past the end is ignored, but a negative index reaches List.RemoveAt, which
            // throws ArgumentOutOfRangeException.
            if (m_listParts.Count <= iIndex)
            {
                return;
            }
            m_listParts.RemoveAt(iIndex);
        }

        public override string ToString()
        {
            // Omits the password, port and parts.
            return QualifiedAddress;
        }

        #endregion Methods
    }
}
