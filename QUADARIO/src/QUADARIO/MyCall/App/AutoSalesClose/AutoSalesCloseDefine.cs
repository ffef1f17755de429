/*
 * Two small records, each pairing a flag with a time; constructing either one calls its reset
 * method, which sets the flag false and the time to 1 January 2000, midnight.
 */
using System;

namespace QUADARIO.MyCall.App.AutoSalesClose
{
    public class AutoSalesCloseDefine
    {
    }
  
    public class ShopOpenChangeTimeInfo
    {
        public bool bChange;
        public DateTime changeTime;

        public ShopOpenChangeTimeInfo()
        {
            InitChangeTime();
        }

        /// <summary>
        /// Resets the time and the flag together, so calling this again clears any change recorded
        /// earlier.
        /// </summary>
        public void InitChangeTime()
        {
            changeTime = new DateTime(2000, 01, 01, 0, 0, 0);
            bChange = false;
        }
    }

    public class NormalSalesCloseStartTimeInfo
    {
        public bool bExist;
        public DateTime startTime;

        public NormalSalesCloseStartTimeInfo()
        {
            Init();
        }

        public void Init()
        {
            startTime = new DateTime(2000, 01, 01, 0, 0, 0);
            bExist = false;
        }

    }
}
