using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.Utils
{
    /// <summary>The account's products: the delivery agency the shop uses among those of its account.</summary>
    public static class ProductUtils
    {
        /// <summary>
        /// The account's agency chosen in the settings (DELIVERY_AGENCY_COMPANY = its AID), else
        /// its first agency in use; null without an account or agency.
        /// </summary>
        public static Agency getDefaultAgency()
        {
            if (Program.gMyInfo == null || Program.gMyInfo.USER_AGENCIES == null)
            {
                return null;
            }
            string chosen = Properties.Settings.Default.DELIVERY_AGENCY_COMPANY;
            Agency first = null;
            foreach (Agency agency in Program.gMyInfo.USER_AGENCIES)
            {
                if (agency == null) continue;
                if (!string.IsNullOrEmpty(chosen) && string.Compare(agency.AID, chosen, true) == 0)
                {
                    return agency;
                }
                if (first == null && string.Compare(agency.USE_YN, "N", true) != 0)
                {
                    first = agency;
                }
            }
            return first;
        }
    }
}
