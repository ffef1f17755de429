/*
 * Combines one partner company record with its link settings into a single item and exposes
 * read-only views that fall back to empty strings, false or -1 when the source object is missing.
 * Company supplies the ID, name, port class name and port group. Linked supplies the enabled flag
 * and the two port names, which are reported only while the link is marked in use.
 */
using static QUADARIO.MyCall.App.Model.OrderAppData;

namespace QUADARIO.MyCall.App.OrderSheetProcess.Model
{
    public class OrderSheetProcessItem
    {
        /// <summary>
        /// Prefix joined to the company id to build PortClassName; for example, id "12" gives
        /// "COM_12".
        /// </summary>
        private const string _portName = "COM_";

        #region 프로퍼티 리스트

        // 협력사명 정보
        public OrderCompany Company { get; set; }

        // 연결 정보 
        public QUADARIO.MyCall.App.Model.OrderAppData.LinkedData Linked { get; set; }

        // 업체 코드
        public string ID
        {
            get
            {
                if (this.Company != null)
                {
                    return Company.order_co_id;
                }

                return string.Empty;
            }
        }

        // 업체명
        public string Name
        {
            get
            {
                if (this.Company != null)
                {
                    return Company.order_co_name;
                }

                return string.Empty;
            }
        }

        // 제휴사 사용 여부
        public bool IsUse
        {
            get
            {
                return this.Linked != null && this.Linked.Use;
            }
        }

        // COM Port Open 시 사용하는 명칭 (수신 포트)
        public string PortIn
        {
            get
            {
                // A link that exists but is not in use counts as no link, so callers get an empty
                // name instead of the configured port.
                if (this.Linked == null || this.Linked.Use == false)
                {
                    return string.Empty;
                }

                return this.Linked.PortIn;
            }
        }

        // COM Port Open 시 사용하는 명칭 (송신 포트)
        public string PortOut
        {
            get
            {
                if (this.Linked == null || this.Linked.Use == false)
                {
                    // Same rule as PortIn: a missing or disabled link yields an empty name.
                    return string.Empty;
                }

                return this.Linked.PortOut;
            }
        }

        // COM Poot 프로세스 내에서 사용하는 이름
        public string PortClassName
        {
            get
            {
                if (this.Company == null)
                {
                    return string.Empty;
                }

                return _portName + this.Company.order_co_id;
            }
        }

        // 단말기 모델 타입 (COMPORT = 0, TCP/IP = 1)
        public int PortGroup
        {
            get
            {
                if (this.Company == null)
                {
                    // -1 lies outside the 0/1 range, so callers can tell a missing company apart
                    // from either device type.
                    return -1;
                }

                return this.Company.order_co_port;
            }
        }

        // 주문서 아이콘 파일 경로
        public string OrderIconFilePathName
        {
            // Not derived from Company or Linked; stays null until a caller sets it.
            set;
            get;
        }

        // 주문 수신 사운드 파일 경로
        public string OrderAcceptSoundFilePathName
        {
            set;
            get;
        }

        #endregion
    }
}
