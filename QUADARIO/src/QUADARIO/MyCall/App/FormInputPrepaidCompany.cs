using System;
using System.Data.SQLite;
using System.Windows.Forms;
using QUADARIO.MyCall.App.Utils;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// The prepaid companies (common-code group PREPAID_GRP) an order paid in advance names. The
    /// delivery apps whose orders come in prepaid are registered once (SyncPrepaidComp) under the
    /// codes their receivers store in PREPAIDCMPCODE.
    /// </summary>
    public class FormInputPrepaidCompany : Form
    {
        public const string PREPAID_GRP = "PREPAIDCOMPANY";

        private static readonly string[][] DeliveryAppPrepaidCompanies =
        {
            new[] { "PP001", "배달의 민족" },
            new[] { "PP002", "요기요" },
            new[] { "PP009", "쿠팡이츠" },
            new[] { "PP010", "배달특급" },
            new[] { "PP016", "땡겨요" },
        };

        /// <summary>Adds the delivery apps' prepaid companies that are not registered yet; false on a database error.</summary>
        public bool SyncPrepaidComp()
        {
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(string.Format("Data Source={0};Version=3;", CommonUtil.GetMyBellMainDBPath())))
                {
                    conn.Open();
                    foreach (string[] company in DeliveryAppPrepaidCompanies)
                    {
                        using (SQLiteCommand cmd = new SQLiteCommand(
                            "INSERT INTO Common_Code (CODE, CODE_NAME, CODE_GROUP, CODE_DESC) SELECT @code, @name, @grp, @name " +
                            "WHERE NOT EXISTS (SELECT 1 FROM Common_Code WHERE CODE_GROUP = @grp AND CODE = @code)", conn))
                        {
                            cmd.Parameters.AddWithValue("@code", company[0]);
                            cmd.Parameters.AddWithValue("@name", company[1]);
                            cmd.Parameters.AddWithValue("@grp", PREPAID_GRP);
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Log.Error("SyncPrepaidComp", ex);
                return false;
            }
        }
    }
}
