/*
 * Keeps a list of open toasts and lays them out in a column above the bottom-right corner of the
 * main window's last known bounds, or of the primary screen's working area when no bounds are
 * known. toastsShow moves itself onto the owner's thread once setBouns has supplied an owner. It
 * then adds the toast to the shared list and places every toast before the new one is shown. Each
 * toast's FormClosed handler removes it from the list and places the others again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App.Notification
{
    /// <summary>
    /// Shows toasts stacked upwards from the bottom-right corner of the main window (of the
    /// screen's working area until the main window gives its bounds). Callable from any thread:
    /// the toast is created on the main window's thread.
    /// </summary>
    public static class ToastsManager
    {
        /// <summary>
        /// Five seconds for the four typed helpers; FormToasts keeps a toast open until it is
        /// clicked when 0 or less is passed.
        /// </summary>
        private const int DEFAULT_MILLISECONDS = 5000;
        private const int MARGIN = 8;

        /// <summary>
        /// Open toasts, oldest first. It has its own lock because both toastsShow and the close
        /// handlers change it.
        /// </summary>
        private static readonly List<FormToasts> mToasts = new List<FormToasts>();
        private static Form mOwner = null;
        private static Rectangle mBounds = Rectangle.Empty;

        public static void toastsError(string message, int milliseconds = DEFAULT_MILLISECONDS)
        {
            toastsShow(FormToasts.ToastsType.Error, message, milliseconds);
        }

        public static void toastsWarning(string message, int milliseconds = DEFAULT_MILLISECONDS)
        {
            toastsShow(FormToasts.ToastsType.Warning, message, milliseconds);
        }

        public static void toastsInformation(string message, int milliseconds = DEFAULT_MILLISECONDS)
        {
            toastsShow(FormToasts.ToastsType.Information, message, milliseconds);
        }

        public static void toastsNotice(string message, int milliseconds = DEFAULT_MILLISECONDS)
        {
            toastsShow(FormToasts.ToastsType.Notice, message, milliseconds);
        }

        public static void toastsShow(FormToasts.ToastsType type, string message, int milliseconds)
        {
            Form owner = mOwner;
            // Before setBouns has run, or before the owner's handle exists, there is no thread to
            // move to, so the toast is built on the calling thread.
            if (owner != null && !owner.IsDisposed && owner.IsHandleCreated && owner.InvokeRequired)
            {
                // Runs again on the owner's thread, where InvokeRequired is false, so that second
                // pass creates the toast.
                owner.BeginInvoke(new Action(() => toastsShow(type, message, milliseconds)));
                return;
            }
            FormToasts toast = new FormToasts(type, message, milliseconds);
            toast.FormClosed += (s, e) =>
            {
                lock (mToasts)
                {
                    mToasts.Remove(toast);
                }
                relocationToasts();
            };
            lock (mToasts)
            {
                mToasts.Add(toast);
            }
            // Placing happens before Show, so the new toast first appears at its slot.
            relocationToasts();
            toast.Show();
        }

        /// <summary>Takes the main window's bounds (on move and resize): toasts are placed inside them.</summary>
        public static void setBouns(Form form)
        {
            mOwner = form;
            // A minimized window gives Rectangle.Empty, which makes relocationToasts fall back to
            // the screen's working area.
            mBounds = form.WindowState == FormWindowState.Minimized ? Rectangle.Empty : form.Bounds;
        }

        /// <summary>Places the open toasts, newest lowest, from the bottom-right corner upwards.</summary>
        public static void relocationToasts()
        {
            Rectangle area = mBounds.IsEmpty ? Screen.PrimaryScreen.WorkingArea : mBounds;
            int bottom = area.Bottom - MARGIN;
            List<FormToasts> toasts;
            lock (mToasts)
            {
                toasts = new List<FormToasts>(mToasts);
            }
            // Walks from newest to oldest, so the newest toast sits lowest. Example: area bottom
            // 1000 with two toasts of height 60 puts the newest at y 932 (992-60) and the older
            // one at y 864 (924-60).
            for (int i = toasts.Count - 1; i >= 0; i--)
            {
                FormToasts toast = toasts[i];
                // A toast that is already disposed takes no space in the column.
                if (toast.IsDisposed)
                {
                    continue;
                }
                bottom -= toast.Height;
                toast.Location = new Point(area.Right - MARGIN - toast.Width, bottom);
                bottom -= MARGIN;
            }
        }
    }
}
