/*
 * Drives a restore of the local database from a cloud backup, tracked by the status in
 * m_CloudRestoreInfo. RunManualCloudRestore checks preconditions, runs certification and opens the
 * modal restore form. StartRestore downloads the backup with a WebClient whose events go to that
 * form. DownloadRestoreData_Complete strips a header from the downloaded bytes, writes a temp file
 * and starts a worker that gunzips it. The completion handler swaps the result in as the main
 * database, migrates it and reports completion or cancel to the server. The static worker handlers
 * act on whatever instance FrmMain.gMain.m_DataManageCR holds.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.DataManage;
using QUADARIO.MyCall.App.Utils;

namespace QUADARIO.MyCall.App.DataManage
{
    public class CDataManageCR
    {
        /// <summary>
        /// Database access used only to read the last backup time for the restore form.
        /// </summary>
        private DaoBaseCRM m_refDao;
        /// <summary>
        /// Shared with the extraction worker through CArg_Work, so the status, certification number
        /// and original size set here are what the worker and handlers see.
        /// </summary>
        public CCloudRestoreInfo m_CloudRestoreInfo;
        private DateTime m_lastCheckTime;

        /// <summary>
        /// Set by RunManualCloudRestore; StartRestore hooks its download callbacks and the
        /// completion handler closes it or sets its DialogResult, so it must be non-null while a
        /// download or extraction runs.
        /// </summary>
        private FormDataManage_CloudRestore m_frmCloudRestore;

        /// <summary>
        /// Created per download by StartRestore, cancelled by StopRestore while downloading, and
        /// disposed by SetRestoreEnd.
        /// </summary>
        public WebClient m_wcDownload;

        /// <summary>
        /// Created per extraction by DownloadRestoreData_Complete and disposed by SetRestoreEnd.
        /// </summary>
        private CBackgroundWorkerEx m_BWorker;

        /// <summary>
        /// Argument handed to the worker; it holds references to this instance's restore info and
        /// form, not copies.
        /// </summary>
        private class CArg_Work
        {
            public CCloudRestoreInfo m_CloudRestoreInfo;
            public FormDataManage_CloudRestore m_frmCR;
        }

        /// <summary>
        /// Passed back through e.Result; success is true when the decompression loop ends without
        /// an exception, cancelled or not.
        /// </summary>
        private class CArg_Result
        {
            public bool m_bSuccess;
        }

        public CDataManageCR(DaoBaseCRM dao)
        {
            m_lastCheckTime = DateTime.Now;
            m_refDao = dao;
            m_CloudRestoreInfo = new CCloudRestoreInfo();
        }

        /// <summary>
        /// Any status other than NONE counts as in progress, including the request stages and the
        /// certified-but-idle state.
        /// </summary>
        public bool IsProceedingR()
        {
            if (m_CloudRestoreInfo != null && m_CloudRestoreInfo.m_eCloudRestoreStatus != ECLOUD_RESTORE_STATUS.NONE)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Only disables the form's start button; the status is left unchanged.
        /// </summary>
        public void SetRestoreStart()
        {
            if (m_frmCloudRestore != null)
            {
                m_frmCloudRestore.SetEnable_m_btnStartRestroe(false);
            }
        }

        /// <summary>
        /// Asking for DOWLOAD shows the wait cursor but records REQ_START. StartRestore writes
        /// DOWLOAD directly only after the async download is launched, so a failure before launch
        /// leaves REQ_START for its catch to reset.
        /// </summary>
        public void SetResoreStatus(ECLOUD_RESTORE_STATUS eStatus)
        {
            m_CloudRestoreInfo.m_eCloudRestoreStatus = eStatus;
            if (eStatus == ECLOUD_RESTORE_STATUS.DOWLOAD)
            {
                Cursor.Current = Cursors.WaitCursor;
                m_CloudRestoreInfo.m_eCloudRestoreStatus = ECLOUD_RESTORE_STATUS.REQ_START;
            }
        }

        /// <summary>
        /// Returns to idle: status NONE, empty certification number, worker and web client
        /// released, cursor reset. With bReleaseFrm the form reference is dropped first, so the
        /// start button is not re-enabled. Without it the form stays referenced, which
        /// BW_EndWork_DeCompress relies on when it sets DialogResult afterwards.
        /// </summary>
        public void SetRestoreEnd(bool bReleaseFrm = false)
        {
            m_CloudRestoreInfo.m_eCloudRestoreStatus = ECLOUD_RESTORE_STATUS.NONE;
            m_CloudRestoreInfo.m_strCerNo = "";

            if (bReleaseFrm && m_frmCloudRestore != null)
            {
                m_frmCloudRestore = null;
            }

            if (m_BWorker != null)
            {

                m_BWorker.Dispose();
                m_BWorker = null;
            }

            if (m_wcDownload != null)
            {
                m_wcDownload.Dispose();
                m_wcDownload = null;
            }

            Cursor.Current = Cursors.Default;

            if (m_frmCloudRestore != null)
            {
                m_frmCloudRestore.SetEnable_m_btnStartRestroe(true);
            }
        }

        /// <summary>
        /// Returns false when the main form is closed: after a completed restore, or when a restore
        /// begun at login is abandoned at the code step. Every other outcome, including a refused
        /// precondition, returns true.
        /// </summary>
        public bool RunManualCloudRestore(bool bStartLogin)
        {
            try
            {
                // A restore already under way is left alone and reported as a normal return.
                if (IsProceedingR() == true)
                {
                    return true;
                }

                if (Program.gIsLogIn == false)
                {
                    MsgBox.Inform("로그인을 해야 합니다.", false);
                    return true;
                }

                if (!CommonUtil.IsConnectedToInternet())
                {
                    MsgBox.Inform("인터넷 연결 상태를 확인 해주세요.", false);
                    return true;
                }

                if (Program.gIsLocalLogin == true)
                {
                    MsgBox.Inform("서버에 연결되지 않은 상태 입니다.\n프로그램 종료 후 인터넷 연결을 확인 후 다시 로그인 해 주세요.", false);
                    return true;
                }

                if (CommonUtil.isPaidVersion() == false)
                {
                    MsgBox.Inform("선택하신 기능은 유료계정에만 지원되는 기능입니다.\n고객센터(070-0000-0000)로 문의하시기 바랍니다.\n(고객센터 운영시간: 월-금 오전 10:00~오후06:00)", false);
                    return true;
                }
                // Certification is a modal dialog; only its m_bCertification flag is read
                // afterwards.
                FormDataManage_Certification frmCertification = new FormDataManage_Certification();
                frmCertification.ShowDialog();

                if (frmCertification.m_bCertification == false)
                {
                    SetRestoreEnd();
                    if (bStartLogin == true)
                    {
                        MsgBox.Inform("복구가 중단 되었습니다.\n프로그램을 종료 합니다.", false);
                        FrmMain.gMain.Close();
                        return false;
                    }

                    return true;
                }

                // StartRestore accepts only this status, so the form's download can begin only
                // after certification succeeded.
                SetResoreStatus(ECLOUD_RESTORE_STATUS.RES_CHECK_CER_SUCCESS);

                //DB Last Modify 
                DateTime lastTime = new DateTime(2014, 1, 1, 0, 0, 0);
                // If no last-backup time is stored or it fails to parse, the span stays zero;
                // otherwise it is the stored time's age, e.g. a time stored 36 hours ago gives
                // 1.12:00:00.
                bool bSuccess = CDataManageCommonStatic.GetLastModifyTime(m_refDao, ref lastTime);
                TimeSpan spanModifyTime = TimeSpan.Zero;
                if (bSuccess)
                {
                    spanModifyTime = DateTime.Now - lastTime;
                }

                m_frmCloudRestore = new FormDataManage_CloudRestore(false, spanModifyTime, false);
                // Modal, so the restore is driven from this form's buttons until it closes; OK: restored.
                if (m_frmCloudRestore.ShowDialog() == DialogResult.OK)
                {
                    FrmMain.gMain.Close();
                    return false;
                }

            }
            catch (Exception) // 예상 못한 에러
            {
                // Any unexpected error resets the session and falls through to return true,
                // keeping the app open.
                SetRestoreEnd();
            }

            return true;
        }

        /// <summary>
        /// Posts the start request and deserializes the reply into resObj; true means the exchange
        /// completed, not that the server accepted, so resObj.resCode must be inspected. Local
        /// logins and any exception return false and leave resObj as it was.
        /// </summary>
        public bool RequestStartCloudRestore(ref CDMResponse resObj)
        {
            try
            {
                if (Program.gIsLocalLogin == true)
                {
                    return false;
                }

                // Disables the start button before the network call; only SetRestoreEnd re-enables
                // it.
                SetRestoreStart();
                CReqCloudRestoreStart reqObj = new CReqCloudRestoreStart();
                reqObj.userID = Program.gMyInfo.UID;
                reqObj.clientVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString(); ;
                string strPostJson = JsonUtils.getJsonString<CReqCloudRestoreStart>(reqObj);
                string strResult = CommonUtil.SendData_POST(CDataManageCommonStatic.GetCloudBackupAPIURL() + DataManageConst.URL_REQ_CR_START, strPostJson, "json", "");
                resObj = Newtonsoft.Json.JsonConvert.DeserializeObject<CDMResponse>(strResult);

                return true;
            }
            catch (Exception)
            {

            }
            return false;
        }

        /// <summary>
        /// Same contract as RequestStartCloudRestore; it also moves the status to REQ_CER_NUMBER,
        /// which stays set if the request fails.
        /// </summary>
        public bool RequestCertificationNumber(ref CDMResponse resObj)
        {
            try
            {
                if (Program.gIsLocalLogin == true)
                {
                    return false;
                }

                SetResoreStatus(ECLOUD_RESTORE_STATUS.REQ_CER_NUMBER);

                CReqCloudRestoreCerNo reqObj = new CReqCloudRestoreCerNo();
                reqObj.userID = Program.gMyInfo.UID;
                reqObj.clientVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                string strPostJson = JsonUtils.getJsonString<CReqCloudRestoreCerNo>(reqObj);
                string strResult = CommonUtil.SendData_POST(CDataManageCommonStatic.GetCloudBackupAPIURL() + DataManageConst.URL_REQ_CR_CER_NUMBER, strPostJson, "json", "");
                resObj = Newtonsoft.Json.JsonConvert.DeserializeObject<CDMResponse>(strResult);

                return true;
            }
            catch (Exception)
            {

            }
            return false;
        }

        /// <summary>
        /// Unlike the two requests above it has no local-login check. The number is sent but not
        /// stored; m_strCerNo, which download, complete and cancel read, is assigned in this class
        /// only when SetRestoreEnd clears it.
        /// </summary>
        public bool RequestCheckCertificationNumber(ref CDMResponse resObj, string strCerNo)
        {
            try
            {
                SetResoreStatus(ECLOUD_RESTORE_STATUS.REQ_CHECK_CER_NUMBER);

                CReqCloudRestoreCheckCerNo reqObj = new CReqCloudRestoreCheckCerNo();
                reqObj.userID = Program.gMyInfo.UID;
                reqObj.cerNo = strCerNo;
                string strPostJson = JsonUtils.getJsonString<CReqCloudRestoreCheckCerNo>(reqObj);
                string strResult = CommonUtil.SendData_POST(CDataManageCommonStatic.GetCloudBackupAPIURL() + DataManageConst.URL_REQ_CR_CHECK_CER_NUMBER, strPostJson, "json", "");
                resObj = Newtonsoft.Json.JsonConvert.DeserializeObject<CDMResponse>(strResult);

                return true;
            }
            catch (Exception)
            {

            }
            return false;
        }

        /// <summary>
        /// Tells the server the restore finished, using the stored certification number; the reply
        /// is parsed and discarded and errors are ignored, so a failed notice does not undo the
        /// local restore.
        /// </summary>
        public void RequestRestoreComplete()
        {
            try
            {
                CReqCloudRestoreComplete reqObj = new CReqCloudRestoreComplete();
                reqObj.userID = Program.gMyInfo.UID;
                reqObj.cerNo = m_CloudRestoreInfo.m_strCerNo;
                string strPostJson = JsonUtils.getJsonString<CReqCloudRestoreComplete>(reqObj);
                string strResult = CommonUtil.SendData_POST(CDataManageCommonStatic.GetCloudBackupAPIURL() + DataManageConst.URL_REQ_CR_COMPLETE, strPostJson, "json", "");
                CDMResponse resObj = Newtonsoft.Json.JsonConvert.DeserializeObject<CDMResponse>(strResult);
            }
            catch (Exception)
            {

            }

        }

        //클라우드 복구 상태 - cancel
        //unhandled 에러가 발생 한 경우 강제 취소.
        public bool RequestCancelCloudRestore()
        {
            try
            {
                // Sends nothing when idle, so code that resets the status must call this first, as
                // BW_EndWork_DeCompress does.
                if (IsProceedingR() == false)
                {
                    return false;
                }

                CReqCloudRestoreCancel reqObj = new CReqCloudRestoreCancel();
                reqObj.userID = Program.gMyInfo.UID;
                reqObj.cerNo = m_CloudRestoreInfo.m_strCerNo;
                string strPostJson = JsonUtils.getJsonString<CReqCloudRestoreCancel>(reqObj);
                string strResult = CommonUtil.SendData_POST(CDataManageCommonStatic.GetCloudBackupAPIURL() + DataManageConst.URL_REQ_CR_CANCEL, strPostJson, "json", "");
                CDMResponse resObj = Newtonsoft.Json.JsonConvert.DeserializeObject<CDMResponse>(strResult);

                // True once the reply deserializes; the server's result code is not checked.
                return true;
            }
            catch (Exception)
            {

            }

            return false;
        }

        /// <summary>
        /// Gunzips the download temp file into the decompress temp file in reads of up to 1,024
        /// bytes, checking cancellation before each write. Progress goes out on read 0 and every
        /// tenth read after it, as a percentage of m_lgOriginFileSize. Example with full reads and
        /// an original size of 100,000 bytes: read 0 gives 1,024 bytes, 1.024 truncated to 1; read
        /// 10 gives 11,264 bytes, reported as 11.
        /// </summary>
        private static void BW_DoWork_DeCompress(object sender, DoWorkEventArgs e)
        {
            CArg_Work refObj = (CArg_Work)e.Argument;
            CArg_Result res = new CArg_Result();

            string strDownloadPath = "";
            string strDecompPath = "";
            try
            {

                BackgroundWorker bw = sender as BackgroundWorker;
                string strCBTempFolder = CommonUtil.GetCBTempFolder();

                strDownloadPath = System.IO.Path.Combine(strCBTempFolder, DataManageConst.CB_TEMP_FILE_NAME_DOWNLOAD);
                strDecompPath = System.IO.Path.Combine(strCBTempFolder, DataManageConst.CB_TEMP_FILE_NAME_DECOMPRESS);
                using (System.IO.Stream outStream = System.IO.File.Create(strDecompPath))
                using (System.IO.Stream inStream = System.IO.File.OpenRead(strDownloadPath))
                using (System.IO.Compression.GZipStream decompStream = new System.IO.Compression.GZipStream(inStream, System.IO.Compression.CompressionMode.Decompress))
                {
                    long curVal = 0;
                    int bytesRead;
                    byte[] buf = new byte[1024];
                    int nCounter = 0;

                    while ((bytesRead = decompStream.Read(buf, 0, buf.Length)) > 0)
                    {
                        // Cancelling stops before writing the current buffer and still ends with
                        // success true, leaving a partial decompress file.
                        if (bw.CancellationPending)
                        {
                            e.Cancel = true;
                            break;
                        }
                        outStream.Write(buf, 0, bytesRead);
                        Application.DoEvents();
                        curVal += bytesRead;

                        if (nCounter % 10 == 0)
                        {
                            int nPercentage = (int)(((double)curVal / (double)refObj.m_CloudRestoreInfo.m_lgOriginFileSize) * 100.0f);

                            CDeCompressInfo cpInfo = new CDeCompressInfo();
                            cpInfo.lgCurVal = curVal;
                            cpInfo.lgMaxVal = refObj.m_CloudRestoreInfo.m_lgOriginFileSize;
                            cpInfo.frmCR = refObj.m_frmCR;
                            bw.ReportProgress(nPercentage, cpInfo);
                        }

                        nCounter++;
                    }

                    outStream.Flush();
                    outStream.Close();
                    
                    // The final 100% report sets the current value to the original size, whatever
                    // the loop last reported.
                    if (e.Cancel == false)
                    {
                        CDeCompressInfo cpInfo = new CDeCompressInfo();
                        cpInfo.lgCurVal = refObj.m_CloudRestoreInfo.m_lgOriginFileSize;
                        cpInfo.lgMaxVal = refObj.m_CloudRestoreInfo.m_lgOriginFileSize;
                        cpInfo.frmCR = refObj.m_frmCR;
                        bw.ReportProgress(100, cpInfo);
                    }
                }
                res.m_bSuccess = true;
            }
            catch (Exception ex)
            {
                res.m_bSuccess = false;
                // Returns the shared session to the certified state and deletes both temp files;
                // the completion handler still runs afterwards and sees success false.
                FrmMain.gMain.m_DataManageCR.SetResoreStatus(ECLOUD_RESTORE_STATUS.RES_CHECK_CER_SUCCESS);

                if (string.IsNullOrEmpty(strDownloadPath) == false)
                {
                    if (System.IO.File.Exists(strDownloadPath) == true)
                    {
                        System.IO.File.Delete(strDownloadPath);
                    }
                }

                if (string.IsNullOrEmpty(strDecompPath) == false)
                {
                    if (System.IO.File.Exists(strDecompPath) == true)
                    {
                        System.IO.File.Delete(strDecompPath);
                    }
                }

                CDMException.ShowMsgBox(ex);
                return;
            }
            finally
            {
                // Set on every path, including the return from the catch.
                e.Result = res;
            }
        }
        
        /// <summary>
        /// Forwards each progress report to the form carried in its state; reports without state or
        /// form are dropped and errors are ignored.
        /// </summary>
        private static void BW_ProgressChanged_DeCompress(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                if (e.UserState != null)
                {
                    CDeCompressInfo cpInfo = (CDeCompressInfo)e.UserState;
                    if (cpInfo.frmCR != null)
                    {
                        cpInfo.frmCR.DeCompress_Progressbar(e.ProgressPercentage, cpInfo);
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Finishes an extraction. Cancellation tells the server and closes the form. An error or
        /// failed result becomes a CDMException. Success swaps the decompressed file in as the main
        /// database, migrates it, notifies the server and closes the dialog with OK. Every other
        /// path reaches the catch and then SetRestoreEnd, leaving status NONE.
        /// </summary>
        private static void BW_EndWork_DeCompress(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Cancelled == true)
                {
                    // Must run before the status is set to NONE below, since
                    // RequestCancelCloudRestore sends nothing once idle.
                    FrmMain.gMain.m_DataManageCR.RequestCancelCloudRestore();

                    FrmMain.gMain.m_DataManageCR.m_CloudRestoreInfo.m_eCloudRestoreStatus = ECLOUD_RESTORE_STATUS.NONE;
                    FrmMain.gMain.m_DataManageCR.m_frmCloudRestore.Close();
                    FrmMain.gMain.m_DataManageCR.SetRestoreEnd();
                    return;
                }

                if (e.Error != null)
                {
                    throw new CDMException(e.Error.Message, true);
                }

                {
                    // Result is read only after Cancelled and Error are ruled out, because
                    // RunWorkerCompletedEventArgs.Result throws in those cases.
                    CArg_Result res = (CArg_Result)e.Result;

                    if (res.m_bSuccess == false)
                    {
                        throw new CDMException("데이터 파일 복구 중 에러 (1)", true);
                    }
                }

                string strCBTempFolder = CommonUtil.GetCBTempFolder();
                string strDecompPath = System.IO.Path.Combine(strCBTempFolder, DataManageConst.CB_TEMP_FILE_NAME_DECOMPRESS);
                string strOriginDBRenamePath = System.IO.Path.Combine(strCBTempFolder, DataManageConst.CB_TEMP_FILE_NAME_ORIGIN_RENAME_DB);
                string strOriginDBPath = CommonUtil.GetMyBellMainDBPath();
                
                // The live database is moved aside first so it can be put back if the swap or the
                // migration fails.
                System.IO.File.Move(strOriginDBPath, strOriginDBRenamePath);
                try
                {
                    System.IO.File.Move(strDecompPath, strOriginDBPath);
                }
                catch (Exception)
                {
                    // Rollback: delete whatever reached the live path and return the original
                    // there, then rethrow to the outer catch.
                    System.IO.File.Delete(strOriginDBPath);
                    System.IO.File.Move(strOriginDBRenamePath, strOriginDBPath);
                    throw;
                }

                DBMigration dbMigration = new DBMigration();
                // A negative migration result deletes the restored file from the live path, puts
                // the original back, discards the download and cancels on the server.
                if (dbMigration.doMigration() < 0)
                {
                    System.IO.File.Delete(strOriginDBPath);
                    System.IO.File.Move(strOriginDBRenamePath, strOriginDBPath);
                    string strDownloadPath = System.IO.Path.Combine(strCBTempFolder, DataManageConst.CB_TEMP_FILE_NAME_DOWNLOAD);
                    System.IO.File.Delete(strDownloadPath);
                    FrmMain.gMain.m_DataManageCR.RequestCancelCloudRestore();
                    throw new CDMException("데이터 파일 복구 중 에러 : Migration", true);
                }

                // The set-aside original is deleted only after migration succeeds.
                System.IO.File.Delete(strOriginDBRenamePath);
                {
                    string strDownloadPath = System.IO.Path.Combine(strCBTempFolder, DataManageConst.CB_TEMP_FILE_NAME_DOWNLOAD);
                    System.IO.File.Delete(strDownloadPath);
                }

                FrmMain.gMain.m_DataManageCR.RequestRestoreComplete();
                MsgBox.Inform("클라우드 복구를 완료 했습니다.\n프로그램을 종료 합니다.\n마이벨을 재 실행 시켜주세요.", false);

                // The app exits so the restored database is opened fresh on the next start: the dialog
                // closes with OK and RunManualCloudRestore closes the main window.
                FrmMain.gMain.m_DataManageCR.SetRestoreEnd();
                FrmMain.gMain.m_DataManageCR.m_frmCloudRestore.DialogResult = DialogResult.OK;
                return;

            }
            catch (Exception ex)
            {
                CDMException.ShowMsgBox(ex);
            }

            // Reached only from the catch, since the cancel and success paths return.
            FrmMain.gMain.m_DataManageCR.SetRestoreEnd();
        }

        /// <summary>
        /// A payload starting with MYBELL_CB_DOWNLOAD_FILE_HEADER is a backup; anything else is
        /// read as a JSON error reply. For a backup, the bytes after the header go to the download
        /// temp file and the decompression worker starts; true means extraction began, not that it
        /// finished. Every failure shows a message, returns the status to RES_CHECK_CER_SUCCESS so
        /// StartRestore can run again, and returns false.
        /// </summary>
        public bool DownloadRestoreData_Complete(byte[] byData)
        {
            try
            {
                if (byData == null)
                {
                    throw new CDMException("복구 파일 다운로드 중 알 수 없는 에러가 발생 했습니다.(01)", true);
                }

                // The header's character count is used as the byte count to compare; a payload
                // shorter than that makes BlockCopy throw into the catch.
                byte[] byMybellHeaderCheck = new byte[DataManageConst.MYBELL_CB_DOWNLOAD_FILE_HEADER.Length];
                Buffer.BlockCopy(byData, 0, byMybellHeaderCheck, 0, DataManageConst.MYBELL_CB_DOWNLOAD_FILE_HEADER.Length);
                if (System.Text.Encoding.UTF8.GetString(byMybellHeaderCheck) == DataManageConst.MYBELL_CB_DOWNLOAD_FILE_HEADER)// 파일 유형 체크 
                {
                    string strCBTempFolder = CommonUtil.CreateCBTempFolder();
                    string strDownloadPath = System.IO.Path.Combine(strCBTempFolder, DataManageConst.CB_TEMP_FILE_NAME_DOWNLOAD);
                    if (System.IO.File.Exists(strDownloadPath) == true)
                    {
                        System.IO.File.Delete(strDownloadPath);
                    }

                    using (System.IO.BinaryWriter downloadWriter = new System.IO.BinaryWriter(System.IO.File.Open(strDownloadPath, System.IO.FileMode.Create)))
                    {
                        // Example: a 5,000-byte payload with an H-byte header writes the 5,000 − H
                        // bytes starting at index H.
                        downloadWriter.Write(byData, DataManageConst.MYBELL_CB_DOWNLOAD_FILE_HEADER.Length, byData.Length - DataManageConst.MYBELL_CB_DOWNLOAD_FILE_HEADER.Length);
                    }

                    m_BWorker = new CBackgroundWorkerEx();
                    CArg_Work arg = new CArg_Work();
                    arg.m_CloudRestoreInfo = m_CloudRestoreInfo;
                    arg.m_frmCR = m_frmCloudRestore;

                    if (m_BWorker.Create(true, true, BW_DoWork_DeCompress,
                        BW_ProgressChanged_DeCompress,
                        BW_EndWork_DeCompress) == false)
                    {
                        throw new CDMException("복구 파일 다운로드 중 알 수 없는 에러가 발생 했습니다.(02)", true);
                    }
                    // EXTRACT is set before Start so StopRestore can cancel the worker from the
                    // moment it runs.
                    SetResoreStatus(ECLOUD_RESTORE_STATUS.EXTRACT);
                    m_BWorker.Start(arg);

                }
                else // 에러 메시지
                {
                    string strErrMsg = System.Text.Encoding.UTF8.GetString(byData);

                    CDMResponse resObj = Newtonsoft.Json.JsonConvert.DeserializeObject<CDMResponse>(strErrMsg);

                    // A server message is shown as information, not as an error; a reply with no
                    // message, or one that deserializes to null, ends in an error box.
                    if (resObj.msg != null)
                    {
                        throw new CDMException(resObj.msg, false);
                    }
                    else
                    {
                        throw new CDMException("복구 진행 중 에러가 발생 했습니다.(-01)", true);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                CDMException.ShowMsgBox(ex);
            }

            SetResoreStatus(ECLOUD_RESTORE_STATUS.RES_CHECK_CER_SUCCESS);
            return false;
        }

        /// <summary>
        /// Runs only in the certified state, so a second start during a download or extraction does
        /// nothing. Builds the download URL from the URL-encoded user id, stored certification
        /// number and client version, and starts an async download whose progress and completion
        /// events go to the restore form.
        /// </summary>
        public void StartRestore()
        {
            if(m_CloudRestoreInfo.m_eCloudRestoreStatus != ECLOUD_RESTORE_STATUS.RES_CHECK_CER_SUCCESS)
            {
                return;
            }

            try
            {
                SetResoreStatus(ECLOUD_RESTORE_STATUS.DOWLOAD);

                m_wcDownload = new WebClient();
                // Needs m_frmCloudRestore set; a null form throws here and the catch returns the
                // status to certified.
                m_wcDownload.DownloadProgressChanged += m_frmCloudRestore.CallBack_ProgressBar;
                m_wcDownload.DownloadDataCompleted += m_frmCloudRestore.CallBack_ProgressBar_Complete;

                string strBackupServerURLExtraParam = string.Format("?uid={0}&cernumber={1}&clientver={2}", System.Web.HttpUtility.UrlEncode(Program.gMyInfo.UID),
                    System.Web.HttpUtility.UrlEncode(m_CloudRestoreInfo.m_strCerNo),
                    System.Web.HttpUtility.UrlEncode(Assembly.GetExecutingAssembly().GetName().Version.ToString()));

                Uri newUri = new Uri(CDataManageCommonStatic.GetCloudBackupAPIURL() 
                    + DataManageConst.URL_REQ_CR_DOWNLOAD 
                    + strBackupServerURLExtraParam);

                m_wcDownload.DownloadDataAsync(newUri);

                // Written directly because SetResoreStatus would record REQ_START for this value.
                m_CloudRestoreInfo.m_eCloudRestoreStatus = ECLOUD_RESTORE_STATUS.DOWLOAD;
            }
            catch (Exception ex)
            {
                CDMException.ShowMsgBox(ex);
                SetResoreStatus(ECLOUD_RESTORE_STATUS.RES_CHECK_CER_SUCCESS);
            }
        }

        /// <summary>
        /// Acts by status. In the certified state it cancels any web client and ends the session,
        /// returning true. During a download or extraction it only asks the web client or worker to
        /// cancel and returns false, leaving cleanup to their completion handlers. The request
        /// stages and NONE do nothing.
        /// </summary>
        public bool StopRestore()
        {
            try
            {
                switch (m_CloudRestoreInfo.m_eCloudRestoreStatus)
                {
                    case ECLOUD_RESTORE_STATUS.RES_CHECK_CER_SUCCESS:
                        if (m_wcDownload != null)
                        {
                            m_wcDownload.CancelAsync();
                        }
                        SetRestoreEnd();
                        return true;
                    case ECLOUD_RESTORE_STATUS.DOWLOAD:
                        if (m_wcDownload != null)
                        {
                            m_wcDownload.CancelAsync();
                        }

                        break;

                    case ECLOUD_RESTORE_STATUS.EXTRACT:
                        if (m_BWorker != null)
                        {
                            m_BWorker.Cancel();
                        }
                        break;
                    case ECLOUD_RESTORE_STATUS.NONE:
                        break;
                    case ECLOUD_RESTORE_STATUS.REQ_START:
                        break;
                    case ECLOUD_RESTORE_STATUS.REQ_CER_NUMBER:
                        break;
                    case ECLOUD_RESTORE_STATUS.REQ_CHECK_CER_NUMBER:
                        break;
                }

            }
            catch (Exception ex)
            {
                CDMException.ShowMsgBox(ex);
                SetRestoreEnd();
            }

            return false;
        }

        /// <summary>
        /// Posts a cancel-backup body holding only the user id to the Test endpoint and ignores the
        /// reply and any error.
        /// </summary>
        public void TestCR()
        {
            try
            {
                CReqCancelCloudBackup reqObj = new CReqCancelCloudBackup();
                reqObj.userID = Program.gMyInfo.UID;
                string strPostJson = JsonUtils.getJsonString<CReqCancelCloudBackup>(reqObj);
                string strResult = CommonUtil.SendData_POST(CDataManageCommonStatic.GetCloudBackupAPIURL() + "Test", strPostJson, "json", "");
            }
            catch (Exception)
            {

            }
        }
    }
}
