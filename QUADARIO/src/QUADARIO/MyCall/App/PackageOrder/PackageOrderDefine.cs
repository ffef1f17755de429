/*
 * Holds the constants that mark package orders, and a manager that builds the default virtual
 * table for them, issues virtual table IDs and recognises package orders. Virtual IDs start at
 * TABLE_VIRTUAL_START_ID and are kept in an app DB setting, so each call to
 * CreateShopTableVirtualID reads the last ID stored there and writes back the next one.
 * IsPackageOrder treats any table number at or above that start value as a package order.
 */
using System;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.DAO;

namespace QUADARIO.MyCall.App.PackageOrder
{
    class PackageOrderDefine
    {
        public PackageOrderDefine() { }

        public static String PACKAGE_STRING = " (*포장)";
        public static Int32 TABLE_VIRTUAL_START_ID = 900000000;
        public static String TABLE_VIRTUAL_START_ID_DB_CODE_NAME = "TABLE_VIRTUAL_ID";

        public static String D_PACKAGE_P_STRING = "포장(결제)"; //D_PACKAGE에 현재 결제중인 주문. (*) 주문지우지 않으려고
    }

    class CPackageOrderMgr
    {
        public CPackageOrderMgr(DaoBaseCRM dao) { }

        public static ShopTable CreateDefaultVirtualShopTable()
        {
            ShopTable table = new ShopTable();

            table.TABLE_NUMBER = 0;
            table.TABLE_NAME = "포장주문";
            table.USE = "Y";
            table.FLOOR_NUMBER = 999999;
            table.FLOOR_NAME = "포장";

            return table;
        }

        /// <summary>
        /// Reads the last issued ID, adds one and saves it back. For example, a stored "900000004"
        /// gives 900000005. An empty setting gives 900000000, which is then saved. On an exception
        /// the error is shown and new_id is returned as it stands at that point.
        /// </summary>
        public static int CreateShopTableVirtualID()
        {
            Int32 new_id = PackageOrderDefine.TABLE_VIRTUAL_START_ID;

            try
            {
                DaoBaseCRM dao = new DaoBaseCRM();

                String id_str = FrmMain.GetAppDBSetting(dao, PackageOrderDefine.TABLE_VIRTUAL_START_ID_DB_CODE_NAME);
                if (!String.IsNullOrEmpty(id_str))
                {
                    new_id = Convert.ToInt32(id_str) + 1;
                }

                FrmMain.SetAppDBSetting(dao, PackageOrderDefine.TABLE_VIRTUAL_START_ID_DB_CODE_NAME, new_id.ToString());
            }
            catch (Exception ex)
            {
                MsgBox.ShowException(ex, false);
            }

            return new_id;
        }

        public static bool IsPackageOrder(ShopTable table)
        {
            // A null table counts as not a package order.
            if (table != null && table.TABLE_NUMBER >= PackageOrderDefine.TABLE_VIRTUAL_START_ID)
            {
                return true;
            }

            return false;
        }
    }
}
