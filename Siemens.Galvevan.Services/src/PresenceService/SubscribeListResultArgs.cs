/*
 * Result object for a presence-list subscription. One internal constructor gives a plain
 * unsuccessful result and another a failure built from an exception, and Presentities stays null
 * for both. The third gives a success holding the presentity array, which Presentities returns as
 * stored.
 */
using System;

namespace Siemens.Galvevan.Services.PresenceService
{
    public class SubscribeListResultArgs : ServiceResultArgs
    {
        private String[] m_sPresentities;

        internal SubscribeListResultArgs()
            : base(false)
        {
        }

        internal SubscribeListResultArgs(Exception ex)
            : base(ex)
        {
        }

        internal SubscribeListResultArgs(String[] sPresentities)
            : base(true)
        {
            m_sPresentities = sPresentities;
        }

        public String[] Presentities
        {
            get
            {
                return m_sPresentities;
            }
        }
    }
}
