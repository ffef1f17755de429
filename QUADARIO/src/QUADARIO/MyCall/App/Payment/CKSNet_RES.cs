namespace QUADARIO.MyCall.App.Payment
{
    /// <summary>
    /// One KSNET terminal reply, filled by CKSNet.CallBack_WndProc and read by the parsers.
    /// </summary>
    class CKSNet_RES
    {
        // 윈도우 시스템 에러 메시지
        public string m_strWindowsSystemErr = "";

        // 요청 전문 코드 (Z2 이면 수신확인을 보내지 않는다)
        public string m_strReqCode = "";

        // 응답 전문
        public string m_strResString = "";

        // 요청 세금
        public string m_strTax = "";

        // 단말기 상태 응답 코드
        public byte m_byResponseCode = 0;

        // 응답데이터 수신확인 전송 여부
        public bool m_bAutoResCheck = true;
    }
}
