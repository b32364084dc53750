/*
 * Wraps a SOAP proxy that turns a local phone number into a normalized one, on top of the Service
 * base class, which supplies service lookup, connection state and error handling. The constructor
 * configures the proxy, and Start binds it to a server. Each conversion call then runs
 * PrepareServiceParameter, which copies the chosen service's URI, proxy and authentication header
 * onto the proxy before the request. Calls repeat until the request succeeds, the base class
 * reports no connection, or ErrorHandling says to stop. Completion of the asynchronous request is
 * re-raised through this class's own event.
 */
using System;
using System.Collections.Generic;
using System.Web.Services;

namespace Siemens.Galvevan.Services.AddressTranslatorService
{
  using Siemens.Galvevan.Services.AddressTranslatorWebService;
  using Siemens.Runtime;
  using Siemens.Diagnostics;

  public class AddressTranslatorManagement : Service
  {
    // Private field to hold the reference to the web service
    private AddressTranslator_Service m_AddressTranslatorService = null;
    /// <summary>
    /// Derived from the proxy's default Url in the constructor and passed to Init1 by Start.
    /// </summary>
    private string m_sServiceName = null;
    /// <summary>
    /// Set from the base class ServiceInfo by Start; null there means no service was found.
    /// </summary>
    private ServiceParameter m_ServiceInfo = null;

    public event convertLocalToNormalizedNumberCompletedEventHandler ConvertLocalToNormalizedNumberCompleted;

    /// <summary>
    /// a list of all available services of this type
    /// </summary>
    private List<ServiceParameter> m_listServices = new List<ServiceParameter>();
    #region Constructor for AddressTranslatorManagement

    /// <summary>
    /// constructor for the AddressTranslator web service
    /// </summary>
    public AddressTranslatorManagement()
    {
      m_AddressTranslatorService = new AddressTranslator_Service();

      // The handler is subscribed once here, so every completed asynchronous request reaches
      // ConvertLocalToNormalizedNumberCompleted.
      m_AddressTranslatorService.convertLocalToNormalizedNumberCompleted += new convertLocalToNormalizedNumberCompletedEventHandler(this.m_AddressTranslatorService_convertLocalToGNFCompleted);

      // The proxy timeout is in milliseconds: the registry value, or 5000 when the value is not
      // present.
      m_AddressTranslatorService.Timeout = Registry.ReadInt32(Registry.RegistryRoots.LocalMachine, "software\\siemens\\pridalor", "SoapRequestTimeout", 5000);
      m_sServiceName = GetServiceNameFromUrl(m_AddressTranslatorService.Url);
    }

    #endregion

    #region Start

    public ServiceResultArgs Start(
      string sServer,
      int iPort,
      string sUser,
      string sPassword,
      bool bUseHttps,
      bool bUseStandardProxy,
      bool bUseSingleSignOn)
    {
      ServiceResultArgs resultArgs = Init1(sServer, iPort,
        sUser, sPassword, bUseHttps, bUseStandardProxy, bUseSingleSignOn,
        m_sServiceName, "");

      // The base class fills ServiceInfo during Init1, so it is read only after that call.
      m_ServiceInfo = ServiceInfo;

      // A missing service does not fail Start; only the result text is changed.
      if (m_ServiceInfo == null)
        resultArgs.ChangeTo("no service found", "reconnect is started");

      return resultArgs;
    }

    #endregion

    #region private void m_AddressTranslatorService_convertLocalToGNFCompleted

    private void m_AddressTranslatorService_convertLocalToGNFCompleted(object sender, convertLocalToNormalizedNumberCompletedEventArgs e)
    {
      // The null check keeps a completion with no subscribers from throwing. The event arguments
      // are passed on unchanged, with this object as sender.
      if (ConvertLocalToNormalizedNumberCompleted != null)
      {
        ConvertLocalToNormalizedNumberCompleted(this, e);
      }
    }

    #endregion

    #region private SoapHeaderAuthentication CreateSoapHeaderAuthentication

    private SoapHeaderAuthentication CreateSoapHeaderAuthentication(
      string AuthenticationStatement)
    {
      SoapHeaderAuthentication soapHeaderValue = new SoapHeaderAuthentication();

      soapHeaderValue.Key = "AUTHN_STATEMENT";
      soapHeaderValue.Value = AuthenticationStatement;
      return soapHeaderValue;
    }

    #endregion

    #region PrepareServiceParameter

    /// <summary>
    /// Returns true once the proxy is set up for a service. When none is selected yet, it asks
    /// GetServiceToUse for one, and a failed lookup returns false so the caller's loop can decide
    /// whether to retry.
    /// </summary>
    private bool PrepareServiceParameter()
    {
      this.TWE("PrepareServiceParameter", "");
      bool bReturn = false;

      if (this.ServiceInfo == null)
      {
        GetServiceResultArgs resultArgs = this.GetServiceToUse(null);

        if (resultArgs.Successful)
        {
          this.SetParameter();
          bReturn = true;
        }
        else
        {
          this.TW("no EventBroker service available, reconnect for this service is started");
          bReturn = false;
        }
      }
      else
      {
        this.SetParameter();
        bReturn = true;
      }

      this.TWL("PrepareServiceParameter", bReturn);

      return bReturn;
    }

    #endregion

    #region SetParameter

    /// <summary>
    /// Runs before every request, so the proxy always follows the current ServiceInfo, including a
    /// service chosen after a reconnect.
    /// </summary>
    private void SetParameter()
    {
      this.TWE("SetParameter", "");
      m_AddressTranslatorService.Url = ServiceInfo.URI;
      m_AddressTranslatorService.Proxy = ServiceInfo.Proxy;
      SetConnectionPool(ServiceInfo.URI);

      string sAuthenticationStatement = AuthenticationStatement;

      // An empty statement leaves the proxy's earlier header value as it was.
      if (!string.IsNullOrEmpty(sAuthenticationStatement))
      {
        m_AddressTranslatorService.SoapHeaderAuthenticationValue = CreateSoapHeaderAuthentication(sAuthenticationStatement);
      }

      this.TWL("SetParameter", null);
    }

    #endregion

    #region ConvertLocalToGnf

    public ConvertResultArgs ConvertLocalToGnf(string sContextId, InputModes eInputMode, string sLocalNumber)
    {
      bool bReturn = false;
      string sName = "ConvertLocalToGnf";
      this.TWE(sName, "LocalNumber = '" + sLocalNumber + "' - InputMode = " + eInputMode.ToString() + " - ContextId = '" + sContextId + "'");

      // Empty input gives an empty result without contacting the service.
      if (string.IsNullOrEmpty(sLocalNumber))
      {
        this.TWL("ConvertLocalToGnf", "LocalNumber is not filled");
        return new ConvertResultArgs("");
      }

      // A number already in "+digits" form is returned exactly as passed in, without the trim that
      // the check applies.
      if(IsNumberInternationalForE164(sLocalNumber))
      {
        this.TWL("ConvertLocalToGnf", "LocalNumber already starts with '+'");
        return new ConvertResultArgs(sLocalNumber);
      }

      // The result starts with no exception; a later exception replaces it, and a successful reply
      // replaces it again.
      ConvertResultArgs resultArgs = new ConvertResultArgs((Exception)null);

      ConvertLocalToNormalizedNumberReply reply = null;

      // The loop retries while bReturn is false. A failed preparation ends it only when Connected
      // is false, so a connected client with no usable service keeps retrying. After an exception,
      // ErrorHandling's return value decides whether to stop.
      do
      {
        try
        {
          bReturn = false;

          if (PrepareServiceParameter())
          {
            ConvertLocalToNormalizedNumberRequest request = new ConvertLocalToNormalizedNumberRequest();

            request.contextid = sContextId;
            request.lineout = (int)eInputMode;
            request.localnumber = sLocalNumber;

            reply = m_AddressTranslatorService.convertLocalToNormalizedNumber(request);

            // The reply and its normalizednumber are dereferenced with no null check, so a missing
            // part throws and goes to ErrorHandling.
            resultArgs.ChangeTo(reply.normalizednumber.normalizednumber);
            bReturn = true;
          }
          else
            bReturn = !Connected;
        }
        catch (Exception theException)
        {
          resultArgs.ChangeTo(theException);

          bReturn = this.ErrorHandling(theException);
        }
      }
      while (!bReturn);

      return resultArgs;
    }

    #endregion

    #region ConvertLocalToGnf2

    public UriResultArgs ConvertLocalToGnf2(string sContextId, InputModes eInputMode, string sLocalNumber)
    {
      bool bReturn = false;
      string sName = "ConvertLocalToGnf2";
      this.TWE(sName, "LocalNumber = '" + sLocalNumber + "' - InputMode = " + eInputMode.ToString() + " - ContextId = '" + sContextId + "'");

      // The default text is returned only if nothing below replaces it.
      UriResultArgs resultArgs = new UriResultArgs("Unknown Error", "");

      if (string.IsNullOrEmpty(sLocalNumber))
      {
        resultArgs = new UriResultArgs("LocalNumber is not filled", "");
        this.TWL("ConvertLocalToGnf", resultArgs);
        return resultArgs;
      }

      if(IsNumberInternationalForE164(sLocalNumber))
      {
        resultArgs = new UriResultArgs(new Uri(sLocalNumber));
        this.TWL("ConvertLocalToGnf", "LocalNumber already starts with '+'");
        return resultArgs;
      }

      ConvertLocalToNormalizedNumberReply reply = null;

      do
      {
        try
        {
          bReturn = false;

          if (PrepareServiceParameter())
          {
            ConvertLocalToNormalizedNumberRequest request = new ConvertLocalToNormalizedNumberRequest();

            request.contextid = sContextId;
            request.lineout = (int)eInputMode;
            request.localnumber = sLocalNumber;

            reply = m_AddressTranslatorService.convertLocalToNormalizedNumber(request);

            // A reply without a number produces an error result instead of an exception, and the
            // loop ends.
            if(reply == null || reply.normalizednumber == null)
            {
              resultArgs = new UriResultArgs("No convertion was done.", "");
            }
            else
            {
              resultArgs = new UriResultArgs(new Uri(reply.normalizednumber.normalizednumber, "tel", ""));
            }
            bReturn = true;
          }
          else
            bReturn = !Connected;
        }
        catch (Exception theException)
        {
          resultArgs = new UriResultArgs(theException);

          bReturn = this.ErrorHandling(theException);
        }
      }
      while (!bReturn);
      this.TWL("ConvertLocalToGnf2", resultArgs);
      return resultArgs;
    }

    #endregion

    #region private ServiceResultArgs ConvertLocalToGNFAsync

    /// <summary>
    /// Only sends the request; a true result means it was sent, and the converted number arrives
    /// later through the completion event.
    /// </summary>
    private ServiceResultArgs ConvertLocalToGNFAsync(string contextid, int lineout, string localnumber)
    {
      bool bReturn = false;

      if (Trace.Active)
        Trace.WriteLine("ConvertLocalToGNFAsync-->", "SYADR");

      ServiceResultArgs startArgs = new ServiceResultArgs(false);

      do
      {
        try
        {
          bReturn = false;

          if (PrepareServiceParameter())
          {
            ConvertLocalToNormalizedNumberRequest request = new ConvertLocalToNormalizedNumberRequest();

            request.contextid = contextid;
            request.lineout = lineout;
            request.localnumber = localnumber;

            m_AddressTranslatorService.convertLocalToNormalizedNumberAsync(request);

            startArgs.ChangeTo(true);
            bReturn = true;
          }
          else
            bReturn = !this.Connected;
        }
        catch (Exception theException)
        {
          startArgs.ChangeTo(theException);

          bReturn = this.ErrorHandling(theException);
        }
      }
      while (!bReturn);

      if (Trace.Active)
        Trace.WriteLine("ConvertLocalToGNFAsync--<", "SYADR");

      return startArgs;
    }

    #endregion

    #region private static bool IsNumberInternationalForE164

    /// <summary>
    /// Accepts a trimmed string that starts with '+' and otherwise contains only digits, '#' and
    /// '*'. For example, "+4989*12#" is true, "+49 89" is false because of the space, and "+49+1"
    /// is false because the second '+' is not at position 1. A lone "+" returns true.
    /// </summary>
    private static bool IsNumberInternationalForE164(string sNumber)
    {
      sNumber = sNumber.Trim();

      if(!sNumber.StartsWith("+"))
        return false;

      int iPosition = 0;

      foreach (char theChar in sNumber.ToCharArray())
      {
        // The position is counted from 1, so the first character has position 1.
        iPosition++;

        switch (theChar)
        {
          case '+':
            if (iPosition != 1)
              return false;
            break;
          case '#':
          case '*':
          case '0':
          case '1':
          case '2':
          case '3':
          case '4':
          case '5':
          case '6':
          case '7':
          case '8':
          case '9':
            break;
          default:
            return false;
        }
      }
      return true;
    }

    #endregion

    #region private void TWE (Trace Enter)

    /// <summary>
    /// Writes "Name (E)", followed by " - " and the parameters when they are given.
    /// </summary>
    private void TWE(string sName, string sParameters)
    {
      if (string.IsNullOrEmpty(sParameters))
      {
        this.TW(sName + " (E)");
        return;
      }

      this.TW(sName + " (E) - " + sParameters);
    }

    #endregion

    #region private void TWL (Trace Leave)

    /// <summary>
    /// Writes "Name (L)", followed by " - Return = " and the object's ToString() result when it is
    /// not null.
    /// </summary>
    private void TWL(string sName, object oReturn)
    {
      if (oReturn == null)
      {
        this.TW(sName + " (L)");
        return;
      }

      this.TW(sName + " (L) - Return = " + oReturn.ToString());
    }

    #endregion

    #region private void TW (Trace Write)

    /// <summary>
    /// Nothing is written unless tracing is active.
    /// </summary>
    private void TW(string sText)
    {
      if (!Trace.Active)
        return;

      Trace.WriteLine(sText, "SYATS");
    }

    #endregion

    #region enums OutputModes and InputModes

    /// <summary>
    /// The numeric value is sent as the request's lineout field, so these values must match the
    /// ones the service expects.
    /// </summary>
    public enum InputModes : int
    {
      WithLineOut = 0,
      NoLineOut = 1,
      Manual = 2,
      Directroy = 3,
      Hp8000 = 4
    }

    private enum OutputModes : int
    {
      Gnf = 0,
      Pnp = 1,
      PnpAndGnf = 2,
      PassThru = 3,
      Invalid = 9
    }

    #endregion
  }
}
