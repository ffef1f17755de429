using System;
using System.Collections.Generic;
using System.Drawing;

namespace QUADARIO.MyCall.App.Model
{
    /// <summary>
    /// My정보
    /// </summary>
    public class MyInfo
    {
        /// <summary>
        /// 생성자
        /// </summary>
        public MyInfo()
        {
            // The position starts at (0,0), so a zero point means no position has been recorded
            // yet.
            LATLNG_PT = new PointF(0,0);
            LOCAL_DB_VER = 0;
        }

        /// <summary>
        /// 아이디
        /// </summary>
        public string UID { get; set; }

        /// <summary>
        /// 업체명
        /// </summary>
        public string COMP_NAME { get; set; }

        /// <summary>
        /// 메일
        /// </summary>
        public string E_MAIL { get; set; }

        /// <summary>
        /// 우편번호
        /// </summary>
        public string ZIP_CODE { get; set; }

        /// <summary>
        /// 주소1
        /// </summary>
        public string ADDRESS1 { get; set; }

        /// <summary>
        /// 주소2
        /// </summary>
        public string ADDRESS2 { get; set; }

        /// <summary>
        /// 주소구분
        /// </summary>
        public string ADDRESS_GUBUN { get; set; }

        /// <summary>
        /// 전화번호1
        /// </summary>
        public string PHONE1 { get; set; }

        /// <summary>
        /// 전화번호2
        /// </summary>
        public string PHONE2 { get; set; }

        /// <summary>
        /// 사업자번호
        /// </summary>
        public string COMP_REG_NUM { get; set; }

        /// <summary>
        /// 회사종류
        /// </summary>
        public string CATEGORY { get; set; }

        /// <summary>
        /// 대표자
        /// </summary>
        public string REPRESENTATIVE { get; set; }

        /// <summary>
        /// 사업자 결제여부
        /// </summary>
        public string PERMIT_PAYMENT { get; set; }

        /// <summary>
        /// 플랜 자동백업 일시
        /// </summary>
        public DateTime AUTOBACKUPDT { get; set; }

        /// <summary>
        /// 마지막 자동포인트 소멸일
        /// </summary>
        public DateTime AUTO_POINT_EXPIRE_DT { get; set; }

        /// <summary>
        /// 그룹 아이디
        /// </summary>
        public string GROUP_ID { get; set; }

        /// <summary>
        /// 그룹 명
        /// </summary>
        public string GROUP_NAME { get; set; }

        /// <summary>
        /// 로고이미지 URL
        /// </summary>
        public string LOGOIMG_URL { get; set; }

        /// <summary>
        /// 사용중인 PRODUCT(PLAN / F1Call)
        /// </summary>
        public string PRODUCT { get; set; }

        /// <summary>
        /// 유료여부
        /// </summary>
        public string HasPaid { get; set; }

        /// <summary>
        /// KT ID
        /// </summary>
        public string KT_ID { get; set; }

        /// <summary>
        /// KT 비밀번호
        /// </summary>
        public string KT_PW { get; set; }

        /// <summary>
        /// 서비스(제품)코드
        /// </summary>
        public string SERVICE { get; set; }

        /// <summary>
        /// 서비스(계약)만료일
        /// </summary>
        public string SVC_ENDDATE { get; set; }

        /// <summary>
        /// 영업시작 시간
        /// </summary>
        public string SHOP_OPEN_TIME { get; set; }

        /// <summary>
        /// LOCAL_DB 밸전
        /// </summary>
        public int LOCAL_DB_VER { get; set; }
        /// <summary>
        /// The table count defaults to 4 until a stored value replaces it.
        /// </summary>
        private int mMAX_TABLECNT = 4;
        /// <summary>
        /// The setter accepts any value, including zero or negative ones.
        /// </summary>
        public int MAX_TABLECNT 
        { 
            get
            {
                return mMAX_TABLECNT;
            }
            set
            {
                mMAX_TABLECNT = value;
            }
        }

        /// <summary>
        /// 최근 위치정보
        /// </summary>
        public PointF LATLNG_PT { get; set; }

        /// <summary>
        /// 배달대행 기능 사용여부
        /// </summary>
        public bool IS_CAN_USE_DELIVERY_AGENCY { get; set; }


        /// <summary>
        /// 사용자가 사용하도록 지정한 배달대행 업체 리스트
        /// </summary>
        public IList<DeliveryCompany> USER_DELIVERY_COMPANIES { get; set; }


        /// <summary>
        /// 사용자가 사용하도록 지정한 배차사 리스트.
        /// 이 정보는 로컬에 저장하지 않고 사용자에적용된 Pids로 실시간으로 갱신된다. 
        /// 2014.10.14.
        /// </summary>
        public IList<AppOrderCompany> USER_APP_ORDER_COMPANIES { get; set; }

        /// <summary>
        /// 사용선택된 배차사 고객 정보.
        /// 해당 정보는 사용자 관리 -> 배차사 고객 관리 에서 선택된 배차사에 대한 고객정보입니다..
        /// 들어오는 오더는 여기에 설정된 정보를통해 처리됩니다.
        /// </summary>
        public IList<AppOrderCompanyUser> USER_APP_ORDER_COMPANY_USER { get; set; }



        /// <summary>
        /// 사용자가 사용하도록 지정한 별표 업체 리스트
        /// </summary>
        public IList<Agency> USER_AGENCIES { get; set; }
    }
}
