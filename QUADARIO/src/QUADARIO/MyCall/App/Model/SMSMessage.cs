using System;

namespace QUADARIO.MyCall.App.Model
{
    /// <summary>
    /// One row of the SMS message table described by the column list below; only the members
    /// declared here are mapped.
    /// </summary>
    public class SMSMessage
    {
        /*
         SEQ_NO INT(11) N SMS 메시지 일련번호
        TITLE VARCHAR(40) N 제목
        MESSAGE TEXT N 메시지
        CREATE_DATE DATETIME Y 최초등록일시
        UPDATE_DATE DATETIME Y 최종변경일시
         */
        public int SEQ_NO { get; set; }
        public string TITLE { get; set; }
        public string MESSAGE { get; set; }
        public DateTime CREATE_DATE { get; set; }
        public DateTime UPDATE_DATE { get; set; }

        /// <summary>
        /// String forms of the two dates for display; nothing in this class keeps them in step with
        /// CREATE_DATE and UPDATE_DATE.
        /// </summary>
        public string SCREATE_DATE { get; set; }
        public string SUPDATE_DATE { get; set; }
    }
}
