/*
 * Runs one delegate once on a dedicated background thread after a delay, with a way to cancel it
 * before it fires. Start creates the thread on first use and starts it. ThreadWorker sleeps in 100
 * ms slices while polling the volatile stop flag, then, unless stopped, calls the delegate through
 * DynamicInvoke with the stored arguments, and clears the thread reference when it exits. Stop
 * sets the flag, waits up to two seconds for the worker, and aborts it if it is still running.
 * Exceptions are reported through Failure or traced under "SRSDT", never thrown to the caller.
 */
using System;
using System.Threading;
using System.Text;
using System.Windows.Forms;
using Siemens.Diagnostics;

namespace Siemens.Runtime.Threading
{
    public class StartDelegateThread
    {
        #region Fields

        private string m_sName;
        /// <summary>
        /// The thread for the current run. The worker's finally block and Stop both set it back to
        /// null, which lets a later Start create a new thread.
        /// </summary>
        private Thread m_thread;
        private int m_iDelayTime;
        private System.Threading.ThreadPriority m_eThreadPriority;
        private Delegate m_delegateMethod;
        /// <summary>
        /// Volatile because Start and Stop write it on the caller's thread while the worker's sleep
        /// loop reads it.
        /// </summary>
        private volatile bool m_bStopThread;
        /// <summary>
        /// An empty array, so DynamicInvoke gets an empty argument list when null arguments are
        /// passed.
        /// </summary>
        private object[] m_aoArgs = new object[0];

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Constructs a new StartDelegateThread instance.
        /// </summary>
        /// <param name="sName">The name of the thread.</param>
        /// <param name="eThreadPriority">The priority of the thread.</param>
        /// <param name="iDelayTime">The delay in milliseconds before the call.</param>
        /// <param name="delegateMethod">The method to call.</param>
        /// <param name="aoArgs">The arguments of the call.</param>
        public StartDelegateThread(string sName, ThreadPriority eThreadPriority, int iDelayTime, Delegate delegateMethod, object[] aoArgs)
        {
            m_sName = sName;
            m_iDelayTime = iDelayTime;
            m_delegateMethod = delegateMethod;
            m_eThreadPriority = eThreadPriority;
            if (aoArgs != null)
            {
                m_aoArgs = aoArgs;
            }
            if (Trace.Active)
            {
                TW("Constructor: " + this.ToString());
            }
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Function to start the executing the give delegete
        /// </summary>
        public void Start()
        {
            try
            {
                if (Trace.Active)
                {
                    TW("Starting: " + this.ToString());
                }
                if (m_thread == null)
                {
                    // A new thread is made only when the previous run has cleared m_thread.
                    // Calling Start again while it is still set makes Thread.Start throw
                    // ThreadStateException, which the general catch below only traces.
                    m_thread = new Thread(ThreadWorker);
                    m_thread.Name = m_sName;
                    m_thread.Priority = m_eThreadPriority;
                    // The apartment state can only be set before the thread starts, so it is set
                    // here during creation.
                    m_thread.SetApartmentState(ApartmentState.MTA);
                    // A background thread does not keep the process alive while it is still
                    // waiting.
                    m_thread.IsBackground = true;
                }
                if (Trace.Active)
                {
                    TW("ThreadState: " + m_thread.ThreadState.ToString());
                }
                // Reset Stop flag
                m_bStopThread = false;
                // Start the thread
                m_thread.Start();
            }
            catch (ThreadAbortException)
            {
                if (Trace.Active)
                {
                    TW(this.ToString() + ".Stop() ThreadAbortException");
                }
                m_thread = null;
            }
            catch (Exception e)
            {
                if (Trace.Active)
                {
                    TW(this.ToString() + ".Stop() Exception: " + e.ToString());
                }
            }
        }

        /// <summary>
        /// Function to stop the thread
        /// </summary>
        public void Stop()
        {
            try
            {
                if (m_thread != null)
                {
                    if (Trace.Active)
                    {
                        TW("Stopping " + this.ToString());
                    }
                    // The flag is raised before Join so the worker's sleep loop can leave at its
                    // next 100 ms slice, inside the two-second wait.
                    m_bStopThread = true;
                    if (m_thread != null)
                    {
                        // Wait 2 Seconds to stop
                        m_thread.Join(2000);
                        if (Trace.Active)
                        {
                            TW(this.ToString() + " Threadstate after Join: " + m_thread.ThreadState.ToString());
                        }
                        // Abort is used only when the thread is neither unstarted nor stopped
                        // after the wait, that is, still sleeping or still inside the delegate.
                        if ((m_thread.ThreadState & (ThreadState.Unstarted | ThreadState.Stopped)) == 0)
                        {
                            if (Trace.Active)
                            {
                                TW(this.ToString() + " StartDelegateThread: Call Thread.Abort");
                            }
                            m_thread.Abort();
                        }
                        // Cleared so the next Start builds a fresh thread.
                        m_thread = null;
                    }
                }
            }
            catch (ThreadAbortException)
            {
                if (Trace.Active)
                {
                    TW(this.ToString() + ".Stop() ThreadAbortException");
                }
                m_thread = null;
            }
            catch (Exception e)
            {
                if (Trace.Active)
                {
                    TW(this.ToString() + ".Stop() Exception: " + e.ToString());
                }
            }
        }

        /// <summary>
        /// Worker function to run a delegate after a while
        /// </summary>
        private void ThreadWorker()
        {
            if (Trace.Active)
            {
                TW("StartDelegateThread Run (E): " + this.ToString());
            }
            try
            {
                try
                {
                    // Delays under 100 ms are slept in one call without checking the stop flag,
                    // and a delay of zero becomes 10 ms.
                    if (m_iDelayTime < 100)
                    {
                        // In small delay times sleep longer as the wished delay
                        Thread.Sleep(m_iDelayTime == 0 ? 10 : m_iDelayTime);
                    }
                    else
                    {
                        int iActSleepCount;
                        int iSleepMilliSecs = 100;
                        // Integer division sets the number of slices. For example, 250 ms gives 2
                        // slices, so the call fires after about 200 ms. Because the loop is
                        // do-while, at least one slice is always slept.
                        int iMaxSleepCount = m_iDelayTime / iSleepMilliSecs;
                        iActSleepCount = 0;
                        do
                        {
                            Thread.Sleep(iSleepMilliSecs);
                            iActSleepCount++;
                        }
                        while ((m_bStopThread == false) && (iActSleepCount < iMaxSleepCount));
                    }
                    // The flag is checked once after the delay, so Stop during the wait cancels
                    // the call; a Stop that arrives after this check no longer prevents it.
                    if (m_bStopThread)
                    {
                        if (Trace.Active)
                        {
                            TW("StartDelegateThread - State = Stopping: " + this.ToString());
                        }
                        return;
                    }
                    else
                    {
                        if (m_delegateMethod != null)
                        {
                            try
                            {
                                if (Trace.Active)
                                {
                                    TW("Invoking (E)'" + m_delegateMethod.Method.Name + "' ThreadName: " + this.ToString());
                                }
                                // DynamicInvoke wraps exceptions thrown by the target in
                                // TargetInvocationException. A wrong argument count or type ends
                                // up in the general catch or in the MemberAccessException catch.
                                m_delegateMethod.DynamicInvoke(m_aoArgs);
                                if (Trace.Active)
                                {
                                    TW("Invoking (L)'" + m_delegateMethod.Method.Name + "' ThreadName: " + this.ToString());
                                }
                            }
                            catch (System.MemberAccessException e)
                            {
                                // Invocation errors are reported as development requests, while
                                // other exceptions go to Failure.DoException.
                                Failure.DoDevelopmentRequest(e);
                            }
                            catch (System.Reflection.TargetException endInvoke)
                            {
                                Failure.DoDevelopmentRequest(endInvoke);
                            }
                            catch (System.Reflection.TargetInvocationException e)
                            {
                                Failure.DoDevelopmentRequest(e);
                            }
                            catch (ThreadAbortException e)
                            {
                                if (Trace.Active)
                                {
                                    TW(this.ToString() + " thread was aborted - " + e.Message);
                                }
                            }
                            catch (Exception e)
                            {
                                Siemens.Diagnostics.Failure.DoException(e);
                            }
                        }
                    }
                }
                catch (ThreadAbortException e)
                {
                    if (Trace.Active)
                    {
                        TW(this.ToString() + " thread was aborted - " + e.StackTrace);
                    }
                }
                catch (Exception e)
                {
                    Siemens.Diagnostics.Failure.DoException(e);
                }
            }
            finally
            {
                // Reset reference to thread to null to enable new start
                if (Trace.Active)
                {
                    TW("StartDelegateThread Run (L): " + this.ToString());
                }
                // Runs on every exit (cancelled, completed, failed or aborted), so the instance
                // can be started again.
                m_thread = null;
            }
        }

        private static void TW(string sMessage)
        {
            // Every trace line of this class goes to the "SRSDT" category.
            Siemens.Diagnostics.Trace.WriteLine(sMessage, "SRSDT");
        }

        public override string ToString()
        {
            // Every trace message includes this summary of name, priority and delay.
            StringBuilder sb = new StringBuilder(GetType().Name);
            sb.Append(" - Name = '");
            sb.Append(m_sName);
            sb.Append(" - ThreadPriority = ");
            sb.Append(m_eThreadPriority.ToString());
            sb.Append(" - DelayTime = ");
            sb.Append(m_iDelayTime);
            return sb.ToString();
        }

        #endregion Methods
    }
}
