/*
 * Drives a card terminal over a serial port through a native library: it builds text requests,
 * frames them, and parses the terminal's delimited replies. Each Approval_ and Cancel_ builder
 * writes FS-separated head fields, then a four-digit length and an RS-separated block, and hands
 * the result to Request_ProcessInfo. That method wraps it as STX, four-digit total length, data
 * and ETX, encodes it in code page 949, calls Kovan_Send_Serial2, and maps the native status onto
 * ECOMMON_PAYMENT_RETURN. Callers pass the reply text to ParseApprovalResultData or
 * ParseCancelResultData, which check the XOR byte with CheckLRC and read fields in a fixed order
 * through a CApprovalResultMgr cursor. ConnectionTest sends a probe through Request_TerminalInfo
 * and reports the outcome in a message box. The only shared state is the four static separator
 * characters.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.Payment
{
	/// <summary>
	/// Every member is static and the class keeps no per-instance data. All calls therefore share
	/// only the separator fields below. The class itself is not marked static, so instances can be
	/// created, but they carry nothing.
	/// </summary>
	class CKOVAN 
	{
		/// <summary>
		/// POS SERIAL REQUEST
		/// </summary>
		/// <param name="POS_Serial_Port_Num">통신포트</param>
		/// <param name="Send_message">전문</param>
		/// <param name="Send_message_len"></param>
		/// <param name="Recv_message"></param>
		/// <param name="Recv_message_len"></param>
		/// <returns>에러코드(1=정상)</returns>
		[DllImport("KovanSocketCat.dll", EntryPoint = "Kovan_Send_Serial2", CharSet = CharSet.Ansi)]
		private extern static int Kovan_Send_Serial2( int POS_Serial_Port_Num, byte[] Send_message, int Send_message_len, byte[] Recv_message, int[] Recv_message_len );

		#region 전문 생성을 위한 데이터

		/// <summary>
		/// Field separator (0x1C). It ends each head field of a request and each of the first nine
		/// reply fields. These four characters are public, static and not readonly, so assigning
		/// one changes the bytes that every builder writes and every parser expects.
		/// </summary>
		public static char m_FS = (char)0x1C;
		/// <summary>
		/// Record separator (0x1E). It separates the fields of the length-prefixed block in
		/// requests, and every reply field from the PSU length onward up to the signature data.
		/// </summary>
		public static char m_RS = (char)0x1E;
		/// <summary>
		/// Start-of-text byte. Both request methods write it first in the frame, CheckLRC leaves it
		/// out by starting its XOR at index 1, and each parser steps over it before reading the
		/// length.
		/// </summary>
		public static char m_STX = (char)0x02;
		/// <summary>
		/// End-of-text byte. It closes each outgoing frame. In replies it ends the signature data,
		/// after which the parsers read ETX and the check byte as one-character fields.
		/// </summary>
		public static char m_ETX = (char)0x03;
		#endregion

		/// <summary>
		/// 서로 다른 값을 리턴하기 위한 Unique 값 구한다.
		/// </summary>
		/// <returns></returns>
		private static string GetUniqueSeq_12()
		{
			// A fresh Random is built on each call, and only one draw is taken from it.
			Random RandomCls = new Random();

			// HHmmssfff yields 9 digits (hour, minute, second, millisecond). Next(100, 999)
			// returns 100 through 998, which is always 3 digits, so the result is always 12
			// characters. At 14:05:09.123 with a draw of 457, it returns 140509123457, which the
			// builders place in their 12-wide serial field.
			return ( DateTime.Now.ToString( "HHmmssfff" ) + RandomCls.Next( 100, 999 ).ToString() ); // 12 Length
		}

		/// <summary>
		/// LRC 체크
		/// </summary>
		/// <returns></returns>
		private static ECOMMON_PAYMENT_RETURN CheckLRC( string rep )
		{
			// 길이 체크
			string strBleng = rep.Substring( 1, 4 );

			// Receives the frame length declared in characters 1 to 4 of the reply, right after
			// STX. That value decides how many leading bytes are checked. A reply shorter than 5
			// characters makes the Substring above throw, and neither this method nor the parsers
			// catch it.
			int iStPos = 0;

			// If ParseText2Int rejects the length text, the check stops with UNKNOWN_ERROR before
			// any bytes are read.
			if ( CPaymentMgr.ParseText2Int( strBleng, ref iStPos ) == false )
			{
				// The caller sees the same UNKNOWN_ERROR for a bad length field and for a bad
				// check byte; they are not told apart.
				return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
			} // 데이터 길이가 비정상인 경우 
			
			// 패킷 생성
			byte[] SendData = Encoding.Default.GetBytes( rep );
			// Only the first iStPos bytes take part; anything after the declared length is
			// ignored. A declared length of 0000 gives an empty array, the loop then runs zero
			// times, LRC stays 0 and the method returns SUCCESS.
			byte[] arrBuf = new byte[ iStPos ];

			// The reply is encoded with Encoding.Default here, not code page 949. If the encoded
			// reply has fewer bytes than the declared length, Array.Copy throws ArgumentException
			// instead of returning an error code.
			Array.Copy( SendData, 0, arrBuf, 0, iStPos );

			// LRC 생성
			byte LRC = 0;
			
			// Starting at index 1 keeps STX out of the XOR. The range runs up to iStPos - 1, so a
			// declared length of 0010 XORs bytes 1 through 9.
			for ( int iA = 1; iA < arrBuf.Length ; iA++ )
			{
				// XOR is its own inverse. If the range contains one byte equal to the XOR of all
				// the other bytes in it, the running value ends at 0.
				LRC = (byte)(LRC ^ arrBuf[iA]);
			}

			// 체크
			if ( LRC != 0 )
			{
				// A nonzero result means the bytes in range do not cancel out, and the reply is
				// rejected before any field is parsed.
				return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
			}
			
			// Success here only means the XOR came out even. It does not check field content.
			return ECOMMON_PAYMENT_RETURN.SUCCESS;
		}

		/// <summary>
		/// Returns 0 and uses none of its arguments. No port is opened and RecvBuf is returned
		/// unchanged.
		/// </summary>
		static public int ReqToCat( int Port, int Baud, byte[] SendBuf, byte[] RecvBuf )
		{
			return 0;
		}
		/// <summary>
		/// Returns 0 and does nothing else.
		/// </summary>
		static public int ReqStop()
		{
			return 0;
		}

		/// <summary>
		/// 리더기 접속 테스트 시행
		/// </summary>
		/// <param name="iComPort"></param>
		/// <param name="strbReq"></param>
		/// <param name="strOutMsg"></param>
		/// <returns></returns>
		static public int Request_TerminalInfo( int iComPort, StringBuilder strbReq, ref string strOutMsg )
		{
			// ret stays 0 if the try block throws before the native call assigns it. The switch
			// below sends 0 to its default case, UNKNOWN_ERROR.
			int ret = 0;
			// 전문 바이트 배열 구하기 
			try
			{
				// Builds the same frame as Request_ProcessInfo: STX, four-digit total length, the
				// caller's message, then ETX.
				StringBuilder strb = new StringBuilder();

				// STX
				strb = CPaymentMgr.insertLeftJustify( strb, m_STX.ToString(), 1 );

				// 전문의 길이
				string strBuf = strbReq.ToString();
				// The length adds 1 + 4 + 1 (STX, the four length digits, ETX) to the message
				// length. ConnectionTest's message is 97 characters if its 80-wide field is filled
				// to 80, which gives 0103. The count is taken from string characters before
				// encoding to code page 949.
				strb = CPaymentMgr.insertLeftZero( strb, ( strBuf.Length + 1 + 4 + 1 ).ToString( "D4" ), 4 ); // STX는 따로 계산

				// 데이터
				strb = CPaymentMgr.insertLeftJustify( strb, strBuf, strBuf.Length );

				// ETX
				strb = CPaymentMgr.insertLeftJustify( strb, m_ETX.ToString(), 1 );

				// 문자열 전문을 바이트배열화 하기
				byte[] bufSendBytes = Encoding.GetEncoding( 949 ).GetBytes( strb.ToString() );
				// The reply buffer is a fixed 4096 bytes. Blittable arrays are pinned and passed
				// by pointer, so the native code writes straight into this array.
				byte[] bufRecvBytes = new byte[ 4096 ];
				// A one-element array carries the reply byte count back from native code.
				// recvLens[0] is read as the number of valid bytes in bufRecvBytes.
				int[] recvLens = new int[ 1 ];

				// ret takes the native status. The switch below treats 1 as success and a set of
				// negative values as distinct errors.
				ret = Kovan_Send_Serial2( iComPort, bufSendBytes, bufSendBytes.Length, bufRecvBytes, recvLens );

				// 반환되는 문자열 구하기
                string strIsk = System.Text.Encoding.GetEncoding(949).GetString(bufRecvBytes, 0, recvLens[0]);
			}
			catch ( Exception ex )
			{
				// Any exception is shown through MsgBox.ShowException and then swallowed. This
				// includes GetString throwing when recvLens[0] falls outside 0 to 4096. Execution
				// continues to the mapping with whatever ret holds.
				MsgBox.ShowException(ex, false);
			}


			ECOMMON_PAYMENT_RETURN eRet;

			// Translates the native status into ECOMMON_PAYMENT_RETURN. 1 is success, -1 to -5 and
			// -10 to -14 each have their own KOVAN_ value, and every other number, including 0,
			// becomes UNKNOWN_ERROR.
			switch ( ret )
			{
				case 1: eRet = ECOMMON_PAYMENT_RETURN.SUCCESS; break;
				case -1: eRet = ECOMMON_PAYMENT_RETURN.KOVAN_ERROR_COMMUICATION; break;
				case -2: eRet = ECOMMON_PAYMENT_RETURN.KOVAN_CHECK_SERIAL_PORT_OPEN; break;
				case -3: eRet = ECOMMON_PAYMENT_RETURN.KOVAN_ERROR_INIT; break;
				case -4: eRet = ECOMMON_PAYMENT_RETURN.KOVAN_ERROR_RETRY; break;
				case -5: eRet = ECOMMON_PAYMENT_RETURN.KOVAN_ERROR_PUSH_END_BUTTON; break;
				case -10: eRet = ECOMMON_PAYMENT_RETURN.KOVAN_CHECK_VAN_CONFIG; break;
				case -11: eRet = ECOMMON_PAYMENT_RETURN.KOVAN_CHECK_APPROVAL_RETRY; break;
				case -12: eRet = ECOMMON_PAYMENT_RETURN.KOVAN_ERROR_RETRY_12; break;
				case -13: eRet = ECOMMON_PAYMENT_RETURN.KOVAN_ERROR_RETRY_13; break;
				case -14: eRet = ECOMMON_PAYMENT_RETURN.KOVAN_REMOVE_IC_CARD; break;
				// The default also covers values between the listed codes, such as -6 to -9 and
				// any positive number other than 1.
				default: eRet = ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR; break;
			}

			CPaymentMgr.GetErrorMsg( eRet );
			// Returns the raw native code, not the mapped enum. Callers such as ConnectionTest
			// therefore compare against 1 and get negative integers on failure.
			return ret;
		}

		/// <summary>
		/// 전문 요청을 보냅니다.
		/// </summary>
		/// <param name="iComPort"></param>
		/// <param name="strbReq"></param>
		/// <param name="strOutMsg"></param>
		/// <returns></returns>
		static public ECOMMON_PAYMENT_RETURN Request_ProcessInfo( int iComPort, StringBuilder strbReq, ref string strOutMsg )
		{
			// If the try block throws before the native call returns, ret stays 0, the method
			// returns UNKNOWN_ERROR, and strOutMsg keeps the value the caller passed in.
			int ret = 0;
			// 전문 바이트 배열 구하기 
			try
			{
				// The frame is STX, a four-digit total length, the business message from strbReq,
				// then ETX. Every Approval_ and Cancel_ builder hands its message here.
				StringBuilder strb = new StringBuilder();

				// STX
				strb = CPaymentMgr.insertLeftJustify( strb, m_STX.ToString(), 1 );

				// 전문의 길이
				string strBuf = strbReq.ToString();
				// The frame length is the message length plus 6. The credit approval message is 18
				// head characters, plus 4 block-length digits, plus a 56-character block: 78
				// characters, which gives 0084. That matches 1 + 4 + 78 + 1, provided every helper
				// writes exactly its stated width.
				strb = CPaymentMgr.insertLeftZero( strb, ( strBuf.Length + 1 + 4 + 1 ).ToString( "D4" ), 4 ); // STX는 따로 계산

				// 데이터
				strb = CPaymentMgr.insertLeftJustify( strb, strBuf, strBuf.Length );

				// ETX
				strb = CPaymentMgr.insertLeftJustify( strb, m_ETX.ToString(), 1 );

				// 문자열 전문을 바이트배열화 하기
				byte[] bufSendBytes = Encoding.GetEncoding( 949 ).GetBytes( strb.ToString() );
				// The 4096-byte reply buffer matches the 4096 that the parsers pass to
				// RMgr.Create.
				byte[] bufRecvBytes = new byte[ 4096 ];
				int[] recvLens = new int[ 1 ];

				// Blocks until the native library returns. The status lands in ret, and the reply
				// lands in bufRecvBytes with its length in recvLens[0].
				ret = Kovan_Send_Serial2( iComPort, bufSendBytes, bufSendBytes.Length, bufRecvBytes, recvLens );

				// 반환되는 문자열 구하기
				strOutMsg = System.Text.Encoding.GetEncoding( 949 ).GetString( bufRecvBytes, 0, recvLens[0] );
			}
			catch ( Exception ex )
			{
				// Exceptions are shown and swallowed. The return value then depends on how far ret
				// got: 0, or a code assigned before a later step threw.
				MsgBox.ShowException(ex, false);
			}


			ECOMMON_PAYMENT_RETURN eRet;

			// Same status table as Request_TerminalInfo. The enum is returned here instead of the
			// raw integer.
			switch ( ret )
			{
				case 1: eRet = ECOMMON_PAYMENT_RETURN.SUCCESS; break;
				case -1: eRet = ECOMMON_PAYMENT_RETURN.KOVAN_ERROR_COMMUICATION; break;
				case -2: eRet = ECOMMON_PAYMENT_RETURN.KOVAN_CHECK_SERIAL_PORT_OPEN; break;
				case -3: eRet = ECOMMON_PAYMENT_RETURN.KOVAN_ERROR_INIT; break;
				case -4: eRet = ECOMMON_PAYMENT_RETURN.KOVAN_ERROR_RETRY; break;
				case -5: eRet = ECOMMON_PAYMENT_RETURN.KOVAN_ERROR_PUSH_END_BUTTON; break;
				case -10: eRet = ECOMMON_PAYMENT_RETURN.KOVAN_CHECK_VAN_CONFIG; break;
				case -11: eRet = ECOMMON_PAYMENT_RETURN.KOVAN_CHECK_APPROVAL_RETRY; break;
				case -12: eRet = ECOMMON_PAYMENT_RETURN.KOVAN_ERROR_RETRY_12; break;
				case -13: eRet = ECOMMON_PAYMENT_RETURN.KOVAN_ERROR_RETRY_13; break;
				case -14: eRet = ECOMMON_PAYMENT_RETURN.KOVAN_REMOVE_IC_CARD; break;
				default: eRet = ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR; break;
			}

			// The caller gets SUCCESS only when the native status was exactly 1. The reply in
			// strOutMsg is not inspected; that is left to the Parse methods.
			return eRet;
		}

		/// <summary>
		/// 전문 파싱
		/// </summary>
		/// <param name="rep"></param>
		/// <returns></returns>
		public static ECOMMON_PAYMENT_RETURN ParseApprovalResultData( PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr, ref string strRefExplain, CApprovalResult Result )
		{
			// A null reply or manager returns UNKNOWN_ERROR straight away. Result may be null
			// here; it is passed on to Create as given.
			if (rep == null || RMgr == null)
			{
				return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
			}

			// The check byte is verified before Create, so a reply that fails the XOR never
			// reaches RMgr.
			if ( CheckLRC( rep ) != ECOMMON_PAYMENT_RETURN.SUCCESS )
			{
				return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
			}

			// Create receives the reply, the 4096 limit used for the receive buffer, and the
			// Result object to fill. A false return stops parsing with UNKNOWN_ERROR.
			if ( RMgr.Create( rep, 4096, Result ) == false )
			{
				return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
			}

			// Parse
			if ( eType == PAYMENT_TYPE.APPROVAL_CREDIT_CARD )
			{
				// PluseOffset(1) moves the cursor over one character. Here it skips STX, and
				// before each later field it skips the separator that ended the previous field.
				RMgr.PluseOffset( 1 );
				// The fixed four-character length field. RETURN_CODE is read right after it with
				// no skip, because no separator comes between them.
				RMgr.ParseResult( "전문길이", 4, EPARSE_RESULT_TYPE.DEFAULT, 0 );
				// VARIABLE_SIZE fields run from the cursor up to the given delimiter byte. The
				// first nine fields, through PURCHASE_COMPANY_NAME, end at FS.
				RMgr.ParseResult( CPaymentStatic.RETURN_CODE, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				// AMOUNT and TAX are read here and combined after parsing, so their titles must
				// not change.
				RMgr.ParseResult( CPaymentStatic.AMOUNT, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.TAX, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.APPROVAL_NO, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.MEMBER_STORE_NO, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.COMPANY_CODE, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.COMPANY_NAME, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.PURCHASE_COMPANY_CODE, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.PURCHASE_COMPANY_NAME, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				// From the PSU length field onward every field ends at RS, until the signature
				// data.
				RMgr.ParseResult( "PSU전문길이", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "Spec Format", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "WCC", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "일련번호", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "가맹점 CATID", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				// PRINT_CARD_NO and MONTH follow the CATID. The cash branch puts its receipt type
				// field where MONTH sits here.
				RMgr.ParseResult( CPaymentStatic.PRINT_CARD_NO, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.MONTH, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.RETURN_MESSAGE, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.RETURN_MESSAGE2, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				// DEAL_DATE is the only field rewritten during parsing, and the only one whose
				// absence stops the walk early.
				RMgr.ParseResult( CPaymentStatic.DEAL_DATE, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				string strBuf = "";
				if ( RMgr.FindResult( CPaymentStatic.DEAL_DATE, ref strBuf ) )
				{
					// Keeps the first 12 characters and puts "20" in front, giving 14 characters;
					// "123456789012" becomes "20123456789012". ToCharArray(0, 12) throws
					// ArgumentOutOfRangeException on a shorter value, and nothing here catches it.
					RMgr.SetResult( CPaymentStatic.DEAL_DATE, "20" + new string( strBuf.ToCharArray( 0, 12 ) ) );
				}
				else
				{
					// Returning here leaves the fields read so far in RMgr and skips the
					// return-code scan, so strRefExplain is not touched.
					return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;
				}

				RMgr.PluseOffset( 1 );
				// After DEAL_DATE the walk goes on through voucher, point, discount and partner
				// fields. Their titles are local strings rather than CPaymentStatic names.
				RMgr.ParseResult( "전표검증번호", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "자동이체구분코드", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.OUTPUT_STATEMENT, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "포인트카드 발급점", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "포인트카드 발급점코드", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "고객명", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "가용포인트", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "발생포인트", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "발생포인트", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "출력메세지1", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "출력메세지1", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "출력메세지3", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "포인트 승인번호", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "핸드폰번호", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.SERVICE, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "할인정보1", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "할인금액1", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "할인정보2", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "할인금액2", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "할인정보3", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "할인금액3", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사수", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명1", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명2", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명3", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명4", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명5", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명6", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명7", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명8", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명9", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명10", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "서명데이터 길이", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				// Signature data is the last variable field and ends at ETX. The cursor is left on
				// ETX, so no skip comes before the next read.
				RMgr.ParseResult( "서명데이터", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_ETX );
				// ETX is read as a one-character fixed field, which moves the cursor onto the
				// check byte.
				RMgr.ParseResult( "ETX", 1, EPARSE_RESULT_TYPE.DEFAULT, 0 );
				// The check byte has already been verified by CheckLRC; here it is only recorded.
				RMgr.ParseResult( "LRC", 1, EPARSE_RESULT_TYPE.DEFAULT, 0 );
			}
			else if ( eType == PAYMENT_TYPE.APPROVAL_RECEIPT_CASH )
			{
				// The cash receipt layout matches the credit card one, except that a receipt type
				// field replaces MONTH.
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "전문길이", 4, EPARSE_RESULT_TYPE.DEFAULT, 0 );
				RMgr.ParseResult( CPaymentStatic.RETURN_CODE, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.AMOUNT, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.TAX, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.APPROVAL_NO, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.MEMBER_STORE_NO, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.COMPANY_CODE, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.COMPANY_NAME, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.PURCHASE_COMPANY_CODE, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.PURCHASE_COMPANY_NAME, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "PSU전문길이", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "Spec Format", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "WCC", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "일련번호", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "가맹점 CATID", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.PRINT_CARD_NO, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				// Cash receipt type field, read in the position where the card branches read
				// MONTH. Field order after it is the same as in the credit branch.
				RMgr.ParseResult( "현금영수증 타입", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.RETURN_MESSAGE, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.RETURN_MESSAGE2, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.DEAL_DATE, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				string strBuf = "";
				if ( RMgr.FindResult( CPaymentStatic.DEAL_DATE, ref strBuf ) )
				{
					// Same "20" plus first-12-characters rewrite as in the credit branch, with the
					// same 12-character minimum.
					RMgr.SetResult( CPaymentStatic.DEAL_DATE, "20" + new string( strBuf.ToCharArray( 0, 12 ) ) );
				}
				else
				{
					return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;
				}

				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "전표검증번호", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "자동이체구분코드", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.OUTPUT_STATEMENT, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "포인트카드 발급점", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "포인트카드 발급점코드", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "고객명", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "가용포인트", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "발생포인트", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "발생포인트", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "출력메세지1", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "출력메세지1", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "출력메세지3", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "포인트 승인번호", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "핸드폰번호", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.SERVICE, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "할인정보1", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "할인금액1", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "할인정보2", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "할인금액2", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "할인정보3", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "할인금액3", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사수", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명1", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명2", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명3", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명4", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명5", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명6", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명7", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명8", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명9", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명10", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "서명데이터 길이", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "서명데이터", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_ETX );
				RMgr.ParseResult( "ETX", 1, EPARSE_RESULT_TYPE.DEFAULT, 0 );
				RMgr.ParseResult( "LRC", 1, EPARSE_RESULT_TYPE.DEFAULT, 0 );
			}
			else if ( eType == PAYMENT_TYPE.APPROVAL_IC_CARD )
			{
				// The IC card layout is identical to the credit card layout, field for field,
				// MONTH included.
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "전문길이", 4, EPARSE_RESULT_TYPE.DEFAULT, 0 );
				RMgr.ParseResult( CPaymentStatic.RETURN_CODE, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.AMOUNT, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.TAX, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.APPROVAL_NO, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.MEMBER_STORE_NO, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.COMPANY_CODE, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.COMPANY_NAME, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.PURCHASE_COMPANY_CODE, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.PURCHASE_COMPANY_NAME, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "PSU전문길이", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "Spec Format", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "WCC", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "일련번호", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "가맹점 CATID", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.PRINT_CARD_NO, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.MONTH, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.RETURN_MESSAGE, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.RETURN_MESSAGE2, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.DEAL_DATE, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				string strBuf = "";
				if ( RMgr.FindResult( CPaymentStatic.DEAL_DATE, ref strBuf ) )
				{
					// Same DEAL_DATE rewrite and the same early return when the field is absent.
					RMgr.SetResult( CPaymentStatic.DEAL_DATE, "20" + new string( strBuf.ToCharArray( 0, 12 ) ) );
				}
				else
				{
					return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;
				}

				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "전표검증번호", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "자동이체구분코드", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.OUTPUT_STATEMENT, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "포인트카드 발급점", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "포인트카드 발급점코드", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "고객명", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "가용포인트", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "발생포인트", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "발생포인트", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "출력메세지1", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "출력메세지1", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "출력메세지3", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "포인트 승인번호", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "핸드폰번호", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.SERVICE, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "할인정보1", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "할인금액1", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "할인정보2", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "할인금액2", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "할인정보3", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "할인금액3", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사수", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명1", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명2", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명3", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명4", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명5", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명6", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명7", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명8", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명9", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명10", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "서명데이터 길이", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "서명데이터", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_ETX );
				RMgr.ParseResult( "ETX", 1, EPARSE_RESULT_TYPE.DEFAULT, 0 );
				RMgr.ParseResult( "LRC", 1, EPARSE_RESULT_TYPE.DEFAULT, 0 );
			}
			else
				return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;

			// 반환값 적용 및 에러핸들링
			string strErrorCode = "";
			// All three cases run the same scan. Any other eType already returned PARSE_DATA_ERROR
			// above, so this switch always matches one case.
			switch ( eType )
			{
				case PAYMENT_TYPE.APPROVAL_CREDIT_CARD :
					{
						// 메시지 처리
						for (int A = 0; A < RMgr.m_Result.m_strTitleList.Count; A++)
						{
							// m_strTitleList and m_strExplainList are indexed together, so entry A
							// of each belongs to the same field. If a title appears twice, its
							// last value wins for the code, while messages keep accumulating.
							if ( RMgr.m_Result.m_strTitleList[A] == CPaymentStatic.RETURN_CODE )
							{
								// The value of the RETURN_CODE field decides success further down.
								// It stays empty if that title was never parsed.
								strErrorCode = RMgr.m_Result.m_strExplainList[A];
							}
							else if ( RMgr.m_Result.m_strTitleList[A] == CPaymentStatic.RETURN_MESSAGE )
							{
								// Messages are appended, never assigned. Whatever the caller put
								// in strRefExplain stays in front of RETURN_MESSAGE and
								// RETURN_MESSAGE2, with no separator between them.
								strRefExplain += RMgr.m_Result.m_strExplainList[A];
							}
							else if ( RMgr.m_Result.m_strTitleList[A] == CPaymentStatic.RETURN_MESSAGE2 )
							{
								strRefExplain += RMgr.m_Result.m_strExplainList[A];
							}
						}
					} break;
				// Same scan as the credit card case.
				case PAYMENT_TYPE.APPROVAL_RECEIPT_CASH :
					{
						// 메시지 처리
						for ( int A = 0; A < RMgr.m_Result.m_strTitleList.Count; A++ )
						{
							if ( RMgr.m_Result.m_strTitleList[A] == CPaymentStatic.RETURN_CODE )
							{
								strErrorCode = RMgr.m_Result.m_strExplainList[A];
							}
							else if ( RMgr.m_Result.m_strTitleList[A] == CPaymentStatic.RETURN_MESSAGE )
							{
								strRefExplain += RMgr.m_Result.m_strExplainList[A];
							}
							else if ( RMgr.m_Result.m_strTitleList[A] == CPaymentStatic.RETURN_MESSAGE2 )
							{
								strRefExplain += RMgr.m_Result.m_strExplainList[A];
							}
						}
					} break;
				// Same scan as the credit card case.
				case PAYMENT_TYPE.APPROVAL_IC_CARD :
					{
						// 메시지 처리
						for ( int A = 0; A < RMgr.m_Result.m_strTitleList.Count; A++ )
						{
							if ( RMgr.m_Result.m_strTitleList[A] == CPaymentStatic.RETURN_CODE )
							{
								strErrorCode = RMgr.m_Result.m_strExplainList[A];
							}
							else if ( RMgr.m_Result.m_strTitleList[A] == CPaymentStatic.RETURN_MESSAGE )
							{
								strRefExplain += RMgr.m_Result.m_strExplainList[A];
							}
							else if ( RMgr.m_Result.m_strTitleList[A] == CPaymentStatic.RETURN_MESSAGE2 )
							{
								strRefExplain += RMgr.m_Result.m_strExplainList[A];
							}
						}
					} break;
			}

			// 값 추가 계산
			string strAmount = "";
			string strTax = "";
			// Both AMOUNT and TAX must be present. If either lookup fails, the result is
			// UNKNOWN_ERROR, even for a reply whose return code is a refusal.
			if ( RMgr.FindResult( CPaymentStatic.AMOUNT, ref strAmount ) == false || RMgr.FindResult( CPaymentStatic.TAX, ref strTax ) == false )
			{
				return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
			}

			// Both values start at 0 and are filled by ParseText2Int; text it rejects ends the
			// method with UNKNOWN_ERROR.
			int iAmount = 0;
			int iTax = 0;

			// 부가세
			if ( CPaymentMgr.ParseText2Int( strAmount, ref iAmount ) == false || CPaymentMgr.ParseText2Int( strTax, ref iTax ) == false )
			{
				return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
			}
			// Adds the tax back into the amount. A reply carrying 9091 and 909 stores 10000, the
			// reverse of the subtraction the request builders do before sending.
			iAmount += iTax;

			// Overwrites AMOUNT in RMgr with the total, so later readers of this result see amount
			// plus tax. ParseCancelResultData skips this step.
			RMgr.SetResult( CPaymentStatic.AMOUNT, iAmount.ToString() );

			// Only the codes "O" and "R" count as success. Every other value, including an empty
			// string when no RETURN_CODE was found, counts as a refusal.
			if ( strErrorCode == "O" || strErrorCode == "R" )
			{
				return ECOMMON_PAYMENT_RETURN.SUCCESS;
			}
			else
			{
				// Reached for any other return code. The fields parsed so far, and the adjusted
				// AMOUNT, stay in RMgr.
				return ECOMMON_PAYMENT_RETURN.NICE_REFUSE_APPROVAL;
			}
		}

		/// <summary>
		/// 전문 파싱
		/// </summary>
		/// <param name="rep"></param>
		/// <returns></returns>
		public static ECOMMON_PAYMENT_RETURN ParseCancelResultData( PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr, ref string strRefExplain, CApprovalResult Result )
		{
			// Same entry checks as the approval parser: null input, then the check byte, then
			// Create.
			if (rep == null || RMgr == null)
			{
				return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
			}

			// The XOR check runs before RMgr is touched, so a corrupt reply leaves the manager as
			// it was.
			if ( CheckLRC( rep ) != ECOMMON_PAYMENT_RETURN.SUCCESS )
			{
				return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
			}

			// Create gets the same 4096 limit as the approval path.
			if ( RMgr.Create( rep, 4096, Result ) == false )
			{
				return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
			}

			// Parse
			if ( eType == PAYMENT_TYPE.APPROVAL_CREDIT_CARD )
			{
				// The field layout for each eType is the same as in ParseApprovalResultData. The
				// eType values are the APPROVAL_ ones for cancels too.
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "전문길이", 4, EPARSE_RESULT_TYPE.DEFAULT, 0 );
				RMgr.ParseResult( CPaymentStatic.RETURN_CODE, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.AMOUNT, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.TAX, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.APPROVAL_NO, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.MEMBER_STORE_NO, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.COMPANY_CODE, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.COMPANY_NAME, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.PURCHASE_COMPANY_CODE, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.PURCHASE_COMPANY_NAME, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				// From here on, fields end at RS until the signature data, just as in the approval
				// reply.
				RMgr.ParseResult( "PSU전문길이", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "Spec Format", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "WCC", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "일련번호", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "가맹점 CATID", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.PRINT_CARD_NO, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.MONTH, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.RETURN_MESSAGE, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.RETURN_MESSAGE2, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.DEAL_DATE, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				string strBuf = "";
				if ( RMgr.FindResult( CPaymentStatic.DEAL_DATE, ref strBuf ) )
				{
					// Same DEAL_DATE rewrite: "20" followed by the first 12 characters. It throws
					// on values shorter than 12.
					RMgr.SetResult( CPaymentStatic.DEAL_DATE, "20" + new string( strBuf.ToCharArray( 0, 12 ) ) );
				}
				else
				{
					// An absent DEAL_DATE stops the cancel parse here with PARSE_DATA_ERROR.
					return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;
				}

				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "전표검증번호", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "자동이체구분코드", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.OUTPUT_STATEMENT, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "포인트카드 발급점", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "포인트카드 발급점코드", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "고객명", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "가용포인트", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "발생포인트", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "발생포인트", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "출력메세지1", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "출력메세지1", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "출력메세지3", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "포인트 승인번호", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "핸드폰번호", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.SERVICE, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "할인정보1", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "할인금액1", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "할인정보2", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "할인금액2", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "할인정보3", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "할인금액3", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사수", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명1", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명2", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명3", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명4", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명5", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명6", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명7", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명8", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명9", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명10", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "서명데이터 길이", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				// The signature data ends at ETX; ETX and the check byte follow as one-character
				// fields.
				RMgr.ParseResult( "서명데이터", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_ETX );
				RMgr.ParseResult( "ETX", 1, EPARSE_RESULT_TYPE.DEFAULT, 0 );
				RMgr.ParseResult( "LRC", 1, EPARSE_RESULT_TYPE.DEFAULT, 0 );
			}
			else if ( eType == PAYMENT_TYPE.APPROVAL_RECEIPT_CASH )
			{
				// Cash receipt cancel layout. The receipt type field takes the place of MONTH.
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "전문길이", 4, EPARSE_RESULT_TYPE.DEFAULT, 0 );
				RMgr.ParseResult( CPaymentStatic.RETURN_CODE, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.AMOUNT, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.TAX, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.APPROVAL_NO, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.MEMBER_STORE_NO, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.COMPANY_CODE, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.COMPANY_NAME, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.PURCHASE_COMPANY_CODE, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.PURCHASE_COMPANY_NAME, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "PSU전문길이", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "Spec Format", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "WCC", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "일련번호", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "가맹점 CATID", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.PRINT_CARD_NO, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				// Cash receipt type field, in the same position as in the approval cash branch.
				RMgr.ParseResult( "현금영수증 타입", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.RETURN_MESSAGE, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.RETURN_MESSAGE2, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.DEAL_DATE, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				string strBuf = "";
				if ( RMgr.FindResult( CPaymentStatic.DEAL_DATE, ref strBuf ) )
				{
					RMgr.SetResult( CPaymentStatic.DEAL_DATE, "20" + new string( strBuf.ToCharArray( 0, 12 ) ) );
				}
				else
				{
					return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;
				}

				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "전표검증번호", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "자동이체구분코드", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.OUTPUT_STATEMENT, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "포인트카드 발급점", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "포인트카드 발급점코드", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "고객명", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "가용포인트", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "발생포인트", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "발생포인트", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "출력메세지1", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "출력메세지1", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "출력메세지3", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "포인트 승인번호", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "핸드폰번호", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.SERVICE, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "할인정보1", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "할인금액1", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "할인정보2", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "할인금액2", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "할인정보3", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "할인금액3", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사수", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명1", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명2", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명3", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명4", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명5", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명6", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명7", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명8", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명9", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명10", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "서명데이터 길이", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "서명데이터", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_ETX );
				RMgr.ParseResult( "ETX", 1, EPARSE_RESULT_TYPE.DEFAULT, 0 );
				RMgr.ParseResult( "LRC", 1, EPARSE_RESULT_TYPE.DEFAULT, 0 );
			}
			else if ( eType == PAYMENT_TYPE.APPROVAL_IC_CARD )
			{
				// The IC card cancel layout is identical to the credit card cancel layout.
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "전문길이", 4, EPARSE_RESULT_TYPE.DEFAULT, 0 );
				RMgr.ParseResult( CPaymentStatic.RETURN_CODE, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.AMOUNT, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.TAX, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.APPROVAL_NO, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.MEMBER_STORE_NO, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.COMPANY_CODE, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.COMPANY_NAME, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.PURCHASE_COMPANY_CODE, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.PURCHASE_COMPANY_NAME, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_FS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "PSU전문길이", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "Spec Format", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "WCC", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "일련번호", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "가맹점 CATID", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.PRINT_CARD_NO, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.MONTH, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.RETURN_MESSAGE, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.RETURN_MESSAGE2, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.DEAL_DATE, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				string strBuf = "";
				if ( RMgr.FindResult( CPaymentStatic.DEAL_DATE, ref strBuf ) )
				{
					RMgr.SetResult( CPaymentStatic.DEAL_DATE, "20" + new string( strBuf.ToCharArray( 0, 12 ) ) );
				}
				else
				{
					return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;
				}

				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "전표검증번호", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "자동이체구분코드", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.OUTPUT_STATEMENT, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "포인트카드 발급점", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "포인트카드 발급점코드", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "고객명", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "가용포인트", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "발생포인트", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "발생포인트", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "출력메세지1", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "출력메세지1", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "출력메세지3", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "포인트 승인번호", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "핸드폰번호", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( CPaymentStatic.SERVICE, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "할인정보1", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "할인금액1", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "할인정보2", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "할인금액2", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "할인정보3", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "할인금액3", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사수", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명1", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명2", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명3", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명4", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명5", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명6", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명7", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명8", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명9", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "제휴사명10", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "서명데이터 길이", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_RS );
				RMgr.PluseOffset( 1 );
				RMgr.ParseResult( "서명데이터", 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, (byte)m_ETX );
				RMgr.ParseResult( "ETX", 1, EPARSE_RESULT_TYPE.DEFAULT, 0 );
				RMgr.ParseResult( "LRC", 1, EPARSE_RESULT_TYPE.DEFAULT, 0 );
			}
			else
				return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;

			// 반환값 적용 및 에러핸들링
			string strErrorCode = "";
			// Same scan as the approval parser. The RETURN_CODE value and the appended messages
			// are gathered in list order.
			switch ( eType )
			{
				case PAYMENT_TYPE.APPROVAL_CREDIT_CARD :
					{
						// 메시지 처리
						for (int A = 0; A < RMgr.m_Result.m_strTitleList.Count; A++)
						{
							// The code comes from the last RETURN_CODE entry; messages append to
							// whatever strRefExplain already held.
							if ( RMgr.m_Result.m_strTitleList[A] == CPaymentStatic.RETURN_CODE )
							{
								strErrorCode = RMgr.m_Result.m_strExplainList[A];
							}
							else if ( RMgr.m_Result.m_strTitleList[A] == CPaymentStatic.RETURN_MESSAGE )
							{
								strRefExplain += RMgr.m_Result.m_strExplainList[A];
							}
							else if ( RMgr.m_Result.m_strTitleList[A] == CPaymentStatic.RETURN_MESSAGE2 )
							{
								strRefExplain += RMgr.m_Result.m_strExplainList[A];
							}
						}
					} break;
				case PAYMENT_TYPE.APPROVAL_RECEIPT_CASH :
					{
						// 메시지 처리
						for ( int A = 0; A < RMgr.m_Result.m_strTitleList.Count; A++ )
						{
							if ( RMgr.m_Result.m_strTitleList[A] == CPaymentStatic.RETURN_CODE )
							{
								strErrorCode = RMgr.m_Result.m_strExplainList[A];
							}
							else if ( RMgr.m_Result.m_strTitleList[A] == CPaymentStatic.RETURN_MESSAGE )
							{
								strRefExplain += RMgr.m_Result.m_strExplainList[A];
							}
							else if ( RMgr.m_Result.m_strTitleList[A] == CPaymentStatic.RETURN_MESSAGE2 )
							{
								strRefExplain += RMgr.m_Result.m_strExplainList[A];
							}
						}
					} break;
				case PAYMENT_TYPE.APPROVAL_IC_CARD :
					{
						// 메시지 처리
						for ( int A = 0; A < RMgr.m_Result.m_strTitleList.Count; A++ )
						{
							if ( RMgr.m_Result.m_strTitleList[A] == CPaymentStatic.RETURN_CODE )
							{
								strErrorCode = RMgr.m_Result.m_strExplainList[A];
							}
							else if ( RMgr.m_Result.m_strTitleList[A] == CPaymentStatic.RETURN_MESSAGE )
							{
								strRefExplain += RMgr.m_Result.m_strExplainList[A];
							}
							else if ( RMgr.m_Result.m_strTitleList[A] == CPaymentStatic.RETURN_MESSAGE2 )
							{
								strRefExplain += RMgr.m_Result.m_strExplainList[A];
							}
						}
					} break;
			}

			// Unlike the approval parser, AMOUNT and TAX are not combined. AMOUNT stays exactly as
			// the terminal sent it, and the decision rests only on the return code being "O" or
			// "R".
			if ( strErrorCode == "O" || strErrorCode == "R" )
			{
				return ECOMMON_PAYMENT_RETURN.SUCCESS;
			}
			else
			{
				// Any other return code, or none, is reported as NICE_REFUSE_APPROVAL.
				return ECOMMON_PAYMENT_RETURN.NICE_REFUSE_APPROVAL;
			}
		}

		/// <summary>
		/// 카드 승인 ( 신용카드 )
		/// </summary>
		/// <param name="iComPort"></param>
		/// <param name="strAmount"></param>
		/// <param name="strMonth"></param>
		/// <param name="strService"></param>
		/// <param name="strTax"></param>
		/// <param name="bOutput_Display"></param>
		/// <param name="bMulti_Dealer"></param>
		/// <param name="strTerminal_No"></param>
		/// <param name="bOutput_Statement"></param>
		/// <returns></returns>
		static public ECOMMON_PAYMENT_RETURN Approval_CreditCard( int iComPort, string strAmount, string strMonth, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg )
		{
			// 요청 Struct에 요청 데이터 저장
			StringBuilder strb = new StringBuilder();

			// 업무구분코드
			strb = CPaymentMgr.insertLeftJustify( strb, "X0", 2 );

			// 필드값 박스구분
			strb = CPaymentMgr.insertLeftJustify( strb, m_FS.ToString(), 1 );

			// 할부개월
			strb = CPaymentMgr.insertLeftZero( strb, strMonth, 2 );

			// 필드값 박스구분
			strb = CPaymentMgr.insertLeftJustify( strb, m_FS.ToString(), 1 );

			// The head so far is the code X0, FS, the installment months left-zero-filled to 2,
			// and FS. The amount is parsed next, and the method returns before sending anything if
			// parsing fails.
			int iAmount = 0;
			// Text that ParseText2Int rejects returns INPUT_METHOD_PARAMETER, and nothing is sent
			// to the terminal.
			if ( CPaymentMgr.ParseText2Int( strAmount, ref iAmount ) == false )
			{
				return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
			}

			// The tax is parsed so it can be subtracted. The block further down still writes the
			// original strTax text, not this integer.
			int iTax = 0;
			if ( CPaymentMgr.ParseText2Int( strTax, ref iTax ) == false )
			{
				return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
			}

			// 공급가 초기화
			iAmount -= iTax;
			// The supply amount must stay positive. A total of 1000 with tax 1000 gives 0 and is
			// rejected, while tax "0" leaves the full amount. This subtraction is undone by
			// ParseApprovalResultData.
			if ( iAmount <= 0 )
			{
				return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
			}

			// 거래금액
			strb = CPaymentMgr.insertLeftZero( strb, iAmount.ToString(), 9 );

			// 필드값 박스구분
			strb = CPaymentMgr.insertLeftJustify( strb, m_FS.ToString(), 1 );

			// 원거래 원승인번호
			strb = CPaymentMgr.insertLeftJustify( strb, m_FS.ToString(), 1 );

			// 필드값 박스구분
			strb = CPaymentMgr.insertLeftJustify( strb, m_FS.ToString(), 1 );

			// The block is built separately so its length can be written in front of it. It is, in
			// order: RS, 12-character serial, RS, RS, NYX, RS, tax (9), RS, zeros (9), RS, zeros
			// (9), RS, RS, RS, N, RS, N, RS, RS.
			StringBuilder strbSub = new StringBuilder();

			// 가맹점 CATID
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 단말 일련번호
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, GetUniqueSeq_12(), 12 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 단말기 ID -> 옵션
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, "NYX", 3 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 부가세
			strbSub = CPaymentMgr.insertLeftZero( strbSub, strTax, 9 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 봉사료
			strbSub = CPaymentMgr.insertLeftZero( strbSub, "0", 9 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 할인 금액
			strbSub = CPaymentMgr.insertLeftZero( strbSub, "0", 9 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 앞단에서 요청
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 영수증 출력선택(Y/N/R/V)
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, "N", 1 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 명세서 요청
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, "N", 1 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// If every helper writes exactly its stated width, the block is 56 characters; the
			// 12-character serial keeps that count fixed. Its length then reads 0056.
			string strBuf = strbSub.ToString();
			// The four-digit block length comes right after the head, with no separator in
			// between. D4 gives 0056 for the usual 56-character block.
			strb = CPaymentMgr.insertLeftZero( strb, strBuf.Length.ToString( "D4" ), 4 );
			// The whole block is appended after its length. strb is now 18 + 4 + 56 = 78
			// characters, before Request_ProcessInfo adds the frame.
			strb = CPaymentMgr.insertLeftJustify( strb, strBuf, strBuf.Length );

			// 전문식별자 [RS]
			CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 전문길이 하드코딩으로 넘기다보니 Spec 변경시 작업해줘야함
			strInMsg = strb.ToString();

			// strInMsg gets the unframed message (no STX, length or ETX), while the framed version
			// is sent. The reply text comes back in strOutMsg.
			return Request_ProcessInfo( iComPort, strb, ref strOutMsg );
		}

		/// <summary>
		/// 카드 승인 취소 ( 신용카드 )
		/// </summary>
		/// <returns></returns>
		static public ECOMMON_PAYMENT_RETURN Cancel_CreditCard( int iComPort, PaymentDetail PD, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strInMsg, ref string strOutMsg )
		{
			// 요청 Struct에 요청 데이터 저장
			StringBuilder strb = new StringBuilder();

			// 업무구분코드
			strb = CPaymentMgr.insertLeftJustify( strb, "X1", 2 );

			// 필드값 박스구분
			strb = CPaymentMgr.insertLeftJustify( strb, m_FS.ToString(), 1 );

			// 할부개월
			strb = CPaymentMgr.insertLeftZero( strb, PD.APPROVAL_MONTH.ToString(), 2 );

			// 필드값 박스구분
			strb = CPaymentMgr.insertLeftJustify( strb, m_FS.ToString(), 1 );

			// For a cancel, the amounts come from the stored PaymentDetail. The months come from
			// PD.APPROVAL_MONTH, left-zero-filled to 2.
			int iAmount = 0;
			// An APPROVAL_AMOUNT that ParseText2Int rejects returns INPUT_METHOD_PARAMETER, and
			// nothing is sent.
			if ( CPaymentMgr.ParseText2Int( PD.APPROVAL_AMOUNT, ref iAmount ) == false )
			{
				return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
			}

			// APPROVAL_TAX is parsed for the subtraction. Its original text also fills the block's
			// tax field.
			int iTax = 0;
			if ( CPaymentMgr.ParseText2Int( PD.APPROVAL_TAX, ref iTax ) == false )
			{
				return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
			}

			// 공급가 초기화
			iAmount -= iTax;
			// Same positive supply-amount rule as in the approval: stored amount minus stored tax
			// must be above 0.
			if ( iAmount <= 0 )
			{
				return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
			}

			// 거래금액 
			strb = CPaymentMgr.insertLeftZero( strb, iAmount.ToString(), 9 );

			// 필드값 박스구분
			strb = CPaymentMgr.insertLeftJustify( strb, m_FS.ToString(), 1 );

			// 거래일자 YYYYMMDD -> YYMMDD
			strb = CPaymentMgr.insertLeftJustify( strb, PD.DEAL_DATE.Substring( 2, 6 ), 6 );

			// 필드값 박스구분
			strb = CPaymentMgr.insertLeftJustify( strb, m_FS.ToString(), 1 );

			// 원거래 원승인번호
			strb = CPaymentMgr.insertLeftJustify( strb, PD.APPROVAL_NO, 12 );

			// 필드값 박스구분
			strb = CPaymentMgr.insertLeftJustify( strb, m_FS.ToString(), 1 );

			// The block is identical to the credit approval block except for its tax source, so it
			// is also 56 characters. The head here is 36 characters, because it adds the
			// six-character date and 12-character approval number.
			StringBuilder strbSub = new StringBuilder();

			// 가맹점 CATID
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 단말 일련번호
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, GetUniqueSeq_12(), 12 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 단말기 ID -> 옵션
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, "NYX", 3 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 부가세
			strbSub = CPaymentMgr.insertLeftZero( strbSub, PD.APPROVAL_TAX, 9 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 봉사료
			strbSub = CPaymentMgr.insertLeftZero( strbSub, "0", 9 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 할인 금액
			strbSub = CPaymentMgr.insertLeftZero( strbSub, "0", 9 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 앞단에서 요청
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 영수증 출력선택(Y/N/R/V)
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, "N", 1 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 명세서 요청
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, "N", 1 );

			
			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// Substring(2, 6) on DEAL_DATE throws ArgumentOutOfRangeException, uncaught, when
			// DEAL_DATE is shorter than 8 characters. For the 14-character form the parsers store,
			// it recovers the first six characters the terminal sent.
			string strBuf = strbSub.ToString();
			// The block length is written right after the head's final FS, giving 36 + 4 + 56 = 96
			// message characters.
			strb = CPaymentMgr.insertLeftZero( strb, strBuf.Length.ToString( "D4" ), 4 );
			strb = CPaymentMgr.insertLeftJustify( strb, strBuf, strBuf.Length );

			// 전문식별자 [RS]
			CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );

			// 전문길이 하드코딩으로 넘기다보니 Spec 변경시 작업해줘야함
			strInMsg = strb.ToString();

			// As in the approval, the caller gets the unframed message in strInMsg and the reply
			// text in strOutMsg.
			return Request_ProcessInfo( iComPort, strb, ref strOutMsg );
		}

		/// <summary>
		/// 카드 승인 ( 현금영수증 )
		/// </summary>
		/// <param name="iComPort"></param>
		/// <param name="strDeal_Separation"></param>
		/// <param name="strAmount"></param>
		/// <param name="strService"></param>
		/// <param name="strTax"></param>
		/// <param name="bOutput_Display"></param>
		/// <param name="bMulti_Dealer"></param>
		/// <param name="strTerminal_No"></param>
		/// <param name="bOutput_Statement"></param>
		/// <returns></returns>
		static public ECOMMON_PAYMENT_RETURN Approval_Cash( int iComPort, string strDeal_Separation, string strAmount, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg )
		{
			// 요청 Struct에 요청 데이터 저장
			StringBuilder strb = new StringBuilder();

			// 업무구분코드
			strb = CPaymentMgr.insertLeftJustify( strb, "41", 2 );

			// 필드값 박스구분
			strb = CPaymentMgr.insertLeftJustify( strb, m_FS.ToString(), 1 );

			// The deal separation arrives as text and must parse to an integer before being cast
			// to the enum.
			int iType = 0;
			// Rejected text returns INPUT_METHOD_PARAMETER before the amount is checked.
			if ( CPaymentMgr.ParseText2Int( strDeal_Separation, ref iType ) == false )
			{
				return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
			}

			// Casting never fails for an int. Values that match neither case fall to the default
			// below.
			PAYMENT_CASH_DEAL_SEPARATION eType = (PAYMENT_CASH_DEAL_SEPARATION)iType;
			// Only two usage codes are possible in an approval: DEDUCTION writes 00 and EVIDENCE
			// writes 01. Cancel_Cash uses 10 and 11 for the same values.
			switch ( eType )
			{
				case PAYMENT_CASH_DEAL_SEPARATION.DEDUCTION : strb = CPaymentMgr.insertLeftJustify( strb, "00", 2 ); break;
				case PAYMENT_CASH_DEAL_SEPARATION.EVIDENCE : strb = CPaymentMgr.insertLeftJustify( strb, "01", 2 ); break;
				// Any other integer returns INPUT_METHOD_PARAMETER, and nothing is sent.
				default : return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
			}

			// 거래용도
			// 00 : 소득공제용
			// 01 : 사업자지출증빙용

			// 필드값 박스구분
			strb = CPaymentMgr.insertLeftJustify( strb, m_FS.ToString(), 1 );

			// The cash head has no months field. Its usage code sits where the card requests put
			// the months, so the head is still 18 characters.
			int iAmount = 0;
			if ( CPaymentMgr.ParseText2Int( strAmount, ref iAmount ) == false )
			{
				return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
			}

			int iTax = 0;
			if ( CPaymentMgr.ParseText2Int( strTax, ref iTax ) == false )
			{
				return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
			}

			// 공급가 초기화
			iAmount -= iTax;
			// Same rule: total minus tax must be above 0 for the request to go out.
			if ( iAmount <= 0 )
			{
				return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
			}

			// 거래금액
			strb = CPaymentMgr.insertLeftZero( strb, iAmount.ToString(), 9 );

			// 필드값 박스구분
			strb = CPaymentMgr.insertLeftJustify( strb, m_FS.ToString(), 1 );

			// 고객식별번호
			strb = CPaymentMgr.insertLeftJustify( strb, m_FS.ToString(), 1 );

			// 필드값 박스구분
			strb = CPaymentMgr.insertLeftJustify( strb, m_FS.ToString(), 1 );

			// Same 56-character block as the credit approval. The tax field uses the original
			// strTax text.
			StringBuilder strbSub = new StringBuilder();

			// 가맹점 CATID
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 단말 일련번호
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, GetUniqueSeq_12(), 12 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 단말기 ID -> 옵션
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, "NYX", 3 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 부가세
			strbSub = CPaymentMgr.insertLeftZero( strbSub, strTax, 9 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 봉사료
			strbSub = CPaymentMgr.insertLeftZero( strbSub, "0", 9 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 할인 금액
			strbSub = CPaymentMgr.insertLeftZero( strbSub, "0", 9 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 앞단에서 요청
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 영수증 출력선택(Y/N/R/V)
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, "N", 1 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 명세서 요청
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, "N", 1 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// The block length follows the head, so the message is 18 + 4 + 56 = 78 characters.
			string strBuf = strbSub.ToString();
			strb = CPaymentMgr.insertLeftZero( strb, strBuf.Length.ToString( "D4" ), 4 );
			strb = CPaymentMgr.insertLeftJustify( strb, strBuf, strBuf.Length );

			// 전문식별자 [RS]
			CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 전문길이 하드코딩으로 넘기다보니 Spec 변경시 작업해줘야함
			strInMsg = strb.ToString();

			// Sends the framed message. The mapped status comes back, and the reply is in
			// strOutMsg.
			return Request_ProcessInfo( iComPort, strb, ref strOutMsg );
		}

		/// <summary>
		/// 카드 승인 취소 ( 현금영수증 )
		/// </summary>
		/// <param name="iComPort"></param>
		/// <param name="PD"></param>
		/// <param name="eCancelReasonCode"></param>
		/// <param name="bOutput_Display"></param>
		/// <param name="bMulti_Dealer"></param>
		/// <param name="strTerminal_No"></param>
		/// <param name="bOutput_Statement"></param>
		/// <returns></returns>
		static public ECOMMON_PAYMENT_RETURN Cancel_Cash( int iComPort, PaymentDetail PD, ECANCEL_REASON_CODE_CASH eCancelReasonCode, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strInMsg, ref string strOutMsg )
		{
			// 요청 Struct에 요청 데이터 저장
			StringBuilder strb = new StringBuilder();

			// 업무구분코드
			strb = CPaymentMgr.insertLeftJustify( strb, "42", 2 );

			// 필드값 박스구분
			strb = CPaymentMgr.insertLeftJustify( strb, m_FS.ToString(), 1 );

			// The usage comes from the stored payment, so a cancel reuses the choice recorded at
			// approval time.
			int iType = 0;
			if ( CPaymentMgr.ParseText2Int( PD.APPROVAL_CASH_DEAL_SEPARATION, ref iType ) == false )
			{
				return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
			}

			// Cast without a range check; the switch decides validity.
			PAYMENT_CASH_DEAL_SEPARATION eType = (PAYMENT_CASH_DEAL_SEPARATION)iType;
			switch ( eType )
			{
				// The cancel codes are 10 and 11, where the approval used 00 and 01 for the same
				// enum values.
				case PAYMENT_CASH_DEAL_SEPARATION.DEDUCTION : strb = CPaymentMgr.insertLeftJustify( strb, "10", 2 ); break;
				case PAYMENT_CASH_DEAL_SEPARATION.EVIDENCE : strb = CPaymentMgr.insertLeftJustify( strb, "11", 2 ); break;
				// A stored value outside the two known ones stops the cancel with
				// INPUT_METHOD_PARAMETER.
				default : return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
			}

			// 거래용도
			// 10 : 소득공제용
			// 11 : 사업자지출증빙용

			// 필드값 박스구분
			strb = CPaymentMgr.insertLeftJustify( strb, m_FS.ToString(), 1 );

			// Amount and tax both come from PD and must parse, or the cancel stops before sending.
			int iAmount = 0;
			if ( CPaymentMgr.ParseText2Int( PD.APPROVAL_AMOUNT, ref iAmount ) == false )
			{
				return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
			}

			int iTax = 0;
			if ( CPaymentMgr.ParseText2Int( PD.APPROVAL_TAX, ref iTax ) == false )
			{
				return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
			}

			// 공급가 초기화
			iAmount -= iTax;
			// Stored amount minus stored tax must stay positive.
			if ( iAmount <= 0 )
			{
				return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
			}

			// 거래금액
			strb = CPaymentMgr.insertLeftZero( strb, iAmount.ToString(), 9 );

			// 필드값 박스구분
			strb = CPaymentMgr.insertLeftJustify( strb, m_FS.ToString(), 1 );

			// 원거래 일자 유무 
			strb = CPaymentMgr.insertLeftJustify( strb, PD.DEAL_DATE.Substring( 2, 6 ), 6 );

			// 필드값 박스구분
			strb = CPaymentMgr.insertLeftJustify( strb, m_FS.ToString(), 1 );

			// 원거래 승인번호
			strb = CPaymentMgr.insertLeftJustify( strb, PD.APPROVAL_NO, 12 );

			// 필드값 박스구분
			strb = CPaymentMgr.insertLeftJustify( strb, m_FS.ToString(), 1 );

			// Same block as every other request; only the tax text comes from PD.APPROVAL_TAX.
			StringBuilder strbSub = new StringBuilder();

			// 가맹점 CATID
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 단말 일련번호
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, GetUniqueSeq_12(), 12 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 단말기 ID -> 옵션
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, "NYX", 3 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 부가세
			strbSub = CPaymentMgr.insertLeftZero( strbSub, PD.APPROVAL_TAX, 9 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 봉사료
			strbSub = CPaymentMgr.insertLeftZero( strbSub, "0", 9 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 할인 금액
			strbSub = CPaymentMgr.insertLeftZero( strbSub, "0", 9 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 앞단에서 요청
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 영수증 출력선택(Y/N/R/V)
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, "N", 1 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 명세서 요청
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, "N", 1 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// The cash cancel head has the same 36-character shape as the card cancels: the date
			// is cut from DEAL_DATE with Substring(2, 6) and the approval number is padded to 12.
			string strBuf = strbSub.ToString();
			strb = CPaymentMgr.insertLeftZero( strb, strBuf.Length.ToString( "D4" ), 4 );
			strb = CPaymentMgr.insertLeftJustify( strb, strBuf, strBuf.Length );

			// 전문식별자 [RS]
			CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 전문길이 하드코딩으로 넘기다보니 Spec 변경시 작업해줘야함
			strInMsg = strb.ToString();

			// The framed message is sent, and its status is mapped as for every other request.
			return Request_ProcessInfo( iComPort, strb, ref strOutMsg );
		}

		/// <summary>
		/// 카드 승인 ( 카드 )
		/// </summary>
		/// <param name="iComPort"></param>
		/// <param name="strAmount"></param>
		/// <param name="strService"></param>
		/// <param name="strTax"></param>
		/// <param name="bOutput_Display"></param>
		/// <param name="bMulti_Dealer"></param>
		/// <param name="strTerminal_No"></param>
		/// <param name="bOutput_Statement"></param>
		/// <returns></returns>
		static public ECOMMON_PAYMENT_RETURN Approval_ICCard( int iComPort, string strAmount, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg )
		{
			// 요청 Struct에 요청 데이터 저장
			StringBuilder strb = new StringBuilder();

			// 업무구분코드
			strb = CPaymentMgr.insertLeftJustify( strb, "H0", 2 );

			// 필드값 박스구분
			strb = CPaymentMgr.insertLeftJustify( strb, m_FS.ToString(), 1 );

			// 할부개월
			strb = CPaymentMgr.insertLeftJustify( strb, "00", 2 );

			// 필드값 박스구분
			strb = CPaymentMgr.insertLeftJustify( strb, m_FS.ToString(), 1 );

			// The IC approval writes 00 for the months with insertLeftJustify, not from a
			// parameter. The head is otherwise the same as the credit approval head.
			int iAmount = 0;
			if ( CPaymentMgr.ParseText2Int( strAmount, ref iAmount ) == false )
			{
				return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
			}

			int iTax = 0;
			if ( CPaymentMgr.ParseText2Int( strTax, ref iTax ) == false )
			{
				return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
			}

			// 공급가 초기화
			iAmount -= iTax;
			// Same positive supply-amount rule as the other builders.
			if ( iAmount <= 0 )
			{
				return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
			}

			// 거래금액
			strb = CPaymentMgr.insertLeftZero( strb, iAmount.ToString(), 9 );

			// 필드값 박스구분
			strb = CPaymentMgr.insertLeftJustify( strb, m_FS.ToString(), 1 );

			// 원거래 원승인번호
			strb = CPaymentMgr.insertLeftJustify( strb, m_FS.ToString(), 1 );

			// 필드값 박스구분
			strb = CPaymentMgr.insertLeftJustify( strb, m_FS.ToString(), 1 );

			// Same 56-character block, with the original strTax in the tax field.
			StringBuilder strbSub = new StringBuilder();

			// 가맹점 CATID
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 단말 일련번호
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, GetUniqueSeq_12(), 12 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 단말기 ID -> 옵션
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, "NYX", 3 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 부가세
			strbSub = CPaymentMgr.insertLeftZero( strbSub, strTax, 9 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 봉사료
			strbSub = CPaymentMgr.insertLeftZero( strbSub, "0", 9 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 할인 금액
			strbSub = CPaymentMgr.insertLeftZero( strbSub, "0", 9 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 앞단에서 요청
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 영수증 출력선택(Y/N/R/V)
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, "N", 1 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 명세서 요청
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, "N", 1 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// The message is 18 + 4 + 56 = 78 characters before framing.
			string strBuf = strbSub.ToString();
			strb = CPaymentMgr.insertLeftZero( strb, strBuf.Length.ToString( "D4" ), 4 );
			strb = CPaymentMgr.insertLeftJustify( strb, strBuf, strBuf.Length );

			// 전문식별자 [RS]
			CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 전문길이 하드코딩으로 넘기다보니 Spec 변경시 작업해줘야함
			strInMsg = strb.ToString();

			// The unframed message goes out through strInMsg, and the mapped status comes back.
			return Request_ProcessInfo( iComPort, strb, ref strOutMsg );
		}

		/// <summary>
		/// 카드 승인 취소 ( 카드 )
		/// </summary>
		/// <returns></returns>
		static public ECOMMON_PAYMENT_RETURN Cancel_ICCard( int iComPort, PaymentDetail PD, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strInMsg, ref string strOutMsg )
		{
			// 요청 Struct에 요청 데이터 저장
			StringBuilder strb = new StringBuilder();

			// 업무구분코드
			strb = CPaymentMgr.insertLeftJustify( strb, "H1", 2 );

			// 필드값 박스구분
			strb = CPaymentMgr.insertLeftJustify( strb, m_FS.ToString(), 1 );

			// 할부개월
			strb = CPaymentMgr.insertLeftZero( strb, PD.APPROVAL_MONTH.ToString(), 2 );

			// 필드값 박스구분
			strb = CPaymentMgr.insertLeftJustify( strb, m_FS.ToString(), 1 );

			// IC cancels take months, amount, tax, date and approval number from PD, like the
			// credit card cancel.
			int iAmount = 0;
			if ( CPaymentMgr.ParseText2Int( PD.APPROVAL_AMOUNT, ref iAmount ) == false )
			{
				return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
			}

			int iTax = 0;
			if ( CPaymentMgr.ParseText2Int( PD.APPROVAL_TAX, ref iTax ) == false )
			{
				return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
			}

			// 공급가 초기화
			iAmount -= iTax;
			// The stored amount must exceed the stored tax, or the cancel stops with
			// INPUT_METHOD_PARAMETER.
			if ( iAmount <= 0 )
			{
				return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
			}

			// 거래금액
			strb = CPaymentMgr.insertLeftZero( strb, iAmount.ToString(), 9 );

			// 필드값 박스구분
			strb = CPaymentMgr.insertLeftJustify( strb, m_FS.ToString(), 1 );

			// 거래 일자 YYYYMMDD -> YYMMDD
			strb = CPaymentMgr.insertLeftJustify( strb, PD.DEAL_DATE.Substring( 2, 6 ), 6 );

			// 필드값 박스구분
			strb = CPaymentMgr.insertLeftJustify( strb, m_FS.ToString(), 1 );

			// 원거래 원승인번호
			strb = CPaymentMgr.insertLeftJustify( strb, PD.APPROVAL_NO, 12 );

			// 필드값 박스구분
			strb = CPaymentMgr.insertLeftJustify( strb, m_FS.ToString(), 1 );

			// Same block layout as all other requests.
			StringBuilder strbSub = new StringBuilder();

			// 가맹점 CATID
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 단말 일련번호
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, GetUniqueSeq_12(), 12 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 단말기 ID -> 옵션
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, "NYX", 3 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 부가세
			strbSub = CPaymentMgr.insertLeftZero( strbSub, PD.APPROVAL_TAX, 9 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 봉사료
			strbSub = CPaymentMgr.insertLeftZero( strbSub, "0", 9 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 할인 금액
			strbSub = CPaymentMgr.insertLeftZero( strbSub, "0", 9 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 앞단에서 요청
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 영수증 출력선택(Y/N/R/V)
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, "N", 1 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 명세서 요청
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, "N", 1 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 전문식별자 [RS]
			strbSub = CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// The head is 36 characters; the block length and the 56-character block follow.
			string strBuf = strbSub.ToString();
			strb = CPaymentMgr.insertLeftZero( strb, strBuf.Length.ToString( "D4" ), 4 );
			strb = CPaymentMgr.insertLeftJustify( strb, strBuf, strBuf.Length );

			// 전문식별자 [RS]
			CPaymentMgr.insertLeftJustify( strbSub, m_RS.ToString(), 1 );


			// 전문길이 하드코딩으로 넘기다보니 Spec 변경시 작업해줘야함
			strInMsg = strb.ToString();

			// Sends through Request_ProcessInfo. The caller gets the mapped status, the unframed
			// request and the reply text.
			return Request_ProcessInfo( iComPort, strb, ref strOutMsg );
		}


        /// <summary>
        /// 단말기 연결 테스트
        /// </summary>
        /// <param name="iPort"></param>
        /// <returns></returns>
        static public bool ConnectionTest(int iPort)
        {
            // strTID is never written, and strMSG receives nothing, because Request_TerminalInfo
            // keeps the reply in a local variable.
            string strTID = string.Empty;
            string strMSG = string.Empty;

            // GS Message 구성.
            StringBuilder strb = new StringBuilder();
            // The probe message is GD, FS, twelve zeros, FS, a space field of width 80, FS. It is
            // 97 characters if the helper fills the space field to 80.
            strb = CPaymentMgr.insertLeftJustify(strb, "GD", 2);
            strb = CPaymentMgr.insertLeftJustify(strb, m_FS.ToString(), 1);
            // Twelve zero characters fill the 12-wide field between the first two separators.
            strb = CPaymentMgr.insertLeftJustify(strb, "000000000000", 12);
            strb = CPaymentMgr.insertLeftJustify(strb, m_FS.ToString(), 1);
            // The helper is asked to place a single space in an 80-wide field.
            strb = CPaymentMgr.insertLeftJustify(strb, " ", 80);
            strb = CPaymentMgr.insertLeftJustify(strb, m_FS.ToString(), 1);
            // The message text is captured here; the request is sent from strb below.
            string strbBuff = strb.ToString();

            // GS전문 요청.
            int iResp = Request_TerminalInfo(iPort, strb, ref strMSG);
            // Request_TerminalInfo returns the raw native code, so 1 is the only success value.
            // Every other integer, including 0 after a swallowed exception, takes the failure
            // branch.
            if ( iResp != 1 )
            {
                // The raw native code, for example -1, is cast straight to ECOMMON_PAYMENT_RETURN
                // for the lookup. The KOVAN_ mapping inside Request_TerminalInfo is not used here.
                string strExplain = CPaymentMgr.GetErrorMsg( (ECOMMON_PAYMENT_RETURN)iResp );
                // The failure dialog shows the numeric code and its looked-up text. Its message
                // asks the user to check the cable, the COM port, the 38400 speed and the
                // terminal's POS link setting.
                MsgBox.Inform(string.Format("[단말기 연결 테스트 실패]\n단말기 연결선 / COM포트 번호 / 속도 38400 / 단말기 POS연동 설정 을 확인해 주세요.\n" + "ERROR CODE[{0}] : {1}", iResp, strExplain), false );
            }
            else
            {
                // Success is reported only through this dialog. The reply from the terminal is not
                // shown.
                MsgBox.Inform( "단말기 연결 테스트 성공", false );
            }

            // Returns true on both branches. Callers learn the outcome only from the dialog shown
            // to the user.
            return true;
        }
	}
}
