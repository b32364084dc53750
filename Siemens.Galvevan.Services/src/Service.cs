#region Using directives
    using System;
    using System.Collections.Generic;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Net;
    using System.Threading;
    using System.Net.Sockets;
    using System.Xml;

    using Siemens.Galvevan.Services.Exceptions;
    using Siemens.Diagnostics;
    using Siemens.Runtime;
    using String = System.String;
    using Uri = System.Uri;
#endregion


    namespace Siemens.Galvevan.Services
    {
        /// <summary>
        /// Base class for all concrete Galvevan service helper classes.
        /// </summary>
        public class Service
        {
            #region private members

                #region ConnectionParameters
                    /// <summary>
                    /// Connection settings written by the Init and Init1 overloads. Discovery,
                    /// logon and passphrase change read them from these fields rather than from
                    /// call arguments, so a later Init call redirects every following request of
                    /// this instance.
                    /// </summary>
                    private String  m_sServer = "";
                    /// <summary>
                    /// Used only until an Init overload overwrites it.
                    /// </summary>
                    private int     m_iPort = 4708;
                    private bool    m_bIsHttps;
                    private bool    m_bUseStandardProxy;
                    private String  m_sUser;
                    private String  m_sPassword;
                    private String  m_sServiceName;
                    /// <summary>
                    /// Passed to discovery together with m_sServiceName whenever GetServiceToUse or
                    /// the reconnect thread looks up endpoints; only the overloads that take a
                    /// service name change it.
                    /// </summary>
                    private String  m_sSearchFilter = "";
                    /// <summary>
                    /// When true, the cache key is built from the current Windows domain and user
                    /// name instead of user plus password, and the logon service is started and
                    /// called in single sign-on mode.
                    /// </summary>
                    private bool m_bSingleSignOn;
                #endregion

                /// <summary>
                /// Serialises TestLogon and the instance logon method, so the shared dictionaries
                /// and the cached test result below are changed by only one logon at a time across
                /// all instances of all derived classes.
                /// </summary>
                private static Object s_oLock = new Object();
                /// <summary>
                /// Shared by every instance: maps a credential key to the authentication statement
                /// returned by the server. The key is the user followed directly by the password,
                /// e.g. user "a" and password "b" give "ab", or domain and user name joined by a
                /// backslash under single sign-on. Cleared by SetFirstLogin and
                /// ClearDictionaryAuthentication.
                /// </summary>
                private static Dictionary<String, String> m_dictionaryAuthentications = new Dictionary<String, String>();
                /// <summary>
                /// Parameter sets that failed with a logon configuration error, together with the
                /// exception that was raised. TestLogon answers from here without contacting the
                /// server; lookup compares with LogonParameters.Equals, and nothing in this class
                /// removes entries.
                /// </summary>
                private static Dictionary<LogonParameters, Exception> m_dictionaryLogonFailed = new Dictionary<LogonParameters, Exception>();
                /// <summary>
                /// Shared result of the most recent successful TestLogon, returned for a non-forced
                /// test when the statement cache already holds the caller's key.
                /// </summary>
                private static TestLogonResultArgs m_TestlogonResultArgs = null;
                /// <summary>
                /// Process-wide switch read by the Init paths and AuthenticationStatement. While it
                /// is false, none of them starts a logon: Init reports a fixed hibernate message
                /// and the property returns null.
                /// </summary>
                private static bool m_bNewLoginAllowed = true;

                /// <summary>
                /// Endpoint currently used by this instance. Set by GetServiceToUse and
                /// ErrorHandling, and may be null when no endpoint is available or the last error
                /// was of an unhandled kind.
                /// </summary>
                private ServiceParameter m_ServiceInfo;
                /// <summary>
                /// Scratch values filled by the SOAP fault converter and ExtractNode1 while one
                /// fault is being converted. They are static, so the converter resets them at the
                /// start of each conversion and reads them back before it returns.
                /// </summary>
                private static String   m_sExceptionType    = "";
                private static String   m_sExceptionMessage = "";
                private static String   m_sErrorCode        = "";
                private static String   m_sDetail           = "";
                private static String   m_sNodesText        = "";

                /// <summary>
                /// This instance's copy of its authentication statement, refreshed on a server
                /// logon, on a cache hit and on each renewal event from the held logon service.
                /// </summary>
                private String                          m_sAuthenticationStatement;
                /// <summary>
                /// Logon service kept after the first successful logon, so that its statement
                /// change event can update the cache. SetFirstLogin stops its renew timer and drops
                /// it.
                /// </summary>
                private LogonService                    m_serviceLogon;
                private DiscoveryService                m_serviceDiscovery;
                /// <summary>
                /// Cache of discovered endpoints. GetServiceToUse removes an endpoint that just
                /// failed and runs discovery again only when the list has become empty.
                /// </summary>
                private List<ServiceParameter>          m_ListServiceParameter = new List<ServiceParameter>();
                private bool                            m_bConnected;
                private Random                          m_Rnd;
                /// <summary>
                /// Process-wide Nagle setting captured when the instance is built and again by each
                /// SetNagleAlgorithm call; ResetNagleAlgorithm writes it back.
                /// </summary>
                private bool                            m_bTempUseNagleAlgorithm = ServicePointManager.UseNagleAlgorithm;

                /// <summary>
                /// Localized user texts, looked up once when the static fields are initialised.
                /// Each {0} placeholder is later filled by string.Format with a server or exception
                /// message before the text goes into a result.
                /// </summary>
                private static readonly String l_sLogonConfErrorText =
                    Lng.GetString(
                        "Service",
                        "LogonConfErrorText.Text",
                        "Your login parameter are not correct.#The following error was returned from the server:#[{0}]"
                    );

                private static readonly String l_sLogonConfSolutionText =
                    Lng.GetString(
                        "Service",
                        "LogonConfSolutionText.Text",
                        "Please check your PridaLor provider login parameter (User and Password)."
                    );

                private static readonly String l_sLogonErrorText =
                    Lng.GetString(
                        "Service",
                        "LogonErrorText.Text",
                        "The logon service is available but not all dependent services are ready.#The following error was returned from the server:#[{0}]"
                    );

                private static readonly String l_sLogonSolutionText =
                    Lng.GetString(
                        "Service",
                        "LogonSolutionText.Text",
                        "New attempt is started, please wait a moment."
                    );

                private static readonly String l_sNoLogonServiceErrorText =
                    Lng.GetString(
                        "Service",
                        "NoLogonServiceErrorText.Text",
                        "No logon service of the PridaLor server available."
                    );

                private static readonly String l_sNoLogonServiceSolutionText =
                    Lng.GetString(
                        "Service",
                        "NoLogonServiceSolutionText.Text",
                        "Please check your PridaLor server. If all services are available - new attempt started."
                    );


                private static readonly String l_sServerError =
                    Lng.GetString(
                        "Service",
                        "ServerError.Text",
                        "The following error was returned from the server:#[{0}]"
                    );

                private static readonly String l_sServerErrorSolution =
                    Lng.GetString(
                        "Service",
                        "ServerErrorSolution.Text",
                        "Please check the PridaLor Provider parameter (secure communication flag, server-address and port) and restart this application."
                    );

                private static readonly String l_sServerConnectionError =
                    Lng.GetString(
                        "Service",
                        "ServerConnectionWebExeptionError.Text", 
                        "The PridaLor server is not accessible.#The following error has occured:#[{0}]"
                    );

                private static readonly String l_sServerConnectionSolutionError =
                    Lng.GetString(
                        "Service",
                        "ServerConnectionSolutionError.Text",
                        "Please check your network / VPN configuration and check if the server and services are running - new attempt started."
                    );

                private static readonly String l_sErrorText =
                    Lng.GetString(
                        "Service",
                        "ErrorText.Text",
                        "The following error occured:#[{0}]"
                    );

                /// <summary>
                /// Problem and solution texts per logon error code. The fault converter attaches
                /// them to logon configuration exceptions, and some codes share a pair, e.g. codes
                /// 2002 and 2006 both ask for a password change.
                /// </summary>
                private static readonly String l_sLogonConfError2000 =
                    Lng.GetString(
                        "Service",
                        "LogonConfError2000.Text",
                        "Invalid username name or password."
                    );

                private static readonly String l_sLogonConfSolution2000 =
                    Lng.GetString(
                        "Service",
                        "LogonConfSolution2000.Text",
                        "Please check your username and password"
                    );

                private static readonly String l_sLogonConfError2002 =
                    Lng.GetString(
                        "Service",
                        "LogonConfError2002.Text",
                        "Passphrase must be changed."
                    );

                private static readonly String l_sLogonConfSolution2002 =
                    Lng.GetString(
                        "Service",
                        "LogonConfSolution2002.Text",
                        "Please change your password."
                    );

                private static readonly String l_sLogonConfError2006 =
                    Lng.GetString(
                        "Service",
                        "LogonConfError2006.Text",
                        "Your password has expired."
                    );

                private static readonly String l_sLogonConfSolution2006 =
                    Lng.GetString(
                        "Service",
                        "LogonConfSolution2006.Text",
                        "Please change your password."
                    );

                /// <summary>
                /// Set by SetFirstLogin to force the next logon to go to the server even when the
                /// credential key is cached; the logon method clears it after a success.
                /// </summary>
                private bool m_bNewLogin;

                private static readonly String l_sLogonConfError2009 =
                    Lng.GetString(
                        "Service",
                        "LogonConfError2009.Text",
                        "Locked due to having exceeded maximum number of unsuccessful logon attempts."
                    );

                private static readonly String l_sLogonConfSolution2009 =
                    Lng.GetString(
                        "Service",
                        "LogonConfSolution2009.Text",
                        "Please try again later."
                    );

                private static readonly String l_sLogonConfError2010 =
                    Lng.GetString(
                        "Service",
                        "LogonConfError2010.Text",
                        "The account is locked."
                    );

                private static readonly String l_sLogonConfSolution2010 =
                    Lng.GetString(
                        "Service",
                        "LogonConfSolution2010.Text",
                        "Please inform your administrator."
                    );

                private static readonly String l_sLogonBackendError =
                    Lng.GetString(
                        "Service",
                        "LogonBackendError.Text",
                        "Problem with the connection to the authentication backend."
                    );

                private static readonly String l_sLogonBackendSolution =
                    Lng.GetString(
                        "Service",
                        "LogonBackendSolution.Text",
                        "Please inform your administrator. New attemp is started."
                    );
                /// <summary>
                /// Background thread started by GetServiceToUse when discovery finds nothing. It is
                /// non-null while that thread runs, which keeps a second one from starting, and the
                /// thread clears it once services reappear.
                /// </summary>
                private Thread m_threadReconnect;

            #endregion

            #region Events
                /// <summary>
                /// Occurs when the authentication statement changed.
                /// </summary>
                public event EventHandler AuthenticationStatementChanged;

                /// <summary>
                /// Occurs when the connection state changed.
                /// </summary>
                [Obsolete("use ConnectedChange", false)]
                public event EventHandler ConnectionStateChanged;

                /// <summary>
                /// Occurs when the connected state changed.
                /// </summary>
                public event EventHandler ConnectedChanged;
            #endregion

            #region Constructors
                /// <summary>
                /// Initializes a new instance of the <see cref="Service"/> class.
                /// </summary>
                public Service()
                {
                    // The concrete type name is traced, so derived classes show up under their own
                    // name.
                    TWE("Service _ctor", this.GetType().ToString());
                    this.m_Rnd = new Random((int)DateTime.Now.Ticks);
                    // Turns Nagle off process-wide for service points created from now on; the
                    // previous value is saved for ResetNagleAlgorithm.
                    this.SetNagleAlgorithm(false);
                    // Raises the process-wide connection limit by 10 per construction while it is
                    // below 40. For example, starting at 2, the first four instances give 12, 22,
                    // 32 and 42, and later instances leave it unchanged.
                    if (ServicePointManager.DefaultConnectionLimit < 40)
                    {
                        ServicePointManager.DefaultConnectionLimit = ServicePointManager.DefaultConnectionLimit + 10;
                        TW("ServicePointManager.DefaultConnectionLimit was set to " + ServicePointManager.DefaultConnectionLimit.ToString());
                    }
                    TWL("Service _ctor");
                }
            #endregion Constructors
            #region Public methods

            /// <summary>
            /// Initializes the specified s server.
            /// </summary>
            /// <param name="sServer">The s server.</param>
            /// <param name="iPort">The port.</param>
            /// <param name="sUser">The s user.</param>
            /// <param name="sPassword">The s password.</param>
            /// <param name="bUseHttps">if set to <c>true</c> [b use HTTPS].</param>
            /// <param name="bUseStandardProxy">if set to <c>true</c> [b use standard proxy].</param>
            /// <param name="sServiceName">Name of the s service.</param>
            /// <param name="sSearchFilter">The s search filter.</param>
            public void Init(String sServer, int iPort, String sUser, String sPassword, bool bUseHttps, bool bUseStandardProxy, String sServiceName, String sSearchFilter)
            {
                // Runs the full path: store settings, discover the named service, then log on.
                // Single sign-on is off, no new logon is forced and the reconnect thread may
                // start.
                ServiceResultArgs result = Init1(sServer, iPort, sUser, sPassword, bUseHttps, bUseStandardProxy, sServiceName, sSearchFilter);
                // Failure surfaces as an exception: the one captured in the result when present,
                // otherwise a plain Exception carrying the problem text.
                if (false == result.Successful)
                {
                    if (null != result.Exception)
                    {
                        throw result.Exception;
                    }
                    else
                    {
                        throw new Exception(result.ProblemText);
                    }
                }
            }

            

            /// <summary>
            /// Initializes the specified s server.
            /// </summary>
            /// <param name="sServer">The s server.</param>
            /// <param name="iPort">The port.</param>
            /// <param name="sUser">The s user.</param>
            /// <param name="sPassword">The s password.</param>
            /// <param name="bUseHttps">if set to <c>true</c> [b use HTTPS].</param>
            /// <param name="bUseStandardProxy">if set to <c>true</c> [b use standard proxy].</param>
            /// <param name="sServiceName">Name of the s service.</param>
            /// <param name="sSearchFilter">The s search filter.</param>
            /// <param name="bNewLogin"></param>
            public void Init(String sServer, int iPort, String sUser, String sPassword, bool bUseHttps, bool bUseStandardProxy, String sServiceName, String sSearchFilter, bool bNewLogin)
            {
                // Same path as the overload above, but the caller can force a fresh logon that
                // empties the shared statement cache first; single sign-on stays off.
                ServiceResultArgs result = Init1(sServer, iPort, sUser, sPassword, bUseHttps, bUseStandardProxy, false, bNewLogin, sServiceName, sSearchFilter, true);
                if (false == result.Successful)
                {
                    if (null != result.Exception)
                    {
                        throw result.Exception;
                    }
                    else
                    {
                        throw new Exception(result.ProblemText);
                    }
                }
            }

            /// <summary>
            /// Initializes the specified s server.
            /// </summary>
            /// <param name="sServer">The s server.</param>
            /// <param name="iPort">The port.</param>
            /// <param name="sUser">The s user.</param>
            /// <param name="sPassword">The s password.</param>
            /// <param name="bUseHttps">if set to <c>true</c> [b use HTTPS].</param>
            /// <param name="bUseStandardProxy">if set to <c>true</c> [b use standard proxy].</param>
            /// <param name="sServiceName">Name of the s service.</param>
            /// <param name="sSearchFilter">The s search filter.</param>
            /// <returns>the result of the init procedure</returns>
            public ServiceResultArgs Init1(String sServer, int iPort, String sUser, String sPassword, bool bUseHttps, bool bUseStandardProxy, String sServiceName, String sSearchFilter)
            {
                // Delegates with single sign-on off. That overload in turn adds "no forced logon"
                // and "reconnect on".
                return Init1(sServer, iPort, sUser, sPassword, bUseHttps, bUseStandardProxy, false, sServiceName, sSearchFilter);
            }
            /// <summary>
            /// Initializes the specified s server.
            /// </summary>
            /// <param name="sServer">The s server.</param>
            /// <param name="iPort">The port.</param>
            /// <param name="sUser">The s user.</param>
            /// <param name="sPassword">The s password.</param>
            /// <param name="bUseHttps">if set to <c>true</c> [b use HTTPS].</param>
            /// <param name="bUseStandardProxy">if set to <c>true</c> [b use standard proxy].</param>
            /// <param name="bUseSingleSignOn"></param>
            /// <param name="sServiceName">Name of the s service.</param>
            /// <param name="sSearchFilter">The s search filter.</param>
            /// <returns>the result of the init procedure</returns>
            public ServiceResultArgs Init1(String sServer, int iPort, String sUser, String sPassword, bool bUseHttps, bool bUseStandardProxy, bool bUseSingleSignOn, String sServiceName, String sSearchFilter)
            {
                // Forwards with no forced logon and the reconnect thread enabled.
                return Init1(sServer, iPort, sUser, sPassword, bUseHttps, bUseStandardProxy, bUseSingleSignOn, false, sServiceName, sSearchFilter, true);
            }

            /// <summary>
            /// Initializes the specified s server.
            /// </summary>
            /// <param name="sServer">The s server.</param>
            /// <param name="iPort">The port.</param>
            /// <param name="sUser">The s user.</param>
            /// <param name="sPassword">The s password.</param>
            /// <param name="bUseHttps">if set to <c>true</c> [b use HTTPS].</param>
            /// <param name="bUseStandardProxy">if set to <c>true</c> [b use standard proxy].</param>
            /// <param name="bUseSingleSignOn"></param>
            /// <param name="bNewLogin"></param>
            /// <param name="sServiceName">Name of the s service.</param>
            /// <param name="sSearchFilter">The s search filter.</param>
            /// <returns>the result of the init procedure</returns>
            public ServiceResultArgs Init1(String sServer, int iPort, String sUser, String sPassword, bool bUseHttps, bool bUseStandardProxy, bool bUseSingleSignOn, bool bNewLogin, String sServiceName, String sSearchFilter)
            {
                // Forwards with the reconnect thread enabled.
                return Init1(sServer, iPort, sUser, sPassword, bUseHttps, bUseStandardProxy, bUseSingleSignOn, bNewLogin, sServiceName, sSearchFilter, true);
            }

            /// <summary>
            /// Initializes the specified s server.
            /// </summary>
            /// <param name="sServer">The s server.</param>
            /// <param name="iPort">The port.</param>
            /// <param name="sUser">The s user.</param>
            /// <param name="sPassword">The s password.</param>
            /// <param name="bUseHttps">if set to <c>true</c> [b use HTTPS].</param>
            /// <param name="bUseStandardProxy">if set to <c>true</c> [b use standard proxy].</param>
            /// <param name="bUseSingleSignOn"></param>
            /// <param name="bNewLogin"></param>
            /// <param name="sServiceName">Name of the s service.</param>
            /// <param name="sSearchFilter">The s search filter.</param>
            /// <param name="StartReconnect"></param>
            /// <returns>the result of the init procedure</returns>
            public ServiceResultArgs Init1(String sServer, int iPort, String sUser, String sPassword, bool bUseHttps, bool bUseStandardProxy, bool bUseSingleSignOn, bool bNewLogin, String sServiceName, String sSearchFilter, bool StartReconnect)
            {
                const String c_sSignature = "Init";
                TWE(
                    c_sSignature,
                    "Server = '" + sServer +
                    "' - Port = " + iPort +
                    " - User = '" + sUser +
                    "' - UseHttps = " + bUseHttps +
                    " - UseStandardProxy = " + bUseStandardProxy +
                    "' - NewLogin = '" + bNewLogin +
                    "' - UseSingleSignOn = " + bUseSingleSignOn +
                    " - ServiceName = '" + sServiceName +
                    "' - SearchFilter = '" + sSearchFilter +
                    "'"
                );
                // The discovery client is created once and reused by later Init calls, by
                // GetServiceToUse, the reconnect thread and the logon method.
                if (m_serviceDiscovery == null)
                    m_serviceDiscovery = new DiscoveryService();
                // Trim is called on every string argument except the server, so none of those may
                // be null. A null one throws partway through and leaves the fields assigned before
                // it already changed.
                m_sServiceName = sServiceName.Trim();
                m_sSearchFilter = sSearchFilter.Trim();
                m_sServer = sServer;
                m_iPort = iPort;
                m_sUser = sUser.Trim();
                m_sPassword = sPassword.Trim();
                m_bIsHttps = bUseHttps;
                m_bSingleSignOn = bUseSingleSignOn;
                m_bUseStandardProxy = bUseStandardProxy;

                // A forced logon empties the shared cache for all instances and drops this
                // instance's logon service before discovery runs.
                if (bNewLogin == true)
                    this.SetFirstLogin();

                // The result starts as a failure and becomes successful only through the logon
                // below.
                ServiceResultArgs result = new ServiceResultArgs(false);

                // Discovery comes first. Without an endpoint no logon is tried and the discovery
                // texts become the result; with StartReconnect true, an empty discovery also
                // starts the background retry thread.
                GetServiceResultArgs serviceResult = GetServiceToUse(null, StartReconnect);
                if (serviceResult.Successful == true)
                {
                    // While new logons are blocked, even a found endpoint ends in a failed result
                    // with a fixed hibernate or standby message.
                    if (m_bNewLoginAllowed == true)
                    {
                        // Uses the stored, trimmed credentials. A key already in the shared
                        // dictionary succeeds without contacting the server unless a new logon was
                        // forced.
                        result = LogonToGalvevan(m_sUser, m_sPassword, m_bSingleSignOn);
                        if (result.Successful == false)
                        {
                            TWL("Init", result);
                            return result;
                        }
                    }
                    else
                    {
                        result.ChangeTo("No new login, system is in hibernate or standby mode", "");
                        TWL("Init", result);
                        return result;
                    }
                }
                else
                {
                    result.ChangeTo(serviceResult.ProblemText, serviceResult.SolutionText);
                }

                TWL("Init", result);
                return result;
            }

            /// <summary>
            /// Resets logon state so the next logon goes to the server. It clears the shared
            /// statement cache, which affects every instance, marks this instance for a new logon,
            /// and stops and drops its held logon service. The Init overloads call it when
            /// bNewLogin is true.
            /// </summary>
            public void SetFirstLogin()
            {
                TWE("SetFirstLogin", null);
                m_dictionaryAuthentications.Clear();
                m_bNewLogin = true;
                if (m_serviceLogon != null)
                {
                    m_serviceLogon.StopTimerLogonRenew();
                    m_serviceLogon = null;
                }
                TWL("SetFirstLogin");
            }

            /// <summary>
            /// Initializes the specified s server.
            /// </summary>
            /// <param name="sServer">The s server.</param>
            /// <param name="iPort">The i port.</param>
            /// <param name="sUser">The s user.</param>
            /// <param name="sPassword">The s password.</param>
            /// <param name="bUseHttps">if set to <c>true</c> [b use HTTPS].</param>
            /// <param name="bUseStandardProxy">if set to <c>true</c> [b use standard proxy].</param>
            /// <param name="bNewLogin">if <c>true</c> a new login is made. If other sproxie services use the same 
            /// connection parameters a new logon is created as well</param>
            public void Init(String sServer, int iPort, String sUser, String sPassword, bool bUseHttps, bool bUseStandardProxy, bool bNewLogin)
            {
                String sSignature =  "Init";
                TWE(sSignature, "Server = '" + sServer + "' - iPort = " + iPort + " - User = '" + sUser + "' - UseHttps = " + bUseHttps + " - UseStandardProxy = " + bUseStandardProxy + "'");
                
                // A failure is thrown, as by the other Init overloads.
                ServiceResultArgs result = Init1(sServer, iPort, sUser, sPassword, bUseHttps, bUseStandardProxy, bNewLogin);
                TWL("Init1");
                // Unlike the overloads that take a service name, this path does no endpoint
                // discovery: the Init1 it calls goes straight to the logon.
                if (false == result.Successful)
                {
                    if (null != result.Exception)
                    {
                        throw result.Exception;
                    }
                    else
                    {
                        throw new Exception(result.ProblemText);
                    }
                }
            }

            /// <summary>
            /// Initializes the specified s server.
            /// </summary>
            /// <param name="sServer">The s server.</param>
            /// <param name="iPort">The i port.</param>
            /// <param name="sUser">The s user.</param>
            /// <param name="sPassword">The s password.</param>
            /// <param name="bUseHttps">if set to <c>true</c> [b use HTTPS].</param>
            /// <param name="bUseStandardProxy">if set to <c>true</c> [b use standard proxy].l</param>
            /// <param name="bNewLogin">if <c>true</c> a new login is made. If other sproxie services use the same 
            /// connection parameters a new logon is created as well</param>
            /// <returns>
            /// the result of the init procedure
            /// </returns>
            public ServiceResultArgs Init1(String sServer, int iPort, String sUser, String sPassword, bool bUseHttps, bool bUseStandardProxy, bool bNewLogin)
            {
                const String c_sSignature = "Init1";
                TWE(
                    c_sSignature,
                    "Server = '" + sServer +
                    "' - Port = " + iPort +
                    " - User = '" + sUser +
                    "' - UseHttps = " + bUseHttps +
                    " - UseStandardProxy = " + bUseStandardProxy +
                    "'"
                );
                ServiceResultArgs result;
                // Forwards with single sign-on off.
                result = Init1(sServer, iPort, sUser, sPassword, bUseHttps, bUseStandardProxy, false, bNewLogin);
                TWL("Init1", result);
                return result;
            }

            /// <summary>
            /// Initializes the specified s server.
            /// </summary>
            /// <param name="sServer">The s server.</param>
            /// <param name="iPort">The i port.</param>
            /// <param name="sUser">The s user.</param>
            /// <param name="sPassword">The s password.</param>
            /// <param name="bUseHttps">if set to <c>true</c> [b use HTTPS].</param>
            /// <param name="bUseStandardProxy">if set to <c>true</c> [b use standard proxy].</param>
            /// <param name="bUseSingleSignOn"></param>
            /// <param name="bNewLogin"></param>
            /// <returns></returns>
            public ServiceResultArgs Init1(String sServer, int iPort, String sUser, String sPassword, bool bUseHttps, bool bUseStandardProxy, bool bUseSingleSignOn, bool bNewLogin)
            {
                const String c_sSignature = "Init1";
                TWE(
                    c_sSignature,
                    "Server = '" + sServer +
                    "' - Port = " + iPort +
                    " - User = '" + sUser +
                    "' - UseHttps = " + bUseHttps +
                    " - UseStandardProxy = '" + bUseStandardProxy +
                    "' - SingleSignOn = '" + bUseSingleSignOn +
                    "' NewLogin = '" + bNewLogin +
                    "'"
                );
                // Only connection and credential fields are set. The service name and search
                // filter keep their earlier values, and no endpoint is discovered, so ServiceInfo
                // is not changed here.
                m_sServer               = sServer;
                m_iPort                 = iPort;
                // User and password are trimmed and must not be null.
                m_sUser                 = sUser.Trim();
                m_sPassword             = sPassword.Trim();
                m_bIsHttps              = bUseHttps;
                m_bUseStandardProxy     = bUseStandardProxy;
                m_bSingleSignOn         = bUseSingleSignOn;
                if (m_serviceDiscovery == null)
                    m_serviceDiscovery = new DiscoveryService();
                if (bNewLogin == true)
                    this.SetFirstLogin();
                // The logon takes bUseSingleSignOn directly, which equals the flag just stored in
                // m_bSingleSignOn.
                if (m_bNewLoginAllowed == true)
                {
                    ServiceResultArgs result = LogonToGalvevan(m_sUser, m_sPassword, bUseSingleSignOn);
                    TWL("Init1", result);
                    return result;
                }
                else
                {
                    ServiceResultArgs result = new ServiceResultArgs("No new login, system is in hibernate or standby mode");
                    TWL("Init1", result);
                    return result;
                }
            }

            /// <summary>
            /// Initializes the specified s server.
            /// </summary>
            /// <param name="sServer">The s server.</param>
            /// <param name="iPort">The port.</param>
            /// <param name="bUseHttps">if set to <c>true</c> [b use HTTPS].</param>
            /// <param name="bUseStandardProxy">if set to <c>true</c> [b use standard proxy].</param>
            public ServiceResultArgs Init(String sServer, int iPort, bool bUseHttps, bool bUseStandardProxy)
            {
                const String c_sSignature = "Init";
                TWE(
                    c_sSignature,
                    "Server = '" + sServer +
                    "' - Port = '" + iPort +
                    "' - UseHttps = '" + bUseHttps +
                    "' - UseStandardProxy = '" + bUseStandardProxy +
                    "'"
                );
                // Stores only the connection target and leaves credentials, service name and logon
                // state untouched. It succeeds unless creating the discovery client throws; that
                // exception is reported through Failure and returned in the result.
                ServiceResultArgs result = new ServiceResultArgs(false);
                try
                {
                    m_sServer = sServer;
                    m_iPort = iPort;
                    m_bIsHttps = bUseHttps;
                    m_bUseStandardProxy = bUseStandardProxy;
                    if (m_serviceDiscovery == null)
                        m_serviceDiscovery = new DiscoveryService();
                    result.ChangeTo(true);
                }
                catch (Exception ex)
                {
                    Failure.DoException(ex);
                    result.ChangeTo(ex);
                }
                TWL("Init1", result);
                return result;
            }

            /// <summary>
            /// Logons to galvevan.
            /// </summary>
            /// <param name="parameters">LogonParameters</param>
            /// <returns>the result of the process</returns>	
            public static TestLogonResultArgs NewLogon(LogonParameters parameters)
            {
                // Skips the cached successful test result but still returns an earlier
                // configuration failure recorded for equal parameters.
                return TestLogon(parameters, true);
            }
            /// <summary>
            /// Logons to galvevan.
            /// </summary>
            /// <param name="parameters">LogonParameters</param>
            /// <returns>the result of the process</returns>	
            public static TestLogonResultArgs TestLogon(LogonParameters parameters)
            {
                // Reuses the cached successful test result when the credential key is already in
                // the statement cache.
                return TestLogon(parameters, false);
            }

            /// <summary>
            /// Testlogon.
            /// </summary>
            /// <param name="parameters">LogonParameters</param>
            /// <param name="newLogon">if <c>true</c> a cached successful logon is not reused</param>
            /// <returns></returns>
            private static TestLogonResultArgs TestLogon(LogonParameters parameters, bool newLogon)
            {
                const String c_sSignature = "TestLogon";
                TWE(
                    c_sSignature,
                    "Server = '" + parameters.Server +
                    "' - Port = '" + parameters.Port +
                    "' - User = '" + parameters.UserId +
                    "' - UseHttps = '" + parameters.UseHttps +
                    "' - UseStandardProxy = '" + parameters.UseStandardProxy +
                    "' - UseSingleSignOn = " + parameters.SingleSignOn
                );
                TestLogonResultArgs result = new TestLogonResultArgs(false);
                // Test logons and instance logons share one lock, so the network calls below hold
                // up every other logon in the process until they return.
                lock (s_oLock)
                {
                    // Same key form as the instance logon without single sign-on, so a test can
                    // find a key cached by an instance. The key ignores server, port and the
                    // single sign-on flag.
                    string authenticationDictionaryKey = parameters.UserId + parameters.Password;

                    // With newLogon false, a cached statement for this key plus a non-null shared
                    // test result short-circuits. The object returned is that single shared result
                    // of the last successful test.
                    if (newLogon == true)
                    {
                        TW("TestLogon - new Logon is needed");
                    }
                    else if (m_dictionaryAuthentications.ContainsKey(authenticationDictionaryKey) && m_TestlogonResultArgs != null)
                    {
                        TW("TestLogon - was already successful");
                        return m_TestlogonResultArgs;
                    }

                    // A configuration failure recorded for equal parameters is returned at once,
                    // so the same rejected credentials are not sent again. For example, after a
                    // locked-account fault, the same user and password get the stored exception.
                    foreach (LogonParameters key in m_dictionaryLogonFailed.Keys)
                    {
                        if (key.Equals(parameters))
                        {
                            result.ChangeTo(m_dictionaryLogonFailed[key]);
                            TWL("TestLogon - other service has the same problem", "no TestLogon");
                            return result;
                        }
                    }
                    try
                    {
                        // A fresh discovery client and logon service are used, so the test does
                        // not touch any instance's cached endpoints or held logon service.
                        LogonService m_serviceLogon = new LogonService(new DiscoveryService());
                        result = m_serviceLogon.Start(parameters.Server, parameters.Port, parameters.UseHttps, parameters.UseStandardProxy, parameters.SingleSignOn);
                        if (result.Successful == true)
                        {
                            // Logon is called with true here, while the instance logon path passes
                            // false for the same argument.
                            result = m_serviceLogon.Logon(parameters.UserId, parameters.Password, true);
                            if (result.Successful == true)
                            { 
                                TW("TestLogon was successful - AuthenticationStatement = '*'");
                                // Only successes are cached here; failures other than
                                // configuration errors leave no trace and are tried again next
                                // time.
                                m_TestlogonResultArgs = result;
                            }
                            TWL("TestLogon",result);
                            return result;
                        }
                        else
                        {
                            // Start failures are mapped by exception type: network error, missing
                            // logon service, SOAP fault, or anything else, each with its own
                            // localized texts.
                            if (result.Exception is System.Net.WebException)
                            {
                                if (Trace.Active == true)
                                {
                                    TW("TestLogon - " + result.Exception.Message);
                                    Failure.DoStackTrace(result.Exception);
                                }
                                // The exception message fills the {0} of the connection error
                                // text, and the solution says a new attempt has started.
                                result.ChangeTo(string.Format(l_sServerConnectionError, result.Exception.Message), l_sServerConnectionSolutionError);
                                TWL("TestLogon", result);
                                return result;
                            }
                            else if (result.Exception is ServiceNotFoundException)
                            {
                                if (Trace.Active == true)
                                {
                                    TW("TestLogon - " + result.Exception.Message);
                                    Failure.DoStackTrace(result.Exception);
                                }
                                result.ChangeTo(result.Exception, l_sNoLogonServiceErrorText, l_sNoLogonServiceSolutionText);
                                TWL("TestLoxgon",result);
                                return result;
                            }
                            else
                            {
                                // A SOAP fault returned in the result is converted to a typed
                                // exception so its type and error code can pick the texts.
                                SoapException se2 = result.Exception as SoapException;
                                if (se2 != null)
                                {
                                    if (Trace.Active == true)
                                    {
                                        Failure.DoStackTrace(result.Exception);
                                    }
                                    // convert SoapException to GalvevanException
                                    GalvevanException se = ConvertSoapException2GalvevanException(se2);
                                    if (Trace.Active == true)
                                    {
                                        TW("TestLogon - Error: " + se.ToString());
                                    }
                                    // Configuration errors, such as rejected credentials or a
                                    // locked or expired account, are recorded so equal parameters
                                    // fail fast next time. Their own texts are used when present,
                                    // otherwise the generic configuration text with the fault
                                    // message.
                                    GalvevanLogonConfigurationException seLogon = se as GalvevanLogonConfigurationException;
                                    if (seLogon != null)
                                    {
                                        m_dictionaryLogonFailed.Add(parameters, se);
                                        if (seLogon.ProblemText.Length > 0)
                                        {
                                            result.ChangeTo(seLogon, seLogon.ProblemText, seLogon.SolutionText);
                                        }
                                        else
                                        {
                                            result.ChangeTo(se, string.Format(l_sLogonConfErrorText, se.Message), l_sLogonConfSolutionText);
                                            TWL("TestLogon", result);
                                            return result;
                                        }
                                    }
                                    else
                                    {
                                        // Any other typed fault means the logon service answered
                                        // but could not finish the logon, so the "dependent
                                        // services not ready" text is used.
                                        result.ChangeTo(se, string.Format(l_sLogonErrorText, se.Message), l_sLogonSolutionText);
                                        TWL("TestLogon", result);
                                        return result;
                                    }
                                    TWL("TestLogon", result);
                                    return result;
                                }
                                else
                                {
                                    if (Trace.Active == true)
                                    {
                                        TW("TestLogon - " + result.Exception.Message);
                                        Failure.DoStackTrace(result.Exception);
                                    }
                                    // Remaining exceptions get the generic error text with their
                                    // message and an empty solution.
                                    result.ChangeTo(result.Exception, string.Format(l_sErrorText, result.Exception.Message), "");
                                    TWL("TestLogon", result);
                                    return result;
                                }
                            }
                        }
                    }
                    catch (SoapException se2)
                    {
                        // Faults thrown by Start or Logon, rather than returned in the result, get
                        // the same mapping as the returned ones above.
                        if (Trace.Active == true)
                        {
                            Failure.DoStackTrace(se2);
                        }
                            // convert SoapException to GalvevanException
                            GalvevanException se = ConvertSoapException2GalvevanException(se2);
                        // The converter gives null when the fault has no usable detail XML; the
                        // raw fault is then kept with the generic logon text.
                        if (se == null)
                        {
                            result.ChangeTo(se2, string.Format(l_sLogonErrorText, se2.Message), l_sLogonSolutionText);
                            TWL("TestLogon", result);
                            return result;
                        }
                        TW("TestLogon - Error: " + se.ToString());
                        GalvevanLogonConfigurationException seLogon = se as GalvevanLogonConfigurationException;
                        if (seLogon != null)
                        {
                            m_dictionaryLogonFailed.Add(parameters, se);
                            if (seLogon.ProblemText.Length > 0)
                            {
                                result.ChangeTo(seLogon, seLogon.ProblemText,seLogon.SolutionText);
                            }
                            else
                            {
                                result.ChangeTo(se, string.Format(l_sLogonConfErrorText,se.Message), l_sLogonConfSolutionText);
                            }
                        }
                        else
                        {
                            result.ChangeTo(se, string.Format(l_sLogonErrorText, se.Message), l_sLogonSolutionText);
                        }
                        TWL("TestLogon",result);
                        return result;
                    }
                    catch (Exception ex)
                    {
                        // Other exceptions are stored as they are, without localized texts and
                        // without a leave trace.
                        result.ChangeTo(ex);
                        return result;
                    }
                }
            }

            /// <summary>
            /// LogonAndChangePassphrase.
            /// </summary>
            /// <param name="UserId"></param>
            /// <param name="NewPassword"></param>
            /// <param name="OldPassword"></param>
            /// <returns></returns>
            public TestLogonResultArgs LogonAndChangePassphrase(String UserId, String NewPassword, String OldPassword)
            {
                TWE("LogonAndChangePassphrase", "UserId = '" + UserId + "' - NewPassword = '*' - OldPassword = '*'");
                TestLogonResultArgs result = new TestLogonResultArgs(false);
                try
                {
                    // Uses a new logon service over this instance's discovery client and stored
                    // connection settings, always without single sign-on. The resulting statement
                    // is not put into the shared cache.
                    LogonService m_serviceLogon = new LogonService(this.m_serviceDiscovery);
                    result = m_serviceLogon.Start(m_sServer, m_iPort, m_bIsHttps, m_bUseStandardProxy, false);
                    if (result.Successful == true)
                    {
                        result = m_serviceLogon.LogonAndChangePassPhrase(UserId, NewPassword, OldPassword);
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are reported through Failure and also returned in the result
                    // instead of being thrown.
                    result.ChangeTo(ex);
                    Failure.DoDevelopmentRequest(ex, ex.Message);
                }
                TWE("LogonAndChangePassphrase", result);
                return result;
            }

            /// <summary>
            /// Gets the service infos.
            /// </summary>
            /// <param name="sServiceName">Name of the s service.</param>
            /// <param name="sSearchFilter">The s search filter.</param>
            /// <returns>the list of service infos</returns>
            public ServiceParameter[] GetServiceInfos(String sServiceName, String sSearchFilter)
            {
                const String c_sSignature = "GetServiceInfos";
                TWE(
                    c_sSignature,
                    "ServiceName = '" + sServiceName +
                    "' - SearchFilter = '" + sSearchFilter +
                    "'"
                );
                // Only the array is returned; a null or empty array means nothing was found, and
                // the failure texts set by GetServiceInfosEx are not passed on.
                GetServicesResultArgs result = GetServiceInfosEx(sServiceName, sSearchFilter);
                TWL("GetServiceInfos", result);
                return result.Services;
            }

            /// <summary>
            /// Gets the service infos.
            /// </summary>
            /// <param name="sServiceName">Name of the s service.</param>
            /// <param name="sSearchFilter">The s search filter.</param>
            /// <param name="bSync">if set to <c>true</c> [b sync].</param>
            /// <returns></returns>
            public ServiceParameter[] GetServiceInfos(String sServiceName, String sSearchFilter, Boolean bSync)
            {
                const String c_sSignature = "GetServiceInfos";
                TWE(
                    c_sSignature,
                    "ServiceName = '" + sServiceName +
                    "' - SearchFilter = '" + sSearchFilter +
                    "'"
                );
                GetServicesResultArgs result;
                // bSync picks GetServiceInfosSyncEx, which calls the discovery method GetServices
                // with its extra flag set to true; otherwise GetServiceInfosEx calls
                // GetServicesSync.
                if (bSync == true)
                {
                    result = GetServiceInfosSyncEx(sServiceName, sSearchFilter);
                }
                else
                {
                    result = GetServiceInfosEx(sServiceName, sSearchFilter);
                }
                TWL("GetServiceInfos", result);
                return result.Services;
            }

            /// <summary>
            /// Gets the service infos.
            /// </summary>
            /// <param name="sServiceName">Name of the s service.</param>
            /// <param name="sSearchFilter">The s search filter.</param>
            /// <returns>GetServicesResultArgs</returns>
            public GetServicesResultArgs GetServiceInfosEx(String sServiceName, String sSearchFilter)
            {
                const String c_sSignature = "GetServiceInfosEx";
                TWE(
                    c_sSignature,
                    "ServiceName = '" + sServiceName +
                    "' - SearchFilter = '" + sSearchFilter +
                    "'"
                );
                // Queries discovery with the stored connection settings; the service name and
                // filter come from the arguments, not from the stored fields.
                GetServicesResultArgs result = m_serviceDiscovery.GetServicesSync(
                                                     m_sServer,
                                                     m_iPort,
                                                     m_bIsHttps,
                                                     m_bUseStandardProxy,
                                                     sServiceName,
                                                     sSearchFilter
                                                 );
                // A null or empty list becomes a failed result with a "No service found" text, so
                // callers can test Successful alone.
                if (null == result.Services || 1 > result.Services.Length)
                {
                    TW("No service found for '" + sServiceName + "'");
                    result.ChangeTo("No service found for '" + sServiceName + "'", "");
                }
                TWL("GetServiceInfosEx", result);
                return result;
            }

            /// <summary>
            /// Gets the service infos.
            /// </summary>
            /// <param name="sServiceName">Name of the s service.</param>
            /// <param name="sSearchFilter">The s search filter.</param>
            /// <returns>GetServicesResultArgs</returns>
            public GetServicesResultArgs GetServiceInfosSyncEx(String sServiceName, String sSearchFilter)
            {
                const String c_sSignature = "GetServiceInfosEx";
                TWE(
                    c_sSignature,
                    "ServiceName = '" + sServiceName +
                    "' - SearchFilter = '" + sSearchFilter +
                    "'"
                );
                // Same post-processing as GetServiceInfosEx, but it goes through GetServices with
                // the flag set to true.
                GetServicesResultArgs result = m_serviceDiscovery.GetServices(
                                                     m_sServer,
                                                     m_iPort,
                                                     m_bIsHttps,
                                                     m_bUseStandardProxy,
                                                     sServiceName,
                                                     sSearchFilter, 
                                                     true
                                                 );
                if (null == result.Services || 1 > result.Services.Length)
                {
                    TW("No service found for '" + sServiceName + "'");
                    result.ChangeTo("No service found for '" + sServiceName + "'", "");
                }
                TWL("GetServiceInfosEx", result);
                return result;
            }

            /// <summary>
            /// Gets the services.
            /// </summary>
            /// <param name="sServiceName">Name of the s service.</param>
            /// <param name="sSearchFilter">The s search filter.</param>
            /// <returns>the list of services</returns>
            protected GetServicesResultArgs GetServices(String sServiceName, String sSearchFilter)
            {
                const String c_sSignature = "GetServiceInfos";
                TWE(
                    c_sSignature,
                    "ServiceName = '" + sServiceName +
                    "' - SearchFilter = '" + sSearchFilter +
                    "'"
                );
                // Unlike the Ex variants, an empty list is returned as discovery gave it, without
                // a failure text.
                GetServicesResultArgs result = m_serviceDiscovery.GetServices(
                                                     m_sServer,
                                                     m_iPort,
                                                     m_bIsHttps,
                                                     m_bUseStandardProxy,
                                                     sServiceName,
                                                     sSearchFilter
                                                 );
                TWL("GetServiceInfos", result);
                return result;
            }


            /// <summary>
            /// Sets the connection pool.
            /// </summary>
            /// <param name="sUri">The URI.</param>
            public void SetConnectionPool(String sUri)
            {
                // The query string is cut off first so that every call to one endpoint shares a
                // service point, e.g. ".../svc?wsdl" becomes ".../svc".
                if (sUri.IndexOf("?") > -1)
                {
                    sUri = sUri.Substring(0, sUri.IndexOf("?"));
                }
                ServicePoint point = ServicePointManager.FindServicePoint(new Uri(sUri));
                // Adjusts the per-endpoint limit in three steps: raise it to at least 6, grow it
                // by 2 when no free slot is left, and shrink it by 2 when more than 5 slots are
                // idle. For example, limit 2 with 0 open connections becomes 6 and then 4; limit 8
                // with 8 open becomes 10 and stays there.
                if (point.ConnectionLimit < 6)
                {
                    point.ConnectionLimit = 6;
                    TW("ConnectionLimit was set to 6");
                }
                if (point.ConnectionLimit < point.CurrentConnections + 1)
                {
                    point.ConnectionLimit = point.ConnectionLimit + 2;
                    TW("ConnectionLimit was set to " + point.ConnectionLimit.ToString());
                }
                if (point.ConnectionLimit > point.CurrentConnections + 5 && point.ConnectionLimit > 4)
                {
                    point.ConnectionLimit = point.ConnectionLimit - 2;
                    TW("ConnectionLimit was reduce to " + point.ConnectionLimit.ToString());
                }
                // Copies the process-wide idle time and Nagle setting onto this existing service
                // point, which does not follow later changes to the global values by itself.
                point.MaxIdleTime = ServicePointManager.MaxServicePointIdleTime;
                point.UseNagleAlgorithm = ServicePointManager.UseNagleAlgorithm;
            }

            /// <summary>
            /// Gets the service to use.
            /// </summary>
            /// <param name="serviceParameter">The service parameter.</param>
            /// <returns>the service infos</returns>
            protected GetServiceResultArgs GetServiceToUse(ServiceParameter serviceParameter)
            {
                // The reconnect thread is allowed to start when discovery finds nothing.
                return GetServiceToUse(serviceParameter, true);
            }

            /// <summary>
            /// Gets the service to use.
            /// </summary>
            /// <param name="serviceParameter">The service parameter.</param>
            /// <param name="StartReconnect">Start reconnect process if no service found?</param>
            /// <returns>
            /// the service infos
            /// </returns>
            protected GetServiceResultArgs GetServiceToUse(ServiceParameter serviceParameter, Boolean StartReconnect)
            {
                const String c_sSignature = "GetServiceToUse";
                GetServiceResultArgs result = new GetServiceResultArgs(serviceParameter);

                if (serviceParameter != null)
                    TWE(
                        c_sSignature,
                        "ServiceParameter = '" + serviceParameter.ToString() +
                        "'"
                    );
                else
                    TWE(
                        c_sSignature,
                        "ServiceParameter = 'null'"
                    );

                // The passed endpoint is the one that just failed; removing it makes the next pick
                // use another one. For example, with [A, B] and A failing, only B is left and is
                // chosen.
                if (serviceParameter != null && m_ListServiceParameter.Contains(serviceParameter))
                {
                    m_ListServiceParameter.Remove(serviceParameter);
                }
                // Discovery runs again only when no cached endpoint is left. The state is marked
                // disconnected first, which raises the change events if it was connected.
                if (m_ListServiceParameter.Count < 1)
                {
                    Connected = false;
                    // GetServiceInfosEx returns a null Services array when discovery fails; that
                    // leaves the list empty and goes to case 0 like an empty result.
                    ServiceParameter[] servicesParameter = GetServiceInfosEx(m_sServiceName, m_sSearchFilter).Services;
                    if (servicesParameter != null)
                        m_ListServiceParameter.AddRange(servicesParameter);
                }
                // Zero endpoints fail and may start the retry thread, one endpoint is used
                // directly, and with more one is picked at random.
                switch (m_ListServiceParameter.Count)
                {
                    case 0:
                        // With StartReconnect false, the passed parameter is kept and becomes
                        // ServiceInfo again even though no endpoint was found.
                        if (StartReconnect == true)
                        {
                            TW("no service found from this service: " + this.m_sServiceName);
                            result.ChangeTo("no service found from this service: " + this.m_sServiceName, "Service reconnect for this service is started!");
                            Connected = false;
                            serviceParameter = null;
                            // Only one retry thread runs per instance; the thread clears this
                            // field itself when it finishes.
                            if (m_threadReconnect == null)
                            {
                                TW("Start ServiceReconnectThread for service: " + this.m_sServiceName);
                                m_threadReconnect = new Thread(new ThreadStart(ServiceReconnectThread));
                                m_threadReconnect.Name = "ServiceReconnect " + m_sServiceName;
                                // Background, so it does not keep the process alive if services
                                // never come back.
                                m_threadReconnect.IsBackground = true;
                                m_threadReconnect.Start();
                            }
                        }
                        break;
                    case 1:
                        serviceParameter = m_ListServiceParameter[0];
                        Connected = true;
                        result = new GetServiceResultArgs(serviceParameter);
                        result.ChangeTo(true);
                        TW("only one service found at this server: " + serviceParameter.URI);
                        break;
                    default:
                        // Next() is never negative, so the remainder is always a valid index, e.g.
                        // 7 % 3 = 1 picks the second of three endpoints.
                        Random wurfel = new Random((int)System.DateTime.Now.Ticks);
                        int iRandomNumber = wurfel.Next();
                        int iNoUsed = iRandomNumber % m_ListServiceParameter.Count;
                        serviceParameter = m_ListServiceParameter[iNoUsed];
                        Connected = true;
                        result = new GetServiceResultArgs(serviceParameter);
                        result.ChangeTo(true);
                        TW("service found and select on this server: " + serviceParameter.URI);
                        break;
                }
                // After the reconnect branch ServiceInfo is null, which callers reading it must
                // expect.
                this.ServiceInfo = serviceParameter;
                TWL("GetServiceToUse", result);
                return result;
            }

            /// <summary>
            /// Sets the nagle algorithm.
            /// </summary>
            /// <param name="value">if set to <c>true</c> [value].</param>
            protected void SetNagleAlgorithm(bool value)
            {
                const String c_sSignature = "SetNagleAlgorithm";
                TWE(c_sSignature, "value = '" + value.ToString() + "'");
                // Calls must pair with ResetNagleAlgorithm: a second call before the reset saves
                // the value set by the first call, not the value from before it.
                this.m_bTempUseNagleAlgorithm = ServicePointManager.UseNagleAlgorithm;
                // Applies to service points created afterwards throughout the process, not just to
                // this instance.
                ServicePointManager.UseNagleAlgorithm = value;
                TWL(c_sSignature);
            }

            /// <summary>
            /// Resets the nagle algorithm.
            /// </summary>
            protected void ResetNagleAlgorithm()
            {
                const String c_sSignature = "ResetNagleAlgorithm";
                TWE(c_sSignature, null);
                // Restores the value saved by the last SetNagleAlgorithm call or at construction,
                // again for the whole process.
                ServicePointManager.UseNagleAlgorithm = this.m_bTempUseNagleAlgorithm;
                TWL(c_sSignature);
            }

            #endregion

            #region Private functions
            /// <summary>
            /// Logons to galvevan.
            /// </summary>
            /// <param name="sUser">The s user.</param>
            /// <param name="sPassword">The s password.</param>
            /// <param name="bSingleSignOn">use Islogon?</param>
            /// <returns>the result of the process</returns>
            private ServiceResultArgs LogonToGalvevan(String sUser, String sPassword, bool bSingleSignOn)
            {
                const String c_sSignature = "LogonToGalvevan";
                TWE(
                    c_sSignature,
                    "ServiceType = '" + this.GetType().ToString() +
                    "' - User = '" + sUser +
                    "' - SingleSignOn = " + bSingleSignOn
                );
                ServiceResultArgs result = new ServiceResultArgs(false);
                // The shared lock is held across the network logon, so two instances with equal
                // credentials cannot both log on at once; the second finds the cached key.
                lock (s_oLock)
                {
                    String sAuthenticationStatmentKey;
                    // The key must match the forms built by AuthenticationStatement and the change
                    // handler, or those would miss the statement stored here.
                    if (bSingleSignOn == true)
                    {
                        sAuthenticationStatmentKey = System.Environment.UserDomainName + "\\" + System.Environment.UserName;
                    }
                    else
                    {
                        sAuthenticationStatmentKey = sUser + sPassword;
                    }
                    // Goes to the server when the key is not cached or this instance was marked by
                    // SetFirstLogin; otherwise the cached statement is copied without a network
                    // call.
                    if (!m_dictionaryAuthentications.ContainsKey(sAuthenticationStatmentKey) || m_bNewLogin == true)
                    {
                        try
                        {
                            TW("No logon service instance found in internal dictionary - creating a new instance, or new login");
                            // A local variable with the same name as the field; it is stored in
                            // the field only on the add path further down.
                            LogonService m_serviceLogon = new LogonService(m_serviceDiscovery);
                            result = m_serviceLogon.Start(m_sServer, m_iPort, m_bIsHttps, m_bUseStandardProxy, bSingleSignOn);
                            if (true == result.Successful)
                            {
                                if (bSingleSignOn == true)
                                {
                                    // A single sign-on logon returns the statement directly, with
                                    // no separate success check here.
                                    m_sAuthenticationStatement = m_serviceLogon.Logon(false);
                                }
                                else
                                {
                                    TestLogonResultArgs l_result = m_serviceLogon.Logon(m_sUser, m_sPassword, false);
                                    
                                    if (l_result.Successful == true)
                                    {
                                        m_sAuthenticationStatement = l_result.AutenticationStatement;
                                    }
                                    else
                                    {
                                        // A failed credential logon returns its result at once.
                                        // m_bNewLogin stays set, so the next call tries the server
                                        // again.
                                        return l_result;
                                    }
                                }
                                
                                // When the key is already cached during a forced logon, only the
                                // stored statement is replaced. The held logon service and the
                                // change subscription are set on the add path alone.
                                if (m_dictionaryAuthentications.ContainsKey(sAuthenticationStatmentKey) && m_bNewLogin == true)
                                {
                                    m_dictionaryAuthentications[sAuthenticationStatmentKey] = m_serviceLogon.AuthenticationStatement;
                                    TW("New login, authentication statement updated");
                                }
                                else
                                {
                                    if (!m_dictionaryAuthentications.ContainsKey(sAuthenticationStatmentKey))
                                    {
                                        m_dictionaryAuthentications.Add(sAuthenticationStatmentKey, m_serviceLogon.AuthenticationStatement);
                                    }
                                    this.m_serviceLogon = m_serviceLogon;
                                    m_serviceLogon.AuthenticationStatementChanged += new EventHandler(LogonService_AuthenticationStatmentChanged);
                                    TW("Logon was successful - new instance was added to the internal dictionary");
                                }
                                // Clearing the flag lets later calls use the cache again until
                                // SetFirstLogin marks the instance anew.
                                this.m_bNewLogin = false;
                                result.ChangeTo(true);
                            }
                            else
                            {
                                // Maps Start failures: a WebException wrapping a SocketException
                                // means the server could not be reached; other exceptions get the
                                // server error text with their message; without an exception, the
                                // texts from Start are kept.
                                if (null != result.Exception)
                                {
                                    if (result.Exception.InnerException != null && result.Exception.GetType() == typeof(WebException) && result.Exception.InnerException.GetType() == typeof(SocketException))
                                    {
                                        result.ChangeTo(l_sServerConnectionError, l_sServerConnectionSolutionError);
                                    }
                                    else
                                    {
                                        result.ChangeTo(string.Format(l_sServerError, result.Exception.Message), l_sServerConnectionSolutionError);
                                    }
                                }
                                else
                                {
                                    result.ChangeTo(result.ProblemText, result.SolutionText);
                                }
                            }
                        }
                        catch (ServiceNotFoundException exNoService)
                        {
                            // Exceptions thrown rather than returned are turned into texts;
                            // unexpected ones are also reported through Failure.
                            result.ChangeTo(exNoService.Message, l_sServerConnectionSolutionError);
                        }
                        catch (SoapException ex)
                        {
                            result.ChangeTo(string.Format(l_sServerError, ex.Message),l_sLogonConfSolutionText);
                        }
                        catch (Exception ex)
                        {
                            Failure.DoDevelopmentRequest(ex);
                            result.ChangeTo(string.Format(l_sServerError, ex.Message), l_sLogonConfSolutionText);
                        }
                    }
                    else
                    {
                        TW("Authenticaten statement for user '" + sUser + "' already found in dictionary");
                        m_sAuthenticationStatement = m_dictionaryAuthentications[sAuthenticationStatmentKey];
                        result.ChangeTo(true);
                    }
                }
                TWL("LogonToGalvevan", result);
                return result;
            }

            /// <summary>
            /// Gets the name of the service from URL.
            /// </summary>
            /// <param name="sUrl">The s URL.</param>
            /// <returns>the service name</returns>
            protected static String GetServiceNameFromUrl(String sUrl)
            {
                const String c_sSignature = "GetServiceNameFromUrl";
                TWE(c_sSignature, "Url = '" + sUrl + "'");
                if (String.IsNullOrEmpty(sUrl))
                {
                    sUrl = "";
                }
                else
                {
                    if (sUrl.IndexOf("://") > -1)
                    {
                        sUrl = sUrl.Substring((sUrl.IndexOf("://") + 3));
                    }
                    if (sUrl.IndexOf("/") > -1)
                    {
                        sUrl = sUrl.Substring(sUrl.IndexOf("/") + 1);
                    }
                }
                TWL("GetServiceNameFromUrl", sUrl);
                return sUrl;
            }

            public void WaitingForReconnect(int cnt)
            {
                TWE("WaitingForReconnect", "cnt = '" + cnt.ToString() + "'");
                // Blocks the caller for about cnt times 10 ms, e.g. cnt 50 waits roughly half a
                // second; cnt 0 or less returns at once. Timer granularity can stretch each step.
                for (int i = 0; i < cnt; i++)
                {
                    Thread.Sleep(10);
                }
                TWL("WaitingForReconnect");
            }

            /// <summary>
            /// Services the reconnect thread.
            /// </summary>
            private void ServiceReconnectThread()
            {
                try
                {
                    TWE("ServiceReconnectThread", "");
                    int i = 1;
                    int initialDelay = 3000; // 3 sec
                    int maxDelay = 60000; // 1 min
                    System.Random random = new Random();
                    ServiceParameter[] newList = null;
                    do
                    {
                        try
                        {
                            // The delay grows with each attempt and is jittered by a factor
                            // between 1 and 2. Attempt 1 waits 3 to 6 s and attempt 2 waits 6 to
                            // 12 s; from attempt 20 on, the 60 s cap always applies.
                            int delayTime = (int)(i++ * initialDelay * (random.NextDouble() + 1));
                            TW("ServiceReconnectThread - delayTime = " + delayTime.ToString());
                            if (delayTime > maxDelay)
                                delayTime = maxDelay;
                            // Sleeps in 100 ms steps and drops the remainder, e.g. 4567 ms gives
                            // 45 steps, or 4500 ms.
                            for (int j = delayTime / 100; j > 0; j--)
                            {
                                Thread.Sleep(100);
                            }
                            // Queries discovery with the stored service name and filter.
                            // Exceptions are reported and the loop simply tries again after the
                            // next delay.
                            newList = GetServiceInfosEx(m_sServiceName, m_sSearchFilter).Services;
                        }
                        catch (Exception e)
                        {
                            Failure.DoDevelopmentRequest(e);
                        }
                    }
                    while (newList == null || newList.Length < 1);
                    // Marks the instance connected, which raises the change events. The found list
                    // is not cached, so the next GetServiceToUse with an empty list runs discovery
                    // again.
                    Connected = true;
                    TW("Reconnect service successful for service: " + m_sServiceName);
                    // Clearing the field lets GetServiceToUse start a new thread the next time
                    // discovery comes up empty.
                    m_threadReconnect = null;
                    TWL("ServiceReconnectThread");
                }
                catch (Exception e)
                {
                    Failure.DoException(e, "ServiceReconnectThread");
                }
            }

            public static void ClearDictionaryAuthentication()
            {
                TWE("ClearDictionaryAuthentication", "");
                // Empties the shared statement cache for all instances without touching their held
                // logon services or m_bNewLogin. The next AuthenticationStatement read then logs
                // on again if new logons are allowed.
                if (m_dictionaryAuthentications != null)
                    m_dictionaryAuthentications.Clear();
                TWL("ClearDictionaryAuthentication", "");
            }
            #endregion


            #region Public properties
            /// <summary>
            /// Exposes the live shared dictionary within the assembly, not a copy.
            /// </summary>
            internal static Dictionary<String, String> AuthenticationStatementDictionary
            {
                get { return m_dictionaryAuthentications; }
            }
            /// <summary>
            /// Gets the authentication statment.
            /// </summary>
            /// <value>the authentication statment</value>
            public String AuthenticationStatement
            {
                get
                {
                    // Without single sign-on, a null return here happens if either field is empty.
                    if (!m_bSingleSignOn && (string.IsNullOrEmpty(m_sUser) || string.IsNullOrEmpty(m_sPassword)))
                    {
                        TW("get_AuthenticatioStatement - User or Password empty");
                        return null;
                    }
                    // Built the same way as in the logon method and the change handler, so all
                    // three read and write the same entry.
                    String sAuthenticationStatmentKey;
                    if (m_bSingleSignOn == true)
                    {
                        sAuthenticationStatmentKey = System.Environment.UserDomainName + "\\" + System.Environment.UserName;
                    }
                    else
                    {
                        sAuthenticationStatmentKey = m_sUser + m_sPassword;
                    }
                    // A cached statement is returned as it is, and it may have been stored by
                    // another instance with the same credentials.
                    if (m_dictionaryAuthentications.ContainsKey(sAuthenticationStatmentKey))
                    {
                        return m_dictionaryAuthentications[sAuthenticationStatmentKey];
                    }
                    if (m_bNewLoginAllowed == false)
                    {
                        TW("***** AuthenticationStatement Key not found; no new login System is in suspend or hibernate mode!" + m_sUser);
                        return null;
                    }
                    // Reading the property can log on to the server and take the shared lock. On
                    // failure it returns null instead of throwing, so callers must check for null.
                    if (m_bNewLoginAllowed == true)
                    {
                        TW("AuthenticationStatement Key not found; User part of the Key: " + m_sUser);
                        ServiceResultArgs result = this.LogonToGalvevan(m_sUser, m_sPassword, m_bSingleSignOn);
                        if (result.Successful == true)
                        {
                            TW("get_AuthenticatioStatement - new Authetication statement created: [*]");
                            return this.m_sAuthenticationStatement;
                        }
                        else
                        {
                            TW("get_AuthenticatioStatement - craate new Authentication statement failed, return null");
                            return null;
                        }
                    }
                    else
                    {
                        TW("get_AuthenticatioStatement - No new login, system is in hibernate or standby mode, return null");
                        return null;
                    }
                }
            }
            /// <summary>
            /// Gets the authentication token.
            /// </summary>
            /// <value>the authentication token</value>
            public static String AuthenticationToken
            {
                get {
                    // Returns the first value in the dictionary's enumeration order, whichever
                    // credential key it belongs to, or null when the cache is empty.
                    foreach (String s in m_dictionaryAuthentications.Values)
                    {
                        return s;
                    }
                    return null;
                }
            }
            /// <summary>
            /// if set to <c>true</c> [value].
            /// </summary>
            /// <value>
            ///   <c>true</c> if [value]; otherwise, <c>false</c>.
            /// </value>
            public static bool NewLoginAllowed
            {
                // Static, so a change affects every instance and every later Init or statement
                // read.
                get
                {
                    return m_bNewLoginAllowed;
                }
                set
                {
                    m_bNewLoginAllowed = value;
                }
            }

            /// <summary>
            /// Gets or sets the service info.
            /// </summary>
            /// <value>the service info</value>
            public ServiceParameter ServiceInfo
            {
                get { return m_ServiceInfo; }
                set { m_ServiceInfo = value; }
            }
            /// <summary>
            /// Gets or sets a value indicating whether this instance is connected.
            /// </summary>
            /// <value><c>true</c> if this instance is connected; otherwise, <c>false</c>.</value>
            public virtual Boolean Connected
            {
                get { return m_bConnected; }
                set
                {
                    // Events fire only on an actual change: the obsolete event first, then
                    // ConnectedChanged.
                    if (m_bConnected != value)
                    {
                        m_bConnected = value;
                        OnConnectioStateChanged();
                        OnConnectedChanged();
                    }
                }
            }
            /// <summary>
            /// Sets the user.
            /// </summary>
            /// <value>the user</value>
            protected String User
            {
                // Changes only the stored user; the cache key, and with it the statement returned,
                // follows on the next read.
                set { m_sUser = value; }
            }
            /// <summary>
            /// Sets the password.
            /// </summary>
            /// <value>the password</value>
            protected String Password
            {
                set { m_sPassword = value; }
            }

            #endregion


            #region EventHandler

            /// <summary>
            /// Called on [conneio state changed].
            /// </summary>
            public virtual void OnConnectioStateChanged()
            {
                // Raised from the Connected setter before ConnectedChanged.
                if(ConnectionStateChanged != null)
                {
                    ConnectionStateChanged(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// Called on [connected changed].
            /// </summary>
            public virtual void OnConnectedChanged()
            {
                if (ConnectedChanged != null)
                {
                    ConnectedChanged(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// Handles the AuthenticationStatmentChanged event of the LogonService object.
            /// </summary>
            /// <param name="sender">The source of the event.</param>
            /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
            private void LogonService_AuthenticationStatmentChanged(object sender, EventArgs e)
            {
                const String c_sSignature = "LogonService_AuthenticationStatmentChanged";
                TWE(c_sSignature,
                "User = '" + this.m_sUser + "' - AuthenticationStatement = '*'");
		    
                // The key is rebuilt from the current settings, so a user or password changed
                // since logon stores the renewed statement under the new key.
                String sAuthenticationStatmentKey;
                if (m_bSingleSignOn == true)
                {
                    sAuthenticationStatmentKey = System.Environment.UserDomainName + "\\" + System.Environment.UserName;
                }
                else
                {
                    sAuthenticationStatmentKey = m_sUser + m_sPassword;
                }
                // Adds or replaces the entry, so after SetFirstLogin or
                // ClearDictionaryAuthentication has emptied the cache, a renewal restores it.
                if (m_dictionaryAuthentications.ContainsKey(sAuthenticationStatmentKey))
                {
                    m_dictionaryAuthentications[sAuthenticationStatmentKey] = m_serviceLogon.AuthenticationStatement;
                }
                else
                {
                    m_dictionaryAuthentications.Add(sAuthenticationStatmentKey, m_serviceLogon.AuthenticationStatement);
                }
                m_sAuthenticationStatement = m_serviceLogon.AuthenticationStatement;
                // Subscribers are told only after the cache and the local copy hold the new
                // statement.
                if (AuthenticationStatementChanged != null)
                {
                    AuthenticationStatementChanged(this, new EventArgs());
                }
                TWL(c_sSignature);
            }
            #endregion

            #region Helper
            /// <summary>
            /// Gets the service info.
            /// </summary>
            /// <param name="ex">The exception.</param>
            /// <returns>the service parameteres</returns>
            protected ServiceParameter GetServiceInfo(Exception ex)
            {
                if (Trace.Active == true)
                {
                    TWE("GetServiceInfo", "Exception = '" + ex.ToString() + "'");
                }
                // Chooses the endpoint after a failed call. Null or a WebException drops the
                // current endpoint and picks another; a thread abort or a SOAP fault keeps it;
                // anything else returns null.
                if (ex == null)
                {
                    TWL("GetServiceInfo", "Exception is null");
                    // GetServiceToUse removes the current endpoint and may start the retry thread;
                    // the endpoint it selects, possibly null, is returned.
                    return this.GetServiceToUse(this.ServiceInfo).Service;
                }
                else if (ex is WebException)
                {
                    if (Trace.Active == true)
                    {
                        Failure.DoStackTrace(ex);
                        TWL("GetServiceInfo", "Exception is a WebException");
                    }
                    return this.GetServiceToUse(this.ServiceInfo).Service;
                }
                else if (ex is System.Threading.ThreadAbortException)
                {
                    TWL("GetServiceInfo", "Exception is a ThreadAbortException");
                    return this.ServiceInfo;
                }
                else if (ex is SoapException)
                {
                    // The fault is converted only for tracing; conversion errors are swallowed and
                    // the current endpoint stays in use.
                    try
                    {
                        GalvevanException se = ConvertSoapException2GalvevanException(ex as SoapException);
                        
                        if (se != null)
                        {
                            string message = se.Message;
                            if (Trace.Active == true)
                            {
                                Failure.DoStackTrace(se,se.ToString());
                            }
                        }
                    }
                    catch { }
                    TWL("GetServiceInfo", "Exception is a SoapException");
                    return this.ServiceInfo;
                }
                else
                {
                    if (Trace.Active == true)
                    {
                        Failure.DoStackTrace(ex);
                        TWL("GetServiceInfo", "Exception is a other Exception");
                    }
                    return null;
                }
            }

            /// <summary>
            /// Gets the service info.
            /// </summary>
            /// <param name="r">The ServiceResultArgs.</param>
            /// <returns></returns>
            protected ServiceResultArgs GetServiceInfo(ServiceResultArgs r)
            {
                if (Trace.Active == true)
                {
                    TWE("GetServiceInfo", "ServiceResultArgs = '" + r.ToString() + "'");
                }
                // With no exception the result is marked successful and returned unchanged
                // otherwise.
                if (r.Exception == null)
                {
                    TWL("GetServiceInfo", "Exception is null");
                    r.ChangeTo(true);
                    return r;
                }

                // A SOAP fault means the server answered, so the endpoint is kept and the fault is
                // replaced in the result by its typed form.
                SoapException soapEx = r.Exception as SoapException;
                if (soapEx != null)
                {
                    // convert SoapException to GalvevanException
                    GalvevanException symExc = ConvertSoapException2GalvevanException(soapEx);
                    if (Trace.Active == true)
                    {
                        Failure.DoStackTrace(symExc, symExc.ToString());
                    }
                    r.ChangeTo(symExc);
                    TWL("GetServiceInfo", "Exception is a SoapException");
                }
                else
                {
                    if (Trace.Active == true)
                    {
                        Failure.DoStackTrace(r.Exception);
                    }
                    // Other errors switch to another endpoint. r.Done is set only when that left
                    // the instance disconnected, e.g. when the failing endpoint was the last one
                    // and rediscovery found none.
                    this.GetServiceToUse(this.ServiceInfo);
                    if (this.Connected == false)
                    {
                        r.Done = true;
                    }
                    TWL("GetServiceInfo", "Exception is a other Exception");
                }

                return r;
            }

            /// <summary>
            /// Checks the service info.
            /// </summary>
            /// <param name="ex">The Exception.</param>
            /// <param name="r">The service result args.</param>
            protected void CheckServiceInfo(Exception ex, ServiceResultArgs r)
            {
                // A passed exception is stored in r before the result is classified by
                // GetServiceInfo.
                if (ex != null)
                {
                    r.ChangeTo(ex);
                }
                GetServiceInfo(r);

            }

            /// <summary>
            /// Errors the handling.
            /// </summary>
            /// <param name="ex">The ex.</param>
            /// <returns>
            /// 	<c>true</c> if the exception is a SoapException; otherwise, <c>false</c>.
            /// </returns>
            public bool ErrorHandling(Exception ex)
            {
                if (Trace.Active == true)
                {
                    TWE("ErrorHandling", "Exception = '" + ex.ToString() + "'");
                }
                // Replaces the current endpoint with GetServiceInfo's choice, which is null for
                // exceptions other than null, network, thread abort or SOAP. The return value
                // tells whether the server answered with a SOAP fault.
                this.m_ServiceInfo = GetServiceInfo(ex);
                if (ex is SoapException)
                {
                    TWL("ErrorHandling", true);
                    return true;
                }
                TWL("ErrorHandling", false);
                return false;
            }

            /// <summary>
            /// Converts the soap exception2 galvevan exception.
            /// </summary>
            /// <param name="SoapEx">The soap exception.</param>
            /// <returns></returns>
            public static GalvevanException ConvertSoapException2GalvevanException(SoapException SoapEx)
            {
                if (Trace.Active == true)
                {
                    TWE("ConvertSoapException2GalvevanException", "SoapException = '" + SoapEx.ToString() + "'");
                }
                // The static scratch fields are reset first, so values from an earlier fault do
                // not carry over into this one.
                m_sExceptionType = "";
                m_sExceptionMessage = "";
                m_sErrorCode = "";
                m_sDetail = "";
                m_sNodesText = "";
                String sProblemText = "";
                String sSolutionText = "";
                // Without detail XML there is nothing to classify, and null is returned.
                if (SoapEx.Detail != null && !String.IsNullOrEmpty(SoapEx.Detail.InnerXml))
                {
                    m_sDetail = SoapEx.Detail.InnerXml;
                    try
                    {
                        XmlDocument xml = new XmlDocument();
                        // The detail's inner XML is parsed as a document of its own; markup that
                        // fails to parse lands in the catch and gives null.
                        xml.LoadXml(SoapEx.Detail.InnerXml);
                        if (xml.ChildNodes.Count > 0)
                        {
                            // The name of the first node of the detail is taken as the fault type.
                            // For example, a detail holding
                            // <LogonFailedException><errorcode>2000</errorcode></LogonFailedException>
                            // gives type LogonFailedException and error code 2000.
                            m_sExceptionType = xml.ChildNodes[0].Name;
                            foreach (XmlNode node in xml.ChildNodes)
                            {
                                ExtractNode1(node);
                            }
                            GalvevanException.ErrorTypes errorType;
                            // IsDefined is case-sensitive, so a name that is not an exact enum
                            // member is classified as unknown.
                            if (Enum.IsDefined(typeof(GalvevanException.ErrorTypes), m_sExceptionType) == true)
                            {
                                errorType = (GalvevanException.ErrorTypes)Enum.Parse(typeof(GalvevanException.ErrorTypes), m_sExceptionType, true);
                            }
                            else
                            {
                                errorType = GalvevanException.ErrorTypes.unknown;
                                TW("unknown Galvevan Exception - Exceptiontype: " + m_sExceptionType);
                            }

                            // General service failures, including unknown types, become plain
                            // typed exceptions; credential and account problems become logon
                            // configuration exceptions, most of them with localized texts.
                            switch (errorType)
                            {
                                case GalvevanException.ErrorTypes.GalvevanRuntimeException:
                                case GalvevanException.ErrorTypes.ServiceOverloadException:
                                case GalvevanException.ErrorTypes.ServiceFailedException:
                                case GalvevanException.ErrorTypes.VCCConferencesNotSynchronizedException:
                                case GalvevanException.ErrorTypes.AddressTranslatorException:
                                case GalvevanException.ErrorTypes.unknown:
                                    TWL("ConvertSoapException2GalvevanException", "Other");
                                    return new GalvevanException(errorType, m_sExceptionMessage, m_sErrorCode, m_sDetail, m_sNodesText, SoapEx);
                                case GalvevanException.ErrorTypes.ConnectionToAuthenticationBackendFailedException:
                                    sProblemText = l_sLogonBackendError;
                                    sSolutionText = l_sLogonBackendSolution;
                                    TWL("ConvertSoapException2GalvevanException", "ConnectionToAuthenticationBackendFailedException");
                                    return new GalvevanException(errorType, m_sExceptionMessage, m_sErrorCode, m_sDetail, m_sNodesText, SoapEx);

                                // Account problems named by the fault type itself carry their
                                // texts without looking at the error code.
                                case GalvevanException.ErrorTypes.UserNotFoundOrPassphraseInvalidException:
                                    sProblemText = l_sLogonConfError2000;
                                    sSolutionText = l_sLogonConfSolution2000;
                                    TWL("ConvertSoapException2GalvevanException", "PassphraseService exception");
                                    return new GalvevanLogonConfigurationException(errorType, m_sExceptionMessage, m_sErrorCode, m_sDetail, m_sNodesText, SoapEx, sProblemText, sSolutionText);
                                case GalvevanException.ErrorTypes.UserAccountLockedException:
                                    sProblemText = l_sLogonConfError2009;
                                    sSolutionText = l_sLogonConfSolution2009;
                                    TWL("ConvertSoapException2GalvevanException", "UserAccountLockedException");
                                    return new GalvevanLogonConfigurationException(errorType, m_sExceptionMessage, m_sErrorCode, m_sDetail, m_sNodesText, SoapEx, sProblemText, sSolutionText);
                                case GalvevanException.ErrorTypes.PassphraseMustBeChangedException:
                                    sProblemText = l_sLogonConfError2002;
                                    sSolutionText = l_sLogonConfSolution2002;
                                    TWL("ConvertSoapException2GalvevanException", "PassphraseMustBeChangedException");
                                    return new GalvevanLogonConfigurationException(errorType, m_sExceptionMessage, m_sErrorCode, m_sDetail, m_sNodesText, SoapEx, sProblemText, sSolutionText);
                                case GalvevanException.ErrorTypes.LogonFailedException:
                                case GalvevanException.ErrorTypes.PassphrasePolicyException:
                                case GalvevanException.ErrorTypes.PassphrasePolicyExtendedException:
                                    // For these three types, the numeric errorcode from the detail
                                    // XML decides between a plain GalvevanException and a logon
                                    // configuration exception. An unlisted code falls to the inner
                                    // default and becomes a plain GalvevanException.
                                    switch (m_sErrorCode)
                                    {
                                        // Codes 1000 to 1002 give a plain typed exception, which
                                        // TestLogon treats as a service problem rather than a
                                        // credential problem.
                                        case "1000":
                                        case "1001":
                                        case "1002":
                                            TWL("ConvertSoapException2GalvevanException" , "1000");
                                            return new GalvevanException(errorType, m_sExceptionMessage, m_sErrorCode, m_sDetail, m_sNodesText, SoapEx);
                                        case "2000":
                                            sProblemText = l_sLogonConfError2000;
                                            sSolutionText = l_sLogonConfSolution2000;
                                            TWL("ConvertSoapException2GalvevanException", "2000");
                                            return new GalvevanLogonConfigurationException(errorType, m_sExceptionMessage, m_sErrorCode, m_sDetail, m_sNodesText, SoapEx, sProblemText, sSolutionText);
                                        // Some codes carry no localized texts; TestLogon then
                                        // falls back to the generic configuration text with the
                                        // fault message.
                                        case "2001":
                                            TWL("ConvertSoapException2GalvevanException", "2001");
                                            return new GalvevanLogonConfigurationException(errorType, m_sExceptionMessage, m_sErrorCode, m_sDetail, m_sNodesText, SoapEx);
                                        case "2002":
                                            sProblemText = l_sLogonConfError2002;
                                            sSolutionText = l_sLogonConfSolution2002;
                                            TWL("ConvertSoapException2GalvevanException", "2002");
                                            return new GalvevanLogonConfigurationException(errorType, m_sExceptionMessage, m_sErrorCode, m_sDetail, m_sNodesText, SoapEx, sProblemText, sSolutionText);
                                        case "2006":
                                            sProblemText = l_sLogonConfError2006;
                                            sSolutionText = l_sLogonConfSolution2006;
                                            TWL("ConvertSoapException2GalvevanException", "2006");
                                            return new GalvevanLogonConfigurationException(errorType, m_sExceptionMessage, m_sErrorCode, m_sDetail, m_sNodesText, SoapEx, sProblemText, sSolutionText);
                                        case "2009":
                                            sProblemText = l_sLogonConfError2009;
                                            sSolutionText = l_sLogonConfSolution2009;
                                            TWL("ConvertSoapException2GalvevanException", "2009");
                                            return new GalvevanLogonConfigurationException(errorType, m_sExceptionMessage, m_sErrorCode, m_sDetail, m_sNodesText, SoapEx, sProblemText, sSolutionText);
                                        case "2010":
                                            sProblemText = l_sLogonConfError2010;
                                            sSolutionText = l_sLogonConfSolution2010;
                                            TWL("ConvertSoapException2GalvevanException", "2010");
                                            return new GalvevanLogonConfigurationException(errorType, m_sExceptionMessage, m_sErrorCode, m_sDetail, m_sNodesText, SoapEx, sProblemText, sSolutionText);
                                        case "2100":
                                            TWL("ConvertSoapException2GalvevanException", "2100");
                                            return new GalvevanLogonConfigurationException(errorType, m_sExceptionMessage, m_sErrorCode, m_sDetail, m_sNodesText, SoapEx);
                                        case "2101":
                                            TWL("ConvertSoapException2GalvevanException", "2101");
                                            return new GalvevanLogonConfigurationException(errorType, m_sExceptionMessage, m_sErrorCode, m_sDetail, m_sNodesText, SoapEx);
                                        case "2102":
                                            TWL("ConvertSoapException2GalvevanException", "2102");
                                            return new GalvevanLogonConfigurationException(errorType, m_sExceptionMessage, m_sErrorCode, m_sDetail, m_sNodesText, SoapEx);
                                        case "2103":
                                            TWL("ConvertSoapException2GalvevanException", "2103");
                                            return new GalvevanLogonConfigurationException(errorType, m_sExceptionMessage, m_sErrorCode, m_sDetail, m_sNodesText, SoapEx);
                                        case "2104":
                                            TWL("ConvertSoapException2GalvevanException", "2104");
                                            return new GalvevanLogonConfigurationException(errorType, m_sExceptionMessage, m_sErrorCode, m_sDetail, m_sNodesText, SoapEx);
                                        case "2105":
                                            TWL("ConvertSoapException2GalvevanException", "2105");
                                            return new GalvevanLogonConfigurationException(errorType, m_sExceptionMessage, m_sErrorCode, m_sDetail, m_sNodesText, SoapEx);
                                        case "2106":
                                            TWL("ConvertSoapException2GalvevanException", "2106");
                                            return new GalvevanLogonConfigurationException(errorType, m_sExceptionMessage, m_sErrorCode, m_sDetail, m_sNodesText, SoapEx, sProblemText, sSolutionText);
                                        case "2107":
                                            TWL("ConvertSoapException2GalvevanException", "2107");
                                            return new GalvevanLogonConfigurationException(errorType, m_sExceptionMessage, m_sErrorCode, m_sDetail, m_sNodesText, SoapEx);
                                        case "2108":
                                            TWL("ConvertSoapException2GalvevanException", "2108");
                                            return new GalvevanLogonConfigurationException(errorType, m_sExceptionMessage, m_sErrorCode, m_sDetail, m_sNodesText, SoapEx);
                                        case "2109":
                                            // Codes 2109 and 2110 reuse the texts of 2009 and
                                            // 2010.
                                            sProblemText = l_sLogonConfError2009;
                                            sSolutionText = l_sLogonConfSolution2009;
                                            TWL("ConvertSoapException2GalvevanException", "2109");
                                            return new GalvevanLogonConfigurationException(errorType, m_sExceptionMessage, m_sErrorCode, m_sDetail, m_sNodesText, SoapEx, sProblemText, sSolutionText);
                                        case "2110":
                                            sProblemText = l_sLogonConfError2010;
                                            sSolutionText = l_sLogonConfSolution2010;
                                            TWL("ConvertSoapException2GalvevanException", "2110");
                                            return new GalvevanLogonConfigurationException(errorType, m_sExceptionMessage, m_sErrorCode, m_sDetail, m_sNodesText, SoapEx, sProblemText, sSolutionText);
                                        default:
                                            TWL("ConvertSoapException2GalvevanException", "DefaultInner");
                                            return new GalvevanException(errorType, m_sExceptionMessage, m_sErrorCode, m_sDetail, m_sNodesText, SoapEx);
                                    }
                                // Enum members not listed above are built from the type name
                                // string rather than from the parsed enum value.
                                default:
                                    TWL("ConvertSoapException2GalvevanException", "Default");
                                    return new GalvevanException(m_sExceptionType, m_sExceptionMessage, m_sErrorCode, m_sDetail, m_sNodesText, SoapEx);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Parse or conversion errors are reported and give null, which TestLogon's
                        // catch path checks for.
                        Failure.DoException(ex);
                        TWL("ConvertSoapException2GalvevanException", ex);
                        return null;
                    }
                    // Reached when the parsed detail has no child nodes; null is returned.
                    TWL("ConvertSoapException2GalvevanException", "no detail information of the service error available");
                }
                return null;
            }
            /// <summary>
            /// Extracts the node1.
            /// </summary>
            /// <param name="node">The node.</param>
            private static void ExtractNode1(XmlNode node)
            {
                // Walks the detail tree depth-first. A node whose first child is an element is
                // descended into; a node whose first child is text adds a "name: value" line to
                // m_sNodesText. Only the first child decides, so a node that starts with text is
                // not descended into.
                if (node.HasChildNodes && node.FirstChild.NodeType == XmlNodeType.Element)
                {
                    foreach (XmlNode n in node.ChildNodes)
                    {
                        ExtractNode1(n);
                    }
                }
                else if (node.HasChildNodes && node.FirstChild.NodeType == XmlNodeType.Text)
                {
                    m_sNodesText += node.Name + ": " + node.FirstChild.Value + Environment.NewLine;
                    // Matching is case-insensitive, and when several message or errorcode nodes
                    // exist, the last one visited wins.
                    if (node.Name.ToLowerInvariant() == "message")
                    {
                        m_sExceptionMessage = node.FirstChild.Value;
                    }
                    if (node.Name.ToLowerInvariant() == "errorcode")
                    {
                        m_sErrorCode = node.FirstChild.Value;
                    }
                }
            }

            #endregion

            #region Trace

            /// <summary>
            /// Traces the write enter.
            /// </summary>
            /// <param name="sName">Name of the method.</param>
            /// <param name="sParameters">The method parameters.</param>
            private static void TWE(String sName, Object sParameters)
            {
                // Each helper returns at once when tracing is off, but callers still build their
                // argument strings before the call.
                if (!Siemens.Diagnostics.Trace.Active)
                    return;
                // Enter lines get " (E)" and leave lines " (L)", e.g. TWE("Init", "x") writes
                // "Init (E) - x".
                if (sParameters == null)
                    TW(sName + " (E)");
                else
                    TW(sName + " (E) - " + sParameters.ToString());
            }

            /// <summary>
            /// Traces the write leave.
            /// </summary>
            /// <param name="sName">Name of the method.</param>
            private static void TWL(String sName)
            {
                TWL(sName, null);
            }

            /// <summary>
            /// Traces the write leave.
            /// </summary>
            /// <param name="sName">Name of the method.</param>
            /// <param name="oReturn">The method return value.</param>
            private static void TWL(String sName, Object oReturn)
            {
                if (!Siemens.Diagnostics.Trace.Active)
                    return;
                if (oReturn == null)
                    TW(sName + " (L)");
                else
                    TW(sName + " (L) - Return = " + oReturn.ToString());
            }

            /// <summary>
            /// Traces the write.
            /// </summary>
            /// <param name="sText">The s text.</param>
            private static void TW(String sText)
            {
                if (!Siemens.Diagnostics.Trace.Active)
                    return;
                // Every trace line of this class goes under one fixed category.
                Siemens.Diagnostics.Trace.WriteLine(sText, "SYSVC");
            }
            #endregion
        }
    }
