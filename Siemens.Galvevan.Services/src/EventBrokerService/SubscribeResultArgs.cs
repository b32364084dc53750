namespace Siemens.Galvevan.Services.EventBrokerService
{
    /// <summary>
    /// Result of SubscribeEx; SubscriptionId is set only by the success constructor.
    /// </summary>
    public class SubscribeResultArgs : ServiceResultArgs
    {
        private string m_sSubscriptionId;

        internal SubscribeResultArgs(bool bSuccessful)
            : base(bSuccessful)
        {
        }

        internal SubscribeResultArgs(string sSubscriptionId)
            : base(true)
        {
            m_sSubscriptionId = sSubscriptionId;
        }

        public string SubscriptionId
        {
            get { return m_sSubscriptionId; }
        }
    }
}
