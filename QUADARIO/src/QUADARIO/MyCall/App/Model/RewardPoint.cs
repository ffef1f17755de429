/*
 * Holds one reward point record keyed by ORDER_NO and customer phone, with point amounts, DateTime
 * fields and separate string date fields, and supports shallow copying through Clone.
 */
using System;

namespace QUADARIO.MyCall.App.Model
{
    public class RewardPoint : ICloneable
    {
        public String ORDER_NO { get; set; }
        public String CUSTOMER_TEL_NUM { get; set; }
        public Int32 CHARG { get; set; }
        public Int32 USEING { get; set; }
        public Int32 REMAINING { get; set; }
        public String MEMO { get; set; }
        public String STATUS { get; set; }
        public DateTime CREATE_DATE { get; set; }
        public DateTime EXPIRE_DATE { get; set; }
        public DateTime USED_DATE { get; set; }

        /// <summary>
        /// Set independently of the DateTime fields above; nothing in this class keeps the two in
        /// sync.
        /// </summary>
        public String SCREATE_DATE { get; set; }
        public String SEXPIRE_DATE { get; set; }
        public String SUSED_DATE { get; set; }

        /// <summary>
        /// The finalizer calls Dispose, whose body is empty, so finalizing releases nothing.
        /// </summary>
        ~RewardPoint()
        {
            this.Dispose();
        }

        /// <summary>
        /// MemberwiseClone copies every field; the members are strings, ints and DateTimes, so the
        /// copy shares no mutable state with the original.
        /// </summary>
        public object Clone()
        {
            return (RewardPoint)this.MemberwiseClone();
        }

        public void Dispose()
        {
            
        }
    }
}
