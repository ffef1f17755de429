/*
 * Shows one OrderSheetProcessItem as a small card with three labels: title, link information and
 * link status. Assigning the Item property stores the item and calls updateData, which copies Name
 * and PortOut into the labels and sets the status text and color from IsUse; invalidateData reruns
 * the same update. Clicks on the card or on any label are forwarded as OnItemClick with the card
 * as sender. isMatchName compares the item's company name with a given name.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using QUADARIO.MyCall.App.OrderSheetProcess.Model;
using QUADARIO.MyCall.App.Util;

namespace QUADARIO.MyCall.App.GUIControl
{
    /// <summary>
    /// OrderSheetProcessItemCard
    /// </summary>
    public partial class OrderSheetProcessItemCard : UserControl
    {
        #region 필드
        /// <summary>
        /// 색상 - 글자색 (파랑)
        /// </summary>
        private static readonly Color _colorText01 = System.Drawing.Color.FromArgb(-14798738);

        /// <summary>
        /// 색상 - 글자색 (레드)
        /// </summary>
        private static readonly Color _colorText02 = System.Drawing.Color.FromArgb(-45745);
        #endregion // 필드

        #region 생성자
        public OrderSheetProcessItemCard()
        {
            // InitializeComponent creates the labels with placeholder texts, which stay until Item
            // is first assigned.
            InitializeComponent();
        }
        #endregion // 생성자

        #region 이벤트
        /// <summary>
        /// Item_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Item_Click(object sender, EventArgs e)
        {
            // Clicks on any label land here too, so subscribers always receive the card as sender,
            // never the label; with no subscriber, nothing happens.
            if (null != OnItemClick)
            {
                OnItemClick(this, e);
            }
        }
        #endregion // 이벤트

        #region 기능함수
        /// <summary>
        /// 주문서 제작업체 이름이 일치하는지 확인한다.
        /// </summary>
        /// <param name="name">주문서 제작업체 명</param>
        /// <returns>true:일치함, false:일치하지 않음</returns>
        public bool isMatchName(string name)
        {
            try
            {
                // Returns false when no item or no company is set. Otherwise string.Compare
                // decides, which is case-sensitive and treats two nulls as equal.
                if ((null != _orderSheetProcessItem) &&
                    (null != _orderSheetProcessItem.Company))
                {
                    return (0 == string.Compare(_orderSheetProcessItem.Company.order_co_name, name));
                }
            }
            catch (Exception ex)
            {
                DebugPrint.print(@"OrderSheetProcessItemCard:getIsMatch():Exception::{0}.",
                                ex.Message);
            }
            return false;
        }

        /// <summary>
        /// 자료 갱신.
        /// </summary>
        private void updateData()
        {
            try
            {
                // 연동상태 파악
                bool bIsUse = ((null != _orderSheetProcessItem) && _orderSheetProcessItem.IsUse);

                // 자료 갱신
                this.labelTitle.Text = (null == _orderSheetProcessItem) ? string.Empty : _orderSheetProcessItem.Name;
                // A null item empties both texts and shows the not-linked status in the second
                // color.
                this.labelLinked.Text = (null == _orderSheetProcessItem) ? string.Empty : _orderSheetProcessItem.PortOut;
                this.labelStatus.Text = bIsUse ? "연동 중" : "연동 안 됨";
                this.labelStatus.ForeColor = bIsUse ? _colorText01 : _colorText02;
                this.Invalidate();
            }
            catch (Exception ex)
            {
                DebugPrint.print(@"OrderSheetProcessItemCard:updataData():Exception::{0}.",
                                ex.Message);
            }
        }

        /// <summary>
        /// 갱신.
        /// </summary>
        public void invalidateData()
        {
            // Lets callers refresh the card after changing the item's properties in place, since
            // the Item setter only updates on assignment.
            updateData();
        }
        #endregion // 기능함수

        #region 필드정보
        /// <summary>
        /// Model.OrderSheetProcess.OrderSheetProcessItem
        /// </summary>
        private OrderSheetProcessItem _orderSheetProcessItem;
        #endregion // 필드정보
    }
}
