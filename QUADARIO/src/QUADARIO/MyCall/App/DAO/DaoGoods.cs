/*
 * Reads goods data out of a SQLite file chosen by the caller, using the statements defined in
 * SqlMapV2GoodsImport.config. The constructor points the mapper at that file. Each getAll method
 * then runs one select with no conditions and returns the rows as the matching V2 model type. Any
 * failure is shown in an error box, written to the log, and reported to the caller as a null
 * result.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using QUADARIO.MyCall.App.V2.Model;

namespace QUADARIO.MyCall.App.DAO
{
    class DaoGoods : DaoBase
    {
        public DaoGoods(string dbFile)
        {
            try
            {
                IBatisNet.DataMapper.Configuration.DomSqlMapBuilder SqlMap = new IBatisNet.DataMapper.Configuration.DomSqlMapBuilder();
                mSqlMapper = SqlMap.Configure("./SqlMapV2GoodsImport.config");
                // dbFile is inserted into the connection string without quoting, so a path
                // containing a semicolon would be split into separate connection-string keys.
                mSqlMapper.DataSource.ConnectionString = string.Format("Data Source={0};Version=3;", dbFile);
            }
            catch (Exception ex)
            {
                MsgBox.Error("Exception : " + ex.Message);
                // Setup failures are logged as well as shown, but not rethrown, so the instance is
                // still created.
                Log.Error("DaoGoods", ex);
            }
        }
        /// <summary>
        /// Finalizer: flushes the mapper's caches when the object is collected and drops the
        /// reference.
        /// </summary>
        ~DaoGoods()
        {
            if (mSqlMapper != null)
            {
                mSqlMapper.FlushCaches();
                mSqlMapper = null;
            }
        }

        public IList<V2GoodsCategory> getAllGoodsCategory()
        {
            try
            {
                // No conditions are supplied, so the statement runs with an empty parameter map.
                Hashtable ht = new Hashtable();
                return mSqlMapper.QueryForList<V2GoodsCategory>("V2GoodsImport.SelectGoodsCategory", ht);
            }
            catch (Exception ex)
            {
                MsgBox.Error("Exception : " + ex.Message);
                Log.Error("DaoGoods", ex);
                // null tells the caller that the query failed, as opposed to a list that simply
                // has no rows.
                return null;
            }
        }

        public IList<V2Goods> getAllGoods()
        {
            try
            {
                Hashtable ht = new Hashtable();
                return mSqlMapper.QueryForList<V2Goods>("V2GoodsImport.SelectGoods", ht);
            }
            catch (Exception ex)
            {
                MsgBox.Error("Exception : " + ex.Message);
                Log.Error("DaoGoods", ex);
                return null;
            }
        }

        public IList<V2GoodsOption> getAllGoodsOption()
        {
            try
            {
                Hashtable ht = new Hashtable();
                return mSqlMapper.QueryForList<V2GoodsOption>("V2GoodsImport.SelectGoodsOption", ht);
            }
            catch (Exception ex)
            {
                MsgBox.Error("Exception : " + ex.Message);
                Log.Error("DaoGoods", ex);
                return null;
            }
        }

        public IList<V2DisplayMenuCategoryExtend> getAllDisplayMenuCategory()
        {
            try
            {
                Hashtable ht = new Hashtable();
                return mSqlMapper.QueryForList<V2DisplayMenuCategoryExtend>("V2GoodsImport.SelectDisplayMenuCategory", ht);
            }
            catch (Exception ex)
            {
                MsgBox.Error("Exception : " + ex.Message);
                Log.Error("DaoGoods", ex);
                return null;
            }
        }

        /// <summary>
        /// The getAll methods share only the mapper, so once the constructor has set the connection
        /// string they can be called in any order.
        /// </summary>
        public IList<V2DisplayMenuGoodsExtend> getAllDisplayMenuGoods()
        {
            try
            {
                Hashtable ht = new Hashtable();
                return mSqlMapper.QueryForList<V2DisplayMenuGoodsExtend>("V2GoodsImport.SelectDisplayMenuGoods", ht);
            }
            catch (Exception ex)
            {
                MsgBox.Error("Exception : " + ex.Message);
                Log.Error("DaoGoods", ex);
                return null;
            }
        }
    }
}
