/*
 * Owner-draws the kiosk order list of a ListView, where each row holds one order as an
 * OrderListViewItem in the item Tag and each column index is painted its own way. OnDrawSubItem is
 * the entry point: it calls drawSubItem, which hands the cell to a column object from GetColumn
 * when one exists and otherwise paints it by column index. The painting uses helpers for text
 * alignment, status color and elapsed-time text. The logo list set through setImages or addImage
 * is state shared with column 0, and the two scaled fonts are rebuilt whenever the ListView font
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using System.Windows.Forms;

using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.GUIControl
{
    /// <summary>
    /// 비트윈키/스마트프로(키오스크) 한정.
    /// </summary>
    internal class ListViewExtenderForSmartProKiosk : ListViewExtender
    {
        /// <summary>
        /// These pens are static, so every instance shares them. The light pen outlines cells, the
        /// dark pen outlines column 7 only, and the dividing pen draws the top and bottom edge of
        /// every sub-item.
        /// </summary>
        private static Pen mOutlinePen = new Pen(Color.FromArgb(207, 214, 218), 1.0f);
        private static Pen mOutlineDeliveryPen = new Pen(Color.FromArgb(70, 80, 93), 1.0f);
        private static Pen mDividingLinePen = new Pen(Color.FromArgb(125, 135, 147), 1.0f);

        /// <summary>
        /// getOrderStatusColor uses color 1 for "S", color 2 for "D" and color 3 for any other
        /// status.
        /// </summary>
        private static Color mOrderStatusColor1 = Color.FromArgb(  0, 183,   7);
        private static Color mOrderStatusColor2 = Color.FromArgb(  0,  62, 235);
        private static Color mOrderStatusColor3 = Color.FromArgb(119, 119, 119);
        /// <summary>
        /// getDisplayElapsedTime uses color 1 up to 30 minutes, color 2 from 31 minutes until just
        /// under two hours, and color 3 from two hours on.
        /// </summary>
        private static Color mElapsedTimeColor1 = Color.FromArgb(  0, 183,   7);
        private static Color mElapsedTimeColor2 = Color.FromArgb(255,  98,   0);
        private static Color mElapsedTimeColor3 = Color.FromArgb(232,   0,   0);

        /// <summary>
        /// Column 0 indexes this logo list by OrderListViewItem.displayOrderFrom. It may stay null,
        /// and then no logo is drawn.
        /// </summary>
        private List<Image> mImages;
        /// <summary>
        /// These fonts are 90% and 80% of the ListView font, and onFontChanged rebuilds them.
        /// </summary>
        private Font mFont90;
        private Font mFont80;

        public ListViewExtenderForSmartProKiosk(ListView listView, bool drawDefault = false, List<Image> images = null) :
            base(listView, drawDefault)
        {
            // A selected row uses these colors in place of the sub-item colors in most columns;
            // column 4 takes the selected back color but its own fixed text color.
            SelectedBackColor = Color.FromArgb(247, 246, 225);
            SelectedForeColor = Color.FromArgb(37, 43, 48);

            mImages = images;

            // This builds the scaled fonts before the first paint, and the FontChanged handler
            // keeps them in step afterwards.
            onFontChanged(null, null);

            ListView.FontChanged += onFontChanged;
        }

        protected virtual void onFontChanged(object sender, EventArgs e)
        {
            // Example: a 20pt list font gives 18pt and 16pt fonts.
            mFont90 = new Font(ListView.Font.FontFamily, (float)(ListView.Font.Size * 0.9));
            mFont80 = new Font(ListView.Font.FontFamily, (float)(ListView.Font.Size * 0.8));
        }

        /// <summary>
        /// Maps a column TextAlign to a StringFormat alignment. Any value outside the three cases
        /// falls through to Center.
        /// </summary>
        private StringAlignment getStringAlignment(HorizontalAlignment horizontalAlignment)
        {
            try
            {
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
            catch (Exception) { }

            return StringAlignment.Center;
        }

        /// <summary>
        /// Returns the age text of an order and passes its color out; the color starts as the first
        /// elapsed-time color, so short spans and any caught exception keep it. Status "C" gives no
        /// text, "F" measures from ORDER_DATE to DELIVERY_END, and every other status measures from
        /// ORDER_DATE to now.
        /// </summary>
        private string getDisplayElapsedTime(OrderListViewItem orderListViewItem, out Color color)
        {
            color = mElapsedTimeColor1;

            try
            {
                if (orderListViewItem.ORDER_STATUS == "C")
                {
                    return string.Empty;
                }
                else if (orderListViewItem.ORDER_STATUS == "F")
                {
                    // A delivery end earlier than the order date would give a negative span, so no
                    // text is shown.
                    if (orderListViewItem.ORDER_DATE > orderListViewItem.DELIVERY_END)
                    {
                        return string.Empty;
                    }

                    TimeSpan span = orderListViewItem.DELIVERY_END - orderListViewItem.ORDER_DATE;
                    if ((int)span.TotalDays > 0) { color = mElapsedTimeColor3; return string.Format("{0:#,###}일 소요", span.TotalDays); }
                    if ((int)span.TotalHours > 1) { color = mElapsedTimeColor3; return string.Format("{0,2}시간 {1,2}분 소요", span.Hours, span.Minutes, span.Seconds); }
                    if ((int)span.TotalHours > 0) { color = mElapsedTimeColor2; return string.Format("{0,2}시간 {1,2}분 소요", span.Hours, span.Minutes, span.Seconds); }
                    // Reached only under one hour. Minutes 31–59 get the middle color, 1–30 keep
                    // the first color, and anything under a minute falls through to seconds.
                    if (span.Minutes > 30) { color = mElapsedTimeColor2; return string.Format("{0,2}분 소요", span.Minutes); }
                    if (span.Minutes > 0) { return string.Format("{0,2}분 소요", span.Minutes); }

                    return string.Format("{0,2}초 소요", span.Seconds);
                }
                else
                {
                    // An order dated in the future gives no text rather than a negative age.
                    if (orderListViewItem.ORDER_DATE > DateTime.Now)
                    {
                        return string.Empty;
                    }

                    // Uses the same thresholds as the finished branch, but measured against the
                    // current clock, so the text and color are recomputed on every repaint. Under
                    // one minute it shows the just-ordered text.
                    TimeSpan span = DateTime.Now - orderListViewItem.ORDER_DATE;
                    if ((int)span.TotalDays > 0) { color = mElapsedTimeColor3; return string.Format("{0:#,###}일 경과", span.TotalDays); }
                    if ((int)span.TotalHours > 1) { color = mElapsedTimeColor3; return string.Format("{0,2}시간 {1,2}분 경과", span.Hours, span.Minutes, span.Seconds); }
                    if ((int)span.TotalHours > 0) { color = mElapsedTimeColor2; return string.Format("{0,2}시간 {1,2}분 경과", span.Hours, span.Minutes, span.Seconds); }
                    if (span.Minutes > 30) { color = mElapsedTimeColor2; return string.Format("{0,2}분 경과", span.Minutes); }
                    if (span.Minutes > 0) { return string.Format("{0,2}분 경과", span.Minutes); }

                    return "방금 주문됨";
                }
            }
            catch (Exception) { }

            // Reached only when an exception is caught, for example on a null item.
            return string.Empty;
        }

        /// <summary>
        /// A null item throws inside the try and leaves the default third color.
        /// </summary>
        private Color getOrderStatusColor(OrderListViewItem orderListViewItem)
        {
            Color result = mOrderStatusColor3;

            try
            {
                switch (orderListViewItem.ORDER_STATUS)
                {
                    case "S":
                        result = mOrderStatusColor1;
                        break;
                    case "D":
                        result = mOrderStatusColor2;
                        break;
                    case "F":
                        result = mOrderStatusColor3;
                        break;
                    default:
                        result = mOrderStatusColor3;
                        break;
                }



            }
            catch (Exception) { }

            return result;
        }



        /// <summary>
        /// 이미지리스트를 통한 로고이미지 설정.
        /// </summary>
        /// <param name="images"></param>
        public void setImages(List<Image> images)
        {
            // Stores the caller's list reference as it is, replacing any earlier list; passing
            // null turns logos off.
            mImages = images;
        }

        /// <summary>
        /// Appends a logo, and its position in the list is the displayOrderFrom value that shows
        /// it. Returns 0 on success and -99 if an exception is caught.
        /// </summary>
        public int addImage(Image image)
        {
            try
            {
                // The list is created on first use, so adding works even when the constructor
                // received no list.
                if (mImages == null)
                {
                    mImages = new List<Image>();
                }

                mImages.Add(image);

                return 0;
            }
            catch (Exception) { }

            return -99;
        }

        public int addImage(string imageFilePathName)
        {
            try
            {
                // Image.FromFile throws on a missing or unreadable file; that becomes -99 and
                // nothing is added.
                return addImage(Image.FromFile(imageFilePathName));
            }
            catch (Exception) { }

            return -99;
        }

        /// <summary>
        /// Paints one sub-item. When GetColumn supplies a column object, that object draws the
        /// cell; otherwise the cell is painted here by column index, using the order taken from the
        /// item Tag.
        /// </summary>
        protected virtual void drawSubItem(DrawListViewSubItemEventArgs e)
        {
            try
            {
                ListViewColumn column = GetColumn(e.ColumnIndex);
                if (column == null)
                {
                    // A Tag that is not an OrderListViewItem gives null. Case 0 then throws into
                    // the outer catch, case 1 draws an empty age, case 2 draws nothing, and case 3
                    // catches its own error.
                    OrderListViewItem orderListViewItem = e.Item.Tag as OrderListViewItem;

                    Rectangle itemBounds = e.Bounds;
                    // The upper half of a row holds the four header cells of column 2 and the
                    // lower half holds the address. Example: an 80px row gives a header of 40 and
                    // padding of 4.
                    int headerHeight = (int)(itemBounds.Height * 0.5f);
                    int paddingHeight = (int)(itemBounds.Height * 0.05f);

                using (StringFormat stringFormat = new StringFormat())
                {
                    // The base alignment follows the column TextAlign; some cases change it for
                    // one string and then restore it.
                    stringFormat.Alignment = getStringAlignment(ListView.Columns[e.ColumnIndex].TextAlign);
                    stringFormat.LineAlignment = StringAlignment.Center;
                    stringFormat.Trimming = StringTrimming.EllipsisCharacter;
                    stringFormat.FormatFlags = StringFormatFlags.NoWrap;

                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                    //실제 로우별 바탕 그리기
                    if (e.ColumnIndex != 7)
                    {
                        // Column 7 gets no background fill here; only its darker outline is drawn
                        // at the end.
                        using (SolidBrush backgroundBrush = new SolidBrush(e.Item.Selected ? SelectedBackColor : e.SubItem.BackColor))
                            e.Graphics.FillRectangle(backgroundBrush, e.Bounds);
                    }

                    using (SolidBrush foregroundBrush = new SolidBrush(e.Item.Selected ? SelectedForeColor : e.SubItem.ForeColor))
                    {
                        // 서브 아이템을 그림
                        switch (e.ColumnIndex)
                        {
                            case 0:
                                // Only a displayOrderFrom that is a valid index into mImages takes
                                // this path. Otherwise the cell keeps just its background and the
                                // common outline.
                                if (orderListViewItem.displayOrderFrom >= 0 && mImages != null && mImages.Count > orderListViewItem.displayOrderFrom)
                                {
                                    try
                                    {
                                        //배너 리셋.
                                        using (SolidBrush backgroundBrush = new SolidBrush(e.Item.Selected ? SelectedBackColor : e.SubItem.BackColor))
                                            e.Graphics.FillRectangle(backgroundBrush, e.Bounds);


                                        int offset = 0;
                                        Image image = mImages.ElementAt(orderListViewItem.displayOrderFrom);
                                        if (image != null)
                                        {
                                            // Example: a 160x120 cell and a 200x100 logo give
                                            // ratio 2, width 100 (5/8 of the cell), height 50,
                                            // centerX 30 and centerY 35. centerY is then halved to
                                            // 17, lifting the logo toward the top and leaving room
                                            // for the status text below.
                                            float whRatio = (float)image.Width / (float)image.Height;

                                            float adjustRatio = 5.0f / 8.0f;
                                            int imageWidth = (int)(e.Bounds.Width * adjustRatio + 0.5f);
                                            int imageHeight = (int)(imageWidth / whRatio + 0.5f);
                                            int centerX = (e.Bounds.Width - imageWidth) / 2;
                                            int centerY = (e.Bounds.Height - imageHeight) / 2;


                                            offset = centerY / 2;
                                            centerY = offset;


                                            System.Drawing.Drawing2D.InterpolationMode oldInterpolationMode = e.Graphics.InterpolationMode;
                                            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                            e.Graphics.DrawImage(image, e.Bounds.X + centerX, e.Bounds.Y + centerY, imageWidth, imageHeight);
                                            e.Graphics.InterpolationMode = oldInterpolationMode;
                                        }

                                        using (SolidBrush statusBrush = new SolidBrush(getOrderStatusColor(orderListViewItem)))
                                        {
                                            Rectangle bounds = e.Bounds;
                                            stringFormat.Alignment = StringAlignment.Center;
                                            stringFormat.LineAlignment = StringAlignment.Far;
                                            // The status text is bottom-aligned and raised by half
                                            // the offset, 8px in the example, so it sits under the
                                            // logo.
                                            bounds.Y -= offset / 2;
                                            e.Graphics.DrawString(orderListViewItem.displayStatus, mFont90, statusBrush, bounds, stringFormat);
                                        }

                                        // The outline is drawn here because the return below skips
                                        // the common outline at the end of the method; the
                                        // dividing lines in OnDrawSubItem still run.
                                        e.Graphics.DrawRectangle(mOutlinePen, e.Bounds);
                                    }
                                    catch (Exception) { }
                                    return;
                                }
                                break;
                            case 1:
                                {
                                    Color elapsedTimeColor;
                                    string elapsedTime = getDisplayElapsedTime(orderListViewItem, out elapsedTimeColor);
                                    // The cell is split into twentieths: the sub-item text is
                                    // bottom-centered in the top 9, and the age text starts at 11,
                                    // right-aligned with a 3% right inset. Example: height 80
                                    // gives margin 4, a 36px top area, and age text starting at
                                    // Y+44.
                                    float margin = (float)e.Bounds.Height / 20.0f;

                                    {
                                        StringAlignment oldAlignment = stringFormat.Alignment;

                                        Rectangle bounds = e.Bounds;
                                        stringFormat.Alignment = StringAlignment.Center;
                                        stringFormat.LineAlignment = StringAlignment.Far;
                                        bounds.Height = (int)(margin * 9.0f + 0.5f);
                                        e.Graphics.DrawString(e.SubItem.Text, mFont90, foregroundBrush, bounds, stringFormat);

                                        {
                                            using (SolidBrush elapsedTimeBrush = new SolidBrush(elapsedTimeColor))
                                            {
                                                stringFormat.Alignment = StringAlignment.Far;
                                                stringFormat.LineAlignment = StringAlignment.Near;

                                                bounds = e.Bounds;
                                                bounds.Width -= (int)(bounds.Width * 0.03f);
                                                bounds.Y += (int)(margin * 11.0f + 0.5f);
                                                e.Graphics.DrawString(elapsedTime, mFont90, elapsedTimeBrush, bounds, stringFormat);
                                            }
                                        }

                                        stringFormat.Alignment = oldAlignment;
                                    }
                                }
                                break;
                            case 2:
                            if (orderListViewItem != null)
                            {
                                int left = 0;
                                    float itemWidth = e.Bounds.Width;

                                    Rectangle bounds = e.Bounds;
                                    // The four width fractions add up to 1, so the header cells
                                    // span the row. Example: width 530 gives 170, 125, 125 and
                                    // 110. Each cell is rounded on its own, so the last edge can
                                    // differ from the row edge by a pixel.
                                    bounds.Width = (int)(itemWidth * 0.32075471698113207 + 0.5);
                                bounds.Height = headerHeight;
                                    left += bounds.Width;

                                Rectangle lineBounds = bounds;
                                    lineBounds.Y += paddingHeight;
                                    StringAlignment oldAlignment2;
                                    // With displayOrderNumber set, the orderer text is drawn in
                                    // the smaller font, left-aligned and indented 10px. Otherwise
                                    // it uses the sub-item font and the column alignment.
                                    if (orderListViewItem.displayOrderNumber)
                                    {

                                        oldAlignment2 = stringFormat.Alignment;
                                        lineBounds.X += 10;
                                        stringFormat.Alignment = StringAlignment.Near;
                                        e.Graphics.DrawString(orderListViewItem.displayOrderer, mFont80, foregroundBrush, lineBounds, stringFormat);
                                        stringFormat.Alignment = oldAlignment2;


                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(orderListViewItem.displayOrderer, e.SubItem.Font, foregroundBrush, lineBounds, stringFormat);
                                    }
                                    e.Graphics.DrawRectangle(mOutlinePen, bounds);

                                    bounds.X += bounds.Width;
                                    bounds.Width = (int)(itemWidth * 0.23584905660377360 + 0.5);
                                    int left2 = left + bounds.Width;
                                    lineBounds = bounds;
                                    lineBounds.Y += 2;
                                    e.Graphics.DrawString(orderListViewItem.displayOrderTime, e.SubItem.Font, foregroundBrush, lineBounds, stringFormat);
                                    e.Graphics.DrawRectangle(mOutlinePen, bounds);

                                    bounds.X += bounds.Width;
                                    bounds.Width = (int)(itemWidth * 0.23584905660377360 + 0.5);
                                    int left3 = left2 + bounds.Width;
                                    StringAlignment oldAlignment = stringFormat.Alignment;
                                    // The amount is right-aligned with a 5px right inset, and the
                                    // alignment is restored before the payment cell.
                                    stringFormat.Alignment = StringAlignment.Far;
                                    lineBounds = bounds;
                                    lineBounds.Y += 2;
                                    lineBounds.Width -= 5;
                                    e.Graphics.DrawString(orderListViewItem.displayAmount, e.SubItem.Font, foregroundBrush, lineBounds, stringFormat);
                                    e.Graphics.DrawRectangle(mOutlinePen, bounds);
                                    stringFormat.Alignment = oldAlignment;

                                    bounds.X += bounds.Width;
                                    bounds.Width = (int)(itemWidth * 0.20754716981132076 + 0.5);
                                    int left4 = left3 + bounds.Width;
                                    lineBounds = bounds;
                                    lineBounds.Y += 2;
                                    e.Graphics.DrawString(orderListViewItem.displayPayment, e.SubItem.Font, foregroundBrush, lineBounds, stringFormat);
                                    e.Graphics.DrawRectangle(mOutlinePen, bounds);




                                    // The area below the header row holds the address. It is
                                    // left-aligned, lowered by the padding, then inset 10px
                                    // horizontally and 2px vertically.
                                    bounds = e.Bounds;
                                    bounds.Width -= 1;
                                    bounds.Height -= headerHeight;
                                    bounds.Y += headerHeight;
                                    stringFormat.Alignment = StringAlignment.Near;
                                    lineBounds = bounds;
                                    lineBounds.Y += paddingHeight;
                                    lineBounds.Inflate(-10, -2);
                                    e.Graphics.DrawString(orderListViewItem.displayAddress, e.SubItem.Font, foregroundBrush, lineBounds, stringFormat);
                                }
                                break;
                            case 3:
                            // 메뉴 요약 문자열
                                try
                                {
                                    Rectangle bounds = e.Bounds;
                                    // The menu summary is inset 5px on each side and anchored
                                    // top-left. This case has its own catch, so a failure skips
                                    // only this text.
                                    bounds.Inflate(new Size(-5, -5));
                                    StringAlignment oldAlignment = stringFormat.Alignment;
                                    stringFormat.Alignment = StringAlignment.Near;
                                    stringFormat.LineAlignment = StringAlignment.Near;
                                    stringFormat.Trimming = StringTrimming.EllipsisCharacter;

                                e.Graphics.DrawString(orderListViewItem.displayOrderMenuSummary, e.SubItem.Font, foregroundBrush, bounds, stringFormat);
                                    stringFormat.Alignment = oldAlignment;
                                }
                                catch (Exception) { }
                                break;
                            case 4:
                                {
                                    Color foreColor = e.SubItem.ForeColor;
                                    Color backColor = e.SubItem.BackColor;
                                    string text = e.SubItem.Text;

                                    stringFormat.Alignment = StringAlignment.Center;


                                    // Whatever their names say, the first brush fills the
                                    // background and the second draws the text. A selected row
                                    // gets the selected back color with a fixed dark text color
                                    // instead of SelectedForeColor.
                                    using (SolidBrush foreBrush = new SolidBrush(e.Item.Selected ? SelectedBackColor : backColor))
                                    {
                                        e.Graphics.FillRectangle(foreBrush, e.Bounds);

                                        using (SolidBrush backBrush = new SolidBrush(e.Item.Selected ? Color.FromArgb(44, 60, 80) : foreColor))
                                        {
                                            e.Graphics.DrawString(text, e.SubItem.Font, backBrush, e.Bounds, stringFormat);
                                        }
                                    }
                                    break;
                                }
                            default:
                                // Other columns draw the plain sub-item text with the column
                                // alignment.
                                e.Graphics.DrawString(e.SubItem.Text, e.SubItem.Font, foregroundBrush, e.Bounds, stringFormat);
                                break;
                        }
                    }
                }
                // This is the common outline for every painted cell; the early return of column 0
                // and a null order in case 0 both skip it. Column 7 uses the darker pen.
                e.Graphics.DrawRectangle(e.ColumnIndex == 7 ? mOutlineDeliveryPen : mOutlinePen, e.Bounds);
                }
                else
                {
                    column.Draw(e);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Entry point for owner drawing: after the cell is painted, lines are drawn on its top and
        /// bottom edges, so rows stay separated whichever path drew the cell. drawSubItem catches
        /// its own exceptions, so these lines are drawn even when painting the cell fails.
        /// </summary>
        protected override void OnDrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            try
            {
                drawSubItem(e);

                e.Graphics.DrawLine(mDividingLinePen, e.Bounds.Left, e.Bounds.Top, e.Bounds.Right, e.Bounds.Top);
                e.Graphics.DrawLine(mDividingLinePen, e.Bounds.Left, e.Bounds.Bottom, e.Bounds.Right, e.Bounds.Bottom);
            }
            catch (Exception) { }
        }
    }
}
