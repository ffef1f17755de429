using System;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using log4net;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Payment.CardTerminals;
using QUADARIO.MyCall.App.Printer;

namespace QUADARIO.MyCall.App.Payment
{
   #region CONST ENUM
   /// <summary>
   /// Values passed to IPaymentMgr.ICallBackPaymentMgr to tell the owner what changed.
   /// </summary>
   public enum EPaymentCallBack
   {
      UPDATE_UI,
      CANCEL_WORKER_THREAD_COMPLETED
   }

   /// <summary>
   /// 기기업체
   /// </summary>
   public enum EPAYMENT_DEVICE_COMPANY
   {
      NONE = 0,            // 결제 기기 없음
      DAOU_DATA,           // 다우데이터
      KOCES,               // vK애그리게이터
      NICE,                // 나이스 정보통신
      KFTC,                // 신한카드 (구:LG카드)
      KSNET,               // KSNET
      KOVAN,               // 코밴
      KICC,                // KICC
      KIS,                 // KIS
      KCP,                 // KCP
      SMARTRO,             // SMARTRO (쿠도페이)

      /// <summary>
      /// MAX_COUNT takes the value after the last vendor, so new vendors go before it or the count
      /// goes stale.
      /// </summary>
      MAX_COUNT,

      /// <summary>
      /// MODEL_MAX_COUNT is fixed at 9 and does not follow MAX_COUNT; adding vendors leaves it
      /// unchanged.
      /// </summary>
      MODEL_MAX_COUNT               = 9, // Scanner, Weight, Receipt 기기
   }

   /// <summary>
   /// 결제방법
   /// </summary>
   public enum PAYMENT_TYPE
   {
      /// <summary>
      /// Members after NONE count up from 0, so APPROVAL_CREDIT_CARD is 1 and FINTECH is 5;
      /// inserting a member shifts every later stored value.
      /// </summary>
      NONE                        = 0,
      APPROVAL_CREDIT_CARD,         // 신용카드
      APPROVAL_RECEIPT_CASH,        // 지출증빙
      APPROVAL_IC_CARD,             // IC카드
      LOCAL_CASH,                   // 현금
      FINTECH,                      // 핀테크 
      /// <summary>
      /// APPROVAL_CANCEL sits at 999, apart from the running values, so new payment types can be
      /// added after FINTECH without meeting it.
      /// </summary>
      APPROVAL_CANCEL               = 999,   // 취소 시 사용

      // Names some drivers use for the types above (same values, so a stored value keeps its meaning)
      CREDIT_CARD                   = APPROVAL_CREDIT_CARD,
      APPROVAL_CREDITCARD           = APPROVAL_CREDIT_CARD,
      APPROVAL_SIMPLE               = APPROVAL_CREDIT_CARD,
      APPROVAL_STAR                 = APPROVAL_CREDIT_CARD,
      CASH                          = APPROVAL_RECEIPT_CASH,
      CASH_RECEPT                   = APPROVAL_RECEIPT_CASH,
      APPROVAL_CASH                 = APPROVAL_RECEIPT_CASH,
      APPROVAL_RECEIPT_INT          = APPROVAL_IC_CARD,
   }

   /// <summary>
   /// 소득공제용/지출증빙용
   /// </summary>
   public enum PAYMENT_CASH_DEAL_SEPARATION
   {
      /// <summary>
      /// DEDUCTION is 1 and EVIDENCE is 2; NONE at 0 is also the default of an unset field.
      /// </summary>
      NONE                          = 0,
      DEDUCTION,                    // 소득공제용
      EVIDENCE,                     // 지출증빙
   }
   #endregion
}

namespace QUADARIO.MyCall.App.Printer
{
   #region CONST ENUM
   /// <summary>
   /// print 기기 
   /// </summary>
   public enum EPRINTER_NO
   {
      NO_0 = 0,
      NO_1,
      NO_2,
      NO_3,
      NO_4,
      NO_5,
      
      /// <summary>
      /// MAX_COUNT is 6, one past NO_5, so it can size per-printer arrays indexed by this enum.
      /// </summary>
      MAX_COUNT
   }

   /// <summary>
   /// 카드결제기 INI파일에 저장될 문출력정보.
   /// </summary>
   public enum EPRINTER_OUT_NOTE
   {
      /// <summary>
      /// These values are stored in the INI file as numbers, so reordering changes the meaning of
      /// saved settings.
      /// </summary>
      NONE = 0,
      RECEIPT_DELIVERY,         // 영수증/배송표
      RECEIPT,                  // 영수증
      DELIVERY,                 // 배송표
      ORDER_INFO,               // 주문지
      DELIVERY_ORDER_INFO,      // 배송표 + 주문지
      RECEIPT_DELIVERY_ORDER_INFO,// 영수증 / 배송표 + 주문지
      DELIVERY_APP,              // 배송앱
      
      MAX_COUNT
   }

   public enum EPRINTER_PROPERTY_VALUE_TYPE
   {
      NONE = 0,
      STRING,
      INT,
      BOOL,

      MAX_COUNT
   }

   public enum EPRINTER_PROPERTY
   {
      /// <summary>
      /// Each property takes its position as its value, from 0 up; new properties go just before
      /// MAX_COUNT so existing indices stay put.
      /// </summary>
      PRINTER_NAME                            = 0,  // 프린터 이름
      PRINTER_OUT_NOTE                           ,  // 프린터 문출력정보
      PRINTER_PORT                               ,  // 지정 포트
      PRINTER_BITRATE                            ,  // 보레이트(Baudrate) 설정
      RECEIPT_PRINT_COUNT                        ,  // 결제내역서(1장) + 영수증(x장) : default 결제내역서(1장) + 영수증(3장)
      DELIVERY_PRINT_COUNT                       ,  // 배송표(x장) : default 배송표(2장)
      RECEIPT_PRINT_SIZE                         ,  // 영수증 출력크기 : default : big
      DELIVERTY_PRINT_SIZE                       ,  // 배송표 출력크기 : default : small
      CUT_PAPER_DELIVERY_TAIL                    ,  // 배송표 먹깔방지용
      ADD_ORDER_LIST_DELIVERY                    ,  // 주문정보 끝에 "    " 이렇게 String 더 추가할지 여부 출력 - default false
      CUT_PAPER_ADD_MARGINE                      ,  // 시작 시 여백 추가 방식 : default x칸 아래로 내려서 인쇄 : 배송표 프린터에서만 사용함
      PRINTER_ORDER_INFO_FONT_SIZE               ,  // 배송표에서 주문지부분 폰트 크기
      /// <summary>
      /// The numbers 0 to 3 listed here match the values of EPRINT_SHOP_TYPE.
      /// </summary>
      SHOP_PRINT_TYPE                            ,  // 매장영수증 인쇄 타입 : 0(출력안함), 1(주문지), 2(계산서), 3(주문지+계산서) - Default 0
      PRINTER_ORDER_INFO_PRINT_COUNT             ,  // 주문지 인쇄 매수 (default 2장)
      SHOP_CALC_PAPER_PRINT_COUNT                ,  // 계산서 인쇄 매수 (default 2장)
      SHOP_CALC_PAPER_PRINT_SIZE                 ,  // 계산서 인쇄크기 : default : big
      NOT_PRINT_ORDER_TIME                       ,  // 출력에서 주문접수 및 배송예정시간을 삭제할지 여부, default false : Y : 삭제, N : 미삭제
      NOT_PRINT_PAYMENT_METHOD                   ,  // 출력에서 결제수단을 삭제할지 여부, deafult false - Y : 삭제 , N : 미삭제
      PRINTER_NO_STRING                          ,  // 프린터를 여러대 사용할 경우 프린터 이름 구분자로 쓰는 숫자 . ;
      PRINT_MEMO_IN_ORDERPAPER                   ,  // 주문서-요청사항 이/비지 출력 여부
      SHOW_TOTAL_ORDER_COUNT                     ,  // 배송지에 출력되는 주문접수번호 옆에 (몇번째주문) 넣을지 여부
      PRINT_MEMO_IN_DELIVERY                     ,  // 배송표 - 요청사항 출력 여부
      SERIAL_NETWOROK_PRINTER_SERVER             ,  // 시리얼-네트워크 프린터 서버 아이피
      SERIAL_NETWOROK_PRINTER_PORT               ,  // REUIQRED 138 시리얼-네트워크 프린터 포트 ^ 로 구분
      PRINT_ADDRESS_IN_ORDERPAPER                ,  // 주문서에 주소 출력여부
      PRINT_ALL_BOLD                             ,  // 모든 항목 진하게 출력
      PRINT_ALL_FULL_ADDRESS                     ,  // 주소를 잘리지 않고 출력
      PRINT_DELIVERY_APP_OPTION                  ,  // 배달의민족 출력 세부 옵션
      NOT_PRINT_ORDER_NO_IN_DELIVERY             ,  // 배송표 출력시 주문번호 출력하지 않음
      PRINTING_METHOD                            ,  // 지역 등에 따라 x칸의 위/아래에 인쇄되는 문제 대응
      /// <summary>
      /// Accepted values are 1, 2 and 3 only; 0 is not among the listed choices.
      /// </summary>
      PRINT_ADDRESS_UNION_TYPE                   ,  // 주소 출력 방식 숫자 1, 2, 3. 1=읍면동 + 건축물, 2=읍면동, 3=건축물
      SHOP_ORDER_PAPER_PRINT_TYPE                ,  // 매장 주문지 출력 방식 - Default EORDER_PAPER_PRINT_TYPE.DEFAULT
      PRINT_DELIVERY_APP_ORDER_NO                ,  // 배달 APP 출력 시 주문번호 출력 옵션
      ADD_ORDER_PAPER_START_MARGINE              ,  // 주문지 시작부분 여백 2줄 추가 opt/none
      GOODS_OPTION_FONT_SIZE                     ,  // 제품명 옵션명 폰트 크기 변경
      MEMO_PRINT_POSITION                        ,  // 요청사항 출력 위치
      PRINT_SHOP_ADDRESS                         ,  // 매장 주소 출력 여부
      PRINT_SHORT_ORDER_NUMBER                   ,  // 주문번호 아래 2자리 숫자 출력
      PRINT_RECEIPT_ORDER_LIST                   ,  // 영수증 상세 주문내역 Y/N
      PRINT_ORDER_SEQUENCE_IN_ORDERPAPER         ,  // 주문서 (1/1),(1,3) 전체/개별 주문 순번 출력
      PRINT_ORDERED_STORE_NAME                   ,  // 주문서 주문업체명 출력
      PRINT_PAPER_CUT_TYPE                       ,  // 배송표 종이커팅 방식 Default FULL
      KIOSK_PRINT_TYPE                           ,  // 키오스크 출력 방식
      KIOSK_PAPER_PRINT_COUNT                    ,  // 키오스크에 들어가는 기본 프린트 매수
      KIOSK_PAPER_PRINT_SIZE                     ,  // 키오스크 출력 사이즈
      /// <summary>
      /// MAX_COUNT equals the number of properties and can size a settings table.
      /// </summary>
      MAX_COUNT
   }

   /// <summary>
   /// 매장 출력 타입
   /// </summary>
   public enum EPRINT_SHOP_TYPE
   {
      NONE                                    = 0, // 출력안함
      ORDER_INFO                                 , // 주문지 출력
      CALC_PAPER                                 , // 계산서 출력
      ORDER_INFO_AND_CALC_PAPER                  , // 주문지+계산서

      MAX_COUNT,
   }

   /// <summary>
   /// 키오스크 출력
   /// </summary>
   public enum EPRINT_KIOSK_TYPE
   {
      NONE                                    = 0, // 출력안함
      ORDER_INFO                                 , // 주문지 출력

      MAX_COUNT,
   }

   internal enum ESelectPrintMode
   {
      /// <summary>
      /// These are bit flags and can be ORed together; for example EMPHASIZED | DOUBLE_HEIGHT gives
      /// 0x18.
      /// </summary>
      CHARACTER_FONT_B = 0x01,
      EMPHASIZED = 0x08,
      DOUBLE_HEIGHT = 0x10,
      DOUBLE_WITH = 0x20,
      UNDERLINE = 0x80
   }

   /// <summary>
   /// 프린트 라인 타입
   /// </summary>
   public enum EDRAW_LINE_TYPE
   {
      DASH_0 = 0,
      DASH_1,
      STAR_0,
   }

   /// <summary>
   /// 출력 결과 타입
   /// </summary>
   public enum EPRINT_RECEIPT_TYPE
   {
      FOR_DELIVERY_OR_SHOP = 0,
      FOR_SHOP_PAYMENT,
      LOCAL_CASH
   }

   /// <summary>
   /// 출력 영역
   /// </summary>
   public enum EPRINT_REGION
   {
      RECEIPT_TITLE = 0,
      RECEIPT_SHOP_INFO,
      RECEIPT_ORDER_LIST,
      RECEIPT_RESULT,
      DELIVERY_TITLE,
      DELIVERY_ORDER_INFO,
      DELIVERY_ORDER_LIST,
      DELIVERY_CUSTOMER_INFO,
      DELIVERY_MEMO,
      ORDER_INFO_TITLE,
      ORDER_INFO_INFO,
      ORDER_INFO_GOODS_LIST,
      CALC_PAPER_TITLE,
      CALC_PAPER_INFO,
      CALC_PAPER_GOODS_LIST,
      CALC_PAPER_RESULT,
      RECEIPT_PAYMENT_TITLE,
      RECEIPT_PAYMENT,
      RECEIPT_PAYMENT_RESULT_BIG,
      ETC_DEFAULT_TEXT,
      ETC_DOUBLE_HEIGHT,
      ETC_DEFAULT_TEXT_BOLD,
      ETC_DEFAULT_TEXT_BOLD_AND_DOUBLE_HEIGHT,
      ETC_PASS_STYLE,
   }

   public enum EPRINT_SIZE
   {
      SMALL = 0,
      MEDIUM,
      BIG
   }

   public enum EPRINT_ALIGN
   {
      LEFT = 0,
      CENTER,
      RIGHT,
   }

   public enum EPRINT_REGION_FONT_SIZE
   {
      DEFAULT = 0,
      DOUBLE_HEIGHT,
      DOUBLE_WIDTH,
      DOUBLE_WIDTH_HEIGHT,
   }

   /// <summary>
   /// print 관련 첨부 열거형
   /// </summary>
   public enum EPRINT_CONST
   {
      /// <summary>
      /// A big-size line holds 42 characters, so text wider than that has to wrap or be cut.
      /// </summary>
      BIXOLON_MAX_CHAR_IN_ONELINE = 42, // big 한줄당 42자
   }

   public enum EPRINT_DOCUMENT_TYPE
   {
      /// <summary>
      /// ONE is a document printed on its own; START, MID and END mark the pieces of a document
      /// printed in several parts.
      /// </summary>
      ONE = 0,
      START,
      MID,
      END
   }

   /// <summary>
   /// 금전함 열기 결제 구분
   /// </summary>
   public enum EExchangeBoxOpen_PaymentType
   {
      FORCE = 0,
      PAYMENT_CARD,
      PAYMENT_CASH,
      PAYMENT_MULTI,
      UNKNOWN
   }

   /// <summary>
   /// 금전함 열기 시점
   /// </summary>
   public enum EExhangeBox_OpenType
   {
      PRINTING_IN_PROGRESS = 0,
      PRINTING_BEFORE
   }

   /// <summary>
   /// 주문지 출력 방식
   /// </summary>
   public enum EORDER_PAPER_PRINT_TYPE
   {
      DEFAULT = 0,
      TYPE1
   }
   #endregion
}

namespace QUADARIO.MyCall.App.Payment
{
   #region CONST ENUM
   public enum EPAYMENT_ETC
   {
      /// <summary>
      /// 승인화면에서 취소 버튼을 보여주기 위한  - 이값으로 Thread wait
      /// </summary>
      PAYMENT_APPROVAL_INFO_TIME = 2000,
      /// <summary>
      /// Time in milliseconds, so 1000 is a 1 second wait.
      /// </summary>
      PAYMENT_APPROVAL_SUCCESS_INFO_TIME = 1000,
   }

   /// <summary>
   /// 2017년 4월 기준 추가된 승인 Return E_CODE_RESULT_MSG의 V1.3 P51부터 내려온 것이라 함!!
   /// </summary>
   public enum ECOMMON_PAYMENT_RETURN
   {
      /// <summary>
      /// Only SUCCESS is positive; 0 stands for an unknown error and every failure code is
      /// negative.
      /// </summary>
      UNKNOWN_ERROR                           = 0,
      SUCCESS                                 = 1,
      TERMINAL_CANCEL                         = -1, // 단말기취소
      INPUT_MSG_FORMAT                        = -2, // Input msg 형식오류
      FORCE_CLOSE                             = -3, // 강제종료

      /// <summary>
      /// COMMON COM Port Error
      /// </summary>
      COMPORT_OPEN_CLOSE_ERROR                = -10,
      COMPORT_CONNECT_ERROR                   = -11,
      COMPORT_DISCONNECT_ERROR                = -12,

      // D2:TCPIP
      TERMINAL_CONNECT_ERROR                  = -20,
      TERMINAL_WRITE_ERROR                    = -21,
      TERMINAL_READ_ERROR                     = -22,

      // D2:TCPIP Socket
      SOCKET_CONNECT_ERROR                    = -30,
      SOCKET_DISCONNECT_ERROR                 = -31,
      SOCKET_ERROR                            = -32,
      SOCKET_READ_ERROR                       = -33,
      SOCKET_WRITE_ERROR                      = -34,
      VAN_SOCKET_DISCONNECT                   = -35,

      // D2:시스템
      TIMER_ERROR                             = -40,
      STARTRAN_TIME_OUT                       = -41,
      COMPORT_ERROR                           = -44,
      SERIAL_RECV_DATA_ERROR                  = -45,
      SERIAL_RECV_TIMEOUT                     = -46,
      NAK_RECEIVE                             = -47,
      SERIAL_PORT_ERROR                       = -55,
      SERIAL_PORT_ERROR1                      = -56,
      SERIAL_PORT_ERROR2                      = -98,

      // 공통 D2:승인 Common
      COMMON_TIME_OUT                         = -1000042,
      COMMON_INIT_DEVICE_ERROR                = -1000043,
      COMMON_APPROVAL_REQ_ERROR               = -1000044,
      COMMON_TIME_OUT2                        = -1000045,

      // D2:인수인자 체크
      ERROR_DEVICE_TYPE                       = -101,
      INPUT_METHOD_PARAMETER                  = -102,
      CHECK_CONNECT_ERROR                     = -103,
      APPROVAL_REQ_ERROR                      = -104,
      PARSE_DATA_ERROR                        = -105,
      WAKE_UP_PRINTER_ERROR                   = -106,

      // nice
      RECEIVED_EMPTY_DATA                     = -1000,
      TOTAL_DATA_REQ_FAILED                   = -1001,
      SEND_DATA_ERROR                         = -1002,
      SEND_ACK_ERROR                          = -1003,
      RECEIVE_EOT_ERROR                       = -1004,
      CANCEL_PROCESS                          = -1005,
      TERMINAL_ID_ERROR                       = -1006, // 단말기 번호 형식이 틀리십니다.
      DCC_OFFER_ERROR                         = -1007,
      RFCARD_RECOGNITION_ERROR                = -1008, // 비접촉 RF 카드 인식--> 접촉식 IC카드 또는 마그네틱스트라이프 카드 이용
      SEND_NAK_ERROR                          = -1009, // 전송 실패 (NAK 송신 실패)
      THREAD_ERROR                            = -1010, // 스레드 생성 또는 종료에 문제가 발생함
      TIMEOUT_END_ERROR                       = -1011,

      // Nice
      NICE_RESPONSE_FAIL                      = -2000, // 전문 전송 실패
      NICE_PORT_OPEN_ERROR                    = -2001, // Port open 실패
      NICE_ALREADY_PORT_OPEN                  = -2002, // 이미 port가 open된 상태
      NICE_REQUEST_FAIL                       = -2003, // 도중 에러발생으로 전송실패.
      NICE_LRC_FAIL_OR_CAT_CANCEL             = -2004, // 비밀번호 4회 틀렸거나 CAT 전문 수신 처리중 Cancel 버튼눌림.
      NICE_REFUSE_APPROVAL                    = -2005, // 결제 요청이 거부됨.

      // KFTC
      KFTC_PARAM_ERROR                        = -3000,
      KFTC_OPEN_COMPORT_ERROR                 = -3001,
      /// <summary>
      /// This value is -30002, not -3002, so it falls outside the -3000 range used by the other
      /// KFTC codes.
      /// </summary>
      KFTC_ACK_ERROR                          = -30002,
      KFTC_TIME_OUT                           = -3003,
      KFTC_CHECK_STATUS_ERROR                 = -3004,
      KFTC_FAILED_CHECK_LRC                   = -3005,
      KFTC_OVERFLOW_BUFFER                    = -3006,
      KFTC_FAILED_RECEIVE_DATA                = -3007,

      // KSNET
      KSNET_INIT                              = -4000, // 초기화 Fail
      /// <summary>
      /// Some codes below are named as success but still carry negative values, so a caller cannot
      /// treat every negative result as a failure.
      /// </summary>
      KSNET_CHECK_NETWORK_SUCCESS             = -4001, // 자석탭재삽입 Success
      KSNET_CHECK_NETWORK_IC_CARD             = -4002, // IC탭재삽입 Success
      KSNET_START_COMMUNICATION               = -4003,
      KSNET_SEND_MONEY_RES                    = -4004,
      KSNET_REMOVE_IC_CARD                    = -4005, // IC탭재IC만탈거 부정카드
      KSNET_BLOCK_IC_CARD                     = -4006, // IC탭재IC만탈거 사고카드
      KSNET_FALL_BACK                         = -4007, // IC탭재IC만탈거 FALL BACK
      KSNET_FIRST_REJECTION                   = -4008,
      KSNET_START_DIGITAL_SIGN                = -4009,
      KSNET_END_DIGITAL_SIGN                  = -4010,
      KSNET_ERROR_COMMUNICATION               = -4011,
      KSNET_COMMUNICATION_CANCEL_NET_SUCCESS  = -4012,
      KSNET_COMMUNICATION_CANCEL_NET_FAIELD   = -4013,
      KSNET_CACEL_NET_SUCCESS_REMOVE_IC_CARD  = -4014, // 취소N망&IC탭거래중모든탭/IC만거울시
      KSNET_CACEL_NET_FAIELD_REMOVE_IC_CARD   = -4015, // 취소N망&IC탭거래중모든탭/IC만거울시
      KSNET_CACEL_NET_SUCCESS_SECOND_REJECTION= -4016,
      KSNET_CACEL_NET_FAILED_SECOND_REJECTION = -4017,

      KSNET_WINDOWS_SYSTEM_ERROR              = -4500,
      KSNET_FAILED_OPEN_COMPORT               = -4501,
      KSNET_FAILED_COMMUNICATE                = -4502,
      KSNET_REFUSE_APPROVAL                   = -4503,

      // KOVAN
      KOVAN_ERROR_COMMUICATION                = -5001,
      KOVAN_CHECK_SERIAL_PORT_OPEN            = -5002,
      KOVAN_ERROR_INIT                        = -5003,
      KOVAN_ERROR_RETRY                       = -5004,
      KOVAN_ERROR_PUSH_END_BUTTON             = -5005,

      KOVAN_CHECK_VAN_CONFIG                  = -5010,
      KOVAN_CHECK_APPROVAL_RETRY              = -5011,
      KOVAN_ERROR_RETRY_12                    = -5012,
      KOVAN_ERROR_RETRY_13                    = -5013,
      KOVAN_REMOVE_IC_CARD                    = -5014,    // 거래가 완료되었으니 IC카드를 탈거해주세요.

      // KICC
      KICC_ERROR_PARSE_PACKET                 = -6000,    // 패킷 생성 오류
      KICC_ERROR_PARSE_PACKET2                = -6001,    // 패킷 파싱 오류

      // KIS
      KIS_ORIGINAL_DEAL_NOT_EXIST             = -7000,    // 해당 단말기에 원거래 전문이 존재하지 않습니다.
      KIS_ALREADY_CANCELLED                   = -7001,    // 원거래 전문은 이미 취소 되었습니다.
      KIS_WRONG_PUSH_NUMBER                   = -7002,    // 원거래 할부개월수가 다릅니다.
      KIS_ERROR_NETWORK                       = -7003,    // 전문 처리중 네트워크 오류
      KIS_TIMEOUT_NET_SUCCESS                 = -7004,    // NET에서 Timeout이 발생하였습니다. NET 승인은 완료 되었습니다.
      KIS_TIMEOUT_NET_TIMEOUT                 = -7005,    // NET에서 Timeout이 발생하였습니다.NET 처리결과는 Timeout입니다
      KIS_TIMEOUT_NET_CANCEL                  = -7006,    // NET에서 Timeout이 발생하였습니다. NET 취소만 가능합니다
      KIS_POS_AGENT_PRE_REJECT_APPROVAL       = -8000,    // POS AGENT에서 전문생성 전에 오류 발생(mandatory field 오류, 단말기 장착상태, 단말기 오픈상태, 포트 오픈, 단말기 통신 상태 등)
      /// <summary>
      /// The numbers listed are the terminal's own reject codes, which this single value covers.
      /// </summary>
      KIS_REJECT_CODE                         = -8001,    // 195, 106, 108 ,
      

      // RPC 200 에러 - Server Internal Error -> 서버 에러
      KSNET_KSCAT_NOT_EXIST_DEVICE_NO         = -9000,    // [JOB부전문실패] KSCAT01,02입력실수-ksCAT049에 조회되는 WorkGBN000002나 KeyPressedYN=9

      // KCP X, IC카드 (기기별 세부 에러)
      KCP_ERROR_INIT_LIBRARY                  = -10000,   // 초기화 함수가 호출되지 않음
      KCP_ERROR_RELEASE_LIBRARY               = -10001,   // 종료 함수가 호출되지 않음
      KCP_ERROR_KEY_VALUE                     = -10002,   // KEY_VLAUE가 조건에 맞지 않는 경우
      KCP_ERROR_DUPLICATE                     = -10003,   // 중복된 요청인 경우

      // KICC
      KICC_WAITING_RESPONSE                   = -60000,   // KICC 응답 대기 중

      // 공통 승인 Return 끝
      COMMON_DISPLAY_RECEIVE_MSG              = -100000, // Return 메시지 표시
   }

   /// <summary>
   /// 배송 상세 버튼 1
   /// </summary>
   public enum EDELIVERY_DETAIL_BUTTON_TYPE1
   {
      UNKNOWN = 0,
      CANCEL_DELIVERY,             // 배송 취소
      CANCEL_PAYMENT,              // 결제 취소
   }

   /// <summary>
   /// 배송 상세 버튼 2
   /// </summary>
   public enum EDELIVERY_DETAIL_BUTTON_TYPE2
   {
      UNKNOWN = 0,
      CHANGE_PAYMENT,              // 결제 변경
      COMPLETE_PAYMENT,            // 결제 완료
      COMPLETE_DELIVERY,           // 배송 완료
   }

   /// <summary>
   /// 결과 전문 파싱 방식
   /// </summary>
   public enum EPARSE_RESULT_TYPE
   {
      DEFAULT = 0,
      REMOVE_FRONT_ZERO_STRING,
      REMOVE_BOTH_SPACE,
      NICE_CHECK_FILE_SPERATOR,
      VARIABLE_SIZE,
   }
   #endregion

   #region STRUCT
   public struct SPAYMENT_DEVICE_COMPANY
   {
      public string strCompanyName;             // 회사명칭
      /// <summary>
      /// When true, the terminal program prints the receipt itself.
      /// </summary>
      public bool bControlPrint;                // 실행파일 자체적으로 영수증출력을 하는지 여부
      public bool bApplyCashICCard;             // 계좌이체 결제이용가능기기에서 장비에서 지원을 하는지 여부
      public bool bMultipleApprovalMsgBox;      // 기기 - 승인요청 시 승인에 대한 메시지 중복 처리
      public string strExplain;                 // 설명
      public string strPrintSetting;            // 인쇄 option 설정 enable/disable
   }
   #endregion

   /// <summary>
   /// Implemented by the owner of a payment worker to receive EPaymentCallBack notices.
   /// </summary>
   interface IPaymentMgr
   {
      void ICallBackPaymentMgr(EPaymentCallBack eData);
   }
}
