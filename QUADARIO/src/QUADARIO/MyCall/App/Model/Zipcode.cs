/*
 * Holds one zip code address row, with the original area fields plus the road-name fields in the
 * region below, and builds display strings from them. The explicit properties simply wrap private
 * backing fields without checks, and the rest are auto-properties. getAddress1 strips the building
 * name out of ADDRESS, and the _DoroCode methods compose text from the area parts and the road
 * address, turning null parts into empty slots.
 */
using System;

namespace QUADARIO.MyCall.App.Model
{
    public class Zipcode
    {
        /// <summary>
        /// Backing fields for the explicit properties below; nothing in the class reads them except
        /// those accessors.
        /// </summary>
        int _id;
        string _zipcode;
        int _seq;
        string _sido;
        string _sigungu;
        string _eupmyeondong;
        string _ri;
        string _doseo;
        string _sannum;
        string _startnum_s;
        string _startnum_e;
        string _endnum_s;
        string _endnum_e;
        string _apt_blg;
        string _dong_s;
        string _dong_e;
        DateTime _modify_dt;

        public int ID
        {
            get { return this._id; }
            set { this._id = value; }
        }

        public string ZIPCODE
        {
            get { return this._zipcode; }
            set { this._zipcode = value; }
        }

        public int SEQ
        {
            get { return this._seq; }
            set { this._seq = value; }
        }

        public string SIDO
        {
            get { return this._sido; }
            set { this._sido = value; }
        }

        public string SIGUNGU
        {
            get { return this._sigungu; }
            set { this._sigungu = value; }
        }

        public string EUPMYEONDONG
        {
            get { return this._eupmyeondong; }
            set { this._eupmyeondong = value; }
        }

        public string RI
        {
            get { return this._ri; }
            set { this._ri = value; }
        }

        public string DOSEO
        {
            get { return this._doseo; }
            set { this._doseo = value; }
        }

        public string SANNUM
        {
            get { return this._sannum; }
            set { this._sannum = value; }
        }

        public string STARTNUM_S
        {
            get { return this._startnum_s; }
            set { this._startnum_s = value; }
        }

        public string STARTNUM_E
        {
            get { return this._startnum_e; }
            set { this._startnum_e = value; }
        }

        public string ENDNUM_S
        {
            get { return this._endnum_s; }
            set { this._endnum_s = value; }
        }

        public string ENDNUM_E
        {
            get { return this._endnum_e; }
            set { this._endnum_e = value; }
        }

        public string APT_BLG
        {
            get { return this._apt_blg; }
            set { this._apt_blg = value; }
        }

        public string DONG_S
        {
            get { return this._dong_s; }
            set { this._dong_s = value; }
        }

        public string DONG_E
        {
            get { return this._dong_e; }
            set { this._dong_e = value; }
        }

        public DateTime MODIFY_DT
        {
            get { return this._modify_dt; }
            set { this._modify_dt = value; }
        }

        /// <summary>
        /// Set separately from MODIFY_DT; nothing here derives one from the other.
        /// </summary>
        public string SMODIFY_DT { get; set; }
        /// <summary>
        /// Full address text that getAddress1 strips the building name from.
        /// </summary>
        public string ADDRESS { get; set; }

	    #region 2015-03-16 도로명주소를 위해 추가/변경
	    public string ROAD_ZIPCODE { get; set; }
	    public string ROADADDRPART1 { get; set; }
	    public string ROADADDRPART2 { get; set; }
	    public string ROAD_TEMP { get; set; }
	    public string JIBUN_NO1 { get; set; }
	    public string JIBUN_NO2 { get; set; }
	    public string BLDG_NO1 { get; set; }
	    public string BLDG_NO2 { get; set; }
	    #endregion

        /// <summary>
        /// Returns APT_BLG unchanged, null included.
        /// </summary>
        public String getBuildingName()
        {
            return this.APT_BLG;
        }

        /// <summary>
        /// Removes every occurrence of APT_BLG from ADDRESS and trims, e.g. "X Dong Hana Apt" with
        /// "Hana Apt" gives "X Dong". A null ADDRESS, a null APT_BLG or an empty APT_BLG
        /// (String.Replace rejects an empty search string) each throw inside the try and give
        /// String.Empty, not the full address.
        /// </summary>
        public String getAddress1()
        {
            String addr = String.Empty;

            try
            {
                addr = this.ADDRESS.Replace(this.APT_BLG, "").Trim(); 
            }
            catch (Exception) { }

            return addr;
        }

        #region 도로명 주소 기준
        /// <summary>
        /// Joins SIDO, SIGUNGU and EUPMYEONDONG with single spaces; string.Format writes null as
        /// empty, so "A", null and "C" give "A  C" with a doubled space.
        /// </summary>
        public string GetAddress1_DoroCode()
        {
            string addr1 = "";

            try
            {
                addr1 = string.Format("{0} {1} {2}", SIDO, SIGUNGU, EUPMYEONDONG);
            }
            catch
            {
                addr1 = "";
            }
            return addr1;
        }

        /// <summary>
        /// Writes APT_BLG followed by ROADADDRPART1 in parentheses, e.g. "B" and "R" give "B(R)";
        /// with both null the result is "()", not an empty string.
        /// </summary>
        public string GetBuildingName_DoroCode()
        {
            string addr2 = "";

            try
            {
                addr2 = string.Format("{0}({1})", APT_BLG, ROADADDRPART1);
            }
            catch
            {
                addr2 = "";
            }
            return addr2;
        }
        #endregion
    }
}
