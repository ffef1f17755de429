/*
 * Row model for a separately recorded payment cancellation: approval number and date, cancel date,
 * cpa_van, card company and number, and terminal ID. Amount, tax and cpa_month are integers, the
 * dates are strings, and create_date is a DateTime.
 */
using System;

namespace QUADARIO.MyCall.App.Model
{
    public class TCancelPaymentAnother
    {
        public int    seq                 { get; set; }
        public string cpa_approval_no     { get; set; }
        public string cpa_approval_date   { get; set; }
        public string cpa_cancel_date     { get; set; }
        public string cpa_van             { get; set; }
        public int    cpa_amount          { get; set; }
        public int    cpa_tax             { get; set; }
        public int    cpa_month           { get; set; }
        public string cpa_terminal_id     { get; set; }
        public string cpa_card_corp_name  { get; set; }
        public string cpa_card_no         { get; set; }
        public DateTime create_date       { get; set; }
    }
}
