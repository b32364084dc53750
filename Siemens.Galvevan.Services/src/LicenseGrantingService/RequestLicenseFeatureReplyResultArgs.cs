using Siemens.Galvevan.Services.LicenseGrantingWebService;

namespace Siemens.Galvevan.Services.LicenseGrantingService
{
   /// <summary>
   /// Result of a licence request or release; the reply is set only when the service granted it.
   /// </summary>
   public class RequestLicenseFeatureReplyResultArgs : ServiceResultArgs
   {
      private RequestLicenseFeatureReply m_RequestLicenseFeatureReply;

      public RequestLicenseFeatureReplyResultArgs()
         : base(false)
      { }

      public RequestLicenseFeatureReply RequestLicenseFeatureReply
      {
         get { return m_RequestLicenseFeatureReply; }
      }

      internal void ChangeTo(RequestLicenseFeatureReply RequestLicenseFeatureReply)
      {
         m_RequestLicenseFeatureReply = RequestLicenseFeatureReply;
         ChangeTo(true);
      }

      public override string ToString()
      {
         if (Successful)
         {
            return m_RequestLicenseFeatureReply.ToString();
         }
         return "Unsuccessful";
      }
   }
}
