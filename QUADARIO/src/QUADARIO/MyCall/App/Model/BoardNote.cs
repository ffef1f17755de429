/*
 * Plain data record for one board post: sequence numbers, owning BBS_ID, title and body, writer id
 * and name, read count, related sequence, published flag, creation time and priority; it has no
 * behavior.
 */
using System;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App.Model
{
    public class BoardNote
    {
        public int ROWNUM { get; set; }
        public int SEQ { get; set; }
        public int BBS_ID { get; set; }
        public String TYPE { get; set; }
        public String TITLE { get; set; }
        public String NOTE { get; set; }
        public String WRITER { get; set; }
        public int READ_CNT { get; set; }
        public int REL_SEQ { get; set; }
        public String PUBLISHED { get; set; }
        public DateTime CREATE_DT { get; set; }
        public String WRITERNAME { get; set; }
        public int PRIORITY { get; set; }
    }
}
