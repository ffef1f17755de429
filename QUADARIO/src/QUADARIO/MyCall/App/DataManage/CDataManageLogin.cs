/*
 * Runs at login. When the user differs from the last stored account, it offers to replace local
 * data with the new user's server backup. A restore runs through a new CDataManageCR placed in
 * FrmMain.gMain.m_DataManageCR, where the restore's static handlers look for it, and the field is
 * cleared afterwards.
 */
using System;
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.DataManage;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Utils;

namespace QUADARIO.MyCall.App.DataManage
{
    class CDataManageLogin
    {
        DaoBaseCRM m_refDao;

        public CDataManageLogin(DaoBaseCRM dao)
        {
            m_refDao = dao;
        }

        /// <summary>
        /// Returns false only when the restore closed the main form; declined prompts, offline
        /// state, no server backup, pos-enabled accounts and any exception all return true.
        /// </summary>
        public bool DoDataManageProcess()
        {
            bool bRet = true;

            try
            {
                bool bSameAccount = false;
                var laccount = m_refDao.SelectLastAccount();
                // An empty or missing last-account list counts as a different account.
                if (laccount != null && laccount.Count > 0)
                {
                    if (laccount[0].ID.Trim() == Program.gMyInfo.UID.Trim())
                    {
                        bSameAccount = true;
                    }
                }

                if (bSameAccount == false && CommonUtil.isPosEnabled() == false)//마지막에 로그인 했던 계정과 다르면 - pos 계정 타입은 제외 한다.
                {
                    if (CommonUtil.IsConnectedToInternet())
                    {
                        if (RequestServerBackupInfo())
                        {
                            if (MsgBox.AskYesNo("다른 계정으로 로그인 되었습니다.\n현재 로그인 한 계정의 서버 데이터로 복구 하시겠습니까?") == System.Windows.Forms.DialogResult.No)
                            {
                                return bRet;
                            }

                            if (MsgBox.AskYesNo("(경고)복구를 진행 하면 현재 컴퓨터에 있는 데이터는 삭제 됩니다.\n계속 하시겠습니까?") == System.Windows.Forms.DialogResult.No)
                            {
                                return bRet;
                            }

                            FrmMain.gMain.m_DataManageCR = new CDataManageCR(m_refDao);
                            // False here means the app is closing: the restore is done, or the user
                            // abandoned it at the code step.
                            bRet = FrmMain.gMain.m_DataManageCR.RunManualCloudRestore(true);
                            // Cleared even after a successful run, so the instance is not kept for
                            // the session.
                            FrmMain.gMain.m_DataManageCR = null;//익명 처리 - 다른 계정에 대한것
                        }
                        else
                        {
                            MsgBox.Inform("다른 계정으로 로그인 되었습니다.\n(주의) PC에 저장 되어 있는 기존 계정의 데이터로 마이벨을 시작 합니다.");
                        }
                    }
                    else
                    {
                        MsgBox.Inform("다른 계정으로 로그인 되었습니다.\n(주의) PC에 저장 되어 있는 기존 계정의 데이터로 마이벨을 시작 합니다.");
                    }
                }
            }
            catch
            {

            }
            return bRet;
        }

        /// <summary>
        /// True only when the reply's resCode parses to 1; a null reply or empty code gives -1, and
        /// a non-numeric code throws, is logged and gives false.
        /// </summary>
        public bool RequestServerBackupInfo()
        {
            try
            {
                CReqLoginBackupInfo reqObj = new CReqLoginBackupInfo();
                reqObj.userID = Program.gMyInfo.UID;
                string strPostJson = JsonUtils.getJsonString<CReqLoginBackupInfo>(reqObj);
                string strResult = CommonUtil.SendData_POST(CDataManageCommonStatic.GetCloudBackupAPIURL() + DataManageConst.URL_REQ_LOGIN_BACKUP_INFO, strPostJson, "json", "");
                CDMResponse resObj = Newtonsoft.Json.JsonConvert.DeserializeObject<CDMResponse>(strResult);
                int nResCode = string.IsNullOrEmpty(resObj?.resCode) ? -1 : Convert.ToInt32(resObj.resCode);
                if (nResCode == 1)//성공, 백업 정보 있음
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return false;
        }
    }
}
