using Newtonsoft.Json;
using System.ComponentModel;

namespace QUADARIO.MyCall.App.POS
{
    /// <summary>
    /// Nothing has an initializer, so any section missing from the JSON is null.
    /// </summary>
    public class PosInterworking
    {
        public class Pos
        {
            /// <summary>
            /// POS 업체
            /// </summary>
            public string company { get; set; }

            /// <summary>
            /// 연동 토큰
            /// </summary>
            public string token { get; set; }
        }

        public class Shop
        {
            /// <summary>
            /// 미래오더 매장 ID
            /// </summary>
            public string id { get; set; }

            /// <summary>
            /// 매장 사업자 번호
            /// </summary>
            public string businessRegistrationNumber { get; set; }
        }

        /// <summary>
        /// A key missing from the JSON is read as true through DefaultValue with Populate, not as
        /// the bool default false. This applies only when a "setting" object is present.
        /// </summary>
        public class Setting
        {
            /// <summary>
            /// 프로그램 시작 시 최소화 상태로 실행 여부
            /// </summary>
            [DefaultValue(true)]
            [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
            public bool isStartMinimize { get; set; }

            /// <summary>
            /// 프로그램 시작 시 매장 최신화 여부
            /// </summary>
            [DefaultValue(true)]
            [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
            public bool isStartUpdateShopInfo { get; set; }

            /// <summary>
            /// 프로그램 시작 시 연동 상품 최신화 여부
            /// </summary>
            [DefaultValue(true)]
            [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
            public bool isStartUpdateGoods { get; set; }

            /// <summary>
            /// 상점 주문 사용 여부
            /// </summary>
            [DefaultValue(true)]
            [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
            public bool isUseShopOrder { get; set; }
        }

        /// <summary>
        /// JsonProperty lets Json.NET fill this non-public setter. Without it the value would stay
        /// null after reading.
        /// </summary>
        [JsonProperty]
        public Pos pos { get; private set; }

        [JsonProperty]
        public Shop shop { get; private set; }

        /// <summary>
        /// The setter is protected, so a derived class can replace the options. If "setting" is
        /// absent from the JSON, this stays null.
        /// </summary>
        [JsonProperty]
        public Setting setting { get; protected set; }
    }
}
