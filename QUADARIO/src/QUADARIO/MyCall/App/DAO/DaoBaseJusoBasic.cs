/*
 * Opens the SQLite address database jusobasic.sqlite through an iBATIS.NET mapper and offers one
 * lookup per mapped statement, each returning rows as JusoBasic objects. The constructor has to
 * succeed first. It loads the statement definitions from SqlMapJusoBasic.config, then replaces the
 * configured connection string so the queries read the file under the contents path. Each lookup
 * passes its Hashtable of conditions unchanged to QueryForList. On any exception it shows an error
 * box and returns null instead of a list. The finalizer flushes the mapper's caches and drops the
 * reference.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Utils;


namespace QUADARIO.MyCall.App.DAO
{
    /// <summary>
    /// Every lookup below goes through the mSqlMapper field inherited from DaoBase, so they all
    /// depend on the state the constructor leaves it in.
    /// </summary>
    public class DaoBaseJusoBasic : DaoBase
    {
        /// <summary>
        /// 기본생성자
        /// </summary>
        public DaoBaseJusoBasic()
        {
            try
            {
                IBatisNet.DataMapper.Configuration.DomSqlMapBuilder SqlMap = new IBatisNet.DataMapper.Configuration.DomSqlMapBuilder();
                mSqlMapper = SqlMap.Configure("./SqlMapJusoBasic.config");

                //DB 경로 수정 처리 : 2015.01.13
                String dbPath = CommonUtil.GetContentsPath() + "jusobasic.sqlite";
                // Version=3 selects the SQLite 3 file format in the System.Data.SQLite
                // connection-string syntax.
                String sqlConn = string.Format("Data Source={0};Version=3;", dbPath);
                // This assignment comes after Configure and overrides whatever connection string
                // the config file declared, so the database location is decided here in code.
                mSqlMapper.DataSource.ConnectionString = sqlConn;

            }
            catch (Exception ex)
            {
                // The error is only shown, not rethrown, so the object is still created and the
                // caller cannot tell that setup failed.
                MsgBox.Error("[DaoBaseJusoBasic Create] Exception " + ex.Message);
            }
        }

        /// <summary>
        /// Runs when the garbage collector finalizes the object, on the finalizer thread. It only
        /// clears the mapper's caches and the field; it does not close anything itself.
        /// </summary>
        ~DaoBaseJusoBasic()
        {
            if (mSqlMapper != null)
            {
                mSqlMapper.FlushCaches();
                mSqlMapper = null;
            }
        }

        /// <summary>
        /// [신택배도서산간]동+읍만으로 우편번호조회 : 20131015
        /// </summary>
        /// <param name="ht">조건맵</param>
        /// <returns>결과목록 :ZIPCODE에서 조회됨</returns>
        public IList<JusoBasic> GetLotNoDeliveryAreaList(Hashtable ht)
        {
            // Starts as null so that the catch path returns null. Callers therefore have to check
            // for null as well as for an empty list.
            IList<JusoBasic> listVo = null;

            try
            {
                // The keys in ht have to match the parameter names that the
                // DeliveryArea.SelectLotNoZipCode statement reads.
                listVo = mSqlMapper.QueryForList<JusoBasic>("DeliveryArea.SelectLotNoZipCode", ht);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] DeliveryArea.SelectLotNoZipCode / Exception " + ex.Message);
            }
            return listVo;
        }

        /// <summary>
        /// [읍,면,동검색기능용] : 20130816
        /// </summary>
        /// <param name="ht">조건맵</param>
        /// <returns>결과목록 :ZIPCODE에서 조회됨</returns>
        public IList<JusoBasic> SelectZipCode_EupMyeonDong(Hashtable ht)
        {
            IList<JusoBasic> listVo = null;

            try
            {
                // Uses the DeliveryArea statement group like the delivery-area lookups, but its
                // result is mapped onto the same JusoBasic type.
                listVo = mSqlMapper.QueryForList<JusoBasic>("DeliveryArea.SelectZipCode_EupMyeonDong", ht);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] DeliveryArea.SelectZipCode_EupMyeonDong / Exception " + ex.Message);
            }
            return listVo;
        }

        /// <summary>
        /// [신택배시구군]시구군+동+읍만으로 우편번호조회 : 20131015
        /// </summary>
        /// <param name="ht">조건맵</param>
        /// <returns>결과목록 :ZIPCODE에서 조회됨</returns>
        public IList<JusoBasic> GetSigugunDeliveryAreaList(Hashtable ht)
        {
            IList<JusoBasic> listVo = null;

            try
            {
                // Unlike the lot-number lookup, the conditions in ht are expected to include the
                // si/gu/gun level as well as the dong or eup.
                listVo = mSqlMapper.QueryForList<JusoBasic>("DeliveryArea.SelectSigugunZipCode", ht);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseJusoBasic] DeliveryArea.SelectSigugunZipCode / Exception " + ex.Message);
            }
            return listVo;
        }        

        /// <summary>
        /// [신택배사서함,우편물수취함]동+우편번호로 우편번호조회 : 20131015
        /// </summary>
        /// <param name="ht">조건맵</param>
        /// <returns>결과목록 :ZIPCODE에서 조회됨</returns>
        public IList<JusoBasic> GetPostalDeliveryAreaList(Hashtable ht)
        {
            IList<JusoBasic> listVo = null;

            try
            {
                // The search here is keyed on dong plus postal code rather than on dong or eup
                // alone.
                listVo = mSqlMapper.QueryForList<JusoBasic>("DeliveryArea.SelectPostalZipCode", ht);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] DeliveryArea.SelectPostalZipCode / Exception " + ex.Message);
            }
            return listVo;
        }

        /// <summary>
        /// [지번번호]동+읍만으로 우편번호조회 : 20130812
        /// </summary>
        /// <param name="ht">조건맵</param>
        /// <returns>결과목록 :ZIPCODE에서 조회됨</returns>
        public IList<JusoBasic> GetLotNoZipCodeList(Hashtable ht)
        {
            IList<JusoBasic> listVo = null;

            try
            {
                // Follows the same pattern as the DeliveryArea lookups, but against the ZipCode
                // statement group.
                listVo = mSqlMapper.QueryForList<JusoBasic>("ZipCode.SelectLotNoZipCode", ht);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] ZipCode.SelectLotNoZipCode / Exception " + ex.Message);
            }
            return listVo;
        }


        /// <summary>
        /// [우편번호]동+우편번호로 우편번호조회 : 20130828
        /// </summary>
        /// <param name="ht">조건맵</param>
        /// <returns>결과목록 :ZIPCODE에서 조회됨</returns>
        public IList<JusoBasic> GetPostalZipCodeList(Hashtable ht)
        {
            IList<JusoBasic> listVo = null;

            try
            {
                listVo = mSqlMapper.QueryForList<JusoBasic>("ZipCode.SelectPostalZipCode", ht);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] ZipCode.SelectPostalZipCode / Exception " + ex.Message);
            }
            return listVo;
        }

        /// <summary>
        /// [아파트명검색]동+읍만으로 우편번호조회 : 20130812
        /// </summary>
        /// <param name="ht">조건맵</param>
        /// <returns>결과목록 :ZIPCODE에서 조회됨</returns>
        public IList<JusoBasic> GetAptList(Hashtable ht)
        {
            IList<JusoBasic> listVo = null;

            try
            {
                // Apartment and building searches (GetBlgList) take the same kind of
                // eup/myeon/dong conditions and differ only in the statement they run.
                listVo = mSqlMapper.QueryForList<JusoBasic>("ZipCode.SelectAptByEupMyeonDong", ht);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] ZipCode.SelectAptByEupMyeonDong / Exception " + ex.Message);
            }
            return listVo;
        }

        /// <summary>
        /// [건물명검색]동+읍만으로 우편번호조회 : 20130812
        /// </summary>
        /// <param name="ht">조건맵</param>
        /// <returns>결과목록 :ZIPCODE에서 조회됨</returns>
        public IList<JusoBasic> GetBlgList(Hashtable ht)
        {
            IList<JusoBasic> listVo = null;

            try
            {
                listVo = mSqlMapper.QueryForList<JusoBasic>("ZipCode.SelectBlgByEupMyeonDong", ht);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] ZipCode.SelectBlgByEupMyeonDong / Exception " + ex.Message);
            }
            return listVo;
        }

        /// <summary>
        /// [리이름검색]연립가구+연립 : 20130828
        /// </summary>
        /// <param name="ht">조건맵</param>
        /// <returns>결과목록 :JUSOBASIC에서 조회됨</returns>
        public IList<JusoBasic> GetRiNameList(Hashtable ht)
        {
            IList<JusoBasic> listVo = null;

            try
            {
                //쿼리 오류 수정 및 쿼리 위치 변경 : 2015.01.13
                listVo = mSqlMapper.QueryForList<JusoBasic>("JusoBasic.SelectRiList", ht);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] DaoBaseDoroCode.SelectRiList / Exception " + ex.Message);
            }
            // Returns null after a failure; otherwise it returns the list produced by the mapper
            // for JusoBasic.SelectRiList.
            return listVo;
        }
    }
}
