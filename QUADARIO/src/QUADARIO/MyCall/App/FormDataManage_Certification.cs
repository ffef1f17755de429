/*
 * Runs a two-step SMS check before a cloud restore. The request button asks the server to start a
 * restore, checks local drive space against the backup sizes, and asks for a certification number.
 * It then starts a countdown held in m_dbRemainTime. Each timer tick lowers that countdown, and
 * the check button refuses to send once it is spent. A successful check writes the number into the
 * shared restore info, sets m_bCertification and closes the form; this class sets that flag true
 * nowhere else.
 */
using System;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// 환경설정의 데이터관리의 클라우드 복원 인증을 받는 화면 입니다.
    /// </summary>
    public partial class FormDataManage_Certification : Form
    {
        /// <summary>
        /// 인증 성공 여부입니다.
        /// </summary>
        public bool m_bCertification = false;

        private DataManage.CDataManageCR m_DataMgrCR = null;

        /// <summary>
        /// 문자 인증 남은 전송 시간입니다.
        /// </summary>
        private double m_dbRemainTime = 0;

        public FormDataManage_Certification()
        {
            InitializeComponent();

            // CDataManageCR is a reference type (the field starts as null), so this is the same
            // object FrmMain.gMain holds, and m_CloudRestoreInfo values written here stay on it
            // after the form closes.
            m_DataMgrCR = FrmMain.gMain.m_DataManageCR;
        }

        private void FormDataManage_Certification_Load(object sender, EventArgs e)
        {
            // 먼저 시간 제한 정보를 보여 줍니다.
            this.m_ctrlWarningTimeLbl.Text = "인증 번호 확인은 시간 제한이 있습니다.";
        }

        private void m_ctrlCloseBtn_Click(object sender, EventArgs e)
        {
            // Stopping first keeps the tick handler from updating the label or showing a timeout
            // box after the form is gone.
            this.m_Timer.Stop();                // 문자 인증 여부 체크 timer를 중지 합니다.
            this.Close();
        }

        private void m_ReqCertificationBtn_Click(object sender, EventArgs e)
        {
            // Guards against a second request while this one runs. It is re-enabled only by the
            // catch below on failure, or by the timer once the countdown runs out, so after a
            // successful send it stays off until expiry.
            this.m_ReqCertificationBtn.Enabled = false;

            try
            {
                // 먼저 클라우드 서버에 복원 가능? 클라우드 테이블에 공간이 남아 있는가를 물어 봅니다. 
                DataManage.CDMResponse resRestoreStart = new DataManage.CDMResponse();
                if (!m_DataMgrCR.RequestStartCloudRestore(ref resRestoreStart))
                {
                    throw new DataManage.CDMException("인증 번호 요청에 실패 했습니다.(1)", true);
                }

                if (resRestoreStart == null)
                {
                    throw new DataManage.CDMException("인증 번호 요청에 실패 했습니다.(2)", true);
                }

                // resCode is converted to an int and then cast to the enum, so an unlisted number
                // falls to the default case.
                DataManage.ESERVER_RES res_code = (DataManage.ESERVER_RES)Convert.ToInt32(resRestoreStart.resCode);
                switch (res_code)
                {
                    case DataManage.ESERVER_RES.CB_RES_RESTORE_START_SUCCESS:
                        #region code : CB_RES_RESTORE_START_SUCCESS
                        // A value that is not a number makes Convert.ToInt64 throw a
                        // FormatException, which the catch below reports like any other failure.
                        Int64 lgFileDBSize = Convert.ToInt64(resRestoreStart.data["file_size"].ToString());        // 백업한 용량

                        // 복원 용량을 체크 한다.
                        // MyBell 현 Drive 용량보다 복원 용량이 크면 안된다. 
                        m_DataMgrCR.m_CloudRestoreInfo.m_lgOriginFileSize = Convert.ToInt64(resRestoreStart.data["origin_file_size"].ToString());
                        // An empty string means there is enough space. Any other string is the
                        // message to show the user, so it becomes the exception text.
                        string strCheckSpace = DataManage.CDataManageCommonStatic.CheckDriveSpaceWithFileLen(lgFileDBSize, m_DataMgrCR.m_CloudRestoreInfo.m_lgOriginFileSize);
                        if (strCheckSpace != "")
                        {
                            throw new DataManage.CDMException(strCheckSpace, true);
                        }

                        // 윈도우 인증 번호를 요청 합니다.
                        DataManage.CDMResponse resReqCertification = new DataManage.CDMResponse();
                        if (!m_DataMgrCR.RequestCertificationNumber(ref resReqCertification))
                        {
                            throw new DataManage.CDMException("인증 번호 요청에 실패 했습니다.(5)", true);
                        }

                        if (resReqCertification == null)
                        {
                            throw new DataManage.CDMException("인증 번호 요청에 실패 했습니다.(6)", true);
                        }

                        DataManage.ESERVER_RES req_cer_code = (DataManage.ESERVER_RES)Convert.ToInt32(resReqCertification.resCode);
                        if (req_cer_code == DataManage.ESERVER_RES.CB_RES_SEND_CER_NUMBER)
                        {
                            // 문자 인증에 대해서 잔여 시간을 계산 합니다.
                            int iCerNoTime = Convert.ToInt32(resReqCertification.data["cer_no_time"].ToString());
                            DateTime dtResTime = DateTime.Parse(resReqCertification.data["cer_create_time"].ToString());
                            // Remaining time is the creation time plus the validity seconds, minus
                            // the local clock. For example, created at 10:00:00 with cer_no_time
                            // 180, checked at 10:00:05, it gives 175 seconds. Anything under one
                            // second is treated as already expired.
                            m_dbRemainTime = (dtResTime.AddSeconds((double)iCerNoTime) - DateTime.Now).TotalSeconds;
                            if (m_dbRemainTime < 1)
                            {
                                throw new DataManage.CDMException("네트웍이 지연으로 인증 시간이 지났습니다.\n다시 인증 번호 요청을 해 주세요.", true);
                            }

                            // 문자 인증 번호 입력 시간을 보여 줍니다.
                            this.m_ctrlWarningTimeLbl.Text = string.Format("전송 완료 : 인증 번호 확인 남은 시간 {0}초", (int)m_dbRemainTime);
                            // The designer sets a 1000 ms interval, and each tick subtracts one
                            // from m_dbRemainTime, so the label counts down in whole seconds.
                            this.m_Timer.Start();               // 클라우드 복원 인증 타임을 체크 하기 위해서 

                            // The check button starts disabled in the designer, and this is where
                            // a normal flow first enables it.
                            this.m_ctrlCheckCertificationBtn.Enabled = true;
                        }
                        else
                        {
                            if (resReqCertification.msg != null)
                            {
                                throw new DataManage.CDMException(resReqCertification.msg, false);
                            }
                            else
                            {
                                throw new DataManage.CDMException("인증 번호 요청에 실패 했습니다.(7)", true);
                            }
                        }
                        #endregion
                        break;

                    // 테이블 공간이 부족 할 경우.
                    // PC화 이후로 경발급 내역이 1건도 없을 경우.
            		case DataManage.ESERVER_RES.CB_RES_COMMON_ERROR:
                    // Both server error codes show the server's own message when it sends one.
                    // Otherwise they fall back to the numbered generic text.
                    case DataManage.ESERVER_RES.CB_RES_ERR_RESTORE_COMMON:
                        if (resRestoreStart.msg != null)
                        {
                            throw new DataManage.CDMException(resRestoreStart.msg, false);
                        }
                        else
                        {
                            throw new DataManage.CDMException("인증 번호 요청에 실패 했습니다.(4)", true);
                        }

                    default:
                        throw new DataManage.CDMException("인증 번호 요청에 실패 했습니다.(3)", true);
                }
            }
            catch (Exception ex)
            {
                // Every failure in the request step ends the restore with SetRestoreEnd(false)
                // before the message is shown. This includes the drive space check and the
                // expired-time case.
                m_DataMgrCR.SetRestoreEnd(false);

                DataManage.CDMException.ShowMsgBox(ex);

                this.m_ReqCertificationBtn.Enabled = true;
            }
        }

        private void m_ctrlCheckCertificationBtn_Click(object sender, EventArgs e)
        {
            // Blocks double submission while the server call runs. The catch re-enables both
            // buttons so the user can retry or ask for a new number.
            this.m_ctrlCheckCertificationBtn.Enabled = false;

            try
            {
                // 먼저 인증 시간이에 기준되는지 확인 합니다.
                if (m_dbRemainTime <= 0)
                {
                    // m_dbRemainTime is zero before any successful request and after the timer has
                    // counted it down.
                    throw new DataManage.CDMException("인증 시간이 지났습니다.\n인증 번호를 다시 요청 해 주세요.", false);
                }

                if (string.IsNullOrEmpty(this.m_ctrlCerNo.Text))
                {
                    throw new DataManage.CDMException("인증 번호를 입력 해 주세요.", false);
                }

                if (this.m_ctrlCerNo.Text.Length < 6)
                {
                    // Together with MaxLength 6 and the digit-only key filter, this means exactly
                    // six typed characters reach the server.
                    throw new DataManage.CDMException("전송 받은 6자리의 숫자를 입력 해 주세요.", false);
                }

                DataManage.CDMResponse resReMobCerNum = new  DataManage.CDMResponse();
                if (!m_DataMgrCR.RequestCheckCertificationNumber(ref resReMobCerNum, this.m_ctrlCerNo.Text) || resReMobCerNum == null)
                {
                    throw new DataManage.CDMException("인증 번호 확인 요청에 실패 했습니다.(1)\n인터넷 연결을 확인 해 주세요.", true);
                }

                if (resReMobCerNum != null)
                {
                    DataManage.ESERVER_RES res_code = (DataManage.ESERVER_RES)Convert.ToInt32(resReMobCerNum.resCode);
                    switch (res_code)
                    {
                        // Success for the number check is signalled with the same code as a
                        // successful restore start.
                        case DataManage.ESERVER_RES.CB_RES_RESTORE_START_SUCCESS:
                            MsgBox.Inform("인증을 성공 했습니다.", false);

                            this.m_Timer.Stop();
                            this.m_bCertification = true;

                            // The accepted number is stored on the shared restore info for later
                            // restore steps.
                            m_DataMgrCR.m_CloudRestoreInfo.m_strCerNo = this.m_ctrlCerNo.Text;

                            this.Close();
                            break;

                        case DataManage.ESERVER_RES.CB_RES_ERR_FAILED_CHECK_CER_NUMBER:
                        default:
                            if (resReMobCerNum.msg != null)
                            {
                                throw new DataManage.CDMException(resReMobCerNum.msg, false);
                            }
                            else
                            {
                                throw new DataManage.CDMException("인증 번호 확인 요청에 실패 했습니다.(2)\n인터넷 연결을 확인 해 주세요.", true);
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                DataManage.CDMException.ShowMsgBox(ex);

                this.m_ReqCertificationBtn.Enabled = true;
                this.m_ctrlCheckCertificationBtn.Enabled = true;
            }
        }

        private void m_ctrlCerNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 숫자만 받도록 합니다.
            if ((Char.IsDigit(e.KeyChar) != true) && (e.KeyChar != Convert.ToChar(Keys.Back)))
            {
                // Marking the key handled drops it, so only digits and Backspace reach the text
                // box.
                e.Handled = true;
            }
        }

        /// <summary>
        /// 클라우드 복원 인증 남은 시간을 보여 주는 타이머 입니다.
        /// </summary>
        private void m_Timer_Tick(object sender, EventArgs e)
        {
            if (m_dbRemainTime > 0)
            {
                // The label truncates toward zero. For example, 175.6 becomes 174.6 after a tick
                // and shows 174, and -0.4 shows 0. The next tick then takes the expiry branch.
                m_dbRemainTime -= 1;

                // 문자 인증 번호 입력 시간을 보여 줍니다.
                this.m_ctrlWarningTimeLbl.Text = string.Format("전송 완료 : 인증 번호 확인 남은 시간 {0}초", (int)m_dbRemainTime);
            }
            else
            {
                this.m_Timer.Stop();
                // The check button is not disabled here. A late press is instead rejected by the
                // m_dbRemainTime guard in the check handler.
                this.m_ReqCertificationBtn.Enabled = true;
                this.m_ctrlWarningTimeLbl.Text = "인증 번호 확인은 시간 제한이 있습니다.";

                // 제한시간이 지났습니다 메시지를 보여 줍니다.
                MsgBox.Inform("인증 시간이 지났습니다.\n인증 번호를 다시 요청 해 주세요.", false);
            }
        }
    }
}
