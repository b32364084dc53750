using System;
using System.Collections.Generic;
using System.Text;

namespace Siemens.OptiClient.Common
{
    #region Class Uri
    /// <summary>
    /// Uses a simple Uri to encode/decode the name and the telephone address.
    /// </summary>
    /// <example>
    /// <code>
    /// [scheme:][userinfo@]host[:port][path][?query][#fragment]
    /// </code>
    /// </example>
    public class Uri
    {
        /// <summary>
        /// Format is telephony if not otherwise specified.
        /// </summary>
        private string m_sFormat = "";
        /// <summary>
        /// Implicitly encoded in the user by separating the password part.
        /// </summary>
        private string m_sUser = "";
        /// <summary>
        /// If specified stores the password for implicit login.
        /// </summary>
        private string m_sPassword = "";
        /// <summary>
        /// As used for internet maybe used to distingiush same user names on
        /// different hosts.
        /// </summary>
        private string m_sDomain = "";
        /// <summary>
        /// Encoded as the beginning of the CR/LF terminated path.
        /// </summary>
        private string m_sName = "";
        /// <summary>
        /// Local as needed for example under TAPI. Sometimes simular to the user.
        /// </summary>
        private string m_sLocal = "";
        /// <summary>
        /// Store parts of the whole parts of the uri that will be added to future outgoing uri.
        /// </summary>
        private List<string> m_listParts = new List<string>();

        #region Constructors
        /// <summary>
        /// Constructor to build up a simple uri consisting of format, user and domain. It allows to parse from a given string.
        /// </summary>
        /// <param name="input">The input string.</param>
        /// <param name="sName">The name to be used.</param>
        /// <param name="sDefaultFormat">The default format if only user is regarded.</param>
        /// <param name="sDefaultDomain">The default domain if only a user (and maybe a format) is given.</param>
        /// <param name="asParts">The parts wich will be stored raw.</param>
        /// <remarks>Formats to Test with ':'. Domains to test with '@'. User with ':'.</remarks>
        public Uri( string sInput, string sName, string sDefaultFormat, string sDefaultDomain, string[] asParts )
        {
            int
                iIndex;
            string
                sTemp;

            if( sDefaultFormat != null )
                m_sFormat = sDefaultFormat.ToLower();

            if( m_sName != null )
                m_sName = sName;

            // The first ';'-separated piece is the address and is taken out below. Every later
            // piece, then asParts, is kept raw and written back by FullUri. Split always yields at
            // least one element, so RemoveAt(0) cannot fail here.
            m_listParts.AddRange( sInput.Split( ';' ) );
            m_listParts.AddRange( asParts );

            sTemp = m_listParts[0];
            m_listParts.RemoveAt( 0 );

            // Name-address form is recognised only when '<' follows at least one character. An
            // input starting with '<' keeps the bracket inside the user.
            iIndex = sTemp.IndexOf( '<' );
            if( iIndex > 0 )
            {
                m_sName = sTemp.Substring( 0, iIndex ).Trim();
                sTemp = sTemp.Substring( iIndex + 1 );
                if( sTemp.EndsWith( ">" ) )
                {
                    sTemp = sTemp.Substring( 0, sTemp.Length - 1 );
                }
                else
                {
                    // A name followed by '<' without a closing '>' is rejected rather than parsed
                    // in part.
                    throw new Exception( "The given uri can not be splitted to the parts: " + sInput );
                }
            }
            iIndex = sTemp.IndexOf( '@' );
            // Without '@' the default domain is applied only when a user is present, so an empty
            // input gets no domain.
            if( iIndex < 0 )
            {
                m_sUser = sTemp;
                if( m_sUser != "" && sDefaultDomain != null )
                    m_sDomain = sDefaultDomain.ToLower();
            }
            else
            {
                // The split is at the first '@'. The domain is lower-cased but the user keeps its
                // case.
                m_sUser = sTemp.Substring( 0, iIndex );
                m_sDomain = sTemp.Substring( iIndex + 1 ).ToLower();
            }
            /**
             * Trim format if existing.
             */
            iIndex = m_sUser.IndexOf( ':' );
            if( iIndex > -1 )
            {
                // A format found in the input replaces sDefaultFormat.
                m_sFormat = m_sUser.Substring( 0, iIndex ).ToLower();
                m_sUser = m_sUser.Substring( iIndex + 1 );
            }
            // The second ':' separates the password, so a password is recognised only when a
            // format comes first. "bob:pw" alone is read as format "bob" and user "pw".
            iIndex = m_sUser.IndexOf( ':' );
            if( iIndex > -1 )
            {
                m_sPassword = m_sUser.Substring( iIndex + 1 );
                m_sUser = m_sUser.Substring( 0, iIndex );
            }
        }

        /// <summary>
        /// Constructor to build up a simple uri consisting of format, user and domain. It allows to parse from a given string.
        /// </summary>
        /// <param name="input">The input string.</param>
        /// <param name="sDefaultFormat">The default format if only user is regarded.</param>
        /// <param name="sDefaultDomain">The default domain if only a user (and maybe a format) is given.</param>
        /// <remarks>Formats to Test with ':'. Domains to test with '@'. User with ':'.</remarks>
        public Uri( string sInput, string sDefaultFormat, string sDefaultDomain )
            : this( sInput, "", sDefaultFormat, sDefaultDomain, new string[] { } )
        {
        }

        public Uri( string sInput )
            : this( sInput, "", "", "", new string[] { } )
        {
        }
        /// <summary>
        /// Constructor to build up a simple uri consisting of format, user but no domain.
        /// </summary>
        /// <param name="format">The format.</param>
        /// <param name="user">The user.</param>
        /// <param name="password">The password.</param>
        /// <param name="domain">The domain.</param>
        /// <param name="name">The name.</param>
        /// <param name="asParts">The parts that should be stored raw.</param>
        public Uri( string sFormat, string sUser, string sPassword, string sDomain, string sName, string[] asParts )
        {
            // Unlike the parsing constructor, nothing is split or lower-cased here. The caller
            // supplies each piece already separated.
            m_sFormat = sFormat;
            m_sUser = sUser;
            m_sPassword = sPassword;
            m_sDomain = sDomain;
            m_sName = sName;
            m_listParts.AddRange( asParts );
        }
        /// <summary>
        /// Constructor to build up a simple uri consisting of format, user but no domain.
        /// </summary>
        /// <param name="sFormat">The format.</param>
        /// <param name="sUser">The user.</param>
        /// <param name="sPassword">The password.</param>
        /// <param name="sDomain">The domain.</param>
        /// <param name="sName">The name.</param>
        public Uri( string sFormat, string sUser, string sPassword, string sDomain, string sName )
            : this( sFormat, sUser, sPassword, sDomain, sName, new string[] { } )
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the format of this instance.
        /// </summary>
        /// <value>The format.</value>
        public string Format
        {
            get
            {
                return m_sFormat;
            }
        }

        /// <summary>
        /// Gets the user of this instance.
        /// </summary>
        /// <value>The user.</value>
        public string User
        {
            get
            {
                return m_sUser;
            }
        }

        /// <summary>
        /// Gets the password of this instance.
        /// </summary>
        /// <value>The password.</value>
        public string Password
        {
            get
            {
                return m_sPassword;
            }
        }

        /// <summary>
        /// Gets or sets the name of this instance. Could be used to set the beginning of a CR/LF message.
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

        /// <summary>
        /// Gets the text to display for this contact. Normally is the same like name but if name is empty the local string is returned.
        /// </summary>
        public string Text
        {
            get
            {
                if ( String.IsNullOrEmpty( m_sName ) )
                    return Local;
                return m_sName;
            }
        }

        /// <summary>
        /// Gets the domain of this instance.
        /// </summary>
        /// <value>The domain.</value>
        public string Domain
        {
            get
            {
                return m_sDomain;
            }
        }

        /// <summary>
        /// Gets or sets the local part of this instance.
        /// </summary>
        /// <value>The local.</value>
        public virtual string Local
        {
            get
            {
                if ( String.IsNullOrEmpty( m_sLocal ) )
                    return Address;
                return m_sLocal;
            }
            protected set
            {
                m_sLocal = value;
            }
        }

        /// <summary>
        /// Gets the address of this instance.
        /// </summary>
        /// <value>The address.</value>
        public string Address
        {
            get
            {
                // Only the empty string counts as having no domain here.
                if ( m_sDomain == "" )
                {
                    return m_sUser;
                }
                return m_sUser + "@" + m_sDomain;
            }
        }

        public string[] Parts
        {
            get
            {
                return m_listParts.ToArray();
            }
        }

        public string FullUri
        {
            get
            {
                StringBuilder
                    sbUri = new StringBuilder();
                if ( m_sFormat != "" )
                {
                    sbUri.Append( m_sFormat );
                    sbUri.Append( ":" );
                }
                sbUri.Append( m_sUser );
                if ( m_sPassword != "" )
                {
                    sbUri.Append( ":" );
                    sbUri.Append( m_sPassword );
                }
                if ( m_sDomain != "" )
                {
                    sbUri.Append( "@" );
                    sbUri.Append( m_sDomain );
                }

                foreach ( string sPart in m_listParts )
                {
                    sbUri.Append( ";" );
                    sbUri.Append( sPart );
                }
                return sbUri.ToString();
            }
        }

        #endregion

        #region Properties
        /// <summary>
        /// Gets the qualified address. Means the format in front of the address part.
        /// </summary>
        /// <value>The qualified address.</value>
        public string QualifiedAddress
        {
            get
            {
                if ( String.IsNullOrEmpty( m_sFormat ) )
                    return Address;
                return m_sFormat + ":" + Address;
            }
        }

        /// <summary>
        /// Gets the param if it is defined otherwise null is returned.
        /// </summary>
        /// <param name="sKey">The key.</param>
        /// <returns></returns>
        public string GetParam( string sKey )
        {
            int iIndex;
            // Keys match case-insensitively. A part without '=' or starting with '=' is never a
            // parameter. The first match wins, so a later duplicate key is never seen.
            foreach ( string sPart in m_listParts )
            {
                iIndex = sPart.IndexOf( '=' );
                if ( iIndex > 0 && sPart.Substring( 0, iIndex ).ToLower() == sKey.ToLower() )
                {
                    return sPart.Substring( iIndex + 1 );
                }
            }
            return null;
        }

        /// <summary>
        /// Sets the param with the given new value.
        /// </summary>
        /// <param name="sKey">The key.</param>
        /// <param name="sValue">The value.</param>
        protected void SetParam( string sKey, string sValue )
        {
            int
                iElement = 0;
            int
                iIndex;
            foreach ( string sPart in m_listParts )
            {
                iIndex = sPart.IndexOf( '=' );
                if ( iIndex > 0 && sPart.Substring( 0, iIndex ).ToLower() == sKey.ToLower() )
                {
                    // The key is written back in lower case, so setting "Tag" to "2" turns "Tag=1"
                    // into "tag=2".
                    m_listParts[iElement] = sKey.ToLower() + "=" + sValue;
                    return;
                }
                ++iElement;
            }
            m_listParts.Add( sKey.ToLower() + "=" + sValue );
        }
        /// <summary>
        /// Removes the param.
        /// </summary>
        /// <param name="sKey">The key.</param>
        protected void RemoveParam( string sKey )
        {
            int
                iIndex;
            foreach ( string sPart in m_listParts )
            {
                iIndex = sPart.IndexOf( '=' );
                if ( iIndex > 0 && sPart.Substring( 0, iIndex ).ToLower() == sKey.ToLower() )
                {
                    // Returning right after the removal keeps the foreach from moving on over the
                    // changed list. Only the first matching parameter is removed.
                    m_listParts.Remove( sPart );
                    return;
                }
            }
        }

        /// <summary>
        /// Adds the part to the list of parts that should be present.
        /// </summary>
        /// <param name="sPart">The part.</param>
        protected void AddPart( string sPart )
        {
            m_listParts.Add( sPart );
        }

        /// <summary>
        /// Removes the part to the list of parts that should be present.
        /// </summary>
        /// <param name="sPart">The part.</param>
        protected void RemovePart( string sPart )
        {
            // Only the first equal entry is removed, and a part not present is ignored.
            if ( m_listParts.Contains( sPart ) )
                m_listParts.Remove( sPart );
        }

        /// <summary>
        /// Removes the part at index to the list of parts that should be present.
        /// </summary>
        /// <param name="sPart">The part.</param>
        protected void RemovePartAt( int iIndex )
        {
            // Indexes at or past the end are ignored without error.
            if ( m_listParts.Count <= iIndex )
                return;
            m_listParts.RemoveAt( iIndex );
        }

        #endregion

        #region Standard operations
        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // For a non-null format this yields the same text as QualifiedAddress.
            string
                sUri = m_sFormat;
            if ( sUri.Length > 0 )
                sUri += ":";
            sUri += Address;
            return sUri;
        }
        #endregion
    }
    #endregion
}
