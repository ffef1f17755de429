/*
 * Plain data holders with public get and set properties and no logic of their own: a company
 * record, a per-store user record and a general call result.
 */
namespace QUADARIO.MyCall.App.POS.Model
{
    /// <summary>
    /// Declares no fields or properties, so an instance carries no data of its own.
    /// </summary>
    public class PosCompanySetting
    { 
        public PosCompanySetting()
        {
        }
    }

    public class PosCompany
    {
        public string ID { get; set; }
        public string COMPANY { get; set; }
        public string BRAND { get; set; }
        public string NAME { get; set; }
        public string CODE { get; set; }
        public string LOGO { get; set; }
        public string API_URL { get; set; }
        public string API_URL_MYBELL { get; set; }
        public string MODE { get; set; }
        public string INSTANCE { get; set; }
        public string GOODS_GUBUN_CODE_L { get; set; }
        public string SETTINGS { get; set; }
        public string USE_YN { get; set; }

        #region [ companySettings ]

        /// <summary>
        /// Separate from the raw SETTINGS string above; nothing in this class fills one from the
        /// other or keeps the two in step.
        /// </summary>
        public PosCompanySetting settings { get; set; }

        #endregion
    }

    public class PosCompanyUser
    {
        public int SEQ { get; set; }
        public string UID { get; set; }
        public string ID { get; set; }
        public string STORE_ID { get; set; }
        public string STORE_PASSWORD { get; set; }
        public string STORE_NAME { get; set; }
        public string SETTINGS { get; set; }
        public string USE_YN { get; set; }
    }

}

namespace QUADARIO.MyCall.App.POS.Astems
{
    public class ApiResult
    {
        /// <summary>
        /// Unassigned int members read as 0 and unassigned strings as null.
        /// </summary>
        public int result { get; set; }
        public string message { get; set; }

        public int valueInt { get; set; }
        public string valueString { get; set; }
    }
}
