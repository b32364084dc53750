using Siemens.Galvevan.Services.LicenseGrantingWebService;

namespace Siemens.Galvevan.Services.LicenseGrantingService
{
   /// <summary>
   /// Result of stopping a licence session; the reply is set only when the service answered it.
   /// </summary>
   public class StopLicenseSessionReplyResultArgs : ServiceResultArgs
   {
      private StopLicenseSessionReply m_StopLicenseSessionReply;

      public StopLicenseSessionReplyResultArgs()
         : base(false)
      { }

      public StopLicenseSessionReply StopLicenseSessionReply
      {
         get { return m_StopLicenseSessionReply; }
      }

      internal void ChangeTo(StopLicenseSessionReply StopLicenseSessionReply)
      {
         m_StopLicenseSessionReply = StopLicenseSessionReply;
         ChangeTo(true);
      }

      public override string ToString()
      {
         if (Successful)
         {
            return m_StopLicenseSessionReply.ToString();
         }
         return "Unsuccessful";
      }
   }
}
