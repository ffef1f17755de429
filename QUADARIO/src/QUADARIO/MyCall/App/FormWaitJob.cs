using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// Modal wait dialog: runs the job on a worker thread once shown, shows its messages and
    /// closes when it ends; JobResult is the job's return value (-99 when it threw).
    /// </summary>
    public class FormWaitJob : Form
    {
        public delegate int callbackDoJob(FormWaitJob formWaitJob, object obj, int valueInt);

        private readonly callbackDoJob m_job;
        private readonly object m_obj;
        private readonly int m_valueInt;
        private Label labelMessage;

        public int JobResult { get; private set; }

        public FormWaitJob(callbackDoJob job, object obj, int valueInt, string message)
        {
            m_job = job;
            m_obj = obj;
            m_valueInt = valueInt;
            JobResult = -99;

            labelMessage = new Label();
            labelMessage.Dock = DockStyle.Fill;
            labelMessage.TextAlign = ContentAlignment.MiddleCenter;
            labelMessage.Text = message;
            Controls.Add(labelMessage);
            ClientSize = new Size(360, 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            Text = "잠시만 기다려 주십시오";
            Shown += FormWaitJob_Shown;
        }

        private void FormWaitJob_Shown(object sender, EventArgs e)
        {
            Thread thread = new Thread(() =>
            {
                try
                {
                    JobResult = m_job(this, m_obj, m_valueInt);
                }
                catch (Exception ex)
                {
                    Log.Error("FormWaitJob", ex);
                    JobResult = -99;
                }
                BeginInvoke(new Action(Close));
            });
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary> shows a message from the job (any thread) </summary>
        public void updateMessage(string message)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<string>(updateMessage), message);
                return;
            }
            labelMessage.Text = message;
        }
    }
}
