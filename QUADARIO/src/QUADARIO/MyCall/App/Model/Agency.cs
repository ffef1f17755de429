/*
 * Plain data holder for one agency record, with no behavior of its own. It holds identity and
 * description, representative and registration number, category, head-office address and phone
 * numbers, contract and bank details, a USE_YN flag, and creation and update times.
 */
using System;

namespace QUADARIO.MyCall.App.Model
{
    public class Agency
    {
        public string AID { get; set; }
        public string NAME { get; set; }
        public string DESCRIPTION { get; set; }
        public string REPRESENTATIVE { get; set; }
        public string COMP_REG_NUM { get; set; }
        public string CATEGORY { get; set; }
        public string HEADOFFICE_ADDR { get; set; }
        public string MGR_EMAIL { get; set; }
        public string HEADOFFICE_TEL1 { get; set; }
        public string HEADOFFICE_TEL2  { get; set; }
        public string CONTRACT { get; set; }
        public string BANK_NAME { get; set; }
        public string BANK_ACCOUNT { get; set; }
        public string BANK_OWNER { get; set; }
        public string USE_YN { get; set; }
        /// <summary>
        /// CREATE_DT and UPDATE_DT are non-nullable DateTime values, so an unset one reads as
        /// DateTime.MinValue, never null.
        /// </summary>
        public DateTime CREATE_DT { get; set; }
        public DateTime UPDATE_DT { get; set; }
    }
}
