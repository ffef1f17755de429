/*
 * Wraps an iBATIS.NET ISqlMapper so callers can run mapped statements by id with Hashtable
 * parameters. Every exception becomes a MsgBox.Error report plus a null or false return. The base
 * never creates the mapper, so a subclass must assign mSqlMapper in its constructor before any
 * call.
 */
using IBatisNet.DataMapper;
using IBatisNet.DataMapper.Configuration;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.DAO
{
    public class DaoBase
    {
        /// <summary>
        /// Stays null unless a subclass sets it; when null, each method below fails inside its try
        /// and reports instead of throwing.
        /// </summary>
        public ISqlMapper mSqlMapper;

        public DaoBase()
        {
        }
        ~DaoBase()
        {
            if (mSqlMapper != null)
            {
                mSqlMapper.FlushCaches();
                mSqlMapper = null;
            }
        }

        public IList<Hashtable> SelectData(string sID, Hashtable ht)
        {
            // Null is returned only when the query throws, so callers must check for null to tell
            // a failure from an empty list.
            IList<Hashtable> lstResult = null;

            try
            {
                lstResult = mSqlMapper.QueryForList<Hashtable>(sID, ht);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBase.SelectData] ID : " + sID + " / Exception " + e.Message, false);
            }

            return lstResult;
        }

        public bool InsertData(string sID, Hashtable ht)
        {
            // Starts true and only an exception flips it, because the value returned by Insert is
            // ignored.
            bool bResult = true;

            try
            {
                mSqlMapper.Insert(sID, ht);
            }
            catch (Exception e)
            {
                bResult = false;
                MsgBox.Error("[DaoBase.InsertData] ID : " + sID + " / Exception " + e.Message, false);
            }

            return bResult;
        }

        public bool UpdateData(string sID, Hashtable ht)
        {
            bool bResult = false;

            try
            {
                // Runs the statement as a scalar query: a result of 0 or more gives true, while a
                // negative result or an exception gives false.
                if (mSqlMapper.QueryForObject<int>(sID, ht) >= 0)
                {
                    bResult = true;
                }
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBase.UpdateData] ID : " + sID + " / Exception " + e.Message, false);
            }

            return bResult;
        }

        public bool DeleteData(string sID, Hashtable ht)
        {
            bool bResult = false;

            try
            {
                if (mSqlMapper.QueryForObject<int>(sID, ht) >= 0)
                {
                    bResult = true;
                }
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBase.DeleteData] ID : " + sID + " / Exception " + e.Message, false);
            }

            return bResult;
        }
    }
}
