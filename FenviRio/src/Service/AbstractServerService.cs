/*
 * Base class for background services. Init reports readiness, and StartService runs
 * ServiceThreadFunc on a new thread. StopService only clears the running flag, and the thread ends
 * only when ServiceThreadFunc returns.
 */
using System;
using System.Threading;
using log4net;

namespace FenviRio.Service
{
    public abstract class AbstractServerService
    {
        private ILog m_Logger;
        protected Thread m_ServiceThread;
        protected string m_ServiceName;

        protected bool m_IsRunning = false;

        public AbstractServerService(string name)
        {
            m_ServiceName = name;
        }

        public virtual bool Init()
        {
            return true;
        }

        public virtual void StartService()
        {
            // The flag is set before the thread starts, so the thread body sees true from its
            // first check. The new thread is a foreground thread, which keeps the process alive
            // until ServiceThreadFunc returns.
            m_IsRunning = true;
            m_ServiceThread = new Thread(ServiceThreadFunc);
            m_ServiceThread.Start();
            Logger.Info(string.Format("Server Service:[{0}] Started at {1}", m_ServiceName, DateTime.UtcNow));
        }

        public virtual void StopService()
        {
            m_IsRunning = false;
            Logger.Info(string.Format("Server Service:[{0}] Stopped at {1}", m_ServiceName, DateTime.UtcNow));
        }

        public virtual void ServiceThreadFunc()
        {
        }

        public bool IsRunning
        {
            get
            {
                return m_IsRunning;
            }
            protected set
            {
                if (m_IsRunning != value)
                    m_IsRunning = value;
            }
        }

        public ILog Logger
        {
            get
            {
                if (m_Logger == null)
                {
                    // Created lazily for the concrete type, so log lines carry the subclass name.
                    m_Logger = LogManager.GetLogger(this.GetType());
                }
                return m_Logger;
            }
        }

    }
}
