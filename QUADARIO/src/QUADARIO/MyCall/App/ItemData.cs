using System.Collections.Generic;

namespace QUADARIO.MyCall.App
{
    /// <summary> a combo item: a number shown as a text </summary>
    public class ItemDataInt
    {
        public int m_nValue;
        public string m_strText;

        public ItemDataInt(int nValue, string strText)
        {
            m_nValue = nValue;
            m_strText = strText;
        }

        public override string ToString()
        {
            return m_strText;
        }
    }

    /// <summary> a combo item: a code shown as a text </summary>
    public class ItemDataString
    {
        public string m_strValue;
        public string m_strText;

        public ItemDataString(string strValue, string strText)
        {
            m_strValue = strValue;
            m_strText = strText;
        }

        public override string ToString()
        {
            return m_strText;
        }
    }

    /// <summary>
    /// Rider types (DeliveryMan.EMPLOYEE_TYPE codes and their names).
    /// </summary>
    public static class ItemsDeliveryManEmployeeType
    {
        public static readonly IEnumerable<ItemDataString> m_listItems = new List<ItemDataString>()
        {
            new ItemDataString("PERMAN_EMPLOYEE", "정직원"),
            new ItemDataString("TEMP_EMPLOYEE", "아르바이트"),
            new ItemDataString("VICARIOUS", "대행기사"),
        };
    }
}
