using System;
using System.Windows.Forms;
using QUADARIO.MyCall.App.Utils;

namespace QUADARIO.MyCall.App.Model
{
    /// <summary>
    /// Delivery company registration; settings holds the parsed per-company options.
    /// </summary>
    public class DeliveryCompany
    {
        public String ID { get; set; }          // 원하는 이름으로 배정(baemin)
        public String COMPANY { get; set; }     // 조리의 DB에서 쓰는 회사 코드. NHN,  SKSK, BAEMIN, YOGIYO, WMPO
        public String BRAND { get; set; }       // BAEMIN, YOGIYO, WMPO...

        public String NAME { get; set; }
        public String CODE { get; set; }
        public String LOGO { get; set; }
        public String API_URL { get; set; }     // 기존에 배민에서 전송하는 주문에 DELEVERY_COMPNAY_API_URL 정보가 함께 옴.( 그 정보를 지금까지처럼기본값으로 두고, 여기에 SETTING 값으로 있으면 그 값으로 덮어씌움)
        public String API_URL_MYBELL { get; set; }
        public String MODE { get; set; }        // PRODUCT(실서버), TEST(테스트)
        public String SETTINGS { get; set; }    // 회사별 설정.
        public String INSTANCE { get; set; }    // 개별 가맹점 설정.

        public DeliveryCompanySetting settings { get; set; }
    }
}
