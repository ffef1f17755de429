/*
 * Lists order-goods cards stacked vertically in an auto-scrolling panel, with a separate custom
 * vertical scroll bar drawn over its right edge. Cards are added at the end or inserted at the
 * front, then looked up and removed by goods option ID. Every add, insert, remove or clear re-runs
 * the layout pass and the scroll-bar sizing. Events raised by each card are relayed through this
 * control's own events, so a host subscribes once rather than per card. The panel's
 * AutoScrollPosition and the scroll bar's Value are kept in step both ways: dragging the bar moves
 * the panel, and wheel scrolling moves the bar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QUADARIO.MyCall.App.V2.Model;

namespace QUADARIO.MyCall.App.GUIControl
{
    public partial class DetailOrderGoodsList : UserControl
    {
        #region property

        private DetailOrderGoodsItemCard.GoodsMode _mode;

        [DefaultValue(null)]
        [Category("Action")]
        [Description("Item click")]
        [Browsable(true)]
        public event EventHandler OnItemClick;

        [DefaultValue(null)]
        [Category("Action")]
        [Description("Item count up click")]
        [Browsable(true)]
        public event DetailOrderGoodsItemCard.CountUpEventHandler OnItemCountUpClick;

        [DefaultValue(null)]
        [Category("Action")]
        [Description("Item count down click")]
        [Browsable(true)]
        public event DetailOrderGoodsItemCard.CountDownEventHandler OnItemCountDownClick;

        [DefaultValue(null)]
        [Category("Action")]
        [Description("Item delete click")]
        [Browsable(true)]
        public event EventHandler OnItemDeleteClick;

        [DefaultValue(null)]
        [Category("Action")]
        [Description("Item value change")]
        [Browsable(true)]
        public event DetailOrderGoodsItemCard.ValueChangeEventHandler OnItemValueChange;

        /// <summary>
        /// Setting the mode stores it and repaints this control and all its children through
        /// Invalidate(true); the shown code does not hand the value to the cards.
        /// </summary>
        public virtual DetailOrderGoodsItemCard.GoodsMode Mode
        {
            get { return this._mode; }
            set
            {

                this._mode = value;
                this.Invalidate(true);
            }
        }

        public int OrderItemCount
        {
            // Counts every child of panelBody, and only addOrderItem and insertFirstOrderItem add
            // children here.
            get { return panelBody.Controls.Count; }
        }

        #endregion

        #region controls

        /// <summary>
        /// Subtracted from the panel width for each card so cards stop short of the scroll bar;
        /// with the 650-wide panel cards become 630 wide, which is the X where the bar sits.
        /// </summary>
        int _scrollbarCorrectionWidth = 20;

        public DetailOrderGoodsList()
        {
            InitializeComponent();
        }

        #endregion

        #region invoke event handler

        /// <summary>
        /// Each relay checks for subscribers before invoking and passes the card that raised the
        /// event as sender.
        /// </summary>
        private void itemCountUp_Click(object sender, DetailOrderGoodsItemCard.DetailOrderGoodsItemCardEventArgs e)
        {
            if (OnItemCountUpClick != null)
                this.OnItemCountUpClick(sender, e);
        }

        private void itemCountDown_Click(object sender, DetailOrderGoodsItemCard.DetailOrderGoodsItemCardEventArgs e)
        {
            if (OnItemCountDownClick != null)
                this.OnItemCountDownClick(sender, e);
        }

        private void itemDelete_Click(object sender, EventArgs e)
        {
            if (OnItemDeleteClick != null)
                this.OnItemDeleteClick(sender, e);
        }

        private void item_Click(object sender, EventArgs e)
        {
            if (OnItemClick != null)
                this.OnItemClick(sender, e);
        }

        private void onItemValueChange(object sender, DetailOrderGoodsItemCard.DetailOrderGoodsItemCardEventArgs e)
        {
            if (OnItemValueChange != null)
                this.OnItemValueChange(sender, e);
        }

        #endregion

        #region method

        public void clearOrderItem()
        {
            // Clear detaches the cards without disposing them, so references are copied out first
            // and disposed afterwards; with nothing left, the scroll-bar update hides the bar.
            Control[] removed = new Control[panelBody.Controls.Count];
            panelBody.Controls.CopyTo(removed, 0);
            panelBody.Controls.Clear();
            foreach (Control c in removed)
                c.Dispose();
            updateOrderItemCardArrange();
            updateVerticalScrollBarSize();
            this.Invalidate(true);
        }

        /// <summary>
        /// If a card for the same goods option ID already exists it is returned as is, and the
        /// given orderGoods is not applied to it.
        /// </summary>
        public DetailOrderGoodsItemCard addOrderItem(V2OrderGoods orderGoods, V2OrderGoodsOption orderGoodsOption)
        {
            DetailOrderGoodsItemCard card = null;

            card = findOrderItem(orderGoodsOption);
            if (card != null)
                return card;

            card = new DetailOrderGoodsItemCard();
            card.OrderGoods = orderGoods;
            card.OrderGoodsOption = orderGoodsOption;
            card.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            card.OnItemClick += new EventHandler(item_Click);
            card.OnItemCountUpClick += new DetailOrderGoodsItemCard.CountUpEventHandler(itemCountUp_Click);
            card.OnItemCountDownClick += new DetailOrderGoodsItemCard.CountDownEventHandler(itemCountDown_Click);
            card.OnItemDeleteClick += new EventHandler(itemDelete_Click);
            card.OnItemValueChange += new DetailOrderGoodsItemCard.ValueChangeEventHandler(onItemValueChange);
            // Provisional slot below the existing cards, e.g. three cards of height 60 give Top
            // 180; updateOrderItemCardArrange then recomputes it including the scroll offset.
            card.Top = card.Height * panelBody.Controls.Count;
            card.Width = (panelBody.Width - _scrollbarCorrectionWidth);
            card.Tag = orderGoodsOption;
            panelBody.Controls.Add(card);
            updateOrderItemCardArrange();
            updateVerticalScrollBarSize();
            this.Invalidate(true);

            return card;
        }

        /// <summary>
        /// Same as addOrderItem, but the new card is moved to index 0 so the layout pass puts it at
        /// the top and shifts every other card down one card height.
        /// </summary>
        public DetailOrderGoodsItemCard insertFirstOrderItem(V2OrderGoods orderGoods, V2OrderGoodsOption orderGoodsOption) 
        {
            DetailOrderGoodsItemCard card = null;

            card = findOrderItem(orderGoodsOption);
            if (card != null)
                return card;

            card = new DetailOrderGoodsItemCard();
            card.OrderGoods = orderGoods;
            card.OrderGoodsOption = orderGoodsOption;
            card.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            card.OnItemClick += new EventHandler(item_Click);
            card.OnItemCountUpClick += new DetailOrderGoodsItemCard.CountUpEventHandler(itemCountUp_Click);
            card.OnItemCountDownClick += new DetailOrderGoodsItemCard.CountDownEventHandler(itemCountDown_Click);
            card.OnItemDeleteClick += new EventHandler(itemDelete_Click);
            card.OnItemValueChange += new DetailOrderGoodsItemCard.ValueChangeEventHandler(onItemValueChange);
            card.Top = card.Height * panelBody.Controls.Count;
            card.Width = (panelBody.Width - _scrollbarCorrectionWidth);
            card.Tag = orderGoodsOption;
            panelBody.Controls.Add(card);
            // Layout is driven by collection index, so changing the child index is what moves the
            // card to the top.
            panelBody.Controls.SetChildIndex(card, 0);
            updateOrderItemCardArrange();
            updateVerticalScrollBarSize();
            this.Invalidate(true);

            return card;
        }

        /// <summary>
        /// Linear scan returning the first card whose isMatchGoodsOptionId is true; non-card
        /// children are skipped, and any exception yields null.
        /// </summary>
        public DetailOrderGoodsItemCard findOrderItemByGoodsOptionId(string GOODS_OPTION_ID)
        {
            try
            {
                foreach (Control c in panelBody.Controls)
                {
                    var cardItem = c as DetailOrderGoodsItemCard;
                    if (cardItem == null)
                        continue;

                    if (cardItem.isMatchGoodsOptionId(GOODS_OPTION_ID) == false)
                        continue;

                    return cardItem;
                }
            }
            catch (Exception)
            {
            }

            return null;
        }

        /// <summary>
        /// A null option throws on reading GOODS_OPTION_ID, which is caught and returns null, so
        /// addOrderItem then creates a new card.
        /// </summary>
        public DetailOrderGoodsItemCard findOrderItem(V2OrderGoodsOption orderGoodsOption)
        {
            try
            {
                return findOrderItemByGoodsOptionId(orderGoodsOption.GOODS_OPTION_ID);
            }
            catch (Exception)
            {
            }

            return null;
        }

        /// <summary>
        /// Matches on the card's own isMatch against the goods rather than on an option ID.
        /// </summary>
        public DetailOrderGoodsItemCard findOrderItem(V2OrderGoods orderGoods)
        {
            try
            {
                foreach (Control c in panelBody.Controls)
                {
                    var cardItem = c as DetailOrderGoodsItemCard;
                    if (cardItem == null)
                        continue;

                    if (cardItem.isMatch(orderGoods) == false)
                        continue;

                    return cardItem;
                }
            }
            catch (Exception)
            {
            }

            return null;
        }

        /// <summary>
        /// Returns 0 when removed, 1 when no card matches, and -99 when an exception is thrown;
        /// remaining cards close the gap through the layout pass.
        /// </summary>
        public int removeOrderItem(V2OrderGoodsOption orderGoodsOption)
        {
            try
            {
                DetailOrderGoodsItemCard itemCard = findOrderItem(orderGoodsOption);
                if (itemCard == null)
                    return 1;

                panelBody.Controls.Remove(itemCard);
                updateOrderItemCardArrange();
                updateVerticalScrollBarSize();
                return 0;
            }
            catch (Exception)
            {
            }

            return -99;
        }

        /// <summary>
        /// Positions each card by index as AutoScrollPosition.Y plus index times its height, which
        /// keeps cards contiguous only when all share one height. AutoScrollPosition.Y is zero or
        /// negative, so when scrolled 120 pixels the card at index 2 of height 60 gets Top -120 +
        /// 120 = 0. Minimum and maximum size are pinned to the computed width so the card cannot be
        /// sized to any other width.
        /// </summary>
        private void updateOrderItemCardArrange()
        {
            int width = panelBody.Width - _scrollbarCorrectionWidth;
            for (int i = 0; i < panelBody.Controls.Count; i++)
            {
                Control ctl = panelBody.Controls[i];
                ctl.Top = panelBody.AutoScrollPosition.Y + ctl.Height * i;
                ctl.MaximumSize = new Size(width, ctl.Height);
                ctl.MinimumSize = new Size(width, ctl.Height);
                ctl.Width = width;
            }
        }

        /// <summary>
        /// Returns the option object stored on the matching card, not any object passed in by the
        /// caller.
        /// </summary>
        public V2OrderGoodsOption findOrderGoodsOption(string GOODS_OPTION_ID)
        {
            try
            {
                DetailOrderGoodsItemCard cardItem = findOrderItemByGoodsOptionId(GOODS_OPTION_ID);
                if (cardItem == null)
                    return null;

                return cardItem.OrderGoodsOption;
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// A null argument is caught and returns null, as in findOrderItem.
        /// </summary>
        public V2OrderGoodsOption findOrderGoodsOption(V2OrderGoodsOption orderGoodsOption)
        {
            try
            {
                return findOrderGoodsOption(orderGoodsOption.GOODS_OPTION_ID);
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Asks every card to refresh its display from its own data; non-card children are skipped.
        /// </summary>
        public void invalidateData()
        {
            foreach (Control c in panelBody.Controls)
            {
                DetailOrderGoodsItemCard card = c as DetailOrderGoodsItemCard;
                if (card == null)
                    continue;

                card.invalidateData();
            }
        }

        #endregion

        /// <summary>
        /// Any cards added before the control loads are removed here without being disposed, and
        /// the bar is hidden because the panel is then empty.
        /// </summary>
        private void DetailOrderGoodsList_Load(object sender, EventArgs e)
        {
            this.panelBody.Controls.Clear();
            updateVerticalScrollBarSize();
        }

        #region scroll

        /// <summary>
        /// Maximum is the full scrollable content height of the panel. LargeChange uses integer
        /// division: content 600 with a 256-high bar and 256-high panel gives 600 / 256 = 2, plus
        /// 256, so 258. The bar is shown only while at least one card exists.
        /// </summary>
        private void updateVerticalScrollBarSize()
        {
            verticalScrollBar.Minimum = 0;
            verticalScrollBar.Maximum = this.panelBody.DisplayRectangle.Height;
            verticalScrollBar.LargeChange = verticalScrollBar.Maximum / verticalScrollBar.Height + panelBody.Height;
            verticalScrollBar.SmallChange = 15;
            verticalScrollBar.Visible = panelBody.Controls.Count > 0;
            verticalScrollBar.Value = verticalScrollBar.Value;
            verticalScrollBar.Invalidate();
        }

        /// <summary>
        /// The panel scrolls itself on the wheel because AutoScroll is on; reading
        /// AutoScrollPosition gives a negative Y, which is negated to get the offset the bar shows.
        /// </summary>
        private void panelBody_MouseWheel(object sender, MouseEventArgs e)
        {
            int position = -this.panelBody.AutoScrollPosition.Y;
            if(verticalScrollBar.Value != position)
            {
                verticalScrollBar.Value = position;
                verticalScrollBar.Invalidate();
            }
        }

        #endregion

        private void verticalScrollBar_Scroll(object sender, EventArgs e)
        {
            // AutoScrollPosition is set with a positive offset even though it reads back negative;
            // DoEvents pumps pending messages so the panel repaints while the bar is still being
            // dragged.
            this.panelBody.AutoScrollPosition = new Point(0, verticalScrollBar.Value);
            verticalScrollBar.Invalidate();
            Application.DoEvents();
        }

        private void verticalScrollBar_SizeChanged(object sender, EventArgs e)
        {
            // LargeChange depends on the bar's Height, so it is recomputed whenever the bar
            // changes size.
            updateVerticalScrollBarSize();
        }

        protected override void OnResize(EventArgs e)
        {
            // Cards take their width from the panel, so each resize re-runs the layout pass to fit
            // them to the new width.
            base.OnResize(e);

            updateOrderItemCardArrange();
        }
    }
}
