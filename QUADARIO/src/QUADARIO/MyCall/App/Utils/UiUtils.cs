namespace QUADARIO.MyCall.App.Utils
{
    public static class UiUtils
    {
        /// <summary>
        /// Runs job on a worker thread behind a modal wait window over owner; the job's result.
        /// </summary>
        public static int doWatingDialogJob(System.Windows.Forms.IWin32Window owner, FormWaitJob.callbackDoJob job, object obj, int valueInt, string message)
        {
            using (FormWaitJob form = new FormWaitJob(job, obj, valueInt, message))
            {
                form.ShowDialog(owner);
                return form.JobResult;
            }
        }
    }
}
