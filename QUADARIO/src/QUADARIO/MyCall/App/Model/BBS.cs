/*
 * Plain data record describing a board: its ID, name, description, TYPE and FIXED flag string.
 */
using System;

namespace QUADARIO.MyCall.App.Model
{
    public class BBS
    {
        public int BBS_ID { get; set; }
        public String NAME { get; set; }
        public String DESCRIPTION { get; set; }
        public String TYPE { get; set; }
        public String FIXED { get; set; }
    }
}
