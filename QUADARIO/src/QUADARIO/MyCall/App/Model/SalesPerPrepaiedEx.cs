using System;

namespace QUADARIO.MyCall.App.Model
{
    /// <summary>
    /// 선불카드의 매출 확장 모델입니다. NAME 에 결제사 이름을 추가합니다.
    /// </summary>
    public class SalesPerPrepaiedEx : SalesPerPrepaied 
    {
        /// <summary>
        /// 카드 이름.
        /// </summary>
        public String NAME { get; set; }
    }
}
