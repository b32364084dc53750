using Siemens.Galvevan.Services.LicenseGrantingWebService;

namespace Siemens.Galvevan.Services.LicenseGrantingService
{
   /// <summary>
   /// Holds the StartLicenseSessionReplyResultArgs values being transferred
   /// from the web service to the proxy.
   /// </summary>
   public class StartLicenseSessionReplyResultArgs : ServiceResultArgs
   {

      // The reply that is being transferred from the WS to the proxy.
      private StartLicenseSessionReply m_StartLicenseSessionReply;

      /// <summary>
      /// Starts out unsuccessful with no reply, so the reply stays null until ChangeTo stores one.
      /// </summary>
      public StartLicenseSessionReplyResultArgs()
         : base(false)
      { }


      public StartLicenseSessionReply StartLicenseSessionReply
      {
         get { return m_StartLicenseSessionReply; }
      }


      internal void ChangeTo(StartLicenseSessionReply StartLicenseSessionReply)
      {
         m_StartLicenseSessionReply = StartLicenseSessionReply;
         // The reply is stored before the flag is raised, so ToString never reads a null reply
         // once Successful is true.
         ChangeTo(true);
      }

      public override string ToString()
      {
         if (Successful)
         {
            return m_StartLicenseSessionReply.ToString();
         }

         // Returned whenever no reply was stored.
         return "Unsuccessful";
      }

   }

}
