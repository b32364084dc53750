/*
 * Queues user messages and shows them one after another as message boxes on a background thread
 * named UserInfoThread. Add appends an item under a lock on the list, starts the thread on its
 * first call and signals an AutoResetEvent. The thread shows the first item, removes it once the
 * box returns, raises the item's Invoked event on OK, and after emptying the list waits for the
 * next signal. When the application reports shutdown, Stopp sets the abort flag and signals the
 * event so the loop can end.
 */
using System.Windows.Forms;
using System.Threading;
using Siemens.Diagnostics;
using System.Collections.Generic;
using Siemens.OptiClient.Forms;
using Siemens.OptiClient.Runtime;


namespace Siemens.OptiClient.Common.UserInfo
{
    /// <summary>
    /// One queued message: its state picks the box icon, caption and text are shown, and Invoked
    /// runs after OK.
    /// </summary>
    public class UserInfoItem
    {
        /// <summary>
        /// Same numbers as ComponentStates, but without the Flags attribute.
        /// </summary>
        public enum InfoStates
        {
            Ok = 1,
            Warning = 2,
            Error = 4
        }
        private InfoStates m_eInfoState = InfoStates.Ok;
        private string m_sText = "";
        private string m_sCaption = "";
        public event System.EventHandler Invoked;

        internal void Invoke()
        {
            if (Invoked != null)
            {
                Invoked(this, System.EventArgs.Empty);
            }
        }

        public UserInfoItem(InfoStates eInfoState, string sCaption, string sText)
        {
            m_sCaption = sCaption;
            m_sText = sText;
            m_eInfoState = eInfoState;
        }

        public InfoStates State { get { return m_eInfoState; } }
        public string Caption { get { return m_sCaption; } }
        public string Text { get { return m_sText; } }
        /// <summary>
        /// Always empty; only ToString reads it.
        /// </summary>
        private string AdditionalText { get { return ""; } }


        /// <summary>
        /// E.g. UserInfoItem - Caption = 'Save' - State = Warning - Text = 'Disk full' -
        /// AdditionalInfo = ''.
        /// </summary>
        public override string ToString()
        {
            return "UserInfoItem - Caption = '" + m_sCaption +
                   "' - State = " + State.ToString() +
                   " - Text = '" + Text +
                   "' - AdditionalInfo = '" + AdditionalText +
                   "'";
        }
    }

    public static class UserInfoManager
    {
        // thread that shows the user infos
        private static Thread m_threadUserInfo;
        /// <summary>
        /// Signals new items to the userinfo thread
        /// </summary>
        private static AutoResetEvent m_NewItemAutoResetEvent = null;
        // indicates if thread handling should be aborted
        private static bool m_bAbortThread = true;
        /// <summary>
        /// Set by Start and cleared only when the thread ends on an exception.
        /// </summary>
        private static bool m_bStarted = false;
        // list of user info items
        private static readonly List<UserInfoItem> m_listUserInfo = new List<UserInfoItem>();

        /// <summary>
        /// The list is shared with the UserInfo thread under a lock on the list. The first call starts that
        /// thread.
        /// </summary>
        public static bool Add(UserInfoItem userinfoitemAdd)
        {

            // The lock matters because the thread reads and removes items of this list
            // concurrently.
            lock (m_listUserInfo)
            {
                m_listUserInfo.Add(userinfoitemAdd);
            }

            if (m_bStarted == false)
            {
                Start();
            }

            // Wakes the thread if it is waiting; while a box is open the next item is read anyway
            // once that box returns.
            if (m_NewItemAutoResetEvent != null)
            {
                m_NewItemAutoResetEvent.Set();
            }
            return true;
        }

        /// <summary>
        /// startes thread
        /// </summary>
        internal static void Start()
        {
            // start thread

            if (!m_bAbortThread)
            {
                // A false abort flag means the thread is running, so nothing is started twice.
                return;
            }
            if (Trace.Active)
            {
                Trace.WriteLine("UserInfoManager Start UserInfoThread", "SOCUI");
            }

            m_bStarted = true;
            // The event exists before the thread starts, because the thread waits on it.
            m_NewItemAutoResetEvent = new AutoResetEvent(false);
            m_bAbortThread = false;
            m_threadUserInfo = new Thread(DoUserInfo);
            m_threadUserInfo.IsBackground = true;
            m_threadUserInfo.Name = "UserInfoThread";
            m_threadUserInfo.Start();


            // Each Start that gets this far adds one more subscription.
            Siemens.OptiClient.Runtime.Application.ShutingDownStateChanged +=
                new System.EventHandler(Application_ShutingDownStateChanged);
        }

        private static UserInfoItem GetFirstItem()
        {
            lock (m_listUserInfo)
            {
                // Peeks without removing, so the item stays queued while its box is open and is
                // removed only afterwards.
                return m_listUserInfo.Count > 0 ? m_listUserInfo[0] : null;
            }
        }

        private static void Application_ShutingDownStateChanged(object sender, System.EventArgs e)
        {
            if (Siemens.OptiClient.Runtime.Application.ShutingDown)
            {
                // Only a change into the shutting-down state stops the thread.
                Stopp();
            }
        }

        /// <summary>
        /// stopps thread
        /// </summary>
        internal static void Stopp()
        {
            if (Trace.Active)
            {
                Trace.WriteLine("UserInfoManager Stop UserInfoThread", "SOCUI");
            }

            // stop thread
            m_bAbortThread = true;
            // The signal wakes the thread from WaitOne so the loop condition sees the abort flag.
            m_NewItemAutoResetEvent.Set();
        }

        /// <summary>
        /// User info thread
        /// </summary>
        private static void DoUserInfo()
        {

            try
            {
                if (Trace.Active)
                    Trace.WriteLine("DoUserInfo (E)", "SOCUI");

                // The list is drained before each wait, and the abort flag is checked only after a
                // wake-up.
                do
                {
                    UserInfoItem userInfoItem;
                    while ((userInfoItem = GetFirstItem()) != null)
                    {
                        MessageBoxIcon messageBoxIcon = MessageBoxIcon.None;
                        // Ok and unknown states show no icon, Warning an exclamation mark, Error
                        // the hand icon.
                        switch (userInfoItem.State)
                        {
                            case UserInfoItem.InfoStates.Ok:
                                messageBoxIcon = MessageBoxIcon.None;
                                break;
                            case UserInfoItem.InfoStates.Warning:
                                messageBoxIcon = MessageBoxIcon.Exclamation;
                                break;
                            case UserInfoItem.InfoStates.Error:
                                messageBoxIcon = MessageBoxIcon.Hand;
                                break;
                            default:
                                messageBoxIcon = MessageBoxIcon.None;
                                break;
                        }

                        // Items are shown in insertion order, one at a time, since the next one is
                        // read only after this call returns.
                        DialogResult dialogResult = Siemens.OptiClient.Forms.MessageBox.Show(
                            userInfoItem.Text,
                            MessageBoxButtons.OK,
                            messageBoxIcon,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.DefaultDesktopOnly,
                            userInfoItem.Caption);

                        lock (m_listUserInfo)
                        {
                            // Remove drops the first entry that is this same object; an item added
                            // twice is shown twice.
                            m_listUserInfo.Remove(userInfoItem);
                        }
                     
                        // Invoked subscribers run on this background thread, not the UI thread.
                        // The item is already removed, so one that throws is not shown again.
                        if (dialogResult == DialogResult.OK)
                        {
                            userInfoItem.Invoke();
                        }
                    }
                    m_NewItemAutoResetEvent.WaitOne();
                    m_NewItemAutoResetEvent.Reset();
                }
                while (!m_bAbortThread);

                if (Trace.Active)
                    Trace.WriteLine("DoUserInfo (L)", "SOCUI");
            }
            // Unified Error Handling
            catch (System.Exception exception)
            {
                // Any exception ends the thread; the flags are reset so the next Add starts
                // it again.
                m_bAbortThread = true;
                m_bStarted = false;
                // Reported through Failure.DoException after the flags are reset.
                Failure.DoException(exception);
            }
        }
    }
}
