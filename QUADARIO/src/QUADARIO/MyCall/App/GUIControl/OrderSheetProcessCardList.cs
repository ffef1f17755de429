/*
 * A WinForms control that stacks order cards vertically inside panelBody and pairs them with a
 * separate custom vertical scroll bar. Cards are added at the end or inserted at the top, and a
 * card whose company name is already present is reused rather than duplicated. After each change
 * the cards are re-laid out by their child index and the scroll bar range is recomputed from the
 * panel's content height. A click on any card is forwarded through OnItemClick. Dragging the
 * scroll bar moves the panel, and wheel scrolling on the panel copies its position back to the
 * scroll bar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalreLin;
using QUADARIO.MyCall.App.OrderSheetProcess;
using QUADARIO.MyCall.App.OrderSheetProcess.Model;

namespace QUADARIO.MyCall.App.GUIControl
{
    /// <summary>
    /// 배달접수 카드 List
    /// </summary>
    public partial class OrderSheetProcessCardList : UserControl
    {
        /// <summary>
        /// Size the control takes when none is set; the designer setup overrides it with 500x240.
        /// </summary>
        protected override Size DefaultSize
        {
            get
            {
                return _defaultSize;
            }
        }




        protected readonly Size _defaultSize = new Size(460, 48);
        /// <summary>
        /// Cards are made this much narrower than panelBody: with the 460 px panel a card is 440 px
        /// wide, ending at x 440, where the scroll bar starts.
        /// </summary>
        private int _scrollbarCorrectionWidth = 20;

        #region Event

        /// <summary>
        /// 아이템 클릭시
        /// </summary>
        [Category("Action")]
        [Description("Item click")]
        [DefaultValue(null)]
        [Browsable(true)]
        public event EventHandler OnItemClick;

        #endregion Event




        /// <summary>
        /// 배달접수 전체 카드수
        /// </summary>
        public int OrderItemCount
        {
            get
            {
                // Counts every child of panelBody; only cards are added to it here.
                return panelBody.Controls.Count;
            }
        }





        /// <summary>
        /// 생성자.
        /// </summary>
        public OrderSheetProcessCardList()
        {
            InitializeComponent();
        }





        /// <summary>
        /// item click event
        /// </summary>
        private void item_Click(object sender, EventArgs e)
        {
            // The event is null when nothing has subscribed.
            if (OnItemClick != null)
            {
                OnItemClick(sender, e);
            }
        }



        public void clearOrderItem()
        {
            // The children are copied first because Clear only detaches them; disposing from the
            // copy avoids changing the collection while it is being enumerated.
            Control[] removed = new Control[panelBody.Controls.Count];
            panelBody.Controls.CopyTo(removed, 0);
            panelBody.Controls.Clear();
            foreach (Control c in removed)
                c.Dispose();
            updateOrderItemCardArrange();
            updateVerticalScrollBarSize();
            Invalidate(true);
        }







        /// <summary>
        /// 배달접수 추가
        /// </summary>
        /// <param name="orderSheetProcessItem"></param>
        /// <returns></returns>
        public OrderSheetProcessItemCard addOrderSheetProcessItem(OrderSheetProcessItem orderSheetProcessItem)
        {
            // A card with the same company name already exists, so it is returned as is and its
            // position does not change.
            var _orderItem = findOrderItem(orderSheetProcessItem);
            if (_orderItem != null)
            {
                return _orderItem;
            }



            // item
            var item = new OrderSheetProcessItemCard()
            {
                Item = orderSheetProcessItem,
                Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right
            };
            item.OnItemClick += new EventHandler(item_Click);
            // Provisional position, e.g. with two cards of height 48 already present this one gets
            // Top 96; updateOrderItemCardArrange then sets the final value.
            item.Top = (item.Height * panelBody.Controls.Count);
            item.Width = panelBody.Width - _scrollbarCorrectionWidth;
            panelBody.Controls.Add(item);
            updateOrderItemCardArrange();
            updateVerticalScrollBarSize();
            Invalidate(true);

            return item;
        }






        /// <summary>
        /// 배달접수 추가
        /// </summary>
        /// <param name="orderSheetProcessItem"></param>
        /// <returns></returns>
        public OrderSheetProcessItemCard insertFirstOrderItem(OrderSheetProcessItem orderSheetProcessItem)
        {
            var _orderItem = findOrderItem(orderSheetProcessItem);
            if (_orderItem != null)
            {
                return _orderItem;
            }



            // item
            var item = new OrderSheetProcessItemCard()
            {
                Item = orderSheetProcessItem,
                Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right
            };
            item.OnItemClick += new EventHandler(item_Click);

            item.Top = (item.Height * panelBody.Controls.Count);
            item.Width = panelBody.Width - _scrollbarCorrectionWidth;
            panelBody.Controls.Add(item);
            // Moving the card to index 0 makes the index-based layout place it first and pushes
            // every other card down one row.
            panelBody.Controls.SetChildIndex(item, 0);

            updateOrderItemCardArrange();
            updateVerticalScrollBarSize();
            Invalidate(true);

            return item;
        }



        /// <summary>
        /// 배달접수 찾기.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public OrderSheetProcessItemCard findOrderSheetProcessItemByName(String name)
        {
            // Any exception during the search is swallowed and reported as "not found" (null).
            try
            {
                foreach (var control in panelBody.Controls)
                {
                    var itemCard = control as OrderSheetProcessItemCard;
                    if (itemCard != null)
                    {
                        if (itemCard.isMatchName(name))
                        {
                            return itemCard;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return null;
        }








        /// <summary>
        /// 배달접수 찾기.
        /// </summary>
        /// <param name="orderSheetProcessItem"></param>
        /// <returns></returns>
        public OrderSheetProcessItemCard findOrderItem(OrderSheetProcessItem orderSheetProcessItem)
        {
            try
            {
                // If the item or its Company is null the exception is caught and null is returned,
                // so the caller goes on to add a new card.
                return findOrderSheetProcessItemByName(orderSheetProcessItem.Company.order_co_name);
            }
            catch (Exception)
            {
            }
            return null;
        }








        /// <summary>
        /// updateOrderItemCardArrange
        /// </summary>
        private void updateOrderItemCardArrange()
        {
            var _currentWidth = panelBody.Width - _scrollbarCorrectionWidth;
            for (int i = 0; i < panelBody.Controls.Count; i++)
            {
                var itemCard = panelBody.Controls[i];
                // AutoScrollPosition.Y is zero or negative, so cards are placed relative to the
                // scrolled view; e.g. scrolled 100 px, Y is -100 and the card at index 3 with
                // height 48 gets Top 44.
                itemCard.Top = (panelBody.AutoScrollPosition.Y + (itemCard.Height * i));
                // Pinning minimum and maximum size to the computed width keeps anchoring or
                // autosizing from changing the card's width.
                itemCard.MaximumSize = new Size(_currentWidth, itemCard.Height);
                itemCard.MinimumSize = new Size(_currentWidth, itemCard.Height);
                itemCard.Width = _currentWidth;
            }
        }









        /// <summary>
        /// OrderItem 정보 업데이트 및 재정렬.
        /// </summary>
        public void initializeData()
        {
            panelBody.Controls.Clear();
            if (OrderPlatform.ServiceOrderCompanies != null)
            {
                // Each entry goes through addOrderSheetProcessItem, so entries sharing a company
                // name end up as one card, in list order.
                foreach (var orderSheetProcessItem in OrderPlatform.ServiceOrderCompanies)
                {
                    addOrderSheetProcessItem(orderSheetProcessItem);
                }
            }
        }






        /// <summary>
        /// Asks each card to refresh its own data; children that are not cards are skipped.
        /// </summary>
        public void invalidateData()
        {
            foreach (var control in panelBody.Controls)
            {
                var itemCard = control as OrderSheetProcessItemCard;
                if (itemCard != null)
                {
                    itemCard.invalidateData();
                }
            }
        }






        #region EventHandler.

        /// <summary>
        /// DetailOrderGoodsList_Load event handler.
        /// </summary>
        private void DetailOrderGoodsList_Load(object sender, EventArgs e)
        {
            // Cards are built first so the scroll bar range is computed from the filled panel.
            initializeData();
            updateVerticalScrollBarSize();
        }








        #region 스크롤바 구현 관련.
        /// <summary>
        /// updateVerticalScrollBarSize.
        /// </summary>
        private void updateVerticalScrollBarSize()
        {
            verticalScrollBar.Minimum = 0;
            // DisplayRectangle height is the full scrollable content height of the panel.
            verticalScrollBar.Maximum = panelBody.DisplayRectangle.Height;
            // Integer division, e.g. content 480 and scroll bar height 240 give 480 / 240 + 240 =
            // 242.
            verticalScrollBar.LargeChange = verticalScrollBar.Maximum / verticalScrollBar.Height + panelBody.Height;
            verticalScrollBar.SmallChange = 15;
            // The scroll bar is shown only while at least one card exists.
            verticalScrollBar.Visible = panelBody.Controls.Count > 0;
            verticalScrollBar.Value = verticalScrollBar.Value;
            verticalScrollBar.Invalidate();
        }




        /// <summary>
        /// panelBody_MouseWheel.
        /// </summary>
        private void panelBody_MouseWheel(object sender, MouseEventArgs e)
        {
            // AutoScrollPosition reads back negative, so it is negated to a positive offset, e.g.
            // -96 becomes 96.
            var currentScrollValue = -panelBody.AutoScrollPosition.Y;
            if (verticalScrollBar.Value != currentScrollValue)
            {
                verticalScrollBar.Value = currentScrollValue;
                verticalScrollBar.Invalidate();
            }
        }

        /// <summary>
        /// verticalScrollBar_Scroll.
        /// </summary>
        private void verticalScrollBar_Scroll(object sender, EventArgs e)
        {
            // Setting AutoScrollPosition takes a positive offset, so the scroll bar value is used
            // directly.
            panelBody.AutoScrollPosition = new System.Drawing.Point(0, verticalScrollBar.Value);
            verticalScrollBar.Invalidate();
            // Processes pending messages so the panel repaints while the scroll bar is still being
            // dragged.
            Application.DoEvents();
        }


        /// <summary>
        /// verticalScrollBar_SizeChanged
        /// </summary>
        private void verticalScrollBar_SizeChanged(object sender, EventArgs e)
        {
            // LargeChange depends on the scroll bar's Height, so the range is recomputed whenever
            // its size changes.
            updateVerticalScrollBarSize();
        }







        #endregion






        /// <summary>
        /// OnResize.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnResize(EventArgs e)
        {
            // Re-laying out on resize keeps card widths tied to the new panel width minus the
            // correction width.
            base.OnResize(e);
            updateOrderItemCardArrange();
        }








        #endregion
    }
}
