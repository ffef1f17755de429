/*
 * Holds the values for one KSNET request as string properties and joins them into text: MakeHeader
 * builds a header, and each Make…Body builds a body for one kind of transaction. Bodies separate
 * fields with ClassUtil.FS and mostly end with ClassUtil.ETX, while the header ends with FS.
 * Amount properties are parsed with Convert.ToInt32 and zero-padded to fixed widths, so each one
 * must hold digits that fit in an int before its body is built. The constructor and ClassDLLInit
 * set the same defaults, so one object can be reset and reused for the next request.
 */
using System;

namespace QUADARIO.MyCall.App.Payment
{
    /// <summary>
    /// Most properties are plain text that the builders insert as-is. Only the header pads some of
    /// them to fixed widths.
    /// </summary>
    public class ClassDllData
    {
        #region dllReadItem
        public string TR_CODE { set; get; }            //전문구분
        public string PROC_CODE { set; get; }        //업무구분
        public string TERM_ID { set; get; }            //단말기구분번호
        public string BUSI_CD { set; get; }            //가맹점번호(현금)
        public string POS_SN { set; get; }            //포스번호(현금)
        public string SW_CERT { set; get; }            //소프트웨어 인증번호
        public string SW_VER { set; get; }            //소프트웨어 버전
        public string USALE_NO_YN { set; get; }        //전표번호/승인번호 수신여부
        public string FORM_HIDE_YN { set; get; }        //전용폼 출력유무

        public string TX_TYPE { set; get; }            //업무구분
        public string INS_MON { set; get; }            //할부개월
        public string TOT_AMT { set; get; }            //총금액
        public string ORG_AMT { set; get; }            //공급가액
        public string DUTY_AMT { set; get; }            //면세금액
        public string SVC_AMT { set; get; }            //봉사료
        public string TAX_AMT { set; get; }            //세금
        public string OTX_DT { set; get; }            //원거래 승인일자
        public string APP_NO { set; get; }            //원거래 승인번호
        public string PG_YN { set; get; }            //PG사 거래구분
        public string USER_DATA { set; get; }        //PG사 USER_DATA
        public string V_PDT_NAME { set; get; }        //가상상품명
        public string KIOSK_YN { set; get; }            //키오스크 거래구분
        public string RESERVED { set; get; }            //예약필드
        public string SALE_NO { set; get; }            //원거래 판매자 거래번호
        public string OIL_INFO { set; get; }            //OIL_INFO
        public string SIGN_IMG { set; get; }            //사인 이미지 정보
        public string MP_GBN { set; get; }            //모바일페이 결제구분
        public string POINT_CASH_GBN { set; get; }    //포인트/캐쉬백/SSG금액

        public string OTC_NO { set; get; }            //KSNET전송용오류번호(KIOSK전용)
        public string CARD_BIN { set; get; }            //카드BIN(KIOSK전용)
        public string MS_DATA { set; get; }            //현금고객식별정보
        public string CASH_GBN { set; get; }            //현금결제구분

        public string CANCEL_CD { set; get; }            //취소사유
        public string CHECK_TYPE { set; get; }        //결제수단
        public string CHECK_NO { set; get; }            //수표번호
        public string CHECK_AMT { set; get; }            //금액
        public string CHECK_DATE { set; get; }        //수표발행일
        public string CHECK_ACCNO { set; get; }        //계좌번호
        public string CHECK_ID { set; get; }            //발행인 주민번호

        public string TX_DT { set; get; }            //전표일자(YYYYMMDDHH24MISS)
        public string POP_TITLE { set; get; }        //알림창 표시 TITLE
        public string POP_MSG { set; get; }            //알림창 표시 MESSAGE

        public string MST_YN { set; get; }            //MST 결제여부

        #endregion

        /// <summary>
        /// Amounts start as "0", not "", so the body builders can format an untouched object.
        /// MST_YN is not part of this reset list.
        /// </summary>
        public ClassDllData()
        {
            //dllReadItem
            TR_CODE = "";
            PROC_CODE = "";
            TERM_ID = "";
            BUSI_CD = "";
            POS_SN = "";
            SW_CERT = "";
            SW_VER = "";
            USALE_NO_YN = "N";
            FORM_HIDE_YN = "N";
            TX_TYPE = "";
            INS_MON = "0";
            TOT_AMT = "0";
            ORG_AMT = "0";
            DUTY_AMT = "0";
            SVC_AMT = "0";
            TAX_AMT = "0";
            OTX_DT = "";
            APP_NO = "";
            PG_YN = "";
            USER_DATA = "";
            V_PDT_NAME = "";
            KIOSK_YN = "";
            RESERVED = "";
            SALE_NO = "";
            OIL_INFO = "";
            SIGN_IMG = "";
            MP_GBN = "";
            POINT_CASH_GBN = "";
            OTC_NO = "";
            CARD_BIN = "";
            MS_DATA = "";
            CASH_GBN = "";
            CANCEL_CD = "";
            CHECK_TYPE = "";
            CHECK_NO = "";
            CHECK_AMT = "";
            CHECK_DATE = "";
            CHECK_ACCNO = "";
            CHECK_ID = "";
            TX_DT = "";
            POP_TITLE = "";
            POP_MSG = "";

        }

        /// <summary>
        /// Assigns the same values as the constructor, so a reused object behaves like a new one.
        /// MST_YN keeps whatever it held before.
        /// </summary>
        public void ClassDLLInit()
        {
            //dllReadItem
            TR_CODE = "";
            PROC_CODE = "";
            TERM_ID = "";
            BUSI_CD = "";
            POS_SN = "";
            SW_CERT = "";
            SW_VER = "";
            USALE_NO_YN = "N";
            FORM_HIDE_YN = "N";
            TX_TYPE = "";
            INS_MON = "0";
            TOT_AMT = "0";
            ORG_AMT = "0";
            DUTY_AMT = "0";
            SVC_AMT = "0";
            TAX_AMT = "0";
            OTX_DT = "";
            APP_NO = "";
            PG_YN = "";
            USER_DATA = "";
            V_PDT_NAME = "";
            KIOSK_YN = "";
            RESERVED = "";
            SALE_NO = "";
            OIL_INFO = "";
            SIGN_IMG = "";
            MP_GBN = "";
            POINT_CASH_GBN = "";
            OTC_NO = "";
            CARD_BIN = "";
            MS_DATA = "";
            CASH_GBN = "";
            CANCEL_CD = "";
            CHECK_TYPE = "";
            CHECK_NO = "";
            CHECK_AMT = "";
            CHECK_DATE = "";
            CHECK_ACCNO = "";
            CHECK_ID = "";
            TX_DT = "";
            POP_TITLE = "";
            POP_MSG = "";

        }


        public string MakeHeader()
        {
            // PadRight only lengthens strings and never cuts them. A TERM_ID longer than 10,
            // BUSI_CD longer than 4, POS_SN longer than 16 or SW_VER longer than 4 therefore
            // shifts every later header field. TR_CODE, PROC_CODE and the two Y/N flags are not
            // padded at all, so their own length decides their width.
            return
                ClassUtil.STX +
                ClassUtil.SPACE(4) +
                TR_CODE +
                PROC_CODE +
                TERM_ID.PadRight(10, ' ') +
                BUSI_CD.PadRight(4, ' ') +
                POS_SN.PadRight(16, ' ') +
                ClassUtil.SPACE(12) +
                SW_VER.PadRight(4, ' ') +
                USALE_NO_YN +
                FORM_HIDE_YN +
                ClassUtil.SPACE(4) +
                ClassUtil.FS;
        }

        public string MakeCreditBody()
        {
            // D2 and D9 set a minimum number of digits. INS_MON "3" becomes "03" and TOT_AMT
            // "15000" becomes "000015000", while a value with more digits than that is written in
            // full. An empty or non-numeric amount makes Convert.ToInt32 throw FormatException,
            // and a value beyond int range throws OverflowException. The literal "Y" and the two
            // bare FS entries are fixed fields. The last field ends with ETX instead of FS.
            return
                "" +
                  TX_TYPE + ClassUtil.FS +
                  string.Format("{0:D2}", Convert.ToInt32(INS_MON)) + ClassUtil.FS +
                  string.Format("{0:D9}", Convert.ToInt32(TOT_AMT)) + ClassUtil.FS +
                  string.Format("{0:D9}", Convert.ToInt32(ORG_AMT)) + ClassUtil.FS +
                  string.Format("{0:D9}", Convert.ToInt32(DUTY_AMT)) + ClassUtil.FS +
                  string.Format("{0:D9}", Convert.ToInt32(SVC_AMT)) + ClassUtil.FS +
                  string.Format("{0:D9}", Convert.ToInt32(TAX_AMT)) + ClassUtil.FS +
                  OTX_DT + ClassUtil.FS +
                  APP_NO + ClassUtil.FS +
                  OIL_INFO + ClassUtil.FS +
                  "Y" + ClassUtil.FS +
                  SIGN_IMG + ClassUtil.FS +
                  MP_GBN + ClassUtil.FS +
                  POINT_CASH_GBN + ClassUtil.FS +
                  PG_YN + ClassUtil.FS +
                  USER_DATA + ClassUtil.FS +
                  ClassUtil.FS +
                  V_PDT_NAME + ClassUtil.FS +
                  ClassUtil.FS +
                  KIOSK_YN + ClassUtil.FS +
                  RESERVED + ClassUtil.FS +
                  OTC_NO + ClassUtil.FS +
                  SALE_NO + ClassUtil.FS +
                  CARD_BIN + ClassUtil.ETX;
        }

        public string MakeCashBody()
        {
            // The amount fields are formatted exactly as in MakeCreditBody, under the same ToInt32
            // rules. The fields before them here are MS_DATA and CASH_GBN instead of INS_MON.
            return
                "" +
                  TX_TYPE + ClassUtil.FS +
                  MS_DATA + ClassUtil.FS +
                  CASH_GBN + ClassUtil.FS +
                  string.Format("{0:D9}", Convert.ToInt32(TOT_AMT)) + ClassUtil.FS +
                  string.Format("{0:D9}", Convert.ToInt32(ORG_AMT)) + ClassUtil.FS +
                  string.Format("{0:D9}", Convert.ToInt32(DUTY_AMT)) + ClassUtil.FS +
                  string.Format("{0:D9}", Convert.ToInt32(SVC_AMT)) + ClassUtil.FS +
                  string.Format("{0:D9}", Convert.ToInt32(TAX_AMT)) + ClassUtil.FS +
                  OTX_DT + ClassUtil.FS +
                  APP_NO + ClassUtil.FS +
                  CANCEL_CD + ClassUtil.FS +
                  PG_YN + ClassUtil.FS +
                  USER_DATA + ClassUtil.FS +
                  KIOSK_YN + ClassUtil.FS +
                  RESERVED + ClassUtil.FS +
                  SALE_NO + ClassUtil.ETX;

        }

        public string MakeCheckBody()
        {
            // CHECK_AMT defaults to "", which Convert.ToInt32 rejects with FormatException, so it
            // must be set to digits before this runs. It is padded to 8 digits, so "50000" becomes
            // "00050000".
            return
                "" +
                CHECK_TYPE + ClassUtil.FS +
                CHECK_NO + ClassUtil.FS +
                string.Format("{0:D8}", Convert.ToInt32(CHECK_AMT)) + ClassUtil.FS +
                CHECK_DATE + ClassUtil.FS +
                CHECK_ACCNO + ClassUtil.FS +
                CHECK_ID + ClassUtil.FS +
                RESERVED + ClassUtil.ETX;

        }

        public string MakeBeforeCanBody()
        {
            // The body is TX_DT followed by ETX.
            return
                "" +
                TX_DT + ClassUtil.ETX;
        }

        public string MakeRFUIDBody()
        {
            // This body ends with POP_MSG itself; no ETX is added.
            return
                "" +
                POP_TITLE + ClassUtil.FS +
                POP_MSG;
        }

        public string MakeInputSchBody()
        {
            // MST_YN is never assigned by the constructor or ClassDLLInit, so it is null until
            // set, and concatenating it with "" then returns an empty string.
            return
                "" +
                MST_YN;
        }


    }
}
