/*
 * Declares the contract that each card terminal driver implements: approve and cancel requests for
 * credit cards, cash receipts and IC cards, each sent over a numbered COM port. Approvals pass
 * amount, service and tax as strings, and cancellations pass a PaymentDetail instead. Each call
 * returns an ECOMMON_PAYMENT_RETURN code, where SUCCESS is 1 and errors are negative.
 */
using System.IO.Ports;
using System.Windows.Forms;
using log4net;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.Payment.CardTerminals
{
   interface ICardTerminal
   {
      /// <summary>
      /// Unlike the cash and IC approvals, this one also takes strMonth. strInMsg and strOutMsg are
      /// ref parameters, so the implementation can hand the messages back to the caller.
      /// </summary>
      ECOMMON_PAYMENT_RETURN Approval_CreditCard(int iComPort, string strAmount, string strMonth, string strService, string strTax, bool bOutput_Display,
         bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement,
         bool bTax_free, ref string strInMsg, ref string strOutMsg);

      ECOMMON_PAYMENT_RETURN Cancel_CreditCard(int iComPort, PaymentDetail PD, bool bOutput_Display,
         bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strIn, ref string strOutMsg);


      ECOMMON_PAYMENT_RETURN Approval_Cash(int iComPort, string strDeal_Separation, string strAmount, string strService, string strTax, bool bOutput_Display,
         bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement,
         bool bTax_free, ref string strInMsg, ref string strOutMsg);

      /// <summary>
      /// Of the three cancellations, only the cash one also takes a reason code.
      /// </summary>
      ECOMMON_PAYMENT_RETURN Cancel_Cash(int iComPort, PaymentDetail PD, ECANCEL_REASON_CODE_CASH eCancelReasonCode, bool bOutput_Display,
         bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strInMsg, ref string strOutMsg);


      ECOMMON_PAYMENT_RETURN Approval_ICCard(int iComPort, string strAmount, string strService, string strTax, bool bOutput_Display,
         bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement,
         bool bTax_free, ref string strInMsg, ref string strOutMsg);

      ECOMMON_PAYMENT_RETURN Cancel_ICCard(int iComPort, PaymentDetail PD, bool bOutput_Display,
         bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strInMsg, ref string strOutMsg);

      /// <summary>
      /// The raw reply comes in as rep, and strRefExplain is ref so the method can set it.
      /// </summary>
      ECOMMON_PAYMENT_RETURN ParseApprovalResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr, ref string strRefExplain, CApprovalResult Result);
      ECOMMON_PAYMENT_RETURN ParseCancelResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr, ref string strRefExplain, CApprovalResult Result);

      /// <summary>
      /// Returns a bool rather than a result code.
      /// </summary>
      bool ConnectionTest(int iPort, Form Parent);
   }
}
