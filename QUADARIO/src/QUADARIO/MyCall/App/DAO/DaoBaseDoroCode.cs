/*
 * Opens a SQLite address database through iBATIS.NET and exposes lookups that return lists of
 * Zipcode rows. The constructor loads the statement map from a config file, then points its data
 * source at the local database file. Each Get method then runs one fixed statement id with the
 * caller's Hashtable as parameters. Failures are reported through MsgBox.Error and come back as a
 * null list.
 */
using IBatisNet.DataMapper.Configuration;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Utils;

namespace QUADARIO.MyCall.App.DAO
{
    public class DaoBaseDoroCode : DaoBase
    {
        public DaoBaseDoroCode()
        {
            try
            {
                DomSqlMapBuilder builder = new DomSqlMapBuilder();

                // The config path is resolved against the process working directory; if this
                // throws, mSqlMapper stays null and every later Get method reports and returns
                // null.
                mSqlMapper = builder.Configure("./SqlMapDoroCode.config");

                // The parts are joined with no separator, so GetContentsPath must return a path
                // ending in a directory separator.
                string filePath = CommonUtil.GetContentsPath() + @"DoroCode.sqlite";

                string sDBConn = string.Format("Data Source={0};Version=3;", filePath);

                // Must run after Configure, since it replaces the connection string the config
                // file set on the new mapper's data source.
                mSqlMapper.DataSource.ConnectionString = sDBConn;

            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseZipcode Create] Exception " + e.Message, false);
            }
        }
        /// <summary>
        /// After this runs, DaoBase's finalizer also runs, finds mSqlMapper already null and does
        /// nothing.
        /// </summary>
        ~DaoBaseDoroCode()
        {
            if (mSqlMapper != null)
            {
                mSqlMapper.FlushCaches();
                mSqlMapper = null;
            }
        }

        /// <summary>
        /// The Hashtable supplies the mapped statement's parameters by key; a null result means the
        /// query threw, while no matching rows give an empty list.
        /// </summary>
        public  IList<Zipcode> GetAptList(Hashtable ht)
        {
            IList<Zipcode> lstZipcode = null;

            try
            {
                lstZipcode = mSqlMapper.QueryForList<Zipcode>("DaoBaseDoroCode.SelectAptByEupMyeonDong", ht);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] DaoBaseDoroCode.SelectAptByEupMyeonDong / Exception " + e.Message, false);
            }

            return lstZipcode;
        }

        public IList<Zipcode> GetBlgList(Hashtable ht)
        {
            IList<Zipcode> lstZipcode = null;

            try
            {
                lstZipcode = mSqlMapper.QueryForList<Zipcode>("DaoBaseDoroCode.SelectBlgByEupMyeonDong", ht);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] DaoBaseDoroCode.SelectBlgByEupMyeonDong / Exception " + e.Message, false);
            }

            return lstZipcode;
        }

        /// <summary>
        /// Works like GetAptList but runs the WithRoad variant of the statement.
        /// </summary>
        public IList<Zipcode> GetAptListWithRoad(Hashtable ht)
        {
            IList<Zipcode> lstZipcode = null;

            try
            {
                lstZipcode = mSqlMapper.QueryForList<Zipcode>("DaoBaseDoroCode.SelectAptByEupMyeonDongWithRoad", ht);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] DaoBaseDoroCode.SelectAptByEupMyeonDongWithRoad / Exception " + e.Message, false);
            }

            return lstZipcode;
        }

        public IList<Zipcode> GetBlgListWithRoad(Hashtable ht)
        {
            IList<Zipcode> lstZipcode = null;

            try
            {
                lstZipcode = mSqlMapper.QueryForList<Zipcode>("DaoBaseDoroCode.SelectBlgByEupMyeonDongWithRoad", ht);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] DaoBaseDoroCode.SelectBlgByEupMyeonDongWithRoad / Exception " + e.Message, false);
            }

            return lstZipcode;
        }

        public  IList<Zipcode> GetRoadNameList(Hashtable ht)
        {
            IList<Zipcode> lstZipcode = null;

            try
            {
                lstZipcode = mSqlMapper.QueryForList<Zipcode>("DaoBaseDoroCode.SelectRoadNameList", ht);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] DaoBaseDoroCode.SelectRoadNameList / Exception " + e.Message, false);
            }

            return lstZipcode;
        }

        /// <summary>
        /// Every getter from here down differs only in statement id and error text, and all of them
        /// use the mapper set up in the constructor.
        /// </summary>
        public IList<Zipcode> GetRiNameList(Hashtable ht)
        {
            IList<Zipcode> lstZipcode = null;

            try
            {
                lstZipcode = mSqlMapper.QueryForList<Zipcode>("DaoBaseDoroCode.SelectRiList", ht);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] DaoBaseDoroCode.SelectRiList / Exception " + e.Message, false);
            }

            return lstZipcode;
        }

        public IList<Zipcode> GetUpMyonDongList(Hashtable ht)
        {
            IList<Zipcode> lstZipcode = null;

            try
            {
                lstZipcode = mSqlMapper.QueryForList<Zipcode>("DaoBaseDoroCode.SelectUpMyonDongList", ht);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] DaoBaseDoroCode.SelectUpMyonDongList / Exception " + e.Message, false);
            }

            return lstZipcode;
        }
    }
}
