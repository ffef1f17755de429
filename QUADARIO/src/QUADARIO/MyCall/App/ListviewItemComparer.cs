/*
 * Orders ListView rows by the text of one subitem column: ascending when sort is "asc" and
 * descending for any other value. The first row's subitem Tag picks the mode. A NUMBER tag
 * compares the texts as integers with commas removed. A null tag, a TEXT tag or any other tag
 * falls back to String.Compare.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// 리스트뷰항목 정렬 클래스
    /// </summary>
    class ListviewItemComparer : System.Collections.IComparer
    {
        /// <summary>
        /// Index into each row's SubItems; a row with fewer subitems makes the indexing throw.
        /// </summary>
        private int col;
        /// <summary>
        /// Only the exact string "asc" sorts ascending; every other value reverses the order.
        /// </summary>
        public string sort = "asc";
        public ListviewItemComparer()
        {
            col = 0;
        }
        public ListviewItemComparer(int column, string sort)
        {
            col = column;
            this.sort = sort;
        }
        public int Compare(object x, object y)
        {
            // Both arguments must be ListViewItem, or the casts throw.
            ListViewItem.ListViewSubItem subItem1 = ((ListViewItem)x).SubItems[col];

            ListViewItem.ListViewSubItem subItem2 = ((ListViewItem)y).SubItems[col];

            // Only the first row's Tag is read, so the second row's tag has no effect on the mode.
            if (subItem1.Tag == null)
            {
                // 텍스트명으로 비교
                if (sort=="asc")
                    return String.Compare(subItem1.Text, subItem2.Text);
                else
                    return String.Compare(subItem2.Text, subItem1.Text);
            }
            else
            {
                // 컬럼 타입에 따른 정렬 동작 처리
                EListViewColumnDataType sortType = (EListViewColumnDataType)subItem1.Tag;
                switch (sortType)
                {
                    case EListViewColumnDataType.TEXT:// 텍스트 정렬
                        // Leaves the switch and falls through to the text comparison below it.
                        break;
                    case EListViewColumnDataType.NUMBER:// 숫자정렬
                        int number1 = 0;
                        int number2 = 0;
                        try
                        {
                            // For example, "1,234" is parsed as 1234.
                            number1 = Int32.Parse(subItem1.Text.Replace(",", ""));
                            number2 = Int32.Parse(subItem2.Text.Replace(",", ""));
                        }
                        catch
                        {
                            // If either text fails to parse, the pair counts as equal, so
                            // non-numeric rows stay unordered relative to others.
                            return 0; // 숫자가 아닐경우
                        }
                        if (sort == "asc")
                        {
                            if (number1 < number2)
                            {
                                return -1;
                            }
                            else if (number1 > number2)
                            {
                                return 1;
                            }
                            else
                            {
                                return 0; // 변경없음
                            }
                        }
                        else
                        {
                            // The signs are swapped here: comparing 5 with 12 returns 1, which
                            // puts 12 first.
                            if (number1 < number2)
                            {
                                return 1;
                            }
                            else if (number1 > number2)
                            {
                                return -1;
                            }
                            else
                            {
                                return 0; // 변경없음
                            }
                        }
                }
                // 텍스트명으로 비교
                if (sort == "asc")
                    return String.Compare(subItem1.Text, subItem2.Text);
                else
                    return String.Compare(subItem2.Text, subItem1.Text);
            }
        }
    }
}
