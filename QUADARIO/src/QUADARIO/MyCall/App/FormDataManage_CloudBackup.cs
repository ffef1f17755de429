/*
 * Two fixed-size dialogs, one for cloud restore and one for cloud backup, each take their shared
 * data manager from FrmMain.gMain and pass the start-button click straight to it. The manager's
 * work reports back through three public methods per form: a percent callback while the archive is
 * being built or unpacked, a byte-count callback, and a completion callback whose signatures match
 * the System.Net WebClient progress and completed events. Label text is redrawn at most about once
 * a second, using a per-form timestamp shared by both progress callbacks. Closing is refused while
 * the operation is running or when the form was opened with the force flag; otherwise closing
 * tells the manager the operation has ended.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Management;
using System.Text;
using System.Windows.Forms;
using QUADARIO.MyCall.App.DataManage;
using Newtonsoft.Json;

using QUADARIO.MyCall.App.Utils;

namespace QUADARIO.MyCall.App
{
    public class FormDataManage_CloudRestore : Form
    {
        /// <summary>
        /// Set only by the constructor and never cleared here, so once true it blocks every close
        /// of this instance in FormClosing, including the title-bar close.
        /// </summary>
        bool m_bForceUpload = false;
        CDataManageCR m_DataMgrCR;
        /// <summary>
        /// Time of the last throttled label refresh; shared by DeCompress_Progressbar and
        /// CallBack_ProgressBar, so a refresh in either delays the other.
        /// </summary>
        DateTime m_oldProgressBarUpdateTime;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button m_btnStartRestroe;
        private System.Windows.Forms.Button m_btnClose;
        private System.Windows.Forms.ProgressBar m_pbarDownload;
        private System.Windows.Forms.Label m_lblLastInfo;
        private System.Windows.Forms.Label m_lblDownloadInfo;
        private System.Windows.Forms.Label label1;

        public FormDataManage_CloudRestore(bool bAutoRestore, TimeSpan elapsedRestoreTime, bool bForceUpload = false)
        {
            this.InitializeComponent();

            this.m_DataMgrCR = FrmMain.gMain.m_DataManageCR;

            // In automatic mode the label keeps its designer text; otherwise a zero or negative
            // span counts as having no earlier record.
            if (!bAutoRestore)
            {
                if (elapsedRestoreTime.TotalSeconds <= 0)
                {
                    this.m_lblLastInfo.Text = "마지막 백업 정보가 없습니다.";
                }
                else
                {
                    var strElapsedTime = StringUtil.TimeSpanToReadableString(elapsedRestoreTime);
                    this.m_lblLastInfo.Text = string.Format("마지막 백업 후 지난 시간 : {0}", strElapsedTime);
                }
            }

            this.m_oldProgressBarUpdateTime = DateTime.Now;

            if (bForceUpload)
            {
                this.m_bForceUpload = true;
                // With closing already blocked by FormClosing, the close button is disabled as
                // well so it cannot be pressed.
                this.m_btnClose.Enabled = false;
            }
        }

        private void m_btnStartRestroe_Click(object sender, EventArgs e)
        {
            this.m_DataMgrCR.StartRestore();
        }

        /// <summary>
        /// Negative percentages are ignored. The first call with an empty label writes the count at
        /// once; later calls rewrite it only after more than a second, or at 100 percent so the
        /// final count is always shown. The bar itself is updated on every call.
        /// </summary>
        public void DeCompress_Progressbar(int iPercent, CDeCompressInfo Info)
        {
            if (iPercent >= 0)
            {
                this.m_pbarDownload.Maximum = 100;
                this.m_pbarDownload.Value = iPercent;

                if (this.m_lblDownloadInfo.Text == "")
                {
                    this.m_lblDownloadInfo.Text = string.Format("복원 데이터 생성 중:  {0} / {1}", Info.lgCurVal.ToString("###,0"), Info.lgMaxVal.ToString("###,0"));
                    // Update forces an immediate repaint, so the text appears even if the caller
                    // keeps the UI thread busy.
                    this.m_lblDownloadInfo.Update();
                }
                else
                {
                    var elapsedSeconds = (DateTime.Now - this.m_oldProgressBarUpdateTime).TotalSeconds;
                    if (elapsedSeconds > 1 || iPercent >= 100)
                    {
                        this.m_lblDownloadInfo.Text = string.Format("복원 데이터 생성 중:  {0} / {1}", Info.lgCurVal.ToString("###,0"), Info.lgMaxVal.ToString("###,0"));
                        this.m_lblDownloadInfo.Update();

                        this.m_oldProgressBarUpdateTime = DateTime.Now;
                    }
                }
            }
        }

        /// <summary>
        /// Calls with no known total or nothing received yet are skipped, so the bar never gets a
        /// zero Maximum. Counts are shown in whole KB by integer division: 5,242,880 of 1,048,576
        /// bytes shows as 1,024 / 5,120KB, grouped by the "###,0" format.
        /// </summary>
        public void CallBack_ProgressBar(object sender, System.Net.DownloadProgressChangedEventArgs e)
        {
            if (e != null && e.TotalBytesToReceive > 0 && e.BytesReceived > 0)
            {
                // Maximum is set before Value so Value never exceeds the current Maximum.
                this.m_pbarDownload.Maximum = (int)e.TotalBytesToReceive;
                this.m_pbarDownload.Value = (int)e.BytesReceived;

                if (this.m_lblDownloadInfo.Text == "")
                {
                    this.m_lblDownloadInfo.Text = string.Format("다운로드 중:  {0} / {1}KB", (this.m_pbarDownload.Value / 1024).ToString("###,0"), (this.m_pbarDownload.Maximum / 1024).ToString("###,0"));
                    this.m_lblDownloadInfo.Update();
                }
                else
                {
                    var elapsedSeconds = (DateTime.Now - this.m_oldProgressBarUpdateTime).TotalSeconds;
                    if (elapsedSeconds > 1)
                    {
                        this.m_lblDownloadInfo.Text = string.Format("다운로드 중:  {0} / {1}KB", (this.m_pbarDownload.Value / 1024).ToString("###,0"),
                            (this.m_pbarDownload.Maximum / 1024).ToString("###,0"));
                        this.m_lblDownloadInfo.Update();

                        this.m_oldProgressBarUpdateTime = DateTime.Now;
                    }
                }
            }
        }

        /// <summary>
        /// Cancellation and errors are turned into CDMException and handled in one catch; the bool
        /// passed to CDMException differs between them (false for cancel, true for error). Only a
        /// successful DownloadRestoreData_Complete fills the bar and shows the total as both
        /// counts.
        /// </summary>
        public void CallBack_ProgressBar_Complete(object sender, System.Net.DownloadDataCompletedEventArgs e)
        {
            try
            {
                if (e != null)
                {
                    if (e.Cancelled)
                    {
                        // The manager is told about the cancel before the exception hides the rest
                        // of this handler.
                        this.m_DataMgrCR.RequestCancelCloudRestore();
                        throw new CDMException("다운로드가 취소 되었습니다.", false);
                    }

                    if (e.Error != null)
                    {
                        throw new CDMException(e.Error.Message, true);
                    }

                    if (m_DataMgrCR.DownloadRestoreData_Complete(e.Result) == true)
                    {
                        this.m_pbarDownload.Value = this.m_pbarDownload.Maximum;
                        this.m_lblDownloadInfo.Text = string.Format("다운로드 중:  {0} / {1}KB", 
                            (this.m_pbarDownload.Maximum / 1024).ToString("###,0"), (this.m_pbarDownload.Maximum / 1024).ToString("###,0"));
                    }
                }
            }
            catch(Exception ex)
            {
                CDMException.ShowMsgBox(ex);
                // Any failure, including an exception from DownloadRestoreData_Complete, puts the
                // restore status back to RES_CHECK_CER_SUCCESS after the message box.
                this.m_DataMgrCR.SetResoreStatus(ECLOUD_RESTORE_STATUS.RES_CHECK_CER_SUCCESS);
            }
        }

        private void m_btnClose_Click(object sender, EventArgs e)
        {
            // While a restore is running the user must confirm, and the form closes only if
            // StopRestore reports true; otherwise it closes directly.
            if (m_DataMgrCR.IsProceedingR() == true)
            {
                if (MsgBox.AskYesNo("진행 중인 복원을 취소 하시겠습니까?") == DialogResult.Yes)
                {
                    if (m_DataMgrCR.StopRestore() == true)
                        this.Close();
                }
            }
            else
            {
                this.Close();
            }
        }

        private void FormDataManage_CloudRestore_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FormClosing runs for every close path, so this is the one place where closing is
            // refused; SetRestoreEnd is called only when the close goes through.
            if (m_DataMgrCR.IsProceedingR() == true || m_bForceUpload == true)
            {
                e.Cancel = true;
            }
            else
            {
                m_DataMgrCR.SetRestoreEnd();
            }
        }

        /// <summary>
        /// Public so the manager can enable or disable the start button from outside.
        /// </summary>
        public void SetEnable_m_btnStartRestroe(bool bVal)
        {
            this.m_btnStartRestroe.Enabled = bVal;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; the Click and FormClosing handlers are wired here by method name, so
        /// renaming a handler means changing this wiring too.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDataManage_CloudRestore));
            this.m_btnStartRestroe = new System.Windows.Forms.Button();
            this.m_btnClose = new System.Windows.Forms.Button();
            this.m_pbarDownload = new System.Windows.Forms.ProgressBar();
            this.m_lblLastInfo = new System.Windows.Forms.Label();
            this.m_lblDownloadInfo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_btnStartRestroe
            // 
            this.m_btnStartRestroe.Location = new System.Drawing.Point(396, 41);
            this.m_btnStartRestroe.Name = "m_btnStartRestroe";
            this.m_btnStartRestroe.Size = new System.Drawing.Size(139, 57);
            this.m_btnStartRestroe.TabIndex = 3;
            this.m_btnStartRestroe.Text = "클라우드 복구 시작";
            this.m_btnStartRestroe.UseVisualStyleBackColor = true;
            this.m_btnStartRestroe.Click += new System.EventHandler(this.m_btnStartRestroe_Click);
            // 
            // m_btnClose
            // 
            this.m_btnClose.Location = new System.Drawing.Point(220, 161);
            this.m_btnClose.Name = "m_btnClose";
            this.m_btnClose.Size = new System.Drawing.Size(108, 33);
            this.m_btnClose.TabIndex = 4;
            this.m_btnClose.Text = "닫기";
            this.m_btnClose.UseVisualStyleBackColor = true;
            this.m_btnClose.Click += new System.EventHandler(this.m_btnClose_Click);
            // 
            // m_pbarDownload
            // 
            this.m_pbarDownload.BackColor = System.Drawing.Color.DarkTurquoise;
            this.m_pbarDownload.Location = new System.Drawing.Point(12, 41);
            this.m_pbarDownload.Name = "m_pbarDownload";
            this.m_pbarDownload.Size = new System.Drawing.Size(354, 33);
            this.m_pbarDownload.TabIndex = 5;
            // 
            // m_lblLastInfo
            // 
            this.m_lblLastInfo.AutoSize = true;
            this.m_lblLastInfo.Location = new System.Drawing.Point(12, 13);
            this.m_lblLastInfo.Name = "m_lblLastInfo";
            this.m_lblLastInfo.Size = new System.Drawing.Size(31, 15);
            this.m_lblLastInfo.TabIndex = 7;
            this.m_lblLastInfo.Text = "정보";
            // 
            // m_lblDownloadInfo
            // 
            this.m_lblDownloadInfo.BackColor = System.Drawing.SystemColors.Control;
            this.m_lblDownloadInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.m_lblDownloadInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_lblDownloadInfo.Font = new System.Drawing.Font("NanumBarunGothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.m_lblDownloadInfo.Location = new System.Drawing.Point(12, 77);
            this.m_lblDownloadInfo.Name = "m_lblDownloadInfo";
            this.m_lblDownloadInfo.Size = new System.Drawing.Size(354, 21);
            this.m_lblDownloadInfo.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 114);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(467, 15);
            this.label1.TabIndex = 9;
            this.label1.Text = "※ 클라우드 복구 시간은 인터넷 속도에 따라 최소 몇분에서 최대 몇십분 정도 걸립니다.";
            // 
            // FormDataManage_CloudRestore
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(547, 206);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.m_lblDownloadInfo);
            this.Controls.Add(this.m_lblLastInfo);
            this.Controls.Add(this.m_pbarDownload);
            this.Controls.Add(this.m_btnClose);
            this.Controls.Add(this.m_btnStartRestroe);
            this.Font = new System.Drawing.Font("NanumBarunGothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDataManage_CloudRestore";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "클라우드 복구";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDataManage_CloudRestore_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

namespace QUADARIO.MyCall.App
{
    public class FormDataManage_CloudBackup : Form
    {
        /// <summary>
        /// As in the restore form, this is never cleared once set, so every close of this instance
        /// is refused.
        /// </summary>
        bool m_bForceUpload = false;
        /// <summary>
        /// Kept for the whole dialog's life; in automatic mode the completion handler shows no
        /// message boxes and leaves the progress display alone on success.
        /// </summary>
        bool m_bAutoBackup;
        CDataManageCB m_DataMgrCB;
        DateTime m_oldProgressBarUpdateTime;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button m_btnUpload;
        private System.Windows.Forms.Button m_btnClose;
        private System.Windows.Forms.ProgressBar m_pbarUpload;
        private System.Windows.Forms.Label m_lblLastInfo;
        private System.Windows.Forms.Label m_lblUploadInfo;
        private System.Windows.Forms.Label label1;

        public FormDataManage_CloudBackup(bool bAutoBackup, TimeSpan elapsedBackupTime, bool bForceUpload = false)
        {
            this.InitializeComponent();

            // Stored because the completion and cancel paths pass it on to the manager.
            this.m_bAutoBackup = bAutoBackup;
            this.m_DataMgrCB = FrmMain.gMain.m_DataManageCB;

            if (!bAutoBackup)
            {
                if (elapsedBackupTime.TotalSeconds <= 0)
                {
                    this.m_lblLastInfo.Text = "마지막 백업 정보가 없습니다.";
                }
                else
                {
                    var strElapsedTime = StringUtil.TimeSpanToReadableString(elapsedBackupTime);
                    this.m_lblLastInfo.Text = string.Format("마지막 백업 후 지난 시간 : {0}", strElapsedTime);
                }
            }

            this.m_oldProgressBarUpdateTime = DateTime.Now;

            if (bForceUpload)
            {
                this.m_bForceUpload = true;
                this.m_btnClose.Enabled = false;
            }
        }

        private void m_btnUpload_Click(object sender, EventArgs e)
        {
            // Passes false to StartBackup; the auto-mode value is not used for this button.
            this.m_DataMgrCB.StartBackup(false);
        }

        /// <summary>
        /// Same throttle as the restore side, except that reaching 100 percent does not force a
        /// refresh, so the last count shown can lag by up to a second.
        /// </summary>
        public void Compress_Progressbar(int iPercent, CCompressInfo Info)
        {
            if (iPercent >= 0)
            {
                this.m_pbarUpload.Maximum = 100;
                this.m_pbarUpload.Value = iPercent;

                if (this.m_lblUploadInfo.Text == "")
                {
                    this.m_lblUploadInfo.Text = string.Format("업로드 데이터 생성 중:  {0} / {1}", Info.lgCurVal.ToString("###,0"), Info.lgMaxVal.ToString("###,0"));
                    this.m_lblUploadInfo.Update();
                }
                else
                {
                    var elapsedSeconds = (DateTime.Now - this.m_oldProgressBarUpdateTime).TotalSeconds;
                    if (elapsedSeconds > 1)
                    {
                        this.m_lblUploadInfo.Text = string.Format("업로드 데이터 생성 중:  {0} / {1}", Info.lgCurVal.ToString("###,0"), Info.lgMaxVal.ToString("###,0"));
                        this.m_lblUploadInfo.Update();
                        this.m_oldProgressBarUpdateTime = DateTime.Now;
                    }
                }
            }
        }

        /// <summary>
        /// The same rules as the download callback: no update without a known total and some bytes
        /// sent, Maximum set before Value, KB by integer division.
        /// </summary>
        public void CallBack_ProgressBar(object sender, System.Net.UploadProgressChangedEventArgs e)
        {
            if (e != null && e.TotalBytesToSend > 0 && e.BytesSent > 0)
            {
                this.m_pbarUpload.Maximum = (int)e.TotalBytesToSend;
                this.m_pbarUpload.Value = (int)e.BytesSent;

                if (this.m_lblUploadInfo.Text == "")
                {
                    this.m_lblUploadInfo.Text = string.Format("업로드 중:  {0} / {1}KB", (this.m_pbarUpload.Value / 1024).ToString("###,0"), (this.m_pbarUpload.Maximum / 1024).ToString("###,0"));
                    this.m_lblUploadInfo.Update();
                }
                else
                {
                    var elapsedSeconds = (DateTime.Now - this.m_oldProgressBarUpdateTime).TotalSeconds;
                    if (elapsedSeconds > 1)
                    {
                        this.m_lblUploadInfo.Text = string.Format("업로드 중:  {0} / {1}KB", (this.m_pbarUpload.Value / 1024).ToString("###,0"), (this.m_pbarUpload.Maximum / 1024).ToString("###,0"));
                        this.m_lblUploadInfo.Update();
                        this.m_oldProgressBarUpdateTime = DateTime.Now;
                    }
                }
            }
        }

        /// <summary>
        /// The whole handler is skipped when e is null. A cancel first tells the manager, with the
        /// auto flag and the ticket key from m_CloudBackupInfo, and then throws. Both a cancel and
        /// an error end in the catch below.
        /// </summary>
        public void CallBack_ProgressBar_Complete(object sender, System.Net.UploadDataCompletedEventArgs e)
        {
            if (e != null)
            {
                try
                {
                    if (e.Cancelled)
                    {
                        this.m_DataMgrCB.RequestCancelCloudBackup(this.m_bAutoBackup, this.m_DataMgrCB.m_CloudBackupInfo.m_strTicketKey, "데이터 업로드 중 취소");
                        throw new CDMException("업로드가 취소 되었습니다.", false);
                    }

                    if (e.Error != null)
                    {
                        throw new CDMException(e.Error.Message, true);
                    }

                    // The response body is decoded as UTF-8 and passed to the manager as JSON
                    // text, together with the auto flag.
                    var strJson = Encoding.UTF8.GetString(e.Result);
                    if (m_DataMgrCB.UploadBackupData_Complete(strJson, this.m_bAutoBackup) == true)
                    {
                        if (this.m_bAutoBackup == false)
                        {
                            this.m_pbarUpload.Value = this.m_pbarUpload.Maximum;
                            this.m_lblUploadInfo.Text = string.Format("업로드 중:  {0} / {1}KB", 
                                (this.m_pbarUpload.Maximum / 1024).ToString("###,0"), (this.m_pbarUpload.Maximum / 1024).ToString("###,0"));
                            // After a manual backup succeeds, the upload button is disabled so the
                            // same dialog cannot start a second upload.
                            this.m_btnUpload.Enabled = false;

                            MsgBox.Inform("백업을 완료 했습니다.", false);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Automatic backups fail silently here. SetBackupEnd(false) runs in either
                    // mode, including when UploadBackupData_Complete itself throws.
                    if (this.m_bAutoBackup == false)
                    {
                        CDMException.ShowMsgBox(ex);
                    }

                    m_DataMgrCB.SetBackupEnd(false);
                }
            }
        }

        private void m_btnClose_Click(object sender, EventArgs e)
        {
            if (m_DataMgrCB.IsUploading() == true)
            {
                if (MsgBox.AskYesNo("진행 중인 백업을 취소 하시겠습니까?") == DialogResult.Yes)
                {
                    // Unlike the restore form, confirming only asks the manager to stop and does
                    // not close the dialog; while IsUploading is still true, FormClosing would
                    // refuse the close anyway.
                    m_DataMgrCB.StopBackup(this.m_bAutoBackup, this.m_DataMgrCB.m_CloudBackupInfo.m_strTicketKey);
                }
            }
            else
            {
                this.Close();
            }
        }

        private void FormDataManage_CloudBackup_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_DataMgrCB.IsUploading() == true || m_bForceUpload == true)
            {
                e.Cancel = true;
            }
            else
            {
                // Calls SetBackupEnd with its default argument, not with the false used on the
                // failure path.
                m_DataMgrCB.SetBackupEnd();
            }
        }

        /// <summary>
        /// Public so the manager can turn the upload button on or off.
        /// </summary>
        public void SetEnable_m_btnUpload(bool bVal)
        {
            this.m_btnUpload.Enabled = bVal;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout matching the restore form's positions; the button Click handlers and
        /// FormClosing are attached here by name.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDataManage_CloudBackup));
            this.m_btnUpload = new System.Windows.Forms.Button();
            this.m_btnClose = new System.Windows.Forms.Button();
            this.m_pbarUpload = new System.Windows.Forms.ProgressBar();
            this.m_lblLastInfo = new System.Windows.Forms.Label();
            this.m_lblUploadInfo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_btnUpload
            // 
            this.m_btnUpload.Location = new System.Drawing.Point(396, 41);
            this.m_btnUpload.Name = "m_btnUpload";
            this.m_btnUpload.Size = new System.Drawing.Size(139, 57);
            this.m_btnUpload.TabIndex = 3;
            this.m_btnUpload.Text = "클라우드 백업 시작";
            this.m_btnUpload.UseVisualStyleBackColor = true;
            this.m_btnUpload.Click += new System.EventHandler(this.m_btnUpload_Click);
            // 
            // m_btnClose
            // 
            this.m_btnClose.Location = new System.Drawing.Point(220, 161);
            this.m_btnClose.Name = "m_btnClose";
            this.m_btnClose.Size = new System.Drawing.Size(108, 33);
            this.m_btnClose.TabIndex = 4;
            this.m_btnClose.Text = "닫기";
            this.m_btnClose.UseVisualStyleBackColor = true;
            this.m_btnClose.Click += new System.EventHandler(this.m_btnClose_Click);
            // 
            // m_pbarUpload
            // 
            this.m_pbarUpload.BackColor = System.Drawing.Color.DarkTurquoise;
            this.m_pbarUpload.Location = new System.Drawing.Point(12, 41);
            this.m_pbarUpload.Name = "m_pbarUpload";
            this.m_pbarUpload.Size = new System.Drawing.Size(354, 33);
            this.m_pbarUpload.TabIndex = 5;
            // 
            // m_lblLastInfo
            // 
            this.m_lblLastInfo.AutoSize = true;
            this.m_lblLastInfo.Location = new System.Drawing.Point(12, 13);
            this.m_lblLastInfo.Name = "m_lblLastInfo";
            this.m_lblLastInfo.Size = new System.Drawing.Size(31, 15);
            this.m_lblLastInfo.TabIndex = 7;
            this.m_lblLastInfo.Text = "정보";
            // 
            // m_lblUploadInfo
            // 
            this.m_lblUploadInfo.BackColor = System.Drawing.SystemColors.Control;
            this.m_lblUploadInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.m_lblUploadInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_lblUploadInfo.Font = new System.Drawing.Font("NanumBarunGothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.m_lblUploadInfo.Location = new System.Drawing.Point(12, 77);
            this.m_lblUploadInfo.Name = "m_lblUploadInfo";
            this.m_lblUploadInfo.Size = new System.Drawing.Size(354, 21);
            this.m_lblUploadInfo.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 114);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(467, 15);
            this.label1.TabIndex = 9;
            this.label1.Text = "※ 클라우드 백업 시간은 인터넷 속도에 따라 최소 몇분에서 최대 몇십분 정도 걸립니다.";
            // 
            // FormDataManage_CloudBackup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(547, 206);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.m_lblUploadInfo);
            this.Controls.Add(this.m_lblLastInfo);
            this.Controls.Add(this.m_pbarUpload);
            this.Controls.Add(this.m_btnClose);
            this.Controls.Add(this.m_btnUpload);
            this.Font = new System.Drawing.Font("NanumBarunGothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDataManage_CloudBackup";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "클라우드 백업";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDataManage_CloudBackup_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
