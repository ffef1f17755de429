/*
 * Owner-draws the cells of an order list view from the OrderListViewItem stored in each row's Tag.
 * When GetColumn returns nothing for a column index, the cell is drawn here according to that
 * index; otherwise the returned column draws the cell itself. OnDrawSubItem is the entry point: it
 * calls drawSubItem and then draws a dividing line along the cell's top and bottom edges. The
 * helper methods turn the order's status and times into a status color, and into an elapsed-time
 * text with its own color. Images given to the constructor, setImages or addImage are picked for
 * the first column by the item's displayOrderFrom index. The two reduced fonts are rebuilt
 * whenever the list view's font changes.
 */
using System;
using QUADARIO.MyCall.App.Model;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using QUADARIO.MyCall.App.Util;

namespace QUADARIO.MyCall.App.GUIControl
{
    /// <summary>
    /// Extender override for SmartProTogo
    /// </summary>
    class ListViewExtenderForSmartProTogo : ListViewExtender
    {
        #region 생성자
        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="listView"></param>
        /// <param name="drawDefault"></param>
        /// <param name="images"></param>
        public ListViewExtenderForSmartProTogo(ListView listView, bool drawDefault = false, List<Image> images = null)
            : base(listView, drawDefault)
        {
            // design customization
            SelectedBackColor = Color.FromArgb(247, 246, 225);
            // drawSubItem uses SelectedForeColor for the text brush of selected rows, except in
            // the status column (case 4), which uses a fixed dark text color of its own.
            SelectedForeColor = Color.FromArgb(37, 43, 48);

            // The list is kept by reference, so images the caller adds to it later are used on the
            // next paint; null is allowed and means the first column draws no image, only its
            // background and outline.
            mImages = images;

            // call virtual method
            onFontChanged(null, null);

            // Subscribing after the direct call means the fonts already exist for the first paint,
            // and every later font change of the list view rebuilds them.
            ListView.FontChanged += onFontChanged;
        }
        #endregion // 생성자

        #region 가상함수
        /// <summary>
        /// 폰트가 변경 된 경우에 호출되는 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void onFontChanged(object sender, EventArgs e)
        {
            // Builds the reduced fonts from the list view's current font family at 90 and 80
            // percent of its size, with regular style; a 10-point font gives 9 and 8 points.
            mFont90 = new Font(ListView.Font.FontFamily, (float)(ListView.Font.Size * 0.9));
            // mFont80 is used only for the orderer text when displayOrderNumber is set; mFont90 is
            // used for the status text under the image and for both texts of the elapsed-time
            // column.
            mFont80 = new Font(ListView.Font.FontFamily, (float)(ListView.Font.Size * 0.8));
        }

        /// <summary>
        /// 텍스트 정렬을 위한 StringAlignment 를 반환한다.
        /// </summary>
        /// <param name="horizontalAlignment">지정된 HorizontalAlignment</param>
        /// <returns>StringAlignment</returns>
        private StringAlignment getStringAlignment(HorizontalAlignment horizontalAlignment)
        {
            try
            {
                // Maps the column's horizontal alignment onto StringFormat terms: Left to Near,
                // Right to Far and Center to Center; any other value falls through to the Center
                // returned at the end.
                switch (horizontalAlignment)
                {
                    case HorizontalAlignment.Left:
                        return StringAlignment.Near;

                    case HorizontalAlignment.Right:
                        return StringAlignment.Far;

                    case HorizontalAlignment.Center:
                        return StringAlignment.Center;
                }
            }
            catch (Exception)
            {
            }
            return StringAlignment.Center;
        }

        /// <summary>
        /// OrderListViewItem 에서 잔여시간을 표시하기 위한 문자열을 반환한다.
        /// </summary>
        /// <param name="orderListViewItem"></param>
        /// <param name="color"></param>
        /// <returns>[표시문자열]시간 경과, 시간 소요</returns>
        private string getDisplayElapsedTime(OrderListViewItem orderListViewItem, out Color color)
        {
            // The normal color is preset, so every result that sets no color keeps it: the empty
            // texts and the short spans of 30 minutes or less.
            color = mElapsedTimeColor1;

            try
            {
                // Status C gets no time text at all; F measures up to DELIVERY_END, and every
                // other status measures up to the current time.
                if (orderListViewItem.ORDER_STATUS == "C")
                    return string.Empty; // 취소된 경우 시간 표기 없음

                #region 배달 완료
                // 배달이 완료 된 경우, 배달이 완료 시점까지 걸린 시간을 표시한다.
                if (orderListViewItem.ORDER_STATUS == "F")
                {
                    // An order date after the delivery end would give a negative span, so an empty
                    // text is returned instead.
                    if (orderListViewItem.ORDER_DATE > orderListViewItem.DELIVERY_END)
                        return string.Empty; // 오류

                    TimeSpan elapsedTime = orderListViewItem.DELIVERY_END - orderListViewItem.ORDER_DATE;
                    // The thresholds compare whole units after truncation, so a TotalDays of 1.9
                    // counts as 1 day and a TotalHours of 1.9 as 1 hour; any span of one full day
                    // or more is shown in days in the serious color.
                    if ((int)elapsedTime.TotalDays > 0)
                    {
                        color = mElapsedTimeColor3;
                        // TotalDays keeps its fraction, and the custom format rounds it to a whole
                        // number with group separators, so a span of 1.75 days is written as 2
                        // days.
                        return string.Format(@"{0:#,###}일 소요", elapsedTime.TotalDays);
                    }
                    // A truncated TotalHours above 1 means two full hours or more, shown as hours
                    // and minutes in the serious color; 2 h 40 min gives 2 and 40. Hours and
                    // Minutes are the span's components, which here match the totals because the
                    // span is under a day.
                    if ((int)elapsedTime.TotalHours > 1)
                    {
                        color = mElapsedTimeColor3;
                        return string.Format(@"{0,2}시간 {1,2}분 소요", elapsedTime.Hours, elapsedTime.Minutes, elapsedTime.Seconds);
                    }
                    // Exactly one full hour, from 60 to 119 minutes, uses the warning color
                    // instead; for example, 1 h 15 min.
                    if ((int)elapsedTime.TotalHours > 0)
                    {
                        color = mElapsedTimeColor2;
                        return string.Format(@"{0,2}시간 {1,2}분 소요", elapsedTime.Hours, elapsedTime.Minutes, elapsedTime.Seconds);
                    }
                    // Below one hour, more than 30 minutes is shown as a warning and 1 to 30
                    // minutes keeps the normal color; under a minute falls through to a seconds
                    // text.
                    if (elapsedTime.Minutes > 30)
                    {
                        color = mElapsedTimeColor2;
                        return string.Format(@"{0,2}분 소요", elapsedTime.Minutes);
                    }
                    if (elapsedTime.Minutes > 0)
                    {
                        return string.Format(@"{0,2}분 소요", elapsedTime.Minutes);
                    }
                    // Under one minute, for example 45 seconds, the span is written in seconds
                    // with the normal color.
                    return string.Format(@"{0,2}초 소요", elapsedTime.Seconds);
                }
                #endregion // 배달 완료

                // 아직 경과된 시간이 발생하지 않은 경우
                if (orderListViewItem.ORDER_DATE > DateTime.Now)
                    return string.Empty; // 오류

                // 경과된 시간
                TimeSpan elapsedTime_ = DateTime.Now - orderListViewItem.ORDER_DATE;
                // This follows the same ladder as the delivered case, but measured from the order
                // date to now and with the elapsed wording: a day or more, or two hours or more,
                // is serious; one full hour, or 31 to 59 minutes, is a warning; anything shorter
                // keeps the normal color.
                if ((int)elapsedTime_.TotalDays > 0)
                {
                    color = mElapsedTimeColor3;
                    return string.Format(@"{0:#,###}일 경과", elapsedTime_.TotalDays);
                }
                if ((int)elapsedTime_.TotalHours > 1)
                {
                    color = mElapsedTimeColor3;
                    return string.Format(@"{0,2}시간 {1,2}분 경과", elapsedTime_.Hours, elapsedTime_.Minutes, elapsedTime_.Seconds);
                }
                if ((int)elapsedTime_.TotalHours > 0)
                {
                    color = mElapsedTimeColor2;
                    return string.Format(@"{0,2}시간 {1,2}분 경과", elapsedTime_.Hours, elapsedTime_.Minutes, elapsedTime_.Seconds);
                }
                if (elapsedTime_.Minutes > 30)
                {
                    color = mElapsedTimeColor2;
                    return string.Format(@"{0,2}분 경과", elapsedTime_.Minutes);
                }
                if (elapsedTime_.Minutes > 0)
                {
                    return string.Format(@"{0,2}분 경과", elapsedTime_.Minutes);
                }
                // Less than a minute after ordering, no number is shown; a fixed just-ordered text
                // is returned in the normal color.
                return "방금 주문됨";
            }
            catch (Exception ex)
            {
                // An exception, for example from a null item, is logged, and the empty text below
                // is returned.
                DebugPrint.print(@"ListViewExtenderForSmartProTogo:getDisplayElapsedTime()::Exception::{0}", ex.Message);
            }
            return string.Empty;
        }

        /// <summary>
        /// 주문상태에 따른 색상을 반환한다.
        /// </summary>
        /// <param name="orderListViewItem"></param>
        /// <returns>Color</returns>
        private Color getOrderStatusColor(OrderListViewItem orderListViewItem)
        {
            // S maps to the first color and D to the second. F, any other code and a null code all
            // give the grey third color. A null item throws inside the try, and the preset grey is
            // returned.
            Color color = mOrderStatusColor3;
            try
            {
                switch (orderListViewItem.ORDER_STATUS)
                {
                    case "S": // step1
                        color = mOrderStatusColor1;
                        break;
                    case "D": // step2
                        color = mOrderStatusColor2;
                        break;
                    case "F":
                        color = mOrderStatusColor3;
                        break;
                    default:
                        color = mOrderStatusColor3; // 예외 - 표시 없음.
                        break;
                }
            }
            catch (Exception ex)
            {
                DebugPrint.print(@"ListViewExtenderForSmartProTogo:getOrderStatusColor()::Exception::{0}", ex.Message);
            }
            return color;
        }
        #endregion // 가상함수

        #region 일반함수
        /// <summary>
        /// 표시할 이미지 리스트를 설정한다.
        /// </summary>
        /// <param name="images"></param>
        public void setImages(List<Image> images)
        {
            // Replaces the whole list by reference; nothing is invalidated here, so cells show the
            // new images only when they are next painted.
            mImages = images;
        }

        /// <summary>
        /// 표시할 이미지를 추가한다.
        /// </summary>
        /// <param name="image"></param>
        /// <returns>0:success</returns>
        public int addImage(Image image)
        {
            try
            {
                // The list is created on first use, so adding works even when no list was passed
                // to the constructor.
                if (null == mImages)
                {
                    mImages = new List<Image>();
                }

                // 이미지를 추가한다.
                mImages.Add(image);

                // Returns 0 after adding and -99 if an exception was caught. A null image can be
                // added; when the first column reaches it, the image is skipped but the status
                // text is still drawn.
                return 0;
            }
            catch (Exception ex)
            {
                DebugPrint.print(@"ListViewExtenderForSmartProTogo:addImage()::Exception::{0}", ex.Message);
            }
            // 예외
            return -99;
        }
        /// <summary>
        /// 표시할 이미지를 추가한다.
        /// </summary>
        /// <param name="imageFilePathName"></param>
        /// <returns>0:success</returns>
        public int addImage(string imageFilePathName)
        {
            try
            {
                // Image.FromFile throws for a missing or unreadable file; that exception is caught
                // here and reported as -99, the same code the other overload uses.
                return addImage(Image.FromFile(imageFilePathName));
            }
            catch (Exception ex)
            {
                DebugPrint.print(@"ListViewExtenderForSmartProTogo:addImage()::Exception::{0}", ex.Message);
            }
            // 예외
            return -99;
        }
        #endregion // 일반함수

        #region 서브아이템 그리기
        /// <summary>
        /// Extender 옵션에 따라서 서브아이템을 그린다.
        /// </summary>
        /// <param name="e"></param>
        protected virtual void drawSubItem(DrawListViewSubItemEventArgs e)
        {
            try
            {
                // 사용자 컬럼이 할당된 경우
                // 사용자 컬럼에서 처리가 되므로 이 함수는 호출할 필요 없다.
                ListViewColumn column = GetColumn(e.ColumnIndex);
                // A null result selects the built-in drawing below; otherwise the returned column
                // draws the whole cell, and none of the fills, texts or outlines below apply.
                if (null == column)
                {
                    // The row's Tag carries the order data; this is null when the Tag holds
                    // anything else, which cases 2 and 4 test for.
                    OrderListViewItem orderListViewItem = e.Item.Tag as OrderListViewItem;

                    Rectangle rcBounds = e.Bounds; // bounds
                    // row1 splits the cell into halves and row23 is a small downward text offset;
                    // for a cell 80 pixels high, row1 is 40 and row23 is 4.
                    int row1 = (int)(rcBounds.Height * 0.5f);
                    int row23 = (int)(rcBounds.Height * 0.05f);
                    // The format is built per cell from the column's own text alignment, with
                    // vertical centering, ellipsis trimming and no wrapping. The cases below
                    // change its alignments in place for their own texts, which affects only this
                    // cell because the format is disposed when the cell is done.
                    StringFormat stringFormat = new StringFormat()
                    {
                        Alignment = getStringAlignment(ListView.Columns[e.ColumnIndex].TextAlign),
                        LineAlignment = StringAlignment.Center,
                        Trimming = StringTrimming.EllipsisCharacter,
                        FormatFlags = StringFormatFlags.NoWrap,
                    };

                    using (stringFormat)
                    {
                        // 매끄러운 처리
                        e.Graphics.SmoothingMode = SmoothingMode.HighQuality;

                        // 배경색 처리
                        if (7 != e.ColumnIndex)
                        {
                            // Every column except 7 is first filled with the selection color or
                            // the sub-item's back color; column 7 gets no fill and only its darker
                            // outline at the end.
                            using (SolidBrush backBrush = new SolidBrush(e.Item.Selected ? SelectedBackColor : e.SubItem.BackColor))
                            {
                                e.Graphics.FillRectangle(backBrush, e.Bounds);
                            }
                        }

                        // SelectedForeColor 를 사용하는 경우 사용할 브러시
                        using (SolidBrush brush = new SolidBrush(e.Item.Selected ? SelectedForeColor : e.SubItem.ForeColor))
                        {
                            // 컬럼인덱스에 따라서 처리
                            switch (e.ColumnIndex)
                            {
                                // The first column shows the image at index displayOrderFrom with
                                // the status text below it, but only when that index lies within
                                // the image list; otherwise it breaks out with just the background
                                // and outline.
                                case 0: // 대표메뉴 이미지
                                    {
                                        #region 대표메뉴 이미지로 표시
                                        if ((orderListViewItem.displayOrderFrom >= 0) &&
                                            (mImages != null) && (orderListViewItem.displayOrderFrom < mImages.Count))
                                        {
                                            try
                                            {
                                                using (SolidBrush backBrush = new SolidBrush(e.Item.Selected ? SelectedBackColor : e.SubItem.BackColor))
                                                {
                                                    e.Graphics.FillRectangle(backBrush, e.Bounds);
                                                }

                                                // dy stays 0 when the list entry is null, so the
                                                // status text below is then not raised.
                                                int dy = 0;
                                                #region 대표메뉴 이미지
                                                Image image = mImages.ElementAt(orderListViewItem.displayOrderFrom);
                                                if (null != image)
                                                {
                                                    // The image is scaled to 62.5 percent of the cell
                                                    // width, with its height taken from the aspect
                                                    // ratio. It is centered horizontally, and its
                                                    // vertical centering offset is halved so it sits
                                                    // higher. For a cell 80 wide and 100 high and a 200
                                                    // by 100 image: r is 2, w1 50, h1 25, dx 15, and dy
                                                    // 37, then 18.
                                                    float r = (float)image.Width / (float)image.Height;
                                                    float w = 0.625f; // 이미지의 너비
                                                    int w1 = (int)((float)e.Bounds.Width * w + 0.5f);
                                                    int h1 = (int)((float)w1 / r + 0.5f);
                                                    int dx = (e.Bounds.Width - w1) / 2;
                                                    dy = (e.Bounds.Height - h1) / 2;
                                                    // The interpolation mode is saved and restored
                                                    // around DrawImage so the bicubic setting doesn't
                                                    // carry over into later drawing on the same
                                                    // Graphics.
                                                    InterpolationMode previous = e.Graphics.InterpolationMode;
                                                    dy = dy / 2;
                                                    e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                                    e.Graphics.DrawImage(image, e.Bounds.X + dx, e.Bounds.Y + dy, w1, h1);
                                                    e.Graphics.InterpolationMode = previous;
                                                }
                                                #endregion // 대표메뉴 이미지

                                                #region 문자
                                                // The status text is drawn centered at the bottom in
                                                // the status color, with its rectangle raised by
                                                // half of dy, which is 9 pixels in the example
                                                // above.
                                                using (SolidBrush backBrush_ = new SolidBrush(getOrderStatusColor(orderListViewItem)))
                                                {
                                                    Rectangle rcBounds_ = rcBounds;
                                                    stringFormat.Alignment = StringAlignment.Center;
                                                    stringFormat.LineAlignment = StringAlignment.Far;
                                                    rcBounds_.Y -= (dy / 2);
                                                    e.Graphics.DrawString(orderListViewItem.displayStatus, mFont90, backBrush_, rcBounds_, stringFormat);
                                                }
                                                #endregion // 문자
                                                // This case returns before the shared outline at the
                                                // end of the method, so it draws its own;
                                                // OnDrawSubItem still adds the dividing lines
                                                // afterwards.
                                                e.Graphics.DrawRectangle(mOutlinePen, e.Bounds);
                                            }
                                            catch (Exception ex)
                                            {
                                                DebugPrint.print(@"EXTENDER_STATUS.IMAGE
ListViewExtenderForSmartProTogo:drawSubItem()::Exception::{0}", ex.Message);
                                            }
                                            // The return also runs after an exception in the
                                            // drawing above, so such a cell keeps whatever was
                                            // drawn before the failure.
                                            return; // success
                                        }
                                        #endregion // 대표메뉴 이미지로 표시
                                        break;
                                    }

                                // The elapsed-time column draws two texts: the sub-item's own text
                                // in the upper part, and the computed elapsed text, in its own
                                // color, in the lower part.
                                case 1: // 경과시간
                                    {
                                        #region 주문시간부터 경과된 시간을 표시
                                        Color elapsedTimeForeColor;
                                        string displayTextOfElapsedTime = getDisplayElapsedTime(orderListViewItem, out elapsedTimeForeColor);
                                        // Heights here are measured in twentieths of the cell; for
                                        // a cell 100 pixels high, row23_ is 5.
                                        float row23_ = rcBounds.Height / 20f;

                                        StringAlignment stringAlignment_ = stringFormat.Alignment;

                                        // 경과상태 텍스트
                                        Rectangle rcText = rcBounds;
                                        stringFormat.Alignment = StringAlignment.Center;
                                        stringFormat.LineAlignment = StringAlignment.Far;
                                        // The first text is bottom-aligned in a box 9/20 of the
                                        // cell high, so it ends just above the middle; that box is
                                        // 45 pixels high in the example.
                                        rcText.Height = (int)(row23_ * 9.0f + 0.5f);
                                        e.Graphics.DrawString(e.SubItem.Text, mFont90, brush, rcText, stringFormat);

                                        using (SolidBrush backBrush_ = new SolidBrush(elapsedTimeForeColor))
                                        {
                                            stringFormat.Alignment = StringAlignment.Far;
                                            stringFormat.LineAlignment = StringAlignment.Near;
                                            rcText = rcBounds;
                                            // The second text starts 11/20 of the way down, 55
                                            // pixels in the example, and is aligned to the top
                                            // right. 3 percent of the width is cut from the right
                                            // as a margin, which is 6 pixels for a 200-pixel cell.
                                            rcText.Width -= (int)((float)rcText.Width * 0.03f);
                                            rcText.Y += (int)((float)row23_ * 11.0f + 0.5f);
                                            e.Graphics.DrawString(displayTextOfElapsedTime, mFont90, backBrush_, rcText, stringFormat);
                                        }
                                        stringFormat.Alignment = stringAlignment_;
                                        break;
                                        #endregion // 주문시간부터 경과된 시간을 표시
                                    }

                                // The summary column puts four outlined boxes across the top half
                                // (orderer, order time, amount and payment) and the address across
                                // the bottom half.
                                case 2: // 주문사항 요약
                                    {
                                        #region 주문사항 요약
                                        if (null != orderListViewItem)
                                        {
                                            float w = rcBounds.Width;
                                            // Order From
                                            Rectangle rcText = rcBounds;
                                            // The four width fractions are 17, 12.5, 12.5 and 11
                                            // fifty-thirds of the cell, adding up to 1, so the
                                            // boxes span the full width; for 530 pixels they are
                                            // 170, 125, 125 and 110.
                                            rcText.Width = (int)(w * 0.3207547169811321 + 0.5);
                                            rcText.Height = row1;
                                            Rectangle rectOrderer = rcText;
                                            // The text rectangles are shifted down while the
                                            // outlined rectangles stay in place: by row23 here and
                                            // by 2 pixels for the other top boxes.
                                            rectOrderer.Y += row23;
                                            // With displayOrderNumber set, the orderer text is
                                            // left-aligned, 10 pixels in, in the 80 percent font;
                                            // otherwise it uses the column's alignment and the
                                            // sub-item font. The alignment is restored so the time
                                            // box uses the column's alignment.
                                            if (orderListViewItem.displayOrderNumber)
                                            {
                                                StringAlignment msa = stringFormat.Alignment;
                                                rectOrderer.X += 10;
                                                stringFormat.Alignment = StringAlignment.Near;
                                                e.Graphics.DrawString(orderListViewItem.displayOrderer, this.mFont80, brush, rectOrderer, stringFormat);
                                                stringFormat.Alignment = msa;
                                            }
                                            else
                                            {
                                                e.Graphics.DrawString(orderListViewItem.displayOrderer, e.SubItem.Font, brush, rectOrderer, stringFormat);
                                            }
                                            e.Graphics.DrawRectangle(mOutlinePen, rcText);

                                            // Each following box starts at the right edge of the
                                            // previous one.
                                            rcText.X += rcText.Width;
                                            rcText.Width = (int)(w * 0.2358490566037736 + 0.5);
                                            Rectangle rectRight = rcText;
                                            rectRight.Y += 2;
                                            e.Graphics.DrawString(orderListViewItem.displayOrderTime, e.SubItem.Font, brush, rectRight, stringFormat);
                                            e.Graphics.DrawRectangle(mOutlinePen, rcText);

                                            rcText.X += rcText.Width;
                                            rcText.Width = (int)(w * 0.2358490566037736 + 0.5);
                                            StringAlignment stringAlignment_ = stringFormat.Alignment;
                                            // The amount is right-aligned with a 5-pixel right
                                            // margin; the alignment is restored afterwards so the
                                            // payment box again uses the column's alignment.
                                            stringFormat.Alignment = StringAlignment.Far;
                                            rectRight = rcText;
                                            rectRight.Y += 2;
                                            rectRight.Width -= 5;
                                            e.Graphics.DrawString(orderListViewItem.displayAmount, e.SubItem.Font, brush, rectRight, stringFormat);
                                            e.Graphics.DrawRectangle(mOutlinePen, rcText);
                                            stringFormat.Alignment = stringAlignment_;

                                            rcText.X += rcText.Width;
                                            rcText.Width = (int)(w * 0.2075471698113207 + 0.5);

                                            rectRight = rcText;
                                            rectRight.Y += 2;
                                            e.Graphics.DrawString(orderListViewItem.displayPayment, e.SubItem.Font, brush, rectRight, stringFormat);
                                            e.Graphics.DrawRectangle(mOutlinePen, rcText);

                                            // Order Address
                                            rcText = rcBounds;
                                            // The address box spans the bottom half and is one
                                            // pixel narrower than the cell. Its text is
                                            // left-aligned, shifted down by row23, and inset 10
                                            // pixels on each side and 2 at the top and bottom.
                                            rcText.Width -= 1;
                                            rcText.Height -= row1; // row1
                                            rcText.Y += row1;
                                            stringFormat.Alignment = StringAlignment.Near;
                                            Rectangle rectLeft = rcText;
                                            rectLeft.Y += row23;
                                            rectLeft.Inflate(-10, -2);
                                            e.Graphics.DrawString(orderListViewItem.displayAddress, e.SubItem.Font, brush, rectLeft, stringFormat);
                                        }
                                        break;
                                        #endregion // 주문사항 요약
                                    }

                                case 3: // 주문메뉴 요약
                                    {
                                        #region 주문상태 표시
                                        try
                                        {
                                            // The menu summary starts at the top-left corner,
                                            // inset 5 pixels, and is cut with an ellipsis where it
                                            // doesn't fit. An exception here is logged by the
                                            // local catch, and the cell still gets its outline at
                                            // the end.
                                            Rectangle rcText = rcBounds;
                                            rcText.Inflate(new Size(-5, -5));
                                            StringAlignment msa = stringFormat.Alignment;
                                            stringFormat.Alignment = StringAlignment.Near;
                                            stringFormat.LineAlignment = StringAlignment.Near;
                                            stringFormat.Trimming = StringTrimming.EllipsisCharacter;
                                            e.Graphics.DrawString(orderListViewItem.displayOrderMenuSummary, e.SubItem.Font, brush, rcText, stringFormat);
                                            stringFormat.Alignment = msa;
                                        }
                                        catch (Exception ex)
                                        {
                                            DebugPrint.print(@"EXTENDER_STATUS.NEW_ORDER_STATUS
ListViewExtenderForSmartProTogo:drawSubItem()::Exception::{0}", ex.Message);
                                        }
                                        break;
                                        #endregion // 주문상태 표시
                                    }

                                case 4: // 주문상태 아이콘
                                    {
                                        #region 주문상태 표시
                                        // The status column starts from the sub-item's own text
                                        // and colors, and replaces them for completed orders and
                                        // for orders whose sub type maps to PackingAndPickUp.
                                        Color foreColor = e.SubItem.ForeColor;
                                        Color backColor = e.SubItem.BackColor;
                                        string text = e.SubItem.Text;
                                        if ( null != orderListViewItem )
                                        {
                                            // Status F gives the completed label in white on
                                            // orange, whatever the order type.
                                            if ( 0 == string.Compare( orderListViewItem.ORDER_STATUS, "F" ) )
                                            {
                                                text = "완료";
                                                foreColor = Color.FromArgb( 255, 255, 255 );
                                                backColor = Color.FromArgb( 235, 171, 17 );
                                            }
                                            else
                                            {
                                                // For other statuses, only orders whose
                                                // ORDER_TYPE_SUB maps to PackingAndPickUp change the
                                                // cell. An empty displayPayment counts as unpaid and
                                                // shows the payment label in white on teal.
                                                if ( DeliveryAppOrderPaper.OrderTypeSub.PackingAndPickUp == DeliveryAppOrderPaper.getORDER_TYPE_SUBToOrderType( orderListViewItem.ORDER_TYPE_SUB ) )
                                                {
                                                    bool isEmptyPayment = string.IsNullOrEmpty(orderListViewItem.displayPayment); // 결제된 내역이 없는경우 (결제상태)
                                                    // For a paid order, ORDER_TYPE S shows no text in
                                                    // the sub-item colors and D shows the pickup label;
                                                    // any other type keeps the sub-item's text and
                                                    // colors.
                                                    if ( 0 == string.Compare( orderListViewItem.ORDER_TYPE, "S" ) )
                                                    {
                                                        text = isEmptyPayment ? "포장(결제)" : string.Empty;
                                                        foreColor = isEmptyPayment ? Color.FromArgb( 255, 255, 255 ) : e.SubItem.ForeColor;
                                                        backColor = isEmptyPayment ? Color.FromArgb( 0, 183, 183 ) : e.SubItem.BackColor;
                                                    }
                                                    else if ( 0 == string.Compare( orderListViewItem.ORDER_TYPE, "D" ) )
                                                    {
                                                        text = isEmptyPayment ? "포장(결제)" : "포장(픽업)";
                                                        foreColor = isEmptyPayment ? Color.FromArgb( 255, 255, 255 ) : e.SubItem.ForeColor;
                                                        backColor = isEmptyPayment ? Color.FromArgb( 0, 183, 183 ) : e.SubItem.BackColor;
                                                    }
                                                }
                                            }
                                        }

                                        // The text is centered horizontally here. A selected row
                                        // replaces both colors: the back color becomes
                                        // SelectedBackColor and the text gets a fixed dark color,
                                        // not SelectedForeColor.
                                        stringFormat.Alignment = StringAlignment.Center;
                                        using ( SolidBrush backBrush = new SolidBrush( e.Item.Selected ? SelectedBackColor : backColor ) )
                                        {
                                            // 배경색 채우기
                                            e.Graphics.FillRectangle( backBrush, e.Bounds );
                                            using ( SolidBrush foreBrush = new SolidBrush( e.Item.Selected ? Color.FromArgb( 44, 60, 80 ) : foreColor ) )
                                            {
                                                e.Graphics.DrawString( text, e.SubItem.Font, foreBrush, rcBounds, stringFormat );
                                            }
                                        }
                                        break;
                                        #endregion // 주문상태 표시
                                    }
                                default:
                                    // Any other column draws its plain sub-item text with the
                                    // column's alignment, vertically centered and cut with an
                                    // ellipsis.
                                    e.Graphics.DrawString(e.SubItem.Text, e.SubItem.Font, brush, rcBounds, stringFormat);
                                    break;
                            }
                        }
                    }
                    // Each built-in case that reaches this line gets an outline around the cell;
                    // column 7, which got no fill, is outlined with the darker delivery pen.
                    e.Graphics.DrawRectangle(e.ColumnIndex == 7 ? mOutlineDeliveryPen : mOutlinePen, e.Bounds);
                    return; // success
                }

                // 사용자 컬럼으로 처리하는 경우
                column.Draw(e);
            }
            catch (Exception ex)
            {
                // Exceptions from any cell, including those thrown by the column object, are
                // logged, and the cell is left as far as it got.
                DebugPrint.print(@"ListViewExtenderForSmartProTogo:drawSubItem()::Exception::{0}", ex.Message);
            }
        }

        /// <summary>
        /// ListViewExtender::OnDrawSubItem
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            try
            {
                // drawSubItem runs first, so the dividing lines are drawn on top of the cell. This
                // holds whether the cell was drawn here or by a column object, and also after the
                // image case's early return.
                this.drawSubItem(e);

                // The lines run across the full cell width at its top and bottom edges, using the
                // static one-pixel pen shared by all instances.
                e.Graphics.DrawLine(mDividingLinePen, e.Bounds.Left, e.Bounds.Top, e.Bounds.Right, e.Bounds.Top);
                e.Graphics.DrawLine(mDividingLinePen, e.Bounds.Left, e.Bounds.Bottom, e.Bounds.Right, e.Bounds.Bottom);
            }
            catch (Exception ex)
            {
                DebugPrint.print(@"ListViewExtenderForSmartProTogo:OnDrawSubItem()::Exception::{0}", ex.Message);
            }
        }
        #endregion // 서브아이템 그리기

        #region 폰트
        /// <summary>
        /// Font 아이템 그리기
        /// </summary>
        private Font mFont90;

        /// <summary>
        /// Font 아이템 그리기
        /// </summary>
        private Font mFont80;
        #endregion // 폰트

        #region 필드
        /// <summary>
        /// 표시할 이미지 리스트
        /// </summary>
        private List<Image> mImages;

        /// <summary>
        /// 서브아이템 테두리 그릴 때 사용할 펜
        /// </summary>
        private static Pen mOutlinePen = new Pen(Color.FromArgb(207, 214, 218), 1.0f);

        /// <summary>
        /// 서브아이템 테두리 그릴 때 사용할 펜 (Delivery)
        /// </summary>
        private static Pen mOutlineDeliveryPen = new Pen(Color.FromArgb(70, 80, 93), 1.0f);

        /// <summary>
        /// 서브아이템 그리기 전 위 아래 구분선 그릴 때 사용할 펜
        /// </summary>
        private static Pen mDividingLinePen = new Pen(Color.FromArgb(125, 135, 147), 1.0f);

        /// <summary>
        /// 주문상태에 따른 색상 for OrderStatus == S
        /// </summary>
        private static Color mOrderStatusColor1 = Color.FromArgb(0, 183, 7);

        /// <summary>
        /// 주문상태에 따른 색상 for OrderStatus == D
        /// </summary>
        private static Color mOrderStatusColor2 = Color.FromArgb(0, 62, 235);

        /// <summary>
        /// 주문상태에 따른 색상 for OrderStatus == F or etc
        /// </summary>
        private static Color mOrderStatusColor3 = Color.FromArgb(119, 119, 119);

        /// <summary>
        /// 경과된 시간의 상태에 따른 색상 for 보통
        /// </summary>
        private static Color mElapsedTimeColor1 = Color.FromArgb(0, 183, 7);

        /// <summary>
        /// 경과된 시간의 상태에 따른 색상 for 경고
        /// </summary>
        private static Color mElapsedTimeColor2 = Color.FromArgb(255, 98, 0);

        /// <summary>
        /// 경과된 시간의 상태에 따른 색상 for 심각
        /// </summary>
        private static Color mElapsedTimeColor3 = Color.FromArgb(232, 0, 0);
        #endregion // 필드
    }
}
