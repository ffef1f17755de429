/*
 * Drives a card payment terminal over a serial port through the native Term.dll, building
 * fixed-width request strings for credit-card and cash-receipt approvals and cancellations and
 * parsing the terminal's reply. Each Approval_/Cancel_ builder checks its inputs, lays out fields
 * with CPaymentMgr helpers, copies the request text to a ref parameter, then hands it to
 * Request_ProcessInfo. Request_ProcessInfo reopens the port at 9600 baud, checks the terminal,
 * sends the request, collects the reply through TradeData and always tries to close the port
 * before returning. ParseResultData later splits that reply by its four-character transaction code
 * into named fields of an CApprovalResultMgr and maps the return code to a result.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.IO;
using System.Threading;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.Payment
{
	partial class CKOCES
	{
		/// <summary>
		/// Each import uses stdcall and ANSI marshaling. In this file a zero from InitializeComB or
		/// CheckTerm is treated as failure, while a zero from SendTotalCmd is treated as success.
		/// </summary>
		[DllImport("Term.dll", EntryPoint="InitializeComB", SetLastError=true, CharSet = CharSet.Ansi, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
		public static extern int InitializeComB( int nPort, int nBand );
		
		[DllImport("Term.dll", EntryPoint="CloseCom", SetLastError=true, CharSet = CharSet.Ansi, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
		public static extern int CloseCom();

		[DllImport("Term.dll", EntryPoint="CheckTerm", SetLastError=true, CharSet = CharSet.Ansi, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
		public static extern int CheckTerm();
    
		/// <summary>
		/// The request string is marshaled as an ANSI character string.
		/// </summary>
		[DllImport("Term.dll", EntryPoint="SendTotalCmd", SetLastError=true, CharSet = CharSet.Ansi, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
		public static extern int SendTotalCmd(string pReq);
        
        /// <summary>
        /// Takes a raw byte pointer, so any caller must run in an unsafe context with pinned
        /// memory.
        /// </summary>
        [DllImport("Term.dll", EntryPoint = "TradeCmd", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern unsafe int TradeCmd(byte* pReq);
        
		/// <summary>
		/// Shared send path for all four request builders; strbReq must already hold the complete
		/// request text.
		/// </summary>
		public static ECOMMON_PAYMENT_RETURN Request_ProcessInfo(int iComPort, StringBuilder strbReq, ref string strOutMsg)
		{

			ECOMMON_PAYMENT_RETURN eRet = ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
			strOutMsg = "";
			try
			{
				// Closes any port left open by an earlier call, so that InitializeComB can open it
				// again.
				CloseCom();
				// A failed open returns at once and skips the closing loop below, because no port
				// was opened.
				if (InitializeComB(iComPort, 9600) == 0)
				{
					return ECOMMON_PAYMENT_RETURN.COMPORT_CONNECT_ERROR;
				}
				if (CheckTerm() == 0)
				{
					eRet = (ECOMMON_PAYMENT_RETURN.CHECK_CONNECT_ERROR);
				}
				else if (SendTotalCmd(strbReq.ToString()) == 0)
				{
					// Only a zero from SendTotalCmd leads to reading the reply; the result of
					// TradeData becomes the method's result and fills strOutMsg.
					eRet = (TradeData(ref strOutMsg));
				}
				else
				{
					// Closes after a failed send; the loop below still runs afterwards.
					CloseCom();
					eRet = (ECOMMON_PAYMENT_RETURN.APPROVAL_REQ_ERROR);
				}
			}
			catch (Exception ex)
			{
				// Exceptions are shown to the user and reported as UNKNOWN_ERROR rather than
				// passed on.
				MsgBox.ShowException(ex, false);
				eRet = ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
			}

			// Retries CloseCom until it returns nonzero, at most 11 tries 100 ms apart, so the
			// longest wait is about 1.1 s; the result is returned even if every try fails.
			int iRetryCount = 0;
			while(iRetryCount<=10)
			{
				if (0 != CloseCom()) break;
				Thread.Sleep(100);
				iRetryCount++;
			}
  
			return eRet;
		}

		/// <summary>
		/// Builds an A120 credit-card approval. strAmount is the total including tax, and the
		/// request carries the supply value and the tax separately. Several flag parameters are
		/// accepted but not used in the request.
		/// </summary>
		public static ECOMMON_PAYMENT_RETURN Approval_CreditCard
		(int iComPort, string strAmount, string strMonth, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
		{
			StringBuilder strbReq = new StringBuilder();

			strbReq = CPaymentMgr.insertLeftZero(strbReq, "A", 1);								// DS 구분 고정값 "A"
			strbReq = CPaymentMgr.insertLeftZero(strbReq, "A120", 4);							// 거래종류 고정값 "A120"
			strbReq = CPaymentMgr.insertLeftZero(strbReq, strMonth, 2);							// 할부개월수.															
			
			// All parsing and range checks run before any port activity, so a bad input returns
			// INPUT_METHOD_PARAMETER without touching the terminal.
			int nAmount = 0;
			if (!CPaymentMgr.ParseText2Int(strAmount, ref nAmount))									// 공급가액 
				return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;

			int nTax = 0;
			if (!CPaymentMgr.ParseText2Int(strTax, ref nTax))
				return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;

			// Supply value is the total minus tax: strAmount "11000" with strTax "1000" sends
			// 10000 and 1000. A tax equal to or above the total gives zero or less and is
			// rejected.
			nAmount -= nTax;
			if (nAmount <= 0)
				return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;

			strbReq = CPaymentMgr.insertLeftZero(strbReq, nAmount.ToString(), 9);
			// The tax is sent as the caller's text, not as the parsed nTax.
			strbReq = CPaymentMgr.insertLeftZero(strbReq, strTax, 9);
			// These two nine-wide fields are always sent as "0".
			strbReq = CPaymentMgr.insertLeftZero(strbReq, "0", 9);
			strbReq = CPaymentMgr.insertLeftZero(strbReq, "0", 9);

			// For a new approval the original-deal fields are blank; only the cancel builders fill
			// them from a PaymentDetail.
			strbReq = CPaymentMgr.insertLeftJustify( strbReq, " ", 8);							// 원거래일자 AS-ISI SPACE(8).	
			strbReq = CPaymentMgr.insertLeftJustify( strbReq, " ", 12);							// 원승인번호.		
			strbReq = CPaymentMgr.insertLeftJustify( strbReq, " ", 10);							// 여유 필드				
			// The request text is handed back before sending, so the caller has it even if the
			// terminal call fails.
			strInMsg = strbReq.ToString();

			return Request_ProcessInfo( iComPort, strbReq, ref strOutMsg);

		}
		
		/// <summary>
		/// Builds an A120 credit-card cancellation from the stored PaymentDetail. Amount and tax
		/// are sent as stored, with no subtraction and no parsing, and the original deal date and
		/// approval number identify the deal being cancelled.
		/// </summary>
		public static ECOMMON_PAYMENT_RETURN Cancel_CreditCard
		(int iComPort, PaymentDetail PD, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strIn, ref string strOutMsg)
		{ //cancel pos 
			StringBuilder strbReq = new StringBuilder();

			strbReq = CPaymentMgr.insertLeftZero(strbReq, "A", 1);								// DS 구분 고정값 "A"
			strbReq = CPaymentMgr.insertLeftZero(strbReq, "A120", 4);							// 거래종류 고정값 "A120"
			// APPROVAL_MONTH is converted with ToString, so a number such as 3 becomes "3" before
			// being placed in the two-wide field.
			strbReq = CPaymentMgr.insertLeftZero(strbReq, PD.APPROVAL_MONTH.ToString(), 2);		// 할부개월수.															
			strbReq = CPaymentMgr.insertLeftZero(strbReq, PD.APPROVAL_AMOUNT, 9);				// 공급가													

			strbReq = CPaymentMgr.insertLeftZero(strbReq, PD.APPROVAL_TAX, 9);					// 부가가치세.				
			strbReq = CPaymentMgr.insertLeftZero(strbReq, "0", 9);
			strbReq = CPaymentMgr.insertLeftZero(strbReq, "0", 9);

			strbReq = CPaymentMgr.insertLeftJustify( strbReq, PD.DEAL_DATE, 8);					// 원거래일자 AS-IS Space(8)				
			strbReq = CPaymentMgr.insertLeftJustify( strbReq, PD.APPROVAL_NO, 12);				// 원승인번호		
			strbReq = CPaymentMgr.insertLeftJustify( strbReq, " ", 10);							// 여유필드				
			strIn = strbReq.ToString();

			return Request_ProcessInfo( iComPort, strbReq, ref strOutMsg);
		}

		/// <summary>
		/// Builds an A130 cash-receipt approval. strDeal_Separation picks the two-character deal
		/// code, and the amount is split into supply value and tax in the same way as the
		/// credit-card approval.
		/// </summary>
		public static ECOMMON_PAYMENT_RETURN Approval_Cash
		(int iComPort, string strDeal_Separation, string strAmount, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
		{

			StringBuilder strbReq = new StringBuilder();

			strbReq = CPaymentMgr.insertLeftZero(strbReq, "A", 1);								// DS 구분 고정값 "A"
			strbReq = CPaymentMgr.insertLeftZero(strbReq, "A130", 4);							// 거래종류 고정값 "A130"

			int nDeal_Separation = 0;
			if (!CPaymentMgr.ParseText2Int(strDeal_Separation, ref nDeal_Separation))
				return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;

			// Only DEDUCTION ("10") and EVIDENCE ("20") are accepted; any other number, including
			// one that parses but is outside the enum, returns INPUT_METHOD_PARAMETER.
			switch ((PAYMENT_CASH_DEAL_SEPARATION)nDeal_Separation)				
			{
				case PAYMENT_CASH_DEAL_SEPARATION.DEDUCTION:
					strbReq = CPaymentMgr.insertLeftZero(strbReq, "10", 2);
					break;
				case PAYMENT_CASH_DEAL_SEPARATION.EVIDENCE:
					strbReq = CPaymentMgr.insertLeftZero(strbReq, "20", 2);
					break;
				default:
					return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
			}

			int nAmount = 0;
			if (!CPaymentMgr.ParseText2Int(strAmount, ref nAmount))									// 공급가액 
				return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;

			int nTax = 0;
			if (!CPaymentMgr.ParseText2Int(strTax, ref nTax))
				return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;

			// Same split as the credit-card path: a total of 5500 with tax 500 sends 5000 and 500.
			nAmount -= nTax;
			if (nAmount <= 0)
				return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;

			strbReq = CPaymentMgr.insertLeftZero(strbReq, nAmount.ToString(), 9);
			strbReq = CPaymentMgr.insertLeftZero(strbReq, strTax, 9);
			strbReq = CPaymentMgr.insertLeftZero(strbReq, "0", 9);
			strbReq = CPaymentMgr.insertLeftZero(strbReq, "0", 9);

			strbReq = CPaymentMgr.insertLeftJustify( strbReq, " ", 8);							// 원거래일자 AS-ISI SPACE(8).	
			strbReq = CPaymentMgr.insertLeftJustify( strbReq, " ", 12);							// 원승인번호.		
			strbReq = CPaymentMgr.insertLeftJustify( strbReq, " ", 10);							// 여유 필드				
			strInMsg = strbReq.ToString();

			return Request_ProcessInfo( iComPort, strbReq, ref strOutMsg);
		}

		/// <summary>
		/// Builds an A130 cash-receipt cancellation. The deal code comes from the stored deal
		/// separation, and the amount field carries APPROVAL_AMOUNT while the three following
		/// nine-wide fields are all "0".
		/// </summary>
		public static ECOMMON_PAYMENT_RETURN Cancel_Cash
		(int iComPort, PaymentDetail PD, ECANCEL_REASON_CODE_CASH eCancelReasonCode, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strInMsg, ref string strOutMsg)
		{
			StringBuilder strbReq = new StringBuilder();

			//------------------ 하나의 전문 작성

			strbReq = CPaymentMgr.insertLeftZero(strbReq, "A", 1);								// DS 구분 고정값 "A"
			strbReq = CPaymentMgr.insertLeftZero(strbReq, "A130", 4);							// 거래종류 고정값 "A130"

			int intDealSeparation = 0;
			if (!CPaymentMgr.ParseText2Int(PD.APPROVAL_CASH_DEAL_SEPARATION, ref intDealSeparation))
				return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;

			// Cancel codes end in 1 where the approval codes end in 0: DEDUCTION gives "11" and
			// EVIDENCE gives "21"; other stored values are rejected.
			switch ((PAYMENT_CASH_DEAL_SEPARATION)intDealSeparation)				
			{
				case PAYMENT_CASH_DEAL_SEPARATION.DEDUCTION:
					strbReq = CPaymentMgr.insertLeftZero(strbReq, "11", 2);
					break;
				case PAYMENT_CASH_DEAL_SEPARATION.EVIDENCE:
					strbReq = CPaymentMgr.insertLeftZero(strbReq, "21", 2);
					break;
				default:
					return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
			}

			strbReq = CPaymentMgr.insertLeftZero(strbReq, PD.APPROVAL_AMOUNT, 9);					// 금액.	
			strbReq = CPaymentMgr.insertLeftZero(strbReq, "0", 9);									// 봉사료	9
			strbReq = CPaymentMgr.insertLeftZero(strbReq, "0", 9);									// [비과세(9)]
			strbReq = CPaymentMgr.insertLeftZero(strbReq, "0", 9);									// [비과세(9)]

			strbReq = CPaymentMgr.insertLeftJustify( strbReq, PD.DEAL_DATE, 8);						// 원거래일자 AS-IS Space(8)				
			strbReq = CPaymentMgr.insertLeftJustify( strbReq, PD.APPROVAL_NO, 12);					// 원승인번호		
			strbReq = CPaymentMgr.insertLeftJustify( strbReq, " ", 10);								// 여유필드				
			strInMsg = strbReq.ToString();

			return Request_ProcessInfo( iComPort, strbReq, ref strOutMsg);
		}

		/// <summary>
		/// Parses a terminal reply into RMgr and Result. Field order and widths must match the
		/// terminal's layout exactly, since each ParseResult call appears to read the next
		/// fixed-width slice. Returns SUCCESS only when the reply's return code is "0000";
		/// strRefExplain receives the return message.
		/// </summary>
		public static ECOMMON_PAYMENT_RETURN ParseResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr, ref string strRefExplain, CApprovalResult Result)
		{
			if (rep == null || RMgr == null)
				return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;
			
			// Any failure to load the reply into RMgr ends parsing with PARSE_DATA_ERROR before
			// any field is read.
			if (!RMgr.Create(rep, 1024, Result))
				return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;
			
			bool bCancel = false;
			string strReturnMessage;
			// The first four characters select the layout; replies that start with neither A120
			// nor A130 are rejected below.
			if ( rep.Substring(0,4) == "A120" )
			{
				// Moves past the four-character code before the first field is read.
				RMgr.PluseOffset(4);

				RMgr.ParseResult( CPaymentStatic.SUBJECT_MAIN, 4, EPARSE_RESULT_TYPE.DEFAULT, 0);
				String strSubresult = "";
				if ( !RMgr.FindResult(CPaymentStatic.SUBJECT_MAIN, ref strSubresult))
					return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;	
				
				// 2415 and 2416 mark a cancellation, 2425 and 2426 an approval; any other sub-code
				// is a parse error. This branch does not check eType.
				if (strSubresult == "2415")
					bCancel = true;
				else if (strSubresult == "2425")
					bCancel = false;
				else if (strSubresult == "2416")
					bCancel = true;
				else if (strSubresult == "2426")
					bCancel = false;
				else
					return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;	

				RMgr.ParseResult( CPaymentStatic.TERMINAL_ID, 10, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( CPaymentStatic.DEVICE_VERSION, 5, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( CPaymentStatic.MONTH, 2, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( "[KeyIn 여부]", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
				// Card number has spaces trimmed on both sides, and amount and tax have leading
				// zeros removed, so later integer parsing sees plain digits.
				RMgr.ParseResult( CPaymentStatic.PRINT_CARD_NO, 40, EPARSE_RESULT_TYPE.REMOVE_BOTH_SPACE, 0);
				RMgr.ParseResult( CPaymentStatic.AMOUNT, 10, EPARSE_RESULT_TYPE.REMOVE_FRONT_ZERO_STRING, 0);
				RMgr.ParseResult( CPaymentStatic.TAX, 9, EPARSE_RESULT_TYPE.REMOVE_FRONT_ZERO_STRING, 0);
				RMgr.ParseResult( CPaymentStatic.SERVICE, 9, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( "[비과세]", 9, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( CPaymentStatic.ORIGINAL_DEAL_DATE, 8, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( CPaymentStatic.ORIGINAL_APPROVAL_NO, 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( CPaymentStatic.DEAL_DATE, 14, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( "[DDC 여부]", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( "[EDC 여부]", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( "[전표구분]", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( "[전표번호]", 4, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( "[기관코드]", 4, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( CPaymentStatic.COMPANY_NAME, 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( "[가맹점번호]", 16, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( CPaymentStatic.APPROVAL_NO, 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( CPaymentStatic.PURCHASE_COMPANY_CODE, 4, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( CPaymentStatic.PURCHASE_COMPANY_NAME, 8, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( "[전표구분명]", 10, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( "[거래종류명]", 8, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( CPaymentStatic.RETURN_CODE, 4, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( CPaymentStatic.RETURN_MESSAGE, 40, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( "[면세유 공급구분]", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( "[유종코드]", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( "[유량]", 6, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( "[외상결제일자]", 8, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( "[거래고유번호]", 20, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( "[여유필드1]", 20, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( "[여유필드2]", 10, EPARSE_RESULT_TYPE.DEFAULT, 0);
			}
			else if ( rep.Substring(0,4) == "A130" )
			{
				RMgr.PluseOffset(4);

				RMgr.ParseResult( CPaymentStatic.SUBJECT_MAIN, 4, EPARSE_RESULT_TYPE.DEFAULT, 0);

				PAYMENT_TYPE eRType = PAYMENT_TYPE.NONE;
				String strSubresult = "";
				if ( !RMgr.FindResult(CPaymentStatic.SUBJECT_MAIN, ref strSubresult))
					return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;	
				
				// Only 2815 (cancellation) and 2825 (approval) are accepted for A130; 2835, 2845
				// and anything else end as parse errors.
				if (strSubresult == "2815")
				{
					eRType = PAYMENT_TYPE.APPROVAL_RECEIPT_CASH;
					bCancel = true;
				}
				else if (strSubresult == "2825")
				{
					eRType = PAYMENT_TYPE.APPROVAL_RECEIPT_CASH;
					bCancel = false;
				}
				else if (strSubresult == "2835")
				{
					return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;
				}
				else if (strSubresult == "2845")
				{
					return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;
				}
				else
					return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;	

				// An A130 reply is only accepted when the caller expected APPROVAL_RECEIPT_CASH.
				if (eType != eRType)
					return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;	
	
	
				RMgr.ParseResult( CPaymentStatic.TERMINAL_ID, 10, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( CPaymentStatic.DEVICE_VERSION, 5, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( "[신분확인]", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( "[신분확인번호]", 20, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( CPaymentStatic.PRINT_CARD_NO, 40, EPARSE_RESULT_TYPE.REMOVE_BOTH_SPACE, 0);
				RMgr.ParseResult( CPaymentStatic.AMOUNT, 10, EPARSE_RESULT_TYPE.REMOVE_FRONT_ZERO_STRING, 0);
				RMgr.ParseResult( CPaymentStatic.TAX, 9, EPARSE_RESULT_TYPE.REMOVE_FRONT_ZERO_STRING, 0);
				RMgr.ParseResult( CPaymentStatic.SERVICE, 9, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( "[비과세]", 9, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( CPaymentStatic.ORIGINAL_DEAL_DATE, 8, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( CPaymentStatic.ORIGINAL_APPROVAL_NO, 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( CPaymentStatic.ORIGINAL_AMOUNT, 10, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( "[KeyIn 여부]", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( CPaymentStatic.DEAL_DATE, 14, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( "[개인법인 구분]", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( CPaymentStatic.APPROVAL_NO, 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( CPaymentStatic.RETURN_CODE, 4, EPARSE_RESULT_TYPE.DEFAULT, 0);
				// The cash layout reserves 80 characters for the return message, against 40 in the
				// card layout.
				RMgr.ParseResult( CPaymentStatic.RETURN_MESSAGE, 80, EPARSE_RESULT_TYPE.DEFAULT, 0);
				RMgr.ParseResult( "[취소사유]", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
			}
			else
				return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;	
			
			strReturnMessage = "";
			// The three cases do the same work: they scan the parsed titles and take the values
			// titled RETURN_CODE and RETURN_MESSAGE. For any other eType strReturnMessage stays
			// empty, so the result ends as UNKNOWN_ERROR.
			switch (eType)
			{
				case PAYMENT_TYPE.APPROVAL_CREDIT_CARD:
				{
					for (int i=0; i < RMgr.m_Result.m_strTitleList.Count; i++)
					{
						if (RMgr.m_Result.m_strTitleList[i] == CPaymentStatic.RETURN_CODE)
							strReturnMessage = RMgr.m_Result.m_strExplainList[i];
						else if (RMgr.m_Result.m_strTitleList[i] == CPaymentStatic.RETURN_MESSAGE)
							strRefExplain = RMgr.m_Result.m_strExplainList[i];
					}
					break;
				}
				case PAYMENT_TYPE.APPROVAL_RECEIPT_CASH:
				{
					for (int i=0; i < RMgr.m_Result.m_strTitleList.Count; i++)
					{
						if (RMgr.m_Result.m_strTitleList[i] == CPaymentStatic.RETURN_CODE)
							strReturnMessage = RMgr.m_Result.m_strExplainList[i];
						else if (RMgr.m_Result.m_strTitleList[i] == CPaymentStatic.RETURN_MESSAGE)
							strRefExplain = RMgr.m_Result.m_strExplainList[i];
					}
					break;
				}
				case PAYMENT_TYPE.APPROVAL_IC_CARD:
				{
					for (int i=0; i < RMgr.m_Result.m_strTitleList.Count; i++)
					{
						if (RMgr.m_Result.m_strTitleList[i] == CPaymentStatic.RETURN_CODE)
							strReturnMessage = RMgr.m_Result.m_strExplainList[i];
						else if (RMgr.m_Result.m_strTitleList[i] == CPaymentStatic.RETURN_MESSAGE)
							strRefExplain = RMgr.m_Result.m_strExplainList[i];
					}
					break;
				}
			}
				
			// For cancellations the stored AMOUNT is replaced with amount plus tax: a reply with
			// amount 10000 and tax 1000 stores "11000". A missing or unparsable field returns
			// UNKNOWN_ERROR before the return code is checked.
			if (bCancel)
			{
				String strAmount = "";
				String strTax = "";
				if (!RMgr.FindResult(CPaymentStatic.AMOUNT, ref strAmount) || !RMgr.FindResult(CPaymentStatic.TAX, ref strTax))
					return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;		

				int nAmount = 0;
				int nTax = 0;
				if (!CPaymentMgr.ParseText2Int(strAmount, ref nAmount) || !CPaymentMgr.ParseText2Int(strTax, ref nTax))
					return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;		

				nAmount += nTax;
				RMgr.SetResult(CPaymentStatic.AMOUNT, nAmount.ToString());
			}

			// The terminal's code "0000" is the only value treated as success.
			if (strReturnMessage == "0000")
				return ECOMMON_PAYMENT_RETURN.SUCCESS;

			return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;		
		}
		
		/// <summary>
		/// Tests the printer and terminal link and reports each outcome to the user by message box.
		/// The return value is false only when WakeUpPrinter fails; a terminal failure is shown to
		/// the user but still returns true.
		/// </summary>
		public static bool ConnectionTest(int iPort)
		{
			if(!CPaymentMgr.WakeUpPrinter())
			{
				MsgBox.Error("결제기 인쇄 초기화 에러", false);
				return false;
			}

			CloseCom();	//Port 닫은 후 다시 열어줌
			// Uses the same fixed 9600 baud as Request_ProcessInfo, and the failure message asks
			// the user to check that speed.
			if (InitializeComB(iPort, 9600) == 0)
			{
				MsgBox.Inform("[단말기 연결 테스트 실패]\n단말기 연결선 / COM포트 번호 / 속도 9600 / 단말기 POS연동 설정 을 확인해 주세요.", false);
				return true;
			}
        
			if (CheckTerm() == 0)
			{
				MsgBox.Inform("[단말기 통신 테스트 실패]\n단말기를 껐다가 켜주세요. ", false);
			}
			else
			{
				MsgBox.Inform("단말기 연결 테스트 성공", false);
			}
			// Closes the port after the check so that the next payment call can open it.
			CloseCom();
			return true;
		}
	}
}
