/*
 * Looks up app-order companies and their per-store user entries in the lists held by
 * Program.gMyInfo. Matching is by string.Compare equality on ID, ORDER_FROM and STORE_ID. Every
 * public lookup catches exceptions and returns null, so a missing match (First on an empty
 * sequence) or a null list reaches callers as null. Single-company results pass through
 * withMapper, which attaches an AppOrderAPIMapper the first time and keeps it after that. The
 * service-code wrappers query by a fixed ID, try the operating code first, and use the development
 * code only when the first query gives null.
 */
using System.Collections.Generic;
using System.Linq;

using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.AppOrder
{
    public class AppOrderCommon
    {
        /// <summary>
        /// 배민 운영계 서비스코드
        /// </summary>
        public const string WMPO_SERVICE = "wmpo";
        /// <summary>
        /// 배민 개발계 서비스코드
        /// </summary>
        public const string WMPO_DEV = "wmpoDev";
        /// <summary>
        /// foodnet24 운영계 서비스코드
        /// </summary>
        public const string FOODNET24_SERVICE = "foodnet24";
        /// <summary>
        /// foodnet24 개발계 서비스코드
        /// </summary>
        public const string FOODNET24_DEV = "foodnet24Dev";

        /// <summary>
        /// The numbers are written out, so each member's integer value stays the same even if
        /// members are reordered or inserted.
        /// </summary>
        public enum CANCEL_REASON
        {
            /// <summary>
            /// 고객요청
            /// </summary>
            REQUEST_USER = 1,

            /// <summary>
            /// 매장운영사유
            /// </summary>
            STORE_REASON = 2,

            /// <summary>
            /// 재료소진
            /// </summary>
            SOLD_OUT = 3,

            /// <summary>
            /// 배달불가
            /// </summary>
            UNABLE_DELIVERY = 4,

            /// <summary>
            /// 주문오류
            /// </summary>
            WRONG_ORDER = 5,

            /// <summary>
            /// 기타(사유 입력필수)
            /// </summary>
            ETC = 6,

        }
        /// <summary>
        /// The company's API calls go through a mapper over its API_URL_MYBELL, made the first time
        /// the company is looked up.
        /// </summary>
        private static AppOrderCompany withMapper(AppOrderCompany company)
        {
            // A company that already has a mapper keeps it, so repeated lookups share one mapper
            // instance. A null company passes straight through, so callers still get null.
            if (company != null && company.AppOrderAPIMapper == null)
            {
                AppOrderAPIMapper mapper = new AppOrderAPIMapper();
                mapper.setCompany(company);
                company.AppOrderAPIMapper = mapper;
            }
            return company;
        }

        /// <summary>
        /// ID로 AppOrderCompany를 반환한다.
        /// </summary>
        public static AppOrderCompany getAppOrderCompany(string ID)
        {
            try
            {
                // First throws when no company has the ID, and the catch turns that into null.
                // When several companies share an ID, the first in list order wins.
                return withMapper(Program.gMyInfo.USER_APP_ORDER_COMPANIES.Where(o => string.Compare(o.ID, ID) == 0).First());
            }
            catch
            {

            }
            return null;
        }

        public static List<AppOrderCompany> getAppOrderCompanyByOrderFrom(string ORDER_FROM)
        {
            try
            {
                // Gives an empty list when nothing matches. It gives null only when the company
                // list itself is null and Where throws. Unlike the single-company lookups, no
                // mapper is attached here.
                return Program.gMyInfo.USER_APP_ORDER_COMPANIES.Where(o => string.Compare(o.ORDER_FROM, ORDER_FROM) == 0).ToList();
            }
            catch
            {

            }
            return null;
        }

        public static AppOrderCompany getAppOrderCompanyByOrderFrom(string ORDER_FROM, string STORE_ID)
        {
            try
            {
                // The store's user entries decide which company is returned. They are walked in
                // list order, and the first one whose ID is among the ORDER_FROM companies wins.
                // Example: users [a, b] and companies [b]. For a, First throws and the inner catch
                // skips it; b matches and is returned. A store with no entries, or no company for
                // ORDER_FROM, gives null.
                List<AppOrderCompanyUser> appOrderCompanyUserList = getAppOrderCompanyUserByStoreID(STORE_ID);
                if (appOrderCompanyUserList != null && appOrderCompanyUserList.Count > 0)
                {
                    List<AppOrderCompany> appOrderCompanyByOrderFromList = Program.gMyInfo.USER_APP_ORDER_COMPANIES.Where(o => string.Compare(o.ORDER_FROM, ORDER_FROM) == 0).ToList();
                    if (appOrderCompanyByOrderFromList != null && appOrderCompanyByOrderFromList.Count > 0)
                    {
                        foreach (var appOrderCompanyUser in appOrderCompanyUserList)
                        {
                            try
                            {
                                AppOrderCompany res = appOrderCompanyByOrderFromList.Where(o => string.Compare(o.ID, appOrderCompanyUser.ID) == 0).First();
                                if (res != null)
                                {
                                    return withMapper(res);
                                }
                            }
                            catch { }
                        }
                    }
                }
            }
            catch
            {

            }
            return null;
        }



        /// <summary>
        /// ID로 AppOrderCompanyUser를 반환한다.
        /// </summary>
        public static AppOrderCompanyUser getAppOrderCompanyUser(string ID, string STORE_ID)
        {
            try
            {
                // Both ID and STORE_ID must match. With no such entry First throws and null is
                // returned.
                return Program.gMyInfo.USER_APP_ORDER_COMPANY_USER.Where(o => string.Compare(o.ID, ID) == 0 && string.Compare(o.STORE_ID, STORE_ID) == 0).First();
            }
            catch
            {

            }
            return null;
        }

        public static List<AppOrderCompanyUser> getAppOrderCompanyUserByStoreID(string STORE_ID)
        {
            try
            {
                // Gives an empty list, not null, when the store has no entries; the two-argument
                // company lookup checks Count for that reason.
                return Program.gMyInfo.USER_APP_ORDER_COMPANY_USER.Where(o => string.Compare(o.STORE_ID, STORE_ID) == 0).ToList();
            }
            catch
            {

            }
            return null;
        }

        /// <summary>
        /// ID로 AppOrderCompanyUser 목록을 반환한다.
        /// </summary>
        public static List<AppOrderCompanyUser> getAppOrderCompanyUser(string ID)
        {
            try
            {
                if (Program.gMyInfo.USER_APP_ORDER_COMPANY_USER != null)
                {
                    var query = Program.gMyInfo.USER_APP_ORDER_COMPANY_USER.Where(o => string.Compare(o.ID, ID) == 0 );
                    // An empty result becomes null here. The operating/development wrappers below
                    // rely on that null to decide whether to try the development code.
                    return query != null && query.Count() > 0 ? query.ToList() : null;
                }
            }
            catch
            {

            }
            return null;
        }

        /// <summary>
        /// 배민의 운영계 AppOrderCompanyUser 를 반환한다.
        /// </summary>
        public static List<AppOrderCompanyUser> getAppOrderCompanyWmpoService()
        {
            try
            {
                return getAppOrderCompanyUser(WMPO_SERVICE);
            }
            catch
            {

            }
            return null;
        }

        /// <summary>
        /// 배민의 개발계 AppOrderCompanyUser 를 반환한다.
        /// </summary>
        public static List<AppOrderCompanyUser> getAppOrderCompanyWmpoDev()
        {
            try
            {
                return getAppOrderCompanyUser(WMPO_DEV);
            }
            catch
            {

            }
            return null;
        }

        /// <summary>
        /// 배민의 운영계 AppOrderCompanyUser 우선, 개발계 AppOrderCompanyUser 를 반환한다.
        /// </summary>
        public static List<AppOrderCompanyUser> getAppOrderCompanyWmpo()
        {
            try
            {
                // The fallback works because getAppOrderCompanyUser(string) gives null, never an
                // empty list, when no entry has the operating code. A non-empty operating list
                // hides any development entries.
                List<AppOrderCompanyUser> wmpoService = getAppOrderCompanyWmpoService();
                if (wmpoService != null)
                    return wmpoService;
                else
                    return getAppOrderCompanyWmpoDev();
            }
            catch
            {

            }
            return null;
        }

        /// <summary>
        /// foodnet24 운영계 AppOrderCompanyUser 를 반환한다.
        /// </summary>
        public static List<AppOrderCompanyUser> getAppOrderCompanyFoodnet24Service()
        {
            try
            {
                return getAppOrderCompanyUser(FOODNET24_SERVICE);
            }
            catch
            {

            }
            return null;
        }

        /// <summary>
        /// foodnet24 개발계 AppOrderCompanyUser 를 반환한다.
        /// </summary>
        public static List<AppOrderCompanyUser> getAppOrderCompanyFoodnet24Dev()
        {
            try
            {
                return getAppOrderCompanyUser(FOODNET24_DEV);
            }
            catch
            {

            }
            return null;
        }

        /// <summary>
        /// foodnet24 운영계 AppOrderCompanyUser 우선, 개발계 AppOrderCompanyUser 를 반환한다.
        /// </summary>
        public static List<AppOrderCompanyUser> getAppOrderCompanyFoodnet24()
        {
            try
            {
                // Same fallback as getAppOrderCompanyWmpo, using the FOODNET24 codes: operating
                // entries first, development entries only when there are none.
                List<AppOrderCompanyUser> wmpoService = getAppOrderCompanyFoodnet24Service();
                if (wmpoService != null)
                    return wmpoService;
                else
                    return getAppOrderCompanyFoodnet24Dev();
            }
            catch
            {

            }
            return null;
        }
    }
}
