/*
 * Finds the logon and authentication authority web services on a server and logs a user on. Logon
 * uses a passphrase or the current Windows credentials. It also changes passphrases and keeps the
 * resulting authentication statement current. Start must run first: it picks the passphrase-login
 * service, falling back to the older logon service, or the SPNEGO service for single sign-on, and
 * then looks up the authentication authority. The other methods reuse the proxies and endpoints
 * Start stores. The first non-test logon saves the statement, publishes it through
 * Service.AuthenticationStatementDictionary and the AuthenticationStatementChanged event, and
 * starts a static timer. Each tick renews the statement with the authority, or logs on again with
 * the stored credentials after nine renewals in a row or after a failed tick.
 */
using System;
using Siemens.Runtime;
using Siemens.Galvevan.Services.LogonWebService;
using Siemens.Galvevan.Services.PassphraseLoginWebService;
using Siemens.Galvevan.Services.AuthenticationAuthorityWebService;
using Siemens.Galvevan.Services.SpnegoWebService;
using Siemens.Diagnostics;
using Siemens.Galvevan.Services.Exceptions;
using System.Timers;
using System.Net;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using SoapHeaderAuthentication = Siemens.Galvevan.Services.AuthenticationAuthorityWebService.SoapHeaderAuthentication;

namespace Siemens.Galvevan.Services
{
    /// <summary>
    /// Holds connection and credential state per instance, while the renewal timer and its counter
    /// are static and so shared by every instance.
    /// </summary>
    internal class LogonService
    {
        #region Private Fields

		/// <summary>
		/// Generated SOAP client proxies: each is created only on the route that Start or its
		/// discovery helpers take, and stays null otherwise.
		/// </summary>
		private Logon_Service m_LogonService = null;
		private PassphraseLogin_Service m_PassphraseLoginService = null;
		private AuthenticationAuthority_Service m_AuthenticationService = null;
		private SpnegoIae_Service m_SpnegoService = null;

		/// <summary>
		/// Static, so one renewal timer serves all instances; created under s_oLock in
		/// StartLogonRenewTimer and set back to null by StopTimerLogonRenew.
		/// </summary>
		private static System.Timers.Timer m_tmrLogonRenew = null;
		/// <summary>
		/// Counts renewals since the last full logon: LogonRenew_Elapsed renews while it is 1 to 9,
		/// and logs on afresh and resets it to 1 once it passes 9 or after the outer catch sets it
		/// to 0.
		/// </summary>
		private static int m_iHoursLogonRenew = 1;

		/// <summary>
		/// Relative service path derived from a proxy's default Url and passed to discovery; every
		/// lookup overwrites it, so it only holds the last one.
		/// </summary>
		private string m_sServicename = "";
		private bool m_bUseHttps = false;
		/// <summary>
		/// URI and proxy of whichever logon service Start chose; the passphrase, logon and SPNEGO
		/// calls all read their endpoint from here.
		/// </summary>
		private ServiceParameter m_LogonServiceInfo = null;
		private ServiceParameter m_AuthenticationServiceInfo = null;

		/// <summary>
		/// True until the first logon with bOnlyTest false succeeds; only that logon stores the
		/// statement and starts the renewal timer.
		/// </summary>
		private bool m_bFirstLogon = true; 
		/// <summary>
		/// Decides how the timer logs on again; Start sets it, and afterwards whichever Logon
		/// overload ran last decides.
		/// </summary>
		private bool m_bSingleSignOn = false;
		/// <summary>
		/// True when Start found the passphrase-login service; it routes Logon, ChangePassPhrase
		/// and LogonAndChangePassPhrase to that service instead of the older logon service.
		/// </summary>
		private bool m_bPassphraseLogin = false;
        private string m_sAuthenticationStatement = "";

        /// <summary>
        /// Taken from the last successful Logon and reused by renewal logons; ChangePassPhrase
        /// replaces the password once a change succeeds.
        /// </summary>
        private string m_sUserName = "";
        private string m_sPassword = "";

		private DiscoveryService m_serviceDiscovery;

		private static object s_oLock = new object();


        private static readonly string l_sLogonServiceNotAvailable = Lng.GetString("LogonService", "LogonServiceNotAvailable.Text", "LogonService is not available.");
        private static readonly string l_sSpnegoServiceNotAvailable = Lng.GetString("LogonService", "SpnegoServiceNotAvailable.Text", "SpnegoService is not available.");
        private static readonly string l_sAuthenticationAuthorityServiceNotAvailable = Lng.GetString("LogonService", "AuthenticationAuthorityServiceNotAvailable.Text", "AuthenticationAuthorityService is not available.");

		/// <summary>
		/// Renewal interval in milliseconds, read once per instance from the local machine
		/// registry; the default of 3000000 ms is 50 minutes.
		/// </summary>
		private int m_iRenewTime = Registry.ReadInt32(Siemens.Runtime.Registry.RegistryRoots.LocalMachine, "Software\\Siemens\\PridaLor", "RenewAuthenticationStatementTime", 3000000);
		

		#endregion Private Fields


        /// <summary>
        /// Raised by the AuthenticationStatement setter only when the value changes, on the setting
        /// thread, which for renewals is the timer's thread-pool thread.
        /// </summary>
        public event System.EventHandler AuthenticationStatementChanged;


		public LogonService(DiscoveryService discoveryService)
		{
			m_serviceDiscovery = discoveryService;
		}


		#region Public Properties

		public string AuthenticationStatement
		{
			get { return m_sAuthenticationStatement; }
			// Setting an equal value does nothing: there is no dictionary write and no event.
			// Otherwise the statement is stored in the shared dictionary under the current user
			// name followed by the password (user 'a', passphrase 'b' gives key 'ab'), replacing
			// an earlier entry for that key, and then listeners are notified.
			private set
			{
				if (value != m_sAuthenticationStatement)
				{
					m_sAuthenticationStatement = value;					
                    string sKey = m_sUserName + m_sPassword;
					if(Service.AuthenticationStatementDictionary.ContainsKey(sKey))
					{
						Service.AuthenticationStatementDictionary[sKey] = m_sAuthenticationStatement;
					}
					else
					{
						Service.AuthenticationStatementDictionary.Add(sKey, m_sAuthenticationStatement);
					}

					if (AuthenticationStatementChanged != null)
					{
                        AuthenticationStatementChanged(this, new System.EventArgs());
                    }
                }
			}
		}			

		#endregion Public Properties


		#region Public Methods
	
		/// <summary>
		/// Resolves which services to use and stores their endpoints, but performs no logon. The
		/// result is successful only when both a logon service (passphrase, logon or SPNEGO) and
		/// the authentication authority are found. A failed discovery passes its exception into the
		/// result, and a discovery that succeeds without a service becomes a
		/// ServiceNotFoundException.
		/// </summary>
		internal TestLogonResultArgs Start(string sServer, int iPort, bool bUseHttps, bool bUseStandardProxy, bool bSingleSignOn)
		{
			const string sFn = "Start";
			TestLogonResultArgs fResult;

            TWE(sFn, " Server = '" + sServer + "' - Port = '" + iPort + 
                "' - UseHttps = '" + bUseHttps +
                "' - UseStandardProxy = '" + bUseStandardProxy + "' - SingleSignOn = " + bSingleSignOn);
	
			fResult = new TestLogonResultArgs(false);
			m_bUseHttps = bUseHttps;
			m_bSingleSignOn = bSingleSignOn;

			if (!m_bSingleSignOn)
			{
				//connect to two different services (logon server 3 and logon server 4)
				GetServiceResultArgs fLogonService = GetPassphraseLoginService(sServer, iPort, bUseHttps, bUseStandardProxy);

				// Both an unsuccessful lookup and a successful one without a service fall through
				// to the older logon service.
				if(fLogonService.Successful && fLogonService.Service != null)
				{
					m_bPassphraseLogin = true;
					m_LogonServiceInfo = fLogonService.Service;
				}
				else
				{
					//fallback 1: for Mobility access profile connect to LogonService (Logon server 3)
					fLogonService = GetLogonService(sServer, iPort, bUseHttps, bUseStandardProxy);	
				
					if (fLogonService.Successful && fLogonService.Service != null)
					{
						m_bPassphraseLogin = false;
						m_LogonServiceInfo = fLogonService.Service;
					}
					else
					{
						// Success without a service means discovery ran but the server does not
						// offer the service, so it is reported as not found rather than as a
						// discovery error.
						if(fLogonService.Successful && fLogonService.Service == null)
						{
							fResult.ChangeTo(new ServiceNotFoundException(l_sLogonServiceNotAvailable));
							TWL(sFn, fResult);
							return fResult;
						}

						fResult.ChangeTo(fLogonService.Exception);
						TWL(sFn, fResult);
						
						return fResult;
					}
				}
			}
			else 
			{
				TW("create instance of SpnegoService");	
				m_SpnegoService = new SpnegoIae_Service();
				m_sServicename = m_SpnegoService.Url.Substring(m_SpnegoService.Url.IndexOf("://") + 3);
				m_sServicename = m_sServicename.Substring(m_sServicename.IndexOf("/") + 1);

				// m_bUseHttps was set from bUseHttps above, so discovery uses the caller's scheme
				// choice.
				GetServiceResultArgs fSpnegoService = m_serviceDiscovery.GetServiceSync(sServer, iPort, this.m_bUseHttps, bUseStandardProxy, m_sServicename, "");
				if (fSpnegoService.Successful)
				{
					m_LogonServiceInfo = fSpnegoService.Service;
					if (m_LogonServiceInfo == null)
					{
						fResult.ChangeTo(new ServiceNotFoundException(l_sSpnegoServiceNotAvailable));
						TWL(sFn, fResult);
						return fResult;
					}

					m_LogonServiceInfo = fSpnegoService.Service;
				}
				else
				{
					fResult.ChangeTo(fSpnegoService.Exception);
					TWL(sFn, fResult);
					return fResult;
				}
			}


			TW("create instance of AuthenticationService");
			// Reached on every route once the logon service is known; the authority endpoint found
			// here is read only by the renewal timer.
			m_AuthenticationService = new AuthenticationAuthority_Service();
			m_sServicename = m_AuthenticationService.Url.Substring(m_AuthenticationService.Url.IndexOf("://") + 3);
			m_sServicename = m_sServicename.Substring(m_sServicename.IndexOf("/") + 1);

			GetServiceResultArgs fAuthenticationService = m_serviceDiscovery.GetServiceSync(sServer, iPort, this.m_bUseHttps, bUseStandardProxy, m_sServicename, "");
			if (fAuthenticationService.Successful)
			{
				m_AuthenticationServiceInfo = fAuthenticationService.Service;
				if (m_AuthenticationServiceInfo == null)
				{
                    fResult.ChangeTo(new ServiceNotFoundException(l_sAuthenticationAuthorityServiceNotAvailable));
					return fResult;
				}

				m_AuthenticationServiceInfo = fAuthenticationService.Service;
			}
			else
			{
				fResult.ChangeTo(fAuthenticationService.Exception);
                return fResult;
			}
	
            fResult.ChangeTo(true);
			TWL(sFn, fResult);
			return fResult;
		}

		/// <summary>
		/// Loginis proformed on the specified user and pass-phrase
		/// </summary>
		/// <param name="sUser">Use for login</param>
		/// <param name="sPassword">Password in clear</param>
		/// <returns>TestLogonResultArgs</returns>
        /// <exception cref="WebException" />
        /// <exception cref="Exceptions.SoapException" />
        /// <exception cref="Exception" />
        internal TestLogonResultArgs Logon(string sUser, string sPassword, bool bOnlyTest)
		{
			const string sFn = "Logon";

            TWE(sFn, "User = '" + sUser + "' - Test logon = '" + bOnlyTest + "'");

			TestLogonResultArgs fResult = new TestLogonResultArgs(false);

			// From here on, renewals log on with the stored user and passphrase rather than with
			// Windows credentials.
			m_bSingleSignOn = false;

			try
			{
				// The proxy used here was created by Start's discovery helpers, so Start must have
				// run; the route follows the service it found.
				if (this.m_bPassphraseLogin)
				{
					TW("Login over PassphraseLoginService");
					LoginReply loginRequest = null;

					m_PassphraseLoginService.Url = m_LogonServiceInfo.URI;
					m_PassphraseLoginService.Proxy = m_LogonServiceInfo.Proxy;

					LoginRequest loginRequestLoginReq = new LoginRequest();
					loginRequestLoginReq.userInfo = sUser;
					loginRequestLoginReq.passphrase = sPassword;
					loginRequestLoginReq.loginType = "ChooseByHeuristic";

					loginRequest = m_PassphraseLoginService.login(loginRequestLoginReq);
					
					// On this route the result gets the subject identifier and login type from the
					// reply and a last argument of true; the LogonService route uses the given
					// user name, a fixed type and false.
					fResult = new TestLogonResultArgs(loginRequest.statementToken, loginRequest.statementContent.subjectIdentifier,
						loginRequest.loginType, true);
				}
				else
				{
					TW("Login over LogonService");
					Siemens.Galvevan.Services.LogonWebService.LogonReply logonReply = null;

					m_LogonService.Url = m_LogonServiceInfo.URI;
					m_LogonService.Proxy = m_LogonServiceInfo.Proxy;

					Siemens.Galvevan.Services.LogonWebService.LogonRequest logonRequest = new Siemens.Galvevan.Services.LogonWebService.LogonRequest();
					logonRequest.userURI = sUser;
					logonRequest.passphrase = sPassword;
					logonReply = m_LogonService.logon(logonRequest);

                    fResult = new TestLogonResultArgs(logonReply.authenticationStatement, sUser, "SymPassPhrase", false);
				}

			}
			catch (WebException fWebException)
			{
				// Only a WebException reaches the caller; SOAP and other errors are returned as an
				// unsuccessful result.
				TW("Error in Logon - " + fWebException.Message);
				throw;
			}
			catch (System.Web.Services.Protocols.SoapException fSoapException)
			{
				// Every error type ends the same way; if the SOAP fault cannot be converted, the
				// raw SoapException goes into the result instead.
				GalvevanException fGalvevanException = Service.ConvertSoapException2GalvevanException(fSoapException);
				TWL(sFn, fGalvevanException);
				if (fGalvevanException == null)
				{
					fResult.ChangeTo(fSoapException);
					return fResult;
				}
				
				switch (fGalvevanException.ErrorType)
				{
					case GalvevanException.ErrorTypes.UserNotFoundOrPassphraseInvalidException:
						fResult.ChangeTo(fGalvevanException);
						return fResult;

					case GalvevanException.ErrorTypes.ConnectionToAuthenticationBackendFailedException:
						fResult.ChangeTo(fGalvevanException);
						return fResult;

					default:
						fResult.ChangeTo(fGalvevanException);
						return fResult;
				}
			}
			catch (Exception fException)
			{
				TW("Error in Logon - " + fException.Message);
				fResult.ChangeTo(fException);
				return fResult;
			}

			// Reached only after a successful call, since every catch returns or rethrows. The
			// credentials are stored before the statement is set, so the setter's dictionary key
			// uses this user and passphrase.
			m_sUserName = sUser;
			m_sPassword = sPassword;

			// Test logons and every later logon, including the timer's renewal logons, leave the
			// statement and the timer alone; the timer handler assigns the returned statement
			// itself. Stopping before starting builds a fresh timer with the current m_iRenewTime.
			if (!bOnlyTest && this.m_bFirstLogon)
			{
                this.AuthenticationStatement = fResult.AutenticationStatement;
				this.m_bFirstLogon = false;
				
				StopTimerLogonRenew();
				StartLogonRenewTimer();
			}

            TWL(sFn, fResult);
			return (fResult);
		}
		
		/// <summary>
		/// Calls the logon service per windows single sign on
		/// </summary>
		/// <exception cref="WebException" />
		/// <exception cref="Exception" />	
		internal string Logon(bool onlyTest)
		{   
			// Needs Start to have run with single sign-on, because only that route creates
			// m_SpnegoService. Unlike the passphrase overload, every failure propagates to the
			// caller.
			TWE("Logon (SSO)", "with windows credentials");
			this.m_bSingleSignOn = true;
				
			Siemens.Galvevan.Services.SpnegoWebService.LogonReply oLogonReply = null;

			try
			{
				m_SpnegoService.Url = m_LogonServiceInfo.URI;
                m_SpnegoService.Proxy = m_LogonServiceInfo.Proxy;

				// DefaultCredentials supplies the Windows credentials of the current security
				// context; the request object itself carries no fields.
				m_SpnegoService.Credentials = CredentialCache.DefaultCredentials; 
				Siemens.Galvevan.Services.SpnegoWebService.LogonRequest oLogonRequest = new Siemens.Galvevan.Services.SpnegoWebService.LogonRequest();
				oLogonReply = m_SpnegoService.logon(oLogonRequest);
			}
			catch (WebException fWebException)
			{
				TW("Error in Logon with windows credentials - " + fWebException.Message);
				throw;
			}
			catch (Exception fException)
			{
				TW("Error in Logon with windows credentials - " + fException.Message);
				throw;
			}

			TW("Logon with windows credentials");
			
			// Same rule as the passphrase overload: only the first non-test logon stores the
			// statement and restarts the timer, and the statement is returned in either case.
			if (!onlyTest && m_bFirstLogon)
			{
				this.AuthenticationStatement = oLogonReply.result;
				this.m_bFirstLogon = false;
				
				StopTimerLogonRenew();
				StartLogonRenewTimer();
			}

			TWL("Logon (SSO)", null);
			return oLogonReply.result;
		}

		/// <summary>
		/// Creates a new instance of TimerLogonRenew, if at present no instance exists,
		/// and starts the timer.
		/// </summary>
		private void StartLogonRenewTimer()
		{
			TWE("StartLogonRenewTimer", "Intervall (ms): " + m_iRenewTime.ToString());
			
			// The lock ensures that concurrent first logons create only one static timer; an
			// existing timer is just enabled again, keeping its interval and handler.
			lock (s_oLock)
			{
				if (m_tmrLogonRenew == null)
				{ 
					TW("StartLogonRenewTimer: Create new Timer");

					// AutoReset lets it fire repeatedly, but the handler disables it on each tick
					// and enables it again when finished.
					m_tmrLogonRenew = new System.Timers.Timer();	
					m_tmrLogonRenew.AutoReset = true;
					m_tmrLogonRenew.Interval = m_iRenewTime;
					m_tmrLogonRenew.Elapsed += new System.Timers.ElapsedEventHandler(LogonRenew_Elapsed);
				}

				m_tmrLogonRenew.Enabled = true;
            }

			TWL("StartLogonRenewTimer", null);
		}

		/// <summary>
		/// Changes an old password with a new password
		/// </summary>
		/// <param name="sNewPassPhrase">New pass-phrase</param>
		/// <param name="sOldPassPhrase">Old pass-phrase</param>
		public void ChangePassPhrase(string sNewPassPhrase, string sOldPassPhrase)
		{    
			const string sFn = "ChangePassPhrase";

			TWE(sFn, "OldPassPhrase = '*' - NewPassPhrase = '*'"); 
				
			try
			{
				// The passphrase login service has no changePassphrase: it changes the passphrase
				// with a login of the logged-on user.
				if (m_bPassphraseLogin)
				{
					// Uses the user name saved by the last successful Logon; m_sPassword changes
					// only if this call does not throw.
					LogonAndChangePassPhrase(m_sUserName, sNewPassPhrase, sOldPassPhrase);
					m_sPassword = sNewPassPhrase;
					TWL(sFn, null);
					return;
				}
                // The older logon service authenticates the change with the current statement in a
                // SOAP header under the key AUTHN_STATEMENT. So a logon must have stored a
                // statement, and m_LogonService exists only when Start fell back to that service.
                m_LogonService.Url = m_LogonServiceInfo.URI;

				Siemens.Galvevan.Services.LogonWebService.SoapHeaderAuthentication fSoapHeader = new Siemens.Galvevan.Services.LogonWebService.SoapHeaderAuthentication();
				fSoapHeader.Key = "AUTHN_STATEMENT";
				fSoapHeader.Value = this.AuthenticationStatement;
				m_LogonService.SoapHeaderAuthenticationValue = fSoapHeader;

				ChangePassphraseRequest fChangePassphraseRequest = new ChangePassphraseRequest();
				fChangePassphraseRequest.oldPassphrase = sOldPassPhrase;
				fChangePassphraseRequest.newPassphrase = sNewPassPhrase;
				m_LogonService.changePassphrase(fChangePassphraseRequest);
				// Renewal logons use the new passphrase from now on.
				m_sPassword = sNewPassPhrase;
			}
			catch(WebException ex)
			{
				// All three handlers only trace and rethrow, so callers see the original exception
				// and the stored passphrase stays the old one.
				TW("Error in ChangePassPhrase - " + ex.Message);
				throw;
			}
			catch(System.Web.Services.Protocols.SoapException ex)
			{
				TW("Error in ChangePassPhrase - " + ex.Message);
                throw;
			}
			catch(Exception ex)
			{
				TW("Error in ChangePassPhrase - " + ex.Message);
                throw;
			}
 
			TWL(sFn, null);
		}


        public TestLogonResultArgs LogonAndChangePassPhrase(string sUser, string sNewPassPhrase, string sOldPassPhrase)
        {
            // Logs on and changes the passphrase in one call on whichever service Start selected.
            // It updates neither the stored credentials nor the statement, and every failure is
            // rethrown after tracing.
            TWE("LogonAndChangePassPhrase", "User = '" + sUser + "' - OldPassPhrase = '*' - NewPassPhrase = '*'");

            TestLogonResultArgs fLogonAndChangePassPhraseResult = new TestLogonResultArgs(false);

            try
            {
                if (m_bPassphraseLogin)
                {
                    LoginAndChangePassphraseReply logonChangeResult = null;

                    m_PassphraseLoginService.Url = m_LogonServiceInfo.URI;

                    LoginAndChangePassphraseRequest fLogonChangePassPhraseRequest = new LoginAndChangePassphraseRequest();
                    fLogonChangePassPhraseRequest.userInfo = sUser;
                    fLogonChangePassPhraseRequest.newPassphrase = sNewPassPhrase;
                    fLogonChangePassPhraseRequest.oldPassphrase = sOldPassPhrase;
                    // A fixed login type is sent here, unlike the heuristic type that Logon sends.
                    fLogonChangePassPhraseRequest.loginType = "SymPassphrase";
                
                    logonChangeResult = m_PassphraseLoginService.loginAndChangePassphrase(fLogonChangePassPhraseRequest);

                    fLogonAndChangePassPhraseResult = new TestLogonResultArgs(logonChangeResult.statementToken, 
                        logonChangeResult.statementContent.subjectIdentifier, logonChangeResult.loginType ,true);
                }
                else
                {
                    Siemens.Galvevan.Services.LogonWebService.LogonReply logonChangeResult = null;

                    m_LogonService.Url = m_LogonServiceInfo.URI;

                    LogonAndChangePassphraseRequest fLogonChangePassPhraseRequest = new LogonAndChangePassphraseRequest();
                    fLogonChangePassPhraseRequest.userURI = sUser;
                    fLogonChangePassPhraseRequest.newPassphrase = sNewPassPhrase;
                    fLogonChangePassPhraseRequest.oldPassphrase = sOldPassPhrase;
	
                    logonChangeResult = m_LogonService.logonAndChangePassphrase(fLogonChangePassPhraseRequest);

                    // The logon service reply has no subject or login type, so the given user and
                    // a fixed type fill the result.
                    fLogonAndChangePassPhraseResult = new TestLogonResultArgs(logonChangeResult.authenticationStatement,
                        sUser, "sympassphrase", false);
                }
            }
            catch (WebException wEx)
            {
                fLogonAndChangePassPhraseResult.ChangeTo(wEx);
                TW("Error in LogonAndChangePassPhrase - " + wEx.Message);
                throw;
            }
            catch (Exception ex)
            {
                fLogonAndChangePassPhraseResult.ChangeTo(ex);
                TW("Error in LogonAndChangePassPhrase - " + ex.Message);
                throw;
            }

            TWL("LogonAndChangePassPhrase", fLogonAndChangePassPhraseResult);
            return fLogonAndChangePassPhraseResult;
        }


        public GetPassphrasePolicyReply GetPassphrasePolicy(string sUser)
        {
            // Always queries the older logon service, whatever route Start chose, so
            // m_LogonService must exist; Start creates it only when it falls back to that service.
            TWE("GetPassphrasePolicy", "User = '" + sUser + "'");

            GetPassphrasePolicyReply fPassPhrasePolicyResult = null;

            try
            {
                m_LogonService.Url = m_LogonServiceInfo.URI;
              
                GetPassphrasePolicyRequest fPassphrasePolicyRequest = new GetPassphrasePolicyRequest();
                fPassphrasePolicyRequest.userURI = sUser;

                fPassPhrasePolicyResult =  m_LogonService.getPassphrasePolicy(fPassphrasePolicyRequest);
            }
            catch (WebException wEx)
            {
                TW("Error in GetPassphrasePolicy - " + wEx.Message);
                throw;
            }
            catch (Exception ex)
            {
                TW("Error in GetPassphrasePolicy - " + ex.Message);
                throw;
            }

            TWL("GetPassphrasePolicy", fPassPhrasePolicyResult);
            return fPassPhrasePolicyResult;
        }
		#endregion

		#region Private helpers methods

		private SoapHeaderAuthentication CreateSoapHeaderAuthentication()
		{
			// Header for calls to the authentication authority carrying the current statement; it
			// is built fresh for each renewal so it holds the latest value.
			SoapHeaderAuthentication soapHeaderAuthentication = new SoapHeaderAuthentication();
			soapHeaderAuthentication.Key = "AUTHN_STATEMENT";
			soapHeaderAuthentication.Value = this.AuthenticationStatement;
			return soapHeaderAuthentication;
		}

		/// <summary>
		/// Stops TimerLogonRenew.
		/// </summary>
		internal void StopTimerLogonRenew()
		{
			// Because the timer is static, this stops renewal for every instance. Unsubscribing,
			// disposing and clearing the field mean the next StartLogonRenewTimer builds a new
			// timer bound to its caller's handler.
			TWE("StopTimerLogonRenew", null);
        
			if (m_tmrLogonRenew != null)
			{
				m_tmrLogonRenew.Stop();
				m_tmrLogonRenew.Enabled = false;		
				m_tmrLogonRenew.Elapsed -= new ElapsedEventHandler(LogonRenew_Elapsed);		
				m_tmrLogonRenew.Dispose();
				m_tmrLogonRenew = null;		
			}

			TWL("StopTimerLogonRenew", null);
		}

	
		/// <summary>
		/// updates the statement
		/// </summary>
		private void LogonRenew_Elapsed(object sender, ElapsedEventArgs e)
		{
			// Runs on a thread-pool thread on each tick. It disables the timer so no tick overlaps
			// a slow call, renews the statement or logs on afresh, and then re-enables the timer
			// with the normal interval. An exception that escapes is reported, and the next try is
			// scheduled 30000 ms later as a full logon.
			try
			{
				TWE("LogonRenew_Elapsed", null);
                if (m_tmrLogonRenew != null)
                {
                    m_tmrLogonRenew.Enabled = false;
                }
                
                TestLogonResultArgs tResult = null;

                StatementRenewalRequest oStatementRenewalRequest = new StatementRenewalRequest();

                // The counter reaches 10 after nine renewals in a row, and the outer catch sets it
                // to 0 after a failed tick; either way a full logon replaces renewal.
                if (m_iHoursLogonRenew > 9 || m_iHoursLogonRenew < 1) //new authentication statement, old is invalid after 24 hours
                {
                    if(m_bSingleSignOn)
                    {
                        // Because m_bFirstLogon is already false, Logon(false) only returns the
                        // statement, so it is assigned here.
                        AuthenticationStatement = Logon(false);
                    }
                    else
                    {
                        // The stored user name is lower-cased for the renewal logon.
                        tResult = Logon(m_sUserName.ToLower(), m_sPassword, false);
                        bool blnResult = tResult.Successful;
                        AuthenticationStatement = tResult.AutenticationStatement;
                    }

                    TW("New logon for user '" + m_sUserName + "' was got");
                    m_iHoursLogonRenew = 1;
                }
                else
                {                  
					try
					{
						// Renewal asks the authority to extend the current statement,
						// authenticating with that same statement in the header.
						m_AuthenticationService.Url = m_AuthenticationServiceInfo.URI;

						m_AuthenticationService.Proxy = m_AuthenticationServiceInfo.Proxy;

						m_AuthenticationService.SoapHeaderAuthenticationValue = CreateSoapHeaderAuthentication();

						oStatementRenewalRequest.toBeRenewed = AuthenticationStatement;
						StatementReply renewalResponse = m_AuthenticationService.renewStatement(oStatementRenewalRequest);
						
						AuthenticationStatement = renewalResponse.authenticationStatement;
                        TW("New Authentication statement for user '" + m_sUserName + "' was got");
                        // Counts this successful renewal towards the next full logon.
                        m_iHoursLogonRenew++;
					}
					catch(Exception ex)
					{
						// If the fallback logon below throws, the exception leaves this block and
						// reaches the outer handler.
						TW("Error in LogonRenew - " + ex.Message);
                        //maybe the SessionTimeout was reached or serverside was an error occured.
                        //make a new logon with the the actual user

                        if (m_bSingleSignOn)
                        {
                            AuthenticationStatement = Logon(false);
                        }
                        else
                        { 
                            tResult = Logon(m_sUserName.ToLower(), m_sPassword, false);
                            bool blnResult = tResult.Successful;
                            AuthenticationStatement = tResult.AutenticationStatement;
                        }
                        TW("User '" + m_sUserName + "' is logged in");
                        m_iHoursLogonRenew = 1;
					}
                }

                // The interval is restored because the outer catch may have lowered it to 30000
                // ms. The field is null if StopTimerLogonRenew ran in the meantime, and then no
                // restart happens.
                if (m_tmrLogonRenew != null)
                {
                    TW("Restart LogOnRenewTimer. Interval (ms): " + m_tmrLogonRenew.Interval);
                    m_tmrLogonRenew.Interval = m_iRenewTime;
                    m_tmrLogonRenew.Enabled = true;
                }
            }
			catch (Exception ex)
			{
                // Setting the counter to 0 forces a full logon on the next tick, 30000 ms later;
                // once that succeeds, the normal interval returns.
                Failure.DoDevelopmentRequest(ex);
                if (m_tmrLogonRenew != null)
                {
                    TW("LogonRenew failed, new Logon in (ms): 30000");
                    m_tmrLogonRenew.Interval = 30000;
                    m_iHoursLogonRenew = 0;
                    m_tmrLogonRenew.Enabled = true;
                }
			}
            TWL("LogonRenew_Elapsed", null);
		}

		#endregion Private helpers methods

		/// <summary>
		/// Creates the passphrase-login proxy with a request timeout from the registry (default
		/// 5000 ms), derives its service path and looks it up. On success the found endpoint,
		/// possibly null, goes into m_LogonServiceInfo, and the discovery result is returned
		/// unchanged.
		/// </summary>
		private GetServiceResultArgs GetPassphraseLoginService(string sServer, int iPort, bool bUseHttps, bool bUseStandardProxy)
		{
			const string sFn = "GetPassphraseLoginService";
		
			TWE(sFn, " Server = '" + sServer + "' - Port = '" + iPort + "' - UseHttps = '" + bUseHttps + "' - UseStandardProxy = '" + bUseStandardProxy + "'"); 
				
			TW("create instance of PassphraseLoginWebService");
			m_PassphraseLoginService = new PassphraseLogin_Service();
			m_PassphraseLoginService.Timeout = Registry.ReadInt32(Siemens.Runtime.Registry.RegistryRoots.LocalMachine, "software\\siemens\\pridalor", "SoapRequestTimeout", 5000);
			TW("PassphraseLoginWebService instance created");

			m_sServicename = m_PassphraseLoginService.Url.Substring(m_PassphraseLoginService.Url.IndexOf("://") + 3);
			m_sServicename = m_sServicename.Substring(m_sServicename.IndexOf("/") + 1);

			GetServiceResultArgs fServiceInfo = m_serviceDiscovery.GetServiceSync(sServer, iPort, this.m_bUseHttps, 
                bUseStandardProxy, m_sServicename, "");
			
			if(fServiceInfo.Successful)
			{
				m_LogonServiceInfo = fServiceInfo.Service;
			}
			
            TWL(sFn, fServiceInfo);
			return fServiceInfo;	
		}


		/// <summary>
		/// Follows the same steps as GetPassphraseLoginService, for the older logon service proxy
		/// that Start uses as the fallback.
		/// </summary>
		private GetServiceResultArgs GetLogonService(string sServer, int iPort, bool bUseHttps, bool bUseStandardProxy)
		{
			const string sFn = "GetLogonService";
		
			TWE(sFn, " Server = '" + sServer + "' - Port = '" + iPort + "' - UseHttps = '" + bUseHttps + "' - UseStandardProxy = '" + bUseStandardProxy + "'"); 
				
			TW("create instance of LogonWebService");
			m_LogonService = new Logon_Service();
			m_LogonService.Timeout = Registry.ReadInt32(Siemens.Runtime.Registry.RegistryRoots.LocalMachine, "software\\siemens\\pridalor", "SoapRequestTimeout", 5000);
			TW("LogonWebService instance created");

			m_sServicename = m_LogonService.Url.Substring(m_LogonService.Url.IndexOf("://") + 3);
			m_sServicename = m_sServicename.Substring(m_sServicename.IndexOf("/") + 1);

			GetServiceResultArgs fServiceInfo = m_serviceDiscovery.GetServiceSync(sServer, iPort, this.m_bUseHttps, 
				bUseStandardProxy, m_sServicename, "");
			
			if(fServiceInfo.Successful)
			{
				m_LogonServiceInfo = fServiceInfo.Service;
			}
			
            TWL(sFn, fServiceInfo);
			return fServiceInfo;	
		}

		#region Helpers

        /// <summary>
        /// helpers for tracing
        /// </summary>
        private void TWE(string sName, string sParameters)
        {
            // Marks method entry with '(E)', appending the parameters only when there are any.
            if (Trace.Active)
            {
                if (string.IsNullOrEmpty(sParameters))
                {
                    TW(sName + " (E)");
                }
                else
                {
                    TW(sName + " (E) - " + sParameters);
                }
            }
        }

        private void TWL(string sName, object oReturn)
        {
            // Marks method exit with '(L)', adding the return value's ToString unless it is null.
            if (Trace.Active)
            {
                if (oReturn == null)
                {
                    TW(sName + " (L)");
                }
                else
                {
                    string s = oReturn.ToString();
                    TW(sName + " (L) - Return = " + s);
                }
            }
         }

		private void TW(string sText)
        {           
			if (Trace.Active)
            {           
				// Each trace line gets the class prefix and the SYLOS category, and is written
				// only while Trace.Active is set.
				Trace.WriteLine("Services.LogonService - " + sText, "SYLOS");
			}
		}

		#endregion Helpers
	}
}
