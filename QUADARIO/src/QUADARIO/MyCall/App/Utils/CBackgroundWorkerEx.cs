/*
 * Wraps a single BackgroundWorker. Create attaches the handlers once, Start runs it with an
 * argument, Cancel asks it to stop, and Dispose releases it so Create may be called again.
 */
using System;
using System.ComponentModel;

namespace QUADARIO.MyCall.App.Utils
{
    /// <summary>
    /// A BackgroundWorker made once with its handlers (Create), then started with an argument,
    /// cancelled and disposed.
    /// </summary>
    public class CBackgroundWorkerEx : IDisposable
    {
        BackgroundWorker m_Worker = null;

        public CBackgroundWorkerEx()
        {
        }

        public bool Create(bool bReportProgress, bool bCancellable, DoWorkEventHandler doWork,
                           ProgressChangedEventHandler progressChanged, RunWorkerCompletedEventHandler completed)
        {
            // A worker already created, or a missing DoWork handler, refuses the call.
            if (m_Worker != null || doWork == null)
            {
                return false;
            }
            m_Worker = new BackgroundWorker();
            m_Worker.WorkerReportsProgress = bReportProgress;
            m_Worker.WorkerSupportsCancellation = bCancellable;
            m_Worker.DoWork += doWork;
            if (progressChanged != null) m_Worker.ProgressChanged += progressChanged;
            if (completed != null) m_Worker.RunWorkerCompleted += completed;
            return true;
        }

        public bool Start(object arg)
        {
            // Returns false before Create or while a run is still going, instead of the exception
            // RunWorkerAsync throws when the worker is busy.
            if (m_Worker == null || m_Worker.IsBusy)
            {
                return false;
            }
            m_Worker.RunWorkerAsync(arg);
            return true;
        }

        public void Cancel()
        {
            if (m_Worker != null && m_Worker.WorkerSupportsCancellation && m_Worker.IsBusy)
            {
                // Only requests cancellation; DoWork must check CancellationPending and stop on
                // its own.
                m_Worker.CancelAsync();
            }
        }

        public void Dispose()
        {
            if (m_Worker != null)
            {
                m_Worker.Dispose();
                m_Worker = null;
            }
        }
    }
}
