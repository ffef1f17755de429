using System.Collections.Generic;
namespace QUADARIO.MyCall.App.Payment
{
    /// <summary>
    /// Holds parallel title and explanation lists; Add appends to both, so the same index in each
    /// belongs to one entry.
    /// </summary>
    public class CApprovalResult
    {
        public List<string> m_strTitleList;       //배열로 요소 만들면 여러개일 때, 배열크기 지정에 어려움있기에 List룰 이용.
        public List<string> m_strExplainList;     //배열로 요소 만들면 여러개일 때, 배열크기 지정에 어려움있기에 List룰 이용.
        public CApprovalResult()
        {
            m_strTitleList = new List<string>();
            m_strExplainList = new List<string>();
        }
        public void Add(string strTitle, string strExplain)
        {
            m_strTitleList.Add(strTitle);
            m_strExplainList.Add(strExplain);
        }
    }
}
