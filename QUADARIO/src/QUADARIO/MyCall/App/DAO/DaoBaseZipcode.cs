/*
 * Runs address and delivery-area lookups against a local SQLite zipcode database through its own
 * iBATIS mapper. The constructor builds the mapper from SqlMapZipcode.config and then points its
 * connection at zipcode.sqlite, so every query method depends on that setup having succeeded. Each
 * query method passes the caller's Hashtable unchanged as the parameter object to one named
 * statement, from either the DeliveryArea or the ZipCode statement group. It returns the resulting
 * list, or null after showing an error dialog. The finalizer flushes the mapper caches.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using IBatisNet.DataMapper;
using IBatisNet.Common;
using IBatisNet.DataMapper.Configuration;
using QUADARIO.MyCall.App.Utils;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.DAO
{
    public class DaoBaseZipcode : DaoBase
    {
        /// <summary>
        /// 생성자
        /// </summary>
        public DaoBaseZipcode()
        {
            // The config path is relative, so it is resolved against the process working
            // directory. Replacing the connection string afterwards means the database file is
            // always zipcode.sqlite under CommonUtil.GetContentsPath(), whatever the config names.
            try
            {
                // SqlMapper 초기화
                DomSqlMapBuilder builder = new DomSqlMapBuilder();
                mSqlMapper = builder.Configure("./SqlMapZipcode.config");

                // The file name is appended directly, so GetContentsPath() must end with a
                // separator. For example, "C:\App\Contents\" gives
                // "C:\App\Contents\zipcode.sqlite".
                String dbPath = CommonUtil.GetContentsPath() + "zipcode.sqlite";                

                // "Data Source=…;Version=3;" is the SQLite connection string form; the path is
                // inserted as is, without quoting.
                string connStr = string.Format("Data Source={0};Version=3;", dbPath);
                mSqlMapper.DataSource.ConnectionString = connStr;
            }
            catch (Exception ex)
            {
                // The object is still created after this error. Later query calls then fail inside
                // their own try blocks and return null.
                MsgBox.Error("[DaoBaseZipcode Create] Exception " + ex.Message, false);
            }
        }

        ~DaoBaseZipcode()
        {
            // The guard covers a constructor that failed before mSqlMapper was assigned.
            if (mSqlMapper != null)
            {
                mSqlMapper.FlushCaches();
            }
            mSqlMapper = null;
        }

        #region 배달가능지역 - 주소키 관련
        /// <summary>
        /// 지번 주소 키 값 GET
        /// </summary>
        /// <param name="ht"></param>
        /// <returns></returns>
        public IList<Zipcode> GetLotNoDeliveryAreaList(Hashtable ht)
        {
            // Starts as null so that a thrown query leaves null as the result. Null therefore
            // means failure, while an empty list means no matching rows. The hashtable keys must
            // match the names the statement reads.
            IList<Zipcode> deliveryAreas = null;
            try
            {
                deliveryAreas = mSqlMapper.QueryForList<Zipcode>("DeliveryArea.SelectLotNoZipCode", ht);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] DeliveryArea.SelectLotNoZipCode / Exception " + ex.Message, false);
            }
            return deliveryAreas;
        }

        /// <summary>
        /// 도로명에서 가능지역 조회  2018.11.29
        /// </summary>
        /// <param name="ht"></param>
        /// <returns></returns>
        public IList<Zipcode> SelectZipCode_EupMyeonDong(Hashtable ht)
        {
            IList<Zipcode> deliveryAreas = null;
            try
            {
                // Same null-on-failure contract as GetLotNoDeliveryAreaList, using the
                // DeliveryArea statement keyed by eup/myeon/dong.
                deliveryAreas = mSqlMapper.QueryForList<Zipcode>("DeliveryArea.SelectZipCode_EupMyeonDong", ht);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] DeliveryArea.SelectZipCode_EupMyeonDong / Exception " + ex.Message, false);
            }
            return deliveryAreas;
        }

        /// <summary>
        /// 시군구 키 값 GET
        /// </summary>
        /// <param name="ht"></param>
        /// <returns></returns>
        public IList<Zipcode> GetSigugunDeliveryAreaList(Hashtable ht)
        {
            IList<Zipcode> deliveryAreas = null;
            try
            {
                // Same pattern; only the statement id and the error label differ.
                deliveryAreas = mSqlMapper.QueryForList<Zipcode>("DeliveryArea.SelectSigugunZipCode", ht);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseZipCode] DeliveryArea.SelectSigugunZipCode / Exception " + ex.Message, false);
            }
            return deliveryAreas;
        }


        /// <summary>
        /// 우편번호 키 값 GET
        /// </summary>
        /// <param name="ht"></param>
        /// <returns></returns>
        public IList<Zipcode> GetPostalDeliveryAreaList(Hashtable ht)
        {
            IList<Zipcode> deliveryAreas = null;
            try
            {
                // Same pattern, running the postal-code DeliveryArea statement.
                deliveryAreas = mSqlMapper.QueryForList<Zipcode>("DeliveryArea.SelectPostalZipCode", ht);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] DeliveryArea.SelectPostalZipCode / Exception " + ex.Message, false);
            }
            return deliveryAreas;
        }
        #endregion

        #region 배달가능여부/다건존재여부 - 주소키 관련

        /// <summary>
        /// 지번 주소 가능지역 조회
        /// </summary>
        /// <param name="ht"></param>
        /// <returns></returns>
        public IList<Zipcode> GetLotNoZipCodeList(Hashtable ht)
        {
            // Uses the ZipCode statement group rather than DeliveryArea, with the same hashtable
            // and null-on-failure contract.
            IList<Zipcode> addressList = null;
            try
            {
                addressList = mSqlMapper.QueryForList<Zipcode>("ZipCode.SelectLotNoZipCode", ht);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] ZipCode.SelectLotNoZipCode / Exception " + ex.Message, false);
            }
            return addressList;
        }

        /// <summary>
        /// 도로명 주소 가능지역 조회
        /// </summary>
        /// <param name="ht"></param>
        /// <returns></returns>
        public IList<Zipcode> GetPostalZipCodeList(Hashtable ht)
        {
            IList<Zipcode> addressList = null;

            try
            {
                // A null result after the dialog means the query failed, not that no address
                // matched.
                addressList = mSqlMapper.QueryForList<Zipcode>("ZipCode.SelectPostalZipCode", ht);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] ZipCode.SelectPostalZipCode / Exception " + ex.Message, false);
            }
            return addressList;
        }

        /// <summary>
        /// 아파트 여부 조회
        /// </summary>
        /// <param name="ht"></param>
        /// <returns></returns>
        public IList<Zipcode> GetAptList(Hashtable ht)
        {
            IList<Zipcode> addressList = null;

            try
            {
                // The Hashtable is passed through unchanged, so the caller supplies whatever keys
                // this statement reads.
                addressList = mSqlMapper.QueryForList<Zipcode>("ZipCode.SelectAptByEupMyeonDong", ht);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] ZipCode.SelectAptByEupMyeonDong / Exception " + ex.Message, false);
            }
            return addressList;
        }

        /// <summary>
        /// 다건 조회
        /// </summary>
        /// <param name="ht"></param>
        /// <returns></returns>
        public IList<Zipcode> GetBlgList(Hashtable ht)
        {
            IList<Zipcode> addressList = null;

            try
            {
                // Returns every matching row; callers judge from the list's count whether there
                // are several buildings.
                addressList = mSqlMapper.QueryForList<Zipcode>("ZipCode.SelectBlgByEupMyeonDong", ht);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] ZipCode.SelectBlgByEupMyeonDong / Exception " + ex.Message, false);
            }
            return addressList;
        }
        #endregion
    }
}
