/*
 * Backs up the local SQLite database to a cloud server, either automatically when a set of time,
 * idle and payment conditions hold, or manually from a dialog. A backup asks the server for
 * approval and a key, then a background worker gzips a copy of the database into memory, and then
 * a WebClient uploads those bytes asynchronously. Progress is tracked in
 * m_CloudBackupInfo.m_eCloudBackupStatus, which moves from NONE to REQ_APPROVAL, COMPRESS and
 * UPLOAD. SetBackupEnd returns it to NONE. The static worker callbacks reach this instance through
 * FrmMain.gMain.m_DataManageCB, so they act on that global instance rather than on a captured one.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using System.Web;
using System.Net;
using System.Net.NetworkInformation;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;

using System.Reflection;

using Newtonsoft.Json;

using QUADARIO.MyCall.App.Utils;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Notification;

namespace QUADARIO.MyCall.App.DataManage
{
    /// <summary>
    /// Holds the state of at most one cloud backup at a time: while the status is not NONE,
    /// IsUploading blocks new automatic or manual runs.
    /// </summary>
    public class CDataManageCB
    {
        /// <summary>
        /// Data access object used to read and write app settings such as the last backup time and
        /// the toast reminder times.
        /// </summary>
        private DaoBaseCRM m_refDao;
        /// <summary>
        /// Full path of the live database file; it is checked for existence and its write time
        /// before a backup.
        /// </summary>
        private string m_strDBFullPath;

        /// <summary>
        /// Shared backup state (status, key, auto flag), read by IsUploading and StopBackup and by
        /// the static worker completion handler.
        /// </summary>
        public CCloudBackupInfo m_CloudBackupInfo;
        /// <summary>
        /// Time of the last automatic condition check; IsCloudBackupCheckConditionTime compares it
        /// against CLOUD_BACKUP_CHECK_INTERVAL to throttle RunAutoCloudBackup.
        /// </summary>
        private DateTime m_lastCheckTime;
        /// <summary>
        /// Backup form that receives progress and completion callbacks; in automatic mode it is
        /// created but not shown.
        /// </summary>
        private FormDataManage_CloudBackup m_frmCloudBackup;

        /// <summary>
        /// Uploader for the compressed bytes; it is non-null only between compression completing
        /// and SetBackupEnd, and StopBackup cancels through it.
        /// </summary>
        public WebClient m_wcUpload;
        //Background worker for CPU intensive work
        private CBackgroundWorkerEx m_BWorker;

        /// <summary>
        /// The check time starts at construction, so the first automatic check only passes once a
        /// full check interval has elapsed after startup.
        /// </summary>
        public CDataManageCB(DaoBaseCRM dao)
        {
            this.m_lastCheckTime = DateTime.Now;

            this.m_strDBFullPath = Path.Combine(CommonUtil.GetContentsPath(), "myBell.sqlite");

            this.m_refDao = dao;

            this.m_CloudBackupInfo = new CCloudBackupInfo();
        }

        /// <summary>
        /// Any status other than NONE counts as busy, so a run is also blocked while waiting for
        /// server approval or compressing, not only while uploading.
        /// </summary>
        public bool IsUploading()
        {
            if (this.m_CloudBackupInfo != null)
            {
                if (this.m_CloudBackupInfo.m_eCloudBackupStatus != ECLOUD_BACKUP_STATUS.NONE)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Marks the start of the approval phase so that concurrent callers see IsUploading as
        /// true, and disables the form's upload button until SetBackupEnd re-enables it.
        /// </summary>
        public void SetBackupStart()
        {
            Cursor.Current = Cursors.WaitCursor;

            this.m_CloudBackupInfo.m_eCloudBackupStatus = ECLOUD_BACKUP_STATUS.REQ_APPROVAL;

            if (this.m_frmCloudBackup != null)
            {
                this.m_frmCloudBackup.SetEnable_m_btnUpload(false);
            }
        }

        /// <summary>
        /// Resets the status and key, then disposes and clears the worker and the WebClient. If
        /// bReleaseForm is true, the form reference is dropped first, so the upload button
        /// re-enable at the end is skipped for a closed form.
        /// </summary>
        public void SetBackupEnd(bool bReleaseForm = false)
        {
            this.m_CloudBackupInfo.m_eCloudBackupStatus = ECLOUD_BACKUP_STATUS.NONE;
            this.m_CloudBackupInfo.m_strTicketKey = "";

            if (bReleaseForm)
            {
                if (this.m_frmCloudBackup != null)
                {
                    this.m_frmCloudBackup = null;
                }
            }

            if (this.m_BWorker != null)
            {
                this.m_BWorker.Dispose();
                this.m_BWorker = null;
            }

            if (this.m_wcUpload != null)
            {
                this.m_wcUpload.Dispose();
                this.m_wcUpload = null;
            }

            Cursor.Current = Cursors.Default;

            if (this.m_frmCloudBackup != null)
            {
                this.m_frmCloudBackup.SetEnable_m_btnUpload(true);
            }
        }

        //자동
        public void RunAutoCloudBackup()
        {
            // Each gate below returns silently; automatic runs never show message boxes, only
            // toasts.
            try
            {
                if (IsUploading())
                {
                    return;
                }


                #region 백업 조건 검사 
                if (CommonUtil.isPaidVersion() == false)
                {
                    return;
                }

                if (IsCloudBackupCheckConditionTime() == false)
                {
                    return;
                }
                // The check time is stamped only after the interval gate passes, so every later
                // condition is evaluated at most once per interval.
                this.m_lastCheckTime = DateTime.Now;

                //지금까지 백업했는지
                DateTime dtLastBackupTime        = FrmMain.GetAppDBSettingUpdateDT(this.m_refDao, "LOCAL_DB_CLOUD_BACKUP_LAST_TIME");
                // Worked example: with a minimum of 1440 minutes, a backup recorded 1000 minutes
                // ago ends the run here; one recorded 1500 minutes ago moves on.
                double dTotalMinutesFromLastBackup = (DateTime.Now - dtLastBackupTime).TotalMinutes;
                if (dTotalMinutesFromLastBackup < DataManageConst.CLOUD_BACKUP_MIN_TIME)
                {
                    //마지막 백업 시간 부터 하루가 지나지 않았다.(TotalMinutes = 1440)
                    return;
                }

                //최후의 수정 시간
                DateTime dtLastDBModifyTime      = new DateTime(2014, 1, 1, 0, 0, 0);
                // If no modify time is found, the date stays at the fixed old default and
                // bHasDBModifyTime decides whether it is used at all.
                bool bHasDBModifyTime              = CDataManageCommonStatic.GetLastModifyTime(this.m_refDao, ref dtLastDBModifyTime);

                //DB 파일이 있는지
                FileInfo fiDB = new FileInfo(this.m_strDBFullPath);
                // Beyond existence, the file must have been written more than one minute after the
                // recorded modify time; the minute of slack avoids re-uploading a file whose write
                // time differs only slightly from the recorded time.
                if (fiDB.Exists == false)
                {
                    return;
                }
                //최후의 수정 시간 & 마지막 백업 시간보다 파일 수정 날짜가 이전이면
                if (bHasDBModifyTime == true)
                {
                    //백업을 한번도 안했으면 옛날로 세팅되어 있어서 걸리지 않는다.
                    //백업을 한번 한 후에 부터는 백업이 되지 않는다.(1분 오차)
                    if (fiDB.LastWriteTime <= dtLastDBModifyTime.AddMinutes(1))
                    {
                        //이전에 백업했던 파일
                        return;
                    }
                }
                #endregion

                //바로 실행
                if (CDataManageCommonStatic.IsIdleTime() == false)
                {
                    // Reached only when the system is not idle: instead of backing up, this branch
                    // may show reminder toasts and then always returns, so automatic uploads run
                    // only during idle time.
                    if (dTotalMinutesFromLastBackup >= DataManageConst.CLOUD_BACKUP_TOAST_TIME)
                    {
                        //지금까지 3일 이상 백업 않했으면 알림
                        string strTimeValue = FrmMain.GetAppDBSetting(this.m_refDao, "LOCAL_DB_TOAST_TIME_NOTIFY_CLOUD_BACKUP");
                        // Reminder times are stored as "yyyy-MM-dd HH:mm:ss" strings and parsed
                        // back with DateTime.Parse; an empty value means no reminder was ever
                        // recorded.
                        if (!string.IsNullOrEmpty(strTimeValue))
                        {
                            TimeSpan span = DateTime.Now - DateTime.Parse(strTimeValue);
                            if (span.TotalHours > 1)
                            {
                                //알림 토스트는 1시간 이상 간격
                                ToastsManager.toastsInformation("클라우드 백업 시간이 너무 오래 됬습니다.\n'설정/데이터관리/클라우드백업'을 해 주세요.", 20 * 1000);

                                // Recording the time here starts the one-hour quiet period before
                                // the next reminder of this kind.
                                FrmMain.SetAppDBSetting(this.m_refDao, "LOCAL_DB_TOAST_TIME_NOTIFY_CLOUD_BACKUP", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            }
                            else
                            {
                                //이전에 알림을 했으면 패스
                            }
                        }
                        else
                        {
                            //최초라서 여기만 타면 1시간 후에 알림
                            FrmMain.SetAppDBSetting(this.m_refDao, "LOCAL_DB_TOAST_TIME_NOTIFY_CLOUD_BACKUP", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        }
                    }


                    //지금까지 백업 실패했음을 알림(로그인 x, 인터넷 x, 드라이브 공간 x)
                    string strTimeNotiValue = FrmMain.GetAppDBSetting(this.m_refDao, "LOCAL_DB_TOAST_TIME_ETC_NOTIFY");
                    // This second reminder uses its own stored time, and it is checked on every
                    // non-idle pass once the minimum backup interval has elapsed, independently of
                    // the three-day reminder above.
                    if (!string.IsNullOrEmpty(strTimeNotiValue))
                    {
                        TimeSpan span = DateTime.Now - DateTime.Parse(strTimeNotiValue);
                        if (span.TotalHours > 1)
                        {
                            //로그인을 했는지
                            if (Program.gIsLocalLogin)
                            {
                                //알림 토스트는 1시간 이상 간격
                                ToastsManager.toastsInformation("클라우드 백업이 되려면 서버에 로그인 되어 있어야 합니다.\n프로그램 종료 후 인터넷 연결을 확인 후 다시 로그인 해 주세요."
                                                                , 20 * 1000);
                            }

                            //인터넷이 연결되어있는지
                            if (NetworkInterface.GetIsNetworkAvailable() == false)
                            {
                                //알림 토스트는 1시간 이상 간격
                                ToastsManager.toastsInformation("자동 클라우드 백업이 되려면 인터넷이 연결 되어 있어야 합니다.\n인터넷 연결을 확인 해 주세요."
                                                                , 20 * 1000);
                            }

                            //드라이브 여유 공간이 있는지
                            string strDriveSpaceResult = CDataManageCommonStatic.CheckDriveSpace();
                            // CheckDriveSpace returns an empty string when space is sufficient,
                            // and otherwise the text to show.
                            if (strDriveSpaceResult != "")
                            {
                                ToastsManager.toastsInformation(strDriveSpaceResult, 20 * 1000);
                            }

                            // The time is stamped even if none of the three conditions produced a
                            // toast, so the checks run at most once per hour.
                            FrmMain.SetAppDBSetting(this.m_refDao, "LOCAL_DB_TOAST_TIME_ETC_NOTIFY", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        }
                        else
                        {
                            //이전에 알림을 했으면 패스
                        }
                    }
                    else
                    {
                        //최초라서 여기만 타면 1시간 후에 알림
                        FrmMain.SetAppDBSetting(this.m_refDao, "LOCAL_DB_TOAST_TIME_ETC_NOTIFY", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    }
                    return;
                }


                //유료 사용자만 가능
                if (CommonUtil.isPaidVersion() == false)
                {
                    // The form is built in automatic mode with a zero span and is never shown; it
                    // exists only so the upload callbacks have a target.
                    return;
                }

                // StartBackup takes over from here, including its own error handling, so failures
                // after this point reach this catch only if StartBackup itself throws.
                this.m_frmCloudBackup = new FormDataManage_CloudBackup(true, new TimeSpan(), false);
                StartBackup(true);
            }
            catch (Exception)
            {
                SetBackupEnd(false);
            }
            finally
            {
            }
        }

        public void RunManualCloudBackup()
        {
            // Unlike the automatic path, there is no check interval, no minimum time since the
            // last backup, and no idle requirement; each failed gate tells the user why.
            try
            {
                if (IsUploading())
                {
                    //백업 중이다.
                    return;
                }

                #region 백업 조건 검사
                if (Program.gIsLogIn == false)
                {
                    MsgBox.Inform("로그인을 해야 합니다.", false);
                    return;
                }

                if (CommonUtil.IsConnectedToInternet() == false)
                {
                    MsgBox.Inform("인터넷 연결 상태를 확인 해주세요.", false);
                    return;
                }

                // A local login counts as not connected to the server, so the server requests
                // below would be rejected.
                if (Program.gIsLocalLogin == true)
                {
                    MsgBox.Inform("서버에 연결되지 않은 상태 입니다.\n프로그램 종료 후 인터넷 연결을 확인 후 다시 로그인 해 주세요.", false);
                    return;
                }

                if (CommonUtil.isPaidVersion() == false)
                {
                    MsgBox.Inform("선택하신 기능은 유료계정에만 지원되는 기능입니다.\n고객센터(070-1234-5678)로 문의하시기 바랍니다."
                                                         + "\n(고객센터 운영시간: 월-금 오전 10:00~오후06:00)", false);
                    return;
                }


                //최후의 수정 시간
                DateTime dtLastDBModifyTime      = new DateTime(2014, 1, 1, 0, 0, 0);
                // Same modify-time lookup as the automatic path, but the comparison below has no
                // one-minute margin.
                bool bHasDBModifyTime              = CDataManageCommonStatic.GetLastModifyTime(this.m_refDao, ref dtLastDBModifyTime);

                //DB 파일이 있는지
                FileInfo fiDB = new FileInfo(this.m_strDBFullPath);
                // A missing database file ends the run without any message to the user.
                if (fiDB.Exists == false)
                {
                    return;
                }
                //최후의 수정 시간 & 마지막 백업 시간보다 파일 수정 날짜가 이전이면
                if (bHasDBModifyTime == true)
                {
                    //백업을 한번도 안했으면 옛날로 세팅되어 있어서 걸리지 않는다.
                    //백업을 한번 한 후에 부터는 백업이 되지 않는다.
                    if (fiDB.LastWriteTime <= dtLastDBModifyTime)
                    {
                        // The exact comparison means a file written even a second after the
                        // recorded time is backed up.
                        MsgBox.Inform("수정 사항이 없어서 백업을 종료 합니다.", false);
                        //이전에 백업했던 파일
                        return;
                    }
                }
                #endregion

                // The span stays zero when no modify time is recorded; otherwise it is the time
                // since the last recorded modification, passed to the dialog for display.
                TimeSpan spanModify = new TimeSpan();
                if (bHasDBModifyTime == true)
                {
                    spanModify = DateTime.Now - dtLastDBModifyTime;
                }

                // ShowDialog is modal, so this method returns only after the dialog closes; the
                // backup itself is driven from the dialog.
                this.m_frmCloudBackup = new FormDataManage_CloudBackup(false, spanModify, false);
                this.m_frmCloudBackup.ShowDialog();
            }
            catch (Exception)
            {
                SetBackupEnd(false);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The comparison is strict, so a call exactly at the interval boundary returns false.
        /// </summary>
        public bool IsCloudBackupCheckConditionTime()
        {
            DateTime dtAddMinute = this.m_lastCheckTime.AddMinutes(DataManageConst.CLOUD_BACKUP_CHECK_INTERVAL);
            if (DateTime.Now > dtAddMinute)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Argument bundle handed to the background worker as DoWorkEventArgs.Argument; the form
        /// reference lets the worker route progress reports to the dialog.
        /// </summary>
        private class CArg_Work
        {
            public bool                            m_bAutoBackup;
            public CCloudBackupInfo                m_CloudBackupInfo;
            public FormDataManage_CloudBackup      m_frmCB;
            public string                        m_strTicketKey = "";
        }
        /// <summary>
        /// Returns false without touching the status when logged in locally; StartBackup then
        /// throws and ends the backup. True only means a reply was posted and parsed; the caller
        /// must still check resObj and its resCode.
        /// </summary>
        public bool RequestStartCloudBackup(bool isAuto, ref CDMResponse resObj)
        {
            try
            {
                if (Program.gIsLocalLogin == true)
                {
                    return false;
                }

                // Repeats the REQ_APPROVAL marking so the status is busy during the blocking POST
                // below.
                SetBackupStart();

                CReqStartCloudBackup reqObj = new CReqStartCloudBackup();
                reqObj.userID                = Program.gMyInfo.UID;
                // Booleans are sent as the lowercase strings "true" or "false".
                reqObj.isAuto                = isAuto.ToString().ToLower();
                reqObj.clientVersion        = Assembly.GetExecutingAssembly().GetName().Version.ToString();

                string strSendJson           = JsonUtils.getJsonString<CReqStartCloudBackup>(reqObj);
                string strServerRes          = CommonUtil.SendData_POST(CDataManageCommonStatic.GetCloudBackupAPIURL() + "v01_ReqCBStart",
                                                                     strSendJson, "json", "");

                // The server reply replaces the caller's object through the ref parameter.
                resObj = JsonConvert.DeserializeObject<CDMResponse>(strServerRes);

                return true;
            }
            catch (Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// Worker output: the gzip bytes stay null when compression was cancelled or failed.
        /// </summary>
        private class CArg_Result
        {
            public bool                            m_bSuccess;
            public byte[]                        m_CompressData;
        }

        /// <summary>
        /// Posts the cancel notice and does not examine the server's reply; true only means the
        /// request did not throw.
        /// </summary>
        public bool RequestCancelCloudBackup(bool isAuto, string ticketKey, string cancelCause)
        {
            try
            {
                CReqCancelCloudBackup reqObj = new CReqCancelCloudBackup();
                reqObj.userID                = Program.gMyInfo.UID;
                reqObj.isAuto                = isAuto.ToString().ToLower();
                reqObj.clientVersion        = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                reqObj.ticketKey            = ticketKey;
                reqObj.cancelCause           = cancelCause;

                string strSendJson           = JsonUtils.getJsonString<CReqCancelCloudBackup>(reqObj);
                string strServerRes         = CommonUtil.SendData_POST(CDataManageCommonStatic.GetCloudBackupAPIURL() + "v01_ReqCBCancel",
                                                                    strSendJson, "json", "");

                return true;
            }
            catch (Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// Runs on the worker thread. It copies the database to a temporary file and gzips that
        /// copy into memory in 1024-byte chunks, so the live file is only read during File.Copy. It
        /// always sets e.Result in the finally block.
        /// </summary>
        private static void BW_DoWork_CompressDB(object sender, DoWorkEventArgs e)
        {
            CDataManageCB.CArg_Work      arg = (CDataManageCB.CArg_Work)e.Argument;
            CDataManageCB.CArg_Result res = new CDataManageCB.CArg_Result();
            string              strCopyFilePath = "";

            try
            {
                BackgroundWorker bw_DB = sender as BackgroundWorker;

                //압축 전 임시폴더에 DB파일 복사
                string strMyBellDBFilePath = Path.Combine(CommonUtil.GetContentsPath(), "myBell.sqlite");
                // File.Copy without overwrite throws if the target exists, so a leftover copy from
                // an earlier run is deleted first.
                strCopyFilePath = Path.Combine(CommonUtil.CreateCBTempFolder(), "MyBellTempUp.tmp");

                //파일이 있으면 제거한다
                if (File.Exists(strCopyFilePath))
                {
                    File.Delete(strCopyFilePath);
                }
                File.Copy(strMyBellDBFilePath, strCopyFilePath);

                //압축 시작
                using (FileStream origFileStream = File.OpenRead(strCopyFilePath))
                using (MemoryStream zipStream = new MemoryStream())
                {
                    // The GZipStream writes into the MemoryStream; disposing it at the end of this
                    // block writes the final compressed data, which is why ToArray is read only
                    // after this block.
                    using (GZipStream zipSourceStream = new GZipStream(zipStream, CompressionMode.Compress))
                    {
                        long lCurPos = 0;

                        // read bytes in chunks and compress the content for later use
                        int     bytesRead;
                        byte[]  buffer       = new byte[1024];
                        int     progressCount = 0;
                        while ((bytesRead = origFileStream.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            // Cancellation is checked once per chunk, so StopBackup takes effect
                            // within about 1 KB of reading.
                            if (bw_DB.CancellationPending == true)
                            {
                                e.Cancel = true;
                                break;
                            }

                            zipSourceStream.Write(buffer, 0, bytesRead);

                            //유저가 취소 할수도 있으니 auto에서 체크
                            if (arg.m_bAutoBackup == false)
                            {
                                // need to make the UI updateable .. 
                                Application.DoEvents();

                                // Progress is tracked only for manual backups, and reported on
                                // every tenth chunk (about every 10 KB).
                                lCurPos += bytesRead;
                                if (progressCount % 10 == 0)
                                {
                                    // Integer truncation: 524,288 bytes read of a 1,048,576-byte
                                    // file gives 50, and 10,240 of the same file gives 0.
                                    int percentComplete = (int)(((double)lCurPos / (double)origFileStream.Length) * 100);


                                    CCompressInfo info = new CCompressInfo();
                                    info.lgCurVal      = lCurPos;
                                    info.lgMaxVal      = origFileStream.Length;
                                    info.frmCB         = arg.m_frmCB;
                                    bw_DB.ReportProgress(percentComplete, info);
                                }
                                ++progressCount;
                            }
                        }
                        // Flush here does not finish the gzip data; the closing bytes are written
                        // when the using block disposes the stream.
                        zipSourceStream.Flush();
                    }


                    // On cancel, m_CompressData stays null, and the completion handler takes its
                    // Cancelled branch without reading Result.
                    if (e.Cancel == false)
                    {
                        // ToArray still works after the GZipStream has closed the MemoryStream,
                        // and it returns the complete compressed data.
                        res.m_CompressData = zipStream.ToArray();

                        //유저에 활성화 되지 않은 Auto는 에러가 없을 듯
                        if (arg.m_bAutoBackup == false)
                        {
                            CCompressInfo info = new CCompressInfo();
                            info.lgCurVal      = origFileStream.Length;
                            info.lgMaxVal      = origFileStream.Length;
                            info.frmCB         = arg.m_frmCB;
                            // A final 100% report makes the dialog show completion, because the
                            // every-tenth-chunk reports rarely land exactly on the end.
                            bw_DB.ReportProgress(100, info);
                        }
                    }
                }

                // Success is set even after a cancel; the completion handler checks Cancelled
                // before it looks at this flag.
                res.m_bSuccess = true;
            }
            catch (Exception ex)
            {
                // Because every exception is caught here, the completion handler normally sees the
                // failure through m_bSuccess and a null array rather than through e.Error.
                res.m_bSuccess = false;

                if (arg.m_bAutoBackup == false)
                {
                    CDMException.ShowMsgBox(ex);
                }
            }
            finally
            {
                //압축이 끝나면 복사본은 정리
                if (!string.IsNullOrEmpty(strCopyFilePath))
                {
                    // The temporary copy is removed on success, cancel and failure alike.
                    if (File.Exists(strCopyFilePath))
                    {
                        File.Delete(strCopyFilePath);
                    }
                }

                // Setting Result in finally guarantees the completion handler gets a result object
                // whenever the method returns normally.
                e.Result = res;
            }
        }

        /// <summary>
        /// Forwards worker progress to the dialog on the UI thread; exceptions are swallowed so a
        /// progress display error does not affect compression.
        /// </summary>
        private static void BW_ProgressChanged_CompressDB(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                if (e.UserState != null)
                {
                    CCompressInfo info = (CCompressInfo)e.UserState;
                    if (info.frmCB != null)
                    {
                        info.frmCB.Compress_Progressbar(e.ProgressPercentage, info);
                    }
                }
            }
            catch(Exception)
            {
                
            }
        }

        /// <summary>
        /// Runs after compression and acts on the global instance. A cancel notifies the server and
        /// tears the backup down; a success starts the asynchronous upload; any failure ends the
        /// backup.
        /// </summary>
        private static void BW_EndWork_CompressDB(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Cancelled == true)
                {
                    // The server is told which key was abandoned and why, so it can release the
                    // approved slot.
                    FrmMain.gMain.m_DataManageCB.RequestCancelCloudBackup(FrmMain.gMain.m_DataManageCB.m_CloudBackupInfo.m_bAuto
                                                                        , FrmMain.gMain.m_DataManageCB.m_CloudBackupInfo.m_strTicketKey
                                                                        , "데이터 압축 중 취소");

                    FrmMain.gMain.m_DataManageCB.m_CloudBackupInfo.m_eCloudBackupStatus = ECLOUD_BACKUP_STATUS.NONE;
                    // The form is closed before SetBackupEnd(true) clears the reference to it.
                    FrmMain.gMain.m_DataManageCB.m_frmCloudBackup.Close();
                    FrmMain.gMain.m_DataManageCB.SetBackupEnd(true);
                }
                else
                {
                    // Checked before e.Result is read, because reading Result after a worker
                    // exception would throw.
                    if (e.Error != null)
                    {
                        throw new CDMException(e.Error.Message, true);
                    }

                    CDataManageCB.CArg_Result res = (CDataManageCB.CArg_Result)e.Result;

                    // A null array with m_bSuccess true cannot come from the shown worker, so
                    // error (1) and error (2) separate a missing result from a reported failure.
                    if (res.m_CompressData == null)
                    {
                        throw new CDMException("업로드 데이터 생성 중 에러(1)", true);
                    }

                    if (res.m_bSuccess == false)
                    {
                        throw new CDMException("업로드 데이터 생성 중 에러(2)", true);
                    }

                    //백업 최종 시작
                    FrmMain.gMain.m_DataManageCB.m_wcUpload = new WebClient();
                    // Upload progress goes to the dialog only for manual backups, but the
                    // completion handler is always attached, because it is what finishes the
                    // backup.
                    if (FrmMain.gMain.m_DataManageCB.m_CloudBackupInfo.m_bAuto == false)
                    {
                        FrmMain.gMain.m_DataManageCB.m_wcUpload.UploadProgressChanged += new UploadProgressChangedEventHandler(FrmMain.gMain.m_DataManageCB.m_frmCloudBackup.CallBack_ProgressBar);
                    }
                    FrmMain.gMain.m_DataManageCB.m_wcUpload.UploadDataCompleted += new UploadDataCompletedEventHandler(FrmMain.gMain.m_DataManageCB.m_frmCloudBackup.CallBack_ProgressBar_Complete);

                    // Every query value is URL-encoded. originfilesize is the uncompressed
                    // database size, not the length of the uploaded gzip bytes.
                    string strGetParam = string.Format("?uid={0}&ticket={1}&auto={2}&clientversion={3}&originfilesize={4}"
                                                        , HttpUtility.UrlEncode(Program.gMyInfo.UID)
                                                        , HttpUtility.UrlEncode(FrmMain.gMain.m_DataManageCB.m_CloudBackupInfo.m_strTicketKey)
                                                        , HttpUtility.UrlEncode(FrmMain.gMain.m_DataManageCB.m_CloudBackupInfo.m_bAuto.ToString().ToLower())
                                                        , HttpUtility.UrlEncode(Assembly.GetExecutingAssembly().GetName().Version.ToString())
                                                        , HttpUtility.UrlEncode(CommonUtil.GetMyBellMainDBFileSize().ToString()));

                    Uri uploadURI = new Uri(CDataManageCommonStatic.GetCloudBackupAPIURL() + "v01_ReqCBUpload" + strGetParam);
                    // UploadDataAsync returns at once; the outcome arrives through the completion
                    // handler attached above.
                    FrmMain.gMain.m_DataManageCB.m_wcUpload.UploadDataAsync(uploadURI
                                                                            , res.m_CompressData);

                    // The status becomes UPLOAD only after the upload has been started, so
                    // StopBackup from this point cancels the WebClient instead of the worker.
                    FrmMain.gMain.m_DataManageCB.m_CloudBackupInfo.m_eCloudBackupStatus = ECLOUD_BACKUP_STATUS.UPLOAD;
                }
            }
            catch (Exception ex)
            {
                //유저에 활성화 되지 않은 Auto는 에러가 없을 듯
                if (FrmMain.gMain.m_DataManageCB.m_CloudBackupInfo.m_bAuto == false)
                {
                    CDMException.ShowMsgBox(ex);
                }

                // Ends the backup with bReleaseForm false, so the form reference is kept after an
                // error.
                FrmMain.gMain.m_DataManageCB.SetBackupEnd();
            }
        }

        /// <summary>
        /// Records the key and the auto flag in the shared state before starting the worker,
        /// because the completion handler reads them from there and not from the worker's result.
        /// </summary>
        public bool UploadBackupData(string strTicket, bool bAuto)
        {
            bool bRes = false;
            try
            {
                // The status moves to COMPRESS here, so StopBackup from now on cancels the worker.
                this.m_CloudBackupInfo.m_eCloudBackupStatus = ECLOUD_BACKUP_STATUS.COMPRESS;
                this.m_CloudBackupInfo.m_strTicketKey       = strTicket;
                this.m_CloudBackupInfo.m_bAuto              = bAuto;

                this.m_BWorker = new CBackgroundWorkerEx();

                CDataManageCB.CArg_Work arg = new CDataManageCB.CArg_Work();
                arg.m_bAutoBackup     = bAuto;
                arg.m_CloudBackupInfo = this.m_CloudBackupInfo;
                arg.m_frmCB           = this.m_frmCloudBackup;
                arg.m_strTicketKey    = strTicket;

                // The two branches differ only in the first flag passed to Create.
                if (bAuto == true)
                {
                    bRes = m_BWorker.Create(false, true, BW_DoWork_CompressDB
                                                   , BW_ProgressChanged_CompressDB
                                                   , BW_EndWork_CompressDB);
                }
                else
                {
                    bRes = m_BWorker.Create(true, true, BW_DoWork_CompressDB
                                                      , BW_ProgressChanged_CompressDB
                                                      , BW_EndWork_CompressDB);
                }
                if (bRes == true)
                {
                    // The worker is started only if Create succeeded; a false return makes
                    // StartBackup throw and end the backup.
                    m_BWorker.Start(arg);
                }
            }
            catch (Exception)
            {
                bRes = false;
            }

            return bRes;
        }

        /// <summary>
        /// Called with the server's reply to the upload. Only the success code records the backup
        /// time and returns true; every other path shows an error (manual only) and ends the
        /// backup.
        /// </summary>
        public bool UploadBackupData_Complete(string strServerRes, bool bAuto)
        {
            try
            {
                if (string.IsNullOrEmpty(strServerRes))
                {
                    throw new CDMException("백업 파일 서버 업로드 중 알 수 없는 에러가 발생 했습니다.(01)", true);
                }

                CDMResponse resObj = JsonConvert.DeserializeObject<CDMResponse>(strServerRes);
                if (resObj == null)
                {
                    throw new CDMException("백업 파일 서버 업로드 중 알 수 없는 에러가 발생 했습니다.(02)", true);
                }

                // The reply code is converted to int and cast to the enum, so an unknown number
                // falls through the switch to the generic error below.
                ESERVER_RES eServerRes = (ESERVER_RES)(Convert.ToInt32(resObj.resCode));
                switch (eServerRes)
                {
                    // successTime is stored under the same setting key that RunAutoCloudBackup
                    // reads to decide whether a day has passed.
                    case ESERVER_RES.CB_RES_BACKUP_SUCCESS:
                        //DB에 업로드 성공 시간을 기록 한다.
                        FrmMain.SetAppDBSetting(this.m_refDao, "LOCAL_DB_CLOUD_BACKUP_LAST_TIME", resObj.data["successTime"]);

                        SetBackupEnd(false);
                        return true;

                    case ESERVER_RES.CB_RES_ERR_NOT_BACKUP_FILE_SIZE:
                    case ESERVER_RES.CB_RES_ERR_OVER_CLOUDBACKUP_SIZE:
                        // Size errors show the server's own message as is when present; otherwise
                        // a generic numbered message is shown.
                        if (resObj.msg != null)
                        {
                            throw new CDMException(resObj.msg, false);
                        }
                        throw new CDMException("백업 진행 중 에러가 발생 했습니다.(-01)", true);
                }

                if (resObj.msg != null)
                {
                    throw new CDMException(resObj.msg, false);
                }
                else
                {
                    throw new CDMException("백업 진행 중 에러가 발생 했습니다.(-01)", true);
                }
            }
            catch (Exception exp)
            {
                if (bAuto == false)
                {
                    CDMException.ShowMsgBox(exp);
                }
            }

            // Reached only on failure, because the success case returns above.
            SetBackupEnd(false);

            return false;
        }

        /// <summary>
        /// Order matters: the busy check and SetBackupStart come first so that no second run starts
        /// during the blocking network calls that follow.
        /// </summary>
        public void StartBackup(bool bAuto)
        {
            if (IsUploading() == true)
            {
                return;
            }

            try
            {
                //업로드 전 처리
                SetBackupStart();

                //네트워크 연결상태
                if (NetworkInterface.GetIsNetworkAvailable() == false)
                {
                    // The first argument of CDMException is the text that ShowMsgBox displays.
                    throw new CDMException("네트워크를 확인 해 주세요.", false);
                }

                //로컬 드라이브 남은 공간체크
                string strDriveSpaceResult = CDataManageCommonStatic.CheckDriveSpace();
                if (strDriveSpaceResult != "")
                {
                    throw new CDMException(strDriveSpaceResult, true);
                }



                //서버로 업로드 시작 승인 요청
                CDMResponse resObj = new CDMResponse();
                // RequestStartCloudBackup returns false on a local login or an exception, and both
                // are reported as error -01.
                if (RequestStartCloudBackup(bAuto, ref resObj) == false)
                {
                    throw new CDMException("백업 시작 승인 요청 중 에러가 발생 했습니다.(-01)", true);
                }
                if (resObj == null)
                {
                    throw new CDMException("백업 시작 승인 요청 중 에러가 발생 했습니다.(-01)", true);
                }
                if (resObj != null)
                {
                    ESERVER_RES eServerRes = (ESERVER_RES)(Convert.ToInt32(resObj.resCode));
                    switch (eServerRes)
                    {
                        // On success the server must return data containing ticketKey; the backup
                        // then stays in COMPRESS and continues in the worker and the completion
                        // handler.
                        case ESERVER_RES.CB_RES_COMMON_SUCCESS:
                            {
                                if (resObj.data == null)
                                {
                                    throw new CDMException("백업 시작 승인 요청 중 에러가 발생 했습니다.(-04)", true);
                                }

                                if (UploadBackupData(resObj.data["ticketKey"].ToString(), bAuto) == false)
                                {
                                    throw new CDMException("파일 업로드 시작 실패 했습니다.", true);
                                }
                            }
                            break;

                            //아래는 모두 에러

                        case ESERVER_RES.CB_RES_ERR_PROCESS_MAX_COUNT:
                            // Too many concurrent backups: automatic runs end silently, and manual
                            // runs show the server message when there is one and otherwise also
                            // end silently.
                            if (bAuto == false && resObj.msg != null)
                            {
                                throw new CDMException(resObj.msg, false);
                            }
                            SetBackupEnd(false);
                            break;

                        case ESERVER_RES.CB_RES_COMMON_ERROR:
                        case ESERVER_RES.CB_RES_ERR_NOT_JSON_FORMAT:
                        case ESERVER_RES.CB_RES_ERR_NOT_PAID_USER:
                        case ESERVER_RES.CB_RES_ERR_NOT_BACKUP_TIME:
                        case ESERVER_RES.CB_RES_ERR_DB:
                        case ESERVER_RES.CB_RES_ERR_ALREADY_PROCESSING_USER:
                        case ESERVER_RES.CB_RES_ERR_OVER_MANUAL_UPDATE_CNT_OF_DAY:
                            // Each listed rejection shows the server message when there is one,
                            // and otherwise error -02; unlisted codes give error -03.
                            if (resObj.msg != null)
                            {
                                throw new CDMException(resObj.msg, false);
                            }
                            throw new CDMException("백업 시작 승인 요청 중 에러가 발생 했습니다.(-02)", true);

                        default:
                            throw new CDMException("백업 시작 승인 요청 중 에러가 발생 했습니다.(-03)", true);
                    }
                }
            }
            catch (Exception exp)
            {
                // Automatic runs never show dialogs; they only reset the state.
                if (bAuto == false)
                {
                    CDMException.ShowMsgBox(exp);
                }

                SetBackupEnd(false);
            }
        }


        /// <summary>
        /// Stops whichever asynchronous phase is running: a cancelled worker leads to the Cancelled
        /// branch of BW_EndWork_CompressDB, and a cancelled WebClient ends through its
        /// UploadDataCompleted handler.
        /// </summary>
        public void StopBackup(bool bAuto, string strTicketKey)
        {
            try
            {
                switch (this.m_CloudBackupInfo.m_eCloudBackupStatus)
                {
                    case ECLOUD_BACKUP_STATUS.COMPRESS: //압축 중이다.
                        if (this.m_BWorker != null)
                        {
                            this.m_BWorker.Cancel();
                        }
                        break;

                    case ECLOUD_BACKUP_STATUS.UPLOAD: //파일을 전송 중이다.(취소 가능)
                        if (this.m_wcUpload != null)
                        {
                            this.m_wcUpload.CancelAsync();
                        }
                        break;

                    // Nothing can be cancelled during the approval phase, because that request is
                    // a blocking call.
                    case ECLOUD_BACKUP_STATUS.NONE:
                        break;
                    case ECLOUD_BACKUP_STATUS.REQ_APPROVAL:
                        break;
                }
            }
            catch (Exception exp)
            {
                if (bAuto == false)
                {
                    CDMException.ShowMsgBox(exp);
                }

                SetBackupEnd(false);
            }
        }

        /// <summary>
        /// Posts a cancel request with fixed arguments and discards the result.
        /// </summary>
        public void Test()
        {
            RequestCancelCloudBackup(false, "f40cdf3da8a54ce49ef1c0dc1cc41b10", "test");
        }
    }
}
