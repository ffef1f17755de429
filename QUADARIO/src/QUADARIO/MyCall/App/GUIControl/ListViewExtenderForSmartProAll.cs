/*
 * Owner-draws the cells of an order ListView from the OrderListViewItem held in each row's Tag.
 * OnDrawSubItem is the entry point: it calls drawSubItem, which picks a shop, kiosk or delivery
 * painter from the order's ORDER_TYPE, then draws dividing lines along the top and bottom of the
 * cell. Each painter builds a fresh StringFormat, fills the background, and switches on the column
 * index: a source logo with the status (0), time text with elapsed time (1), a two-row block of
 * orderer, time, amount, payment and address (2), a menu summary (3), and a coloured badge (7),
 * followed by an outline. State shared by the painters is the logo list, two icons loaded at
 * construction, and two reduced fonts that follow the ListView's font. Exceptions are swallowed at
 * every level, so a cell that throws is left partly drawn and painting goes on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using Newtonsoft.Json;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.PackageOrder;
using System.Linq;

namespace QUADARIO.MyCall.App.GUIControl
{
    /// <summary>
    /// Hooks into painting through the base class's OnDrawSubItem; SelectedBackColor,
    /// SelectedForeColor, GetColumn and ListView are not declared here and come from the base
    /// class.
    /// </summary>
    class ListViewExtenderForSmartProAll : ListViewExtender
    {
        /// <summary>
        /// Logo images indexed by OrderListViewItem.displayOrderFrom; column 0 draws a logo only
        /// when that index is inside this list. Stays null until the constructor, setImages or
        /// addImage supplies a list.
        /// </summary>
        private List<Image> mImages;
        /// <summary>
        /// Icon drawn centred in column 4 for non-takeout orders; null if loading failed, and
        /// column 4 then shows only its background.
        /// </summary>
        private Image mImageMap;
        /// <summary>
        /// Icon drawn centred in column 5 for non-takeout orders; null if loading failed, in the
        /// same way as mImageMap.
        /// </summary>
        private Image mImageOrderCopy;

        /// <summary>
        /// Reduced fonts rebuilt by onFontChanged: mFont90 draws the status and time text in
        /// columns 0 and 1, mFont80 the orderer in column 2 when displayOrderNumber is true.
        /// </summary>
        private Font mFont90;
        private Font mFont80;

        /// <summary>
        /// Static pens and colours are shared by every instance of this class. mOutlinePen frames
        /// ordinary cells, the logo cell and the four upper boxes of column 2.
        /// </summary>
        private static Pen mOutlinePen = new Pen(Color.FromArgb(207, 214, 218), 1.0f);
        /// <summary>
        /// Darker frame used by the closing outline in each painter only for column 7.
        /// </summary>
        private static Pen mOutlineDeliveryPen = new Pen(Color.FromArgb(70, 80, 93), 1.0f);
        /// <summary>
        /// Drawn by OnDrawSubItem along the top and bottom edge of every cell, after the cell
        /// content, so it lies over fills and outlines.
        /// </summary>
        private static Pen mDividingLinePen = new Pen(Color.FromArgb(125, 135, 147), 1.0f);

        /// <summary>
        /// Colours for the status text under the logo, chosen by getOrderStatusColor: the first for
        /// 'S', the second for 'D', the third for 'F' and every other value.
        /// </summary>
        private static Color mOrderStatusColor1 = Color.FromArgb(0, 183, 7);
        private static Color mOrderStatusColor2 = Color.FromArgb(0, 62, 235);
        private static Color mOrderStatusColor3 = Color.FromArgb(119, 119, 119);

        /// <summary>
        /// Elapsed-time colours chosen by getDisplayElapsedTime: the first up to 30 minutes, the
        /// second from 31 minutes to under two hours, the third from two hours on.
        /// </summary>
        private static Color mElapsedTimeColor1 = Color.FromArgb(0, 183, 7);
        private static Color mElapsedTimeColor2 = Color.FromArgb(255, 98, 0);
        private static Color mElapsedTimeColor3 = Color.FromArgb(232, 0, 0);

        /// <summary>
        /// drawDefault is handed straight to the base constructor. images may be null; column 0
        /// then shows only its background until setImages or addImage supplies logos.
        /// </summary>
        public ListViewExtenderForSmartProAll(ListView listView, bool drawDefault = false, List<Image> images = null)
            : base(listView, drawDefault)
        {
            // Selected rows fill with SelectedBackColor and draw plain text with
            // SelectedForeColor; the column 0 status text and column 1 elapsed text keep their own
            // colours, and column 7 text switches to a fixed dark colour.
            SelectedBackColor = Color.FromArgb(247, 246, 225);
            SelectedForeColor = Color.FromArgb(37, 43, 48);

            mImages = images;

            // Both icons load in one try: if the first file fails the second is not attempted and
            // both stay null, while a failure on the second keeps the map icon. Exceptions are
            // discarded so a missing file never stops construction.
            try
            {
                // Paths resolve against Application.StartupPath, so they do not depend on the
                // process's working directory.
                mImageMap = Image.FromFile(Path.Combine(Application.StartupPath, "images/v3.0/bu_map.png"));
                mImageOrderCopy = Image.FromFile(Path.Combine(Application.StartupPath, "images/v3.0/bu_adcopy.png"));
            }
            catch (Exception)
            {
            }

            // Called once directly so mFont90 and mFont80 exist before the first paint, then
            // subscribed so any later font change on the ListView rebuilds them.
            onFontChanged(null, null);
            ListView.FontChanged += onFontChanged;
        }

        /// <summary>
        /// Rebuilds both reduced fonts from the current ListView font; a 10 pt font gives 9 pt and
        /// 8 pt. Only FontFamily and Size carry over, so the new fonts use the regular style even
        /// if the list font is bold or italic.
        /// </summary>
        protected virtual void onFontChanged(object sender, EventArgs e)
        {
            // The double product is cast to float because the Font constructor takes a float size.
            mFont90 = new Font(ListView.Font.FontFamily, (float)(ListView.Font.Size * 0.9));
            mFont80 = new Font(ListView.Font.FontFamily, (float)(ListView.Font.Size * 0.8));
        }

        /// <summary>
        /// Converts a column header's HorizontalAlignment into the StringAlignment used as each
        /// cell's default horizontal placement: Left to Near, Right to Far, Center to Center.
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
            catch (Exception)
            {
            }

            // Any value outside the three enum members falls out of the switch and is drawn
            // centred.
            return StringAlignment.Center;
        }

        /// <summary>
        /// Builds the Korean time text for column 1 and returns its colour through the out
        /// parameter. Status 'C' gives empty text; status 'F' measures ORDER_DATE to DELIVERY_END
        /// with a 소요 suffix; every other status measures ORDER_DATE to now with a 경과 suffix. A
        /// start later than its end point gives empty text.
        /// </summary>
        private string getDisplayElapsedTime(OrderListViewItem orderListViewItem, out Color color)
        {
            // Set before any branch so every return, including the catch path, leaves the out
            // parameter assigned with the first colour by default.
            color = mElapsedTimeColor1;

            string displayElapsedTime;

            try
            {
                // Status 'C' produces no elapsed text at all, whatever the dates.
                if (orderListViewItem.ORDER_STATUS == "C")
                {
                    displayElapsedTime = string.Empty;
                    return displayElapsedTime;
                }
                else if (orderListViewItem.ORDER_STATUS == "F")
                {
                    // A DELIVERY_END earlier than ORDER_DATE would give a negative span, so the
                    // text is left empty instead.
                    if (orderListViewItem.ORDER_DATE > orderListViewItem.DELIVERY_END)
                    {
                        displayElapsedTime = string.Empty;
                        return displayElapsedTime;
                    }

                    // The upper bands test truncated totals and the lower bands the Minutes
                    // component. Example: 1 h 40 m gives (int)TotalHours 1, so the second colour
                    // and ' 1시간 40분 소요'.
                    TimeSpan elapsedTime = orderListViewItem.DELIVERY_END - orderListViewItem.ORDER_DATE;

                    // One whole day or more shows a day count in the third colour; the '#,###'
                    // pattern rounds TotalDays, so 1.6 days prints 2 and 1.2 days prints 1.
                    if (((int)elapsedTime.TotalDays) > 0)
                    {
                        color = mElapsedTimeColor3;
                        displayElapsedTime = string.Format("{0:#,###}일 소요", elapsedTime.TotalDays);
                    }
                    else if (((int)elapsedTime.TotalHours) > 1)
                    {
                        // Two or more whole hours within a day, third colour. {0,2} pads each
                        // number to two characters, so 5 h 7 m prints ' 5시간  7분 소요'.
                        color = mElapsedTimeColor3;
                        displayElapsedTime = string.Format("{0,2}시간 {1,2}분 소요", elapsedTime.Hours, elapsedTime.Minutes, elapsedTime.Seconds);
                    }
                    else if (((int)elapsedTime.TotalHours) > 0)
                    {
                        // Exactly one whole hour, 60 to 119 minutes, takes the middle colour.
                        color = mElapsedTimeColor2;
                        displayElapsedTime = string.Format("{0,2}시간 {1,2}분 소요", elapsedTime.Hours, elapsedTime.Minutes, elapsedTime.Seconds);
                    }
                    else if (elapsedTime.Minutes > 30)
                    {
                        // Under an hour with the Minutes component above 30, middle colour; 30 m
                        // 59 s still counts as 30 and drops to the next branch.
                        color = mElapsedTimeColor2;
                        displayElapsedTime = string.Format("{0,2}분 소요", elapsedTime.Minutes);
                    }
                    else if (elapsedTime.Minutes > 0)
                    {
                        // 1 to 30 minutes keeps the first colour set at the top of the method.
                        displayElapsedTime = string.Format("{0,2}분 소요", elapsedTime.Minutes);
                    }
                    else
                    {
                        // Under a minute shows the seconds, so 45 s prints '45초 소요'.
                        displayElapsedTime = string.Format("{0,2}초 소요", elapsedTime.Seconds);
                    }

                    return displayElapsedTime;
                }

                // For open orders an ORDER_DATE in the future gives empty text instead of a
                // negative duration.
                if (orderListViewItem.ORDER_DATE > DateTime.Now)
                {
                    displayElapsedTime = string.Empty;
                    return displayElapsedTime;
                }

                // Same banding as the 'F' branch but measured against DateTime.Now at paint time,
                // so the text only advances when the row is repainted.
                TimeSpan elapsedTimeComplete = DateTime.Now - orderListViewItem.ORDER_DATE;

                if (((int)elapsedTimeComplete.TotalDays) > 0)
                {
                    // One day or more: 2.3 days prints '2일 경과' in the third colour.
                    color = mElapsedTimeColor3;
                    displayElapsedTime = string.Format("{0:#,###}일 경과", elapsedTimeComplete.TotalDays);
                }
                else if (((int)elapsedTimeComplete.TotalHours) > 1)
                {
                    // Two or more whole hours within the day, third colour.
                    color = mElapsedTimeColor3;
                    displayElapsedTime = string.Format("{0,2}시간 {1,2}분 경과", elapsedTimeComplete.Hours, elapsedTimeComplete.Minutes, elapsedTimeComplete.Seconds);
                }
                else if (((int)elapsedTimeComplete.TotalHours) > 0)
                {
                    // One whole hour, middle colour.
                    color = mElapsedTimeColor2;
                    displayElapsedTime = string.Format("{0,2}시간 {1,2}분 경과", elapsedTimeComplete.Hours, elapsedTimeComplete.Minutes, elapsedTimeComplete.Seconds);
                }
                else if (elapsedTimeComplete.Minutes > 30)
                {
                    // 31 to 59 minutes, middle colour.
                    color = mElapsedTimeColor2;
                    displayElapsedTime = string.Format("{0,2}분 경과", elapsedTimeComplete.Minutes);
                }
                else if (elapsedTimeComplete.Minutes > 0)
                {
                    // 1 to 30 minutes, first colour.
                    displayElapsedTime = string.Format("{0,2}분 경과", elapsedTimeComplete.Minutes);
                }
                else
                {
                    // Under a minute a fixed 방금 주문됨 label replaces a seconds count.
                    displayElapsedTime = "방금 주문됨";
                }

                return displayElapsedTime;
            }
            catch (Exception)
            {
            }

            // Reached when reading the item throws, for instance with a null orderListViewItem;
            // the colour is then the first one.
            return string.Empty;
        }

        /// <summary>
        /// Picks the colour for the status text under the logo in column 0. A null ORDER_STATUS
        /// reaches the default branch; a null item throws inside the try and the grey initial value
        /// is returned.
        /// </summary>
        private Color getOrderStatusColor(OrderListViewItem orderListViewItem)
        {
            // Grey default kept when the switch cannot run.
            Color color = mOrderStatusColor3;

            try
            {
                // Only 'S' and 'D' get distinct colours; 'F' is listed but maps to the same grey
                // as the default.
                switch (orderListViewItem.ORDER_STATUS)
                {
                    case "S":
                        color = mOrderStatusColor1;
                        break;
                    case "D":
                        color = mOrderStatusColor2;
                        break;
                    case "F":
                        color = mOrderStatusColor3;
                        break;
                    default:
                        color = mOrderStatusColor3;
                        break;
                }

            }
            catch (Exception)
            {
            }

            return color;
        }

        /// <summary>
        /// Replaces the logo list reference outright; passing null switches off logo drawing in
        /// column 0.
        /// </summary>
        public void setImages(List<Image> images)
        {
            mImages = images;
        }

        /// <summary>
        /// Appends a logo, creating the list on first use; the position it lands at is the
        /// displayOrderFrom value that will select it. Returns 0 on success and -99 if the add
        /// throws.
        /// </summary>
        public int addImage(Image image)
        {
            try
            {
                if (mImages == null)
                {
                    // Lets addImage work even when the constructor received no list.
                    mImages = new List<Image>();
                }

                mImages.Add(image);

                return 0;
            }
            catch (Exception)
            {
            }

            return -99;
        }

        /// <summary>
        /// Loads the file and delegates to addImage(Image); a missing or unreadable file returns
        /// -99 and leaves the list unchanged.
        /// </summary>
        public int addImage(string imageFilePathName)
        {
            try
            {
                return addImage(Image.FromFile(imageFilePathName));
            }
            catch (Exception)
            {
            }

            return -99;
        }

        /// <summary>
        /// Paints one cell for an order whose ORDER_TYPE is neither 'S' nor 'K'. Columns 0 to 7
        /// have their own layouts and higher indexes draw plain sub-item text. The StringFormat is
        /// created per cell, so the alignment changes each case makes never carry over to another
        /// cell.
        /// </summary>
        private void drawSubItemDelivery(DrawListViewSubItemEventArgs e)
        {
            try
            {
                // A column registered with the base as a ListViewColumn skips this layout and is
                // drawn by its own Draw at the end.
                ListViewColumn customColumn = GetColumn(e.ColumnIndex);

                if (customColumn == null)
                {
                    // The as-cast gives null when the Tag holds anything else; columns 2 and 7
                    // check for that before reading it.
                    OrderListViewItem orderListViewItem = e.Item.Tag as OrderListViewItem;
                    Rectangle textBounds = e.Bounds;
                    // Column 2 splits the cell into two rows: rowHeightsInt is half the height and
                    // rowGaps a 5% downward nudge for text, so a 60 px cell gives 30 and 3.
                    int rowHeightsInt = (int)(textBounds.Height * 0.50f);
                    int rowGaps = (int)(textBounds.Height * 0.05f);

                    // Default placement follows the column header's TextAlign, vertically centred,
                    // on one line, cut with an ellipsis when too long.
                    using (StringFormat stringFormat = new StringFormat()
                    {
                        Alignment = getStringAlignment(ListView.Columns[e.ColumnIndex].TextAlign),
                        LineAlignment = StringAlignment.Center,
                        Trimming = StringTrimming.EllipsisCharacter,
                        FormatFlags = StringFormatFlags.NoWrap
                    })
                    {
                        // AntiAlias smooths the rectangles and lines drawn here; text quality is
                        // governed by TextRenderingHint, which is not changed.
                        e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                        // Column 7 paints its own status-coloured background later, so the common
                        // fill is skipped for it.
                        if (e.ColumnIndex != 7)
                        {
                            using (SolidBrush brush = new SolidBrush(e.Item.Selected ? SelectedBackColor : e.SubItem.BackColor))
                            {
                                e.Graphics.FillRectangle(brush, e.Bounds);
                            }
                        }

                        // Brush for ordinary text; cases that need status colours create their own
                        // brushes instead.
                        using (SolidBrush brush = new SolidBrush(e.Item.Selected ? SelectedForeColor : e.SubItem.ForeColor))
                        {
                            switch (e.ColumnIndex)
                            {
                                case 0:
                                    // displayOrderFrom indexes mImages; a negative or out-of-range
                                    // index, or no list, breaks out and leaves only the background
                                    // and outline.
                                    if (orderListViewItem.displayOrderFrom >= 0 && mImages != null && mImages.Count > orderListViewItem.displayOrderFrom)
                                    {
                                        try
                                        {
                                            using (SolidBrush brushBack = new SolidBrush(e.Item.Selected ? SelectedBackColor : e.SubItem.BackColor))
                                            {
                                                e.Graphics.FillRectangle(brushBack, e.Bounds);
                                            }

                                            int textOffset = 0;

                                            // The range test above guarantees this index exists.
                                            Image image = mImages.ElementAt(orderListViewItem.displayOrderFrom);

                                            if (image != null)
                                            {
                                                // The logo is scaled to 62.5% of the cell width with
                                                // its aspect ratio kept. Example: 80×60 cell and
                                                // 100×50 image give rate 2, newWidth 50, newHeight
                                                // 25, yGap 15 and topGap 17.
                                                float rate = (float)image.Width / (float)image.Height;
                                                float textPercent = 0.625f;
                                                // Adding 0.5 before the int cast rounds to the
                                                // nearest pixel instead of truncating.
                                                int newWidth = (int)((float)e.Bounds.Width * textPercent + 0.5f);
                                                int newHeight = (int)((float)newWidth / rate + 0.5f);

                                                // yGap is the horizontal margin that centres the
                                                // logo: (cell width − logo width) / 2.
                                                int yGap = (e.Bounds.Width - newWidth) / 2;
                                                int topGap = (e.Bounds.Height - newHeight) / 2;

                                                System.Drawing.Drawing2D.InterpolationMode interpolationMode = e.Graphics.InterpolationMode;
                                                // Halving topGap lifts the logo into the upper part
                                                // of the cell to leave room for the status line;
                                                // with topGap 17 the logo is drawn 8 px from the top
                                                // and textOffset becomes 8.
                                                textOffset = topGap / 2;
                                                topGap = textOffset;
                                                // Interpolation is raised for the scaled draw and
                                                // put back right after, so later drawing on this
                                                // Graphics keeps its earlier mode.
                                                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                                e.Graphics.DrawImage(image, e.Bounds.X + yGap, e.Bounds.Y + topGap, newWidth, newHeight);
                                                e.Graphics.InterpolationMode = interpolationMode;
                                            }

                                            using (SolidBrush solidBrush = new SolidBrush(getOrderStatusColor(orderListViewItem)))
                                            {
                                                Rectangle stringRectangle = textBounds;

                                                // Status text goes to the bottom centre of the cell
                                                // whatever the column's TextAlign.
                                                stringFormat.Alignment = StringAlignment.Center;
                                                stringFormat.LineAlignment = StringAlignment.Far;

                                                // Raises the status line by half of textOffset, 4 px
                                                // in the example, to keep it close to the logo; with
                                                // no logo image textOffset is 0 and the text sits on
                                                // the bottom edge.
                                                stringRectangle.Y -= textOffset / 2;

                                                // Drawn in the colour from getOrderStatusColor,
                                                // which does not change for selected rows.
                                                e.Graphics.DrawString(orderListViewItem.displayStatus, mFont90, solidBrush, stringRectangle, stringFormat);
                                            }

                                            // This path returns early, so it frames itself here
                                            // instead of through the common outline at the end; an
                                            // exception inside the try also ends at the return
                                            // below.
                                            e.Graphics.DrawRectangle(mOutlinePen, e.Bounds);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                        return;
                                    }
                                    break;
                                // Two stacked lines: the sub-item text bottom-aligned in the top
                                // 9/20 of the cell, and the elapsed-time text right-aligned
                                // starting 11/20 down, leaving a 2/20 gap between them.
                                case 1:
                                    {
                                        Color fontColor;
                                        string strElapsedTime = getDisplayElapsedTime(orderListViewItem, out fontColor);
                                        // Example: a 60 px cell gives fontHeight 3, a first
                                        // rectangle 27 px tall, and the second line starting 33 px
                                        // down.
                                        float fontHeight = textBounds.Height / 20.0f;
                                        StringAlignment tempStringAlignment = stringFormat.Alignment;
                                        Rectangle rectangle = textBounds;

                                        stringFormat.Alignment = StringAlignment.Center;
                                        stringFormat.LineAlignment = StringAlignment.Far;

                                        rectangle.Height = (int)(fontHeight * 9 + 0.5f);

                                        // Sub-item text uses the selection-aware brush, unlike the
                                        // elapsed text below.
                                        e.Graphics.DrawString(e.SubItem.Text, mFont90, brush, rectangle, stringFormat);

                                        using (SolidBrush solidBrush = new SolidBrush(fontColor))
                                        {
                                            // The elapsed text is top-aligned against the right
                                            // edge of its rectangle.
                                            stringFormat.Alignment = StringAlignment.Far;
                                            stringFormat.LineAlignment = StringAlignment.Near;

                                            rectangle = textBounds;
                                            // Keeps a 3% right margin, so a 200 px cell uses 194
                                            // px.
                                            rectangle.Width -= (int)(rectangle.Width * 0.03f);
                                            rectangle.Y += (int)(fontHeight * 11 + 0.5f);

                                            e.Graphics.DrawString(strElapsedTime, mFont90, solidBrush, rectangle, stringFormat);
                                        }

                                        // Only the horizontal alignment is put back; LineAlignment
                                        // stays Near, which touches nothing else because no later
                                        // draw in this cell uses the format.
                                        stringFormat.Alignment = tempStringAlignment;
                                    }
                                    break;
                                // Upper row: four framed boxes for orderer, order time,
                                // right-aligned amount and payment, with width fractions summing
                                // to one; a 394 px cell gives 136, 100, 100 and 58. Lower row: the
                                // address.
                                case 2:
                                    if (orderListViewItem != null)
                                    {
                                        int textOffset = 0;
                                        float width = textBounds.Width;
                                        Rectangle cellRect = textBounds;

                                        cellRect.Width = (int)(width * 0.345177665 + 0.5);
                                        cellRect.Height = rowHeightsInt;

                                        textOffset += cellRect.Width;

                                        Rectangle textRect = cellRect;

                                        textRect.Y += rowGaps;

                                        // With displayOrderNumber true the orderer uses the
                                        // smaller mFont80, left-aligned and shifted 10 px right;
                                        // otherwise the sub-item font and the column alignment.
                                        if (orderListViewItem.displayOrderNumber == true)
                                        {
                                            StringAlignment tempStringAlignment = stringFormat.Alignment;

                                            textRect.X += 10;

                                            stringFormat.Alignment = StringAlignment.Near;

                                            e.Graphics.DrawString(orderListViewItem.displayOrderer, mFont80, brush, textRect, stringFormat);

                                            stringFormat.Alignment = tempStringAlignment;
                                        }
                                        else
                                        {
                                            e.Graphics.DrawString(orderListViewItem.displayOrderer, e.SubItem.Font, brush, textRect, stringFormat);
                                        }

                                        // Each upper box is framed with the light outline pen
                                        // after its text is drawn.
                                        e.Graphics.DrawRectangle(mOutlinePen, cellRect);

                                        // Each box starts where the previous one ended; rounding
                                        // every width separately can leave the last box a pixel
                                        // short of or past the right edge.
                                        cellRect.X += cellRect.Width;
                                        cellRect.Width = (int)(width * 0.253807107 + 0.5);

                                        textOffset += cellRect.Width;

                                        textRect = cellRect;
                                        // Text in the remaining upper boxes is nudged 2 px down
                                        // rather than by rowGaps.
                                        textRect.Y += 2;

                                        e.Graphics.DrawString(orderListViewItem.displayOrderTime, e.SubItem.Font, brush, textRect, stringFormat);
                                        e.Graphics.DrawRectangle(mOutlinePen, cellRect);

                                        cellRect.X += cellRect.Width;
                                        cellRect.Width = (int)(width * 0.253807107 + 0.5);

                                        textOffset += cellRect.Width;

                                        StringAlignment stringAlignment = stringFormat.Alignment;

                                        // Amount is right-aligned with a 5 px inner margin, then
                                        // the earlier alignment is restored for the payment box.
                                        stringFormat.Alignment = StringAlignment.Far;

                                        textRect = cellRect;

                                        textRect.Y += 2;
                                        textRect.Width -= 5;

                                        e.Graphics.DrawString(orderListViewItem.displayAmount, e.SubItem.Font, brush, textRect, stringFormat);
                                        e.Graphics.DrawRectangle(mOutlinePen, cellRect);

                                        stringFormat.Alignment = stringAlignment;


                                        cellRect.X += cellRect.Width;
                                        cellRect.Width = (int)(width * 0.147208122 + 0.5);

                                        textOffset += cellRect.Width;

                                        textRect = cellRect;
                                        textRect.Y += 2;

                                        // Payment uses the column's default alignment and is
                                        // framed like the other upper boxes.
                                        e.Graphics.DrawString(orderListViewItem.displayPayment, e.SubItem.Font, brush, textRect, stringFormat);
                                        e.Graphics.DrawRectangle(mOutlinePen, cellRect);


                                        // Lower row spans the full width minus 1 px and the
                                        // remaining height; a 60 px cell gives a 30 px row
                                        // starting 30 px down.
                                        cellRect = textBounds;
                                        cellRect.Width -= 1;
                                        cellRect.Height -= rowHeightsInt;
                                        cellRect.Y += rowHeightsInt;

                                        // The address is left-aligned regardless of the column's
                                        // TextAlign.
                                        stringFormat.Alignment = StringAlignment.Near;

                                        Rectangle tempRect = cellRect;

                                        tempRect.Y += rowGaps;
                                        // After the rowGaps shift the box shrinks by 10 px on each
                                        // side and 2 px at top and bottom; the address stays on
                                        // one line with an ellipsis.
                                        tempRect.Inflate(-10, -2);

                                        string strAddress = orderListViewItem.displayAddress;

                                        e.Graphics.DrawString(strAddress, e.SubItem.Font, brush, tempRect, stringFormat);
                                    }
                                    break;
                                // The menu summary starts at the top-left of a 5 px inset; NoWrap
                                // is still set, so a line wider than the box ends in an ellipsis
                                // instead of wrapping.
                                case 3:
                                    try
                                    {
                                        Rectangle summaryRect = textBounds;

                                        summaryRect.Inflate(new Size(-5, -5));

                                        StringAlignment oldAlignment = stringFormat.Alignment;

                                        stringFormat.Alignment = StringAlignment.Near;
                                        stringFormat.LineAlignment = StringAlignment.Near;
                                        stringFormat.Trimming = StringTrimming.EllipsisCharacter;

                                        e.Graphics.DrawString(orderListViewItem.displayOrderMenuSummary, e.SubItem.Font, brush, summaryRect, stringFormat);

                                        stringFormat.Alignment = oldAlignment;
                                    }
                                    catch (Exception)
                                    {
                                    }
                                    break;
                                // Column 4 centres the mImageMap icon at about 31% of the cell
                                // width, so 61 px gives 19; takeout orders show only the
                                // background.
                                case 4:
                                    if (orderListViewItem.orderTypeSub != DeliveryAppOrderPaper.OrderTypeSub.TAKEOUT)
                                    {
                                        try
                                        {
                                            if (mImageMap != null)
                                            {
                                                // Height follows the icon's aspect ratio; a 40×40
                                                // icon in a 61×60 cell is drawn 19×19, offset 21 px
                                                // across and 20 px down.
                                                float rate = (float)mImageMap.Width / (float)mImageMap.Height;
                                                float textPercent = 0.3114754f;
                                                int newWidth = (int)((float)e.Bounds.Width * textPercent + 0.5f);
                                                int newHeight = (int)((float)newWidth / rate + 0.5f);

                                                int yGap = (e.Bounds.Width - newWidth) / 2;
                                                int topGap = (e.Bounds.Height - newHeight) / 2;

                                                var interpolationMode = e.Graphics.InterpolationMode;
                                                // Interpolation is switched for the scaled icon and
                                                // restored afterwards, as in column 0.
                                                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                                e.Graphics.DrawImage(mImageMap, e.Bounds.X + yGap, e.Bounds.Y + topGap, newWidth, newHeight);
                                                e.Graphics.InterpolationMode = interpolationMode;
                                            }
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                    break;
                                // Column 5 centres the mImageOrderCopy icon at about 35% of the
                                // cell width, so 62 px gives 22; takeout orders again show only
                                // the background.
                                case 5:
                                    if (orderListViewItem.orderTypeSub != DeliveryAppOrderPaper.OrderTypeSub.TAKEOUT)
                                    {
                                        try
                                        {
                                            if (mImageOrderCopy != null)
                                            {
                                                // Same aspect-ratio scaling and centring as column
                                                // 4, with its own width fraction.
                                                float rate = (float)mImageOrderCopy.Width / (float)mImageOrderCopy.Height;
                                                float textPercent = 0.3548387f;
                                                int newWidth = (int)((float)e.Bounds.Width * textPercent + 0.5f);
                                                int newHeight = (int)((float)newWidth / rate + 0.5f);

                                                int yGap = (e.Bounds.Width - newWidth) / 2;
                                                int topGap = (e.Bounds.Height - newHeight) / 2;

                                                var interpolationMode = e.Graphics.InterpolationMode;
                                                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                                e.Graphics.DrawImage(mImageOrderCopy, e.Bounds.X + yGap, e.Bounds.Y + topGap, newWidth, newHeight);
                                                e.Graphics.InterpolationMode = interpolationMode;
                                            }
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                    break;
                                // Column 6 draws the sub-item text over the whole cell; takeout
                                // orders leave it empty.
                                case 6:
                                    if (orderListViewItem.orderTypeSub != DeliveryAppOrderPaper.OrderTypeSub.TAKEOUT)
                                    {
                                        try
                                        {
                                            // With trimming off, text wider than the cell is
                                            // clipped at the edge instead of ending in an
                                            // ellipsis.
                                            stringFormat.Trimming = StringTrimming.None;

                                            e.Graphics.DrawString(e.SubItem.Text, e.SubItem.Font, brush, e.Bounds, stringFormat);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                    break;
                                // Status badge: starts from the sub-item's text and colours, and
                                // the first matching rule replaces them. Rules in order: status
                                // 'F', takeout, online waiting or reserve, a non-empty
                                // DELIVERY_MAN, an attached deliveryAgencyCall, and finally
                                // displayOrderFrom 4 while a user setting is off.
                                case 7:
                                    {
                                        Color deliveryStatusForeColor = e.SubItem.ForeColor;
                                        Color deliveryStatusBackColor = e.SubItem.BackColor;
                                        string deliveryStatusText = e.SubItem.Text;

                                        if (orderListViewItem != null)
                                        {
                                            // string.Compare treats a null status as lower than
                                            // 'F', so null takes the else branch; completed orders
                                            // show 완료 in white on amber whatever their type.
                                            if (string.Compare(orderListViewItem.ORDER_STATUS, "F") == 0)
                                            {
                                                deliveryStatusText = "완료";
                                                deliveryStatusForeColor = Color.FromArgb(255, 255, 255);
                                                deliveryStatusBackColor = Color.FromArgb(235, 171, 17);
                                            }
                                            else
                                            {
                                                // The raw ORDER_TYPE_SUB code is converted here,
                                                // while columns 4 to 6 read the item's orderTypeSub
                                                // field.
                                                DeliveryAppOrderPaper.OrderTypeSub orderTypeSub = DeliveryAppOrderPaper.getORDER_TYPE_SUBToOrderType(orderListViewItem.ORDER_TYPE_SUB);

                                                if (orderTypeSub == DeliveryAppOrderPaper.OrderTypeSub.TAKEOUT)
                                                {
                                                    // Takeout with ORDER_PACKAGE_FLAG 'P' gets the
                                                    // PackageOrderDefine label in white on teal.
                                                    if (orderListViewItem.ORDER_PACKAGE_FLAG == "P")
                                                    {
                                                        deliveryStatusText = PackageOrderDefine.D_PACKAGE_P_STRING;
                                                        deliveryStatusForeColor = Color.FromArgb(255, 255, 255);
                                                        deliveryStatusBackColor = Color.FromArgb(0, 183, 183);
                                                    }
                                                    else
                                                    {
                                                        // Other takeout orders show the short type label in
                                                        // white but keep the sub-item background.
                                                        deliveryStatusText = DeliveryAppOrderPaper.getOrderTypeSubDisplayStringShort(orderTypeSub);
                                                        deliveryStatusForeColor = Color.FromArgb(255, 255, 255);
                                                    }
                                                }
                                                else if (orderTypeSub == DeliveryAppOrderPaper.OrderTypeSub.ONLINE_WAITING || orderTypeSub == DeliveryAppOrderPaper.OrderTypeSub.ONLINE_RESERVE)
                                                {
                                                    // Online waiting and reserve orders show their short
                                                    // type label in white on the sub-item background.
                                                    deliveryStatusText = DeliveryAppOrderPaper.getOrderTypeSubDisplayStringShort(orderTypeSub);
                                                    deliveryStatusForeColor = Color.FromArgb(255, 255, 255);
                                                }
                                                else if (!string.IsNullOrEmpty(orderListViewItem.DELIVERY_MAN))
                                                {
                                                    // A named DELIVERY_MAN shows the Sms status text and
                                                    // background while the text keeps the sub-item
                                                    // colour.
                                                    deliveryStatusBackColor = DeliveryAgencyCall.getDeliveryAgencyCallStatusBackColor(DeliveryAgencyCall.Status.Sms);
                                                    deliveryStatusText = DeliveryAgencyCall.getDeliveryAgencyCallStatusString(DeliveryAgencyCall.Status.Sms);
                                                }
                                                else if (orderListViewItem.deliveryAgencyCall != null)
                                                {
                                                    // An attached deliveryAgencyCall supplies the text
                                                    // colour, background and text itself.
                                                    deliveryStatusForeColor = orderListViewItem.deliveryAgencyCall.getDeliveryAgencyCallStatusForeColor();
                                                    deliveryStatusBackColor = orderListViewItem.deliveryAgencyCall.getDeliveryAgencyCallStatusBackColor();
                                                    deliveryStatusText = orderListViewItem.deliveryAgencyCall.getDeliveryAgencyCallStatusString();
                                                }
                                                else if (orderListViewItem.displayOrderFrom == 4 && !Properties.Settings.Default.DELIVERY_APP_USE_BAEMIN_ORDER_DELIVERY_AGENCY)
                                                {
                                                    // Alpha 255 makes this an opaque pale red behind red
                                                    // 등록불가 text.
                                                    deliveryStatusBackColor = Color.FromArgb(255, 255, 213, 213);
                                                    deliveryStatusForeColor = Color.Red;
                                                    deliveryStatusText = "등록불가";
                                                }
                                            }
                                        }

                                        // Badge text is centred regardless of the column's
                                        // TextAlign.
                                        stringFormat.Alignment = StringAlignment.Center;

                                        // Selected rows replace the badge background with
                                        // SelectedBackColor and the text with a fixed dark colour,
                                        // so status colours are hidden while a row is selected.
                                        using (SolidBrush brushDeliveryStatusRectangle = new SolidBrush(e.Item.Selected ? SelectedBackColor : deliveryStatusBackColor))
                                        {
                                            e.Graphics.FillRectangle(brushDeliveryStatusRectangle, e.Bounds);

                                            using (SolidBrush brushDeliveryStatusText = new SolidBrush(e.Item.Selected ? Color.FromArgb(44, 60, 80) : deliveryStatusForeColor))
                                            {
                                                e.Graphics.DrawString(deliveryStatusText, e.SubItem.Font, brushDeliveryStatusText, textBounds, stringFormat);
                                            }
                                        }
                                    }
                                    break;
                                // Columns beyond 7 draw their sub-item text with the column
                                // alignment.
                                default:
                                    e.Graphics.DrawString(e.SubItem.Text, e.SubItem.Font, brush, textBounds, stringFormat);
                                    break;
                            }
                        }
                    }

                    // Closing frame: column 7 uses the darker pen, other columns the light one;
                    // column 0 with a logo returned earlier and framed itself.
                    e.Graphics.DrawRectangle(e.ColumnIndex == 7 ? mOutlineDeliveryPen : mOutlinePen, e.Bounds);
                    return;
                }

                // A registered ListViewColumn paints the whole cell itself.
                customColumn.Draw(e);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Paints a cell for an order with ORDER_TYPE 'S'. Columns 0 to 3 and the closing frame
        /// follow the delivery layout; columns 4 to 6 have no case and fall to default, drawing
        /// their sub-item text; column 7 shows a payment badge.
        /// </summary>
        protected virtual void drawSubItemShop(DrawListViewSubItemEventArgs e)
        {
            try
            {
                // Registered ListViewColumn columns go to their own Draw at the end.
                ListViewColumn customColumn = GetColumn(e.ColumnIndex);

                if (customColumn == null)
                {
                    OrderListViewItem orderListViewItem = e.Item.Tag as OrderListViewItem;
                    Rectangle textBounds = e.Bounds;
                    int rowHeightsInt = (int)(textBounds.Height * 0.50f);
                    int rowGaps = (int)(textBounds.Height * 0.05f);

                    using (StringFormat stringFormat = new StringFormat()
                    {
                        Alignment = getStringAlignment(ListView.Columns[e.ColumnIndex].TextAlign),
                        LineAlignment = StringAlignment.Center,
                        Trimming = StringTrimming.EllipsisCharacter,
                        FormatFlags = StringFormatFlags.NoWrap
                    })
                    {
                        e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                        // Column 7 fills its own badge background, so the common fill skips it.
                        if (e.ColumnIndex != 7)
                        {
                            using (SolidBrush brush = new SolidBrush(e.Item.Selected ? SelectedBackColor : e.SubItem.BackColor))
                            {
                                e.Graphics.FillRectangle(brush, e.Bounds);
                            }
                        }

                        using (SolidBrush brush = new SolidBrush(e.Item.Selected ? SelectedForeColor : e.SubItem.ForeColor))
                        {
                            switch (e.ColumnIndex)
                            {
                                case 0:
                                    // The logo needs a valid displayOrderFrom index into mImages,
                                    // exactly as for delivery orders.
                                    if (orderListViewItem.displayOrderFrom >= 0 && mImages != null && mImages.Count > orderListViewItem.displayOrderFrom)
                                    {
                                        try
                                        {
                                            using (SolidBrush brushBack = new SolidBrush(e.Item.Selected ? SelectedBackColor : e.SubItem.BackColor))
                                            {
                                                e.Graphics.FillRectangle(brushBack, e.Bounds);
                                            }

                                            int textOffset = 0;

                                            Image image = mImages.ElementAt(orderListViewItem.displayOrderFrom);

                                            if (image != null)
                                            {
                                                // Scaled to 62.5% of the cell width with the aspect
                                                // ratio kept and centred horizontally.
                                                float rate = (float)image.Width / (float)image.Height;
                                                float textPercent = 0.625f;
                                                int newWidth = (int)((float)e.Bounds.Width * textPercent + 0.5f);
                                                int newHeight = (int)((float)newWidth / rate + 0.5f);

                                                int yGap = (e.Bounds.Width - newWidth) / 2;
                                                int topGap = (e.Bounds.Height - newHeight) / 2;

                                                System.Drawing.Drawing2D.InterpolationMode interpolationMode = e.Graphics.InterpolationMode;
                                                // The logo is placed at a quarter of the free height
                                                // and textOffset keeps that amount for raising the
                                                // status line.
                                                textOffset = topGap / 2;
                                                topGap = textOffset;
                                                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                                e.Graphics.DrawImage(image, e.Bounds.X + yGap, e.Bounds.Y + topGap, newWidth, newHeight);
                                                e.Graphics.InterpolationMode = interpolationMode;
                                            }

                                            using (SolidBrush solidBrush = new SolidBrush(getOrderStatusColor(orderListViewItem)))
                                            {
                                                Rectangle stringRectangle = textBounds;

                                                stringFormat.Alignment = StringAlignment.Center;
                                                stringFormat.LineAlignment = StringAlignment.Far;

                                                // Status line lifted by half of textOffset.
                                                stringRectangle.Y -= textOffset / 2;

                                                e.Graphics.DrawString(orderListViewItem.displayStatus, mFont90, solidBrush, stringRectangle, stringFormat);
                                            }

                                            // Frames itself because the return below skips the
                                            // closing outline.
                                            e.Graphics.DrawRectangle(mOutlinePen, e.Bounds);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                        return;
                                    }
                                    break;
                                case 1:
                                    {
                                        Color fontColor;
                                        // Elapsed text and colour come from getDisplayElapsedTime;
                                        // for 'F' orders it measures up to DELIVERY_END.
                                        string strElapsedTime = getDisplayElapsedTime(orderListViewItem, out fontColor);
                                        float fontHeight = textBounds.Height / 20.0f;
                                        StringAlignment tempStringAlignment = stringFormat.Alignment;
                                        Rectangle rectangle = textBounds;

                                        stringFormat.Alignment = StringAlignment.Center;
                                        stringFormat.LineAlignment = StringAlignment.Far;

                                        // Sub-item text sits bottom-aligned in the top 9/20 of the
                                        // cell; the elapsed text starts 11/20 down.
                                        rectangle.Height = (int)(fontHeight * 9 + 0.5f);

                                        e.Graphics.DrawString(e.SubItem.Text, mFont90, brush, rectangle, stringFormat);

                                        using (SolidBrush solidBrush = new SolidBrush(fontColor))
                                        {
                                            stringFormat.Alignment = StringAlignment.Far;
                                            stringFormat.LineAlignment = StringAlignment.Near;

                                            rectangle = textBounds;
                                            rectangle.Width -= (int)(rectangle.Width * 0.03f);
                                            rectangle.Y += (int)(fontHeight * 11 + 0.5f);

                                            e.Graphics.DrawString(strElapsedTime, mFont90, solidBrush, rectangle, stringFormat);
                                        }

                                        stringFormat.Alignment = tempStringAlignment;
                                    }
                                    break;
                                case 2:
                                    if (orderListViewItem != null)
                                    {
                                        int textOffset = 0;
                                        float width = textBounds.Width;
                                        Rectangle cellRect = textBounds;

                                        // Same four upper boxes with width fractions summing to
                                        // one of the cell width.
                                        cellRect.Width = (int)(width * 0.345177665 + 0.5);
                                        cellRect.Height = rowHeightsInt;

                                        textOffset += cellRect.Width;

                                        Rectangle textRect = cellRect;

                                        textRect.Y += rowGaps;

                                        // Order-number mode switches the orderer to mFont80,
                                        // left-aligned with a 10 px indent.
                                        if (orderListViewItem.displayOrderNumber == true)
                                        {
                                            StringAlignment tempStringAlignment = stringFormat.Alignment;

                                            textRect.X += 10;

                                            stringFormat.Alignment = StringAlignment.Near;

                                            e.Graphics.DrawString(orderListViewItem.displayOrderer, mFont80, brush, textRect, stringFormat);

                                            stringFormat.Alignment = tempStringAlignment;
                                        }
                                        else
                                        {
                                            e.Graphics.DrawString(orderListViewItem.displayOrderer, e.SubItem.Font, brush, textRect, stringFormat);
                                        }

                                        e.Graphics.DrawRectangle(mOutlinePen, cellRect);

                                        cellRect.X += cellRect.Width;
                                        cellRect.Width = (int)(width * 0.253807107 + 0.5);

                                        textOffset += cellRect.Width;

                                        textRect = cellRect;
                                        textRect.Y += 2;

                                        e.Graphics.DrawString(orderListViewItem.displayOrderTime, e.SubItem.Font, brush, textRect, stringFormat);
                                        e.Graphics.DrawRectangle(mOutlinePen, cellRect);

                                        cellRect.X += cellRect.Width;
                                        cellRect.Width = (int)(width * 0.253807107 + 0.5);

                                        textOffset += cellRect.Width;

                                        StringAlignment stringAlignment = stringFormat.Alignment;

                                        // Amount right-aligned with a 5 px margin, then the
                                        // previous alignment comes back.
                                        stringFormat.Alignment = StringAlignment.Far;

                                        textRect = cellRect;

                                        textRect.Y += 2;
                                        textRect.Width -= 5;

                                        e.Graphics.DrawString(orderListViewItem.displayAmount, e.SubItem.Font, brush, textRect, stringFormat);
                                        e.Graphics.DrawRectangle(mOutlinePen, cellRect);

                                        stringFormat.Alignment = stringAlignment;


                                        cellRect.X += cellRect.Width;
                                        cellRect.Width = (int)(width * 0.147208122 + 0.5);

                                        textOffset += cellRect.Width;

                                        textRect = cellRect;
                                        textRect.Y += 2;

                                        e.Graphics.DrawString(orderListViewItem.displayPayment, e.SubItem.Font, brush, textRect, stringFormat);
                                        e.Graphics.DrawRectangle(mOutlinePen, cellRect);


                                        // Lower half holds the address, inset and left-aligned as
                                        // for delivery orders.
                                        cellRect = textBounds;
                                        cellRect.Width -= 1;
                                        cellRect.Height -= rowHeightsInt;
                                        cellRect.Y += rowHeightsInt;

                                        stringFormat.Alignment = StringAlignment.Near;

                                        Rectangle tempRect = cellRect;

                                        tempRect.Y += rowGaps;
                                        tempRect.Inflate(-10, -2);

                                        e.Graphics.DrawString(orderListViewItem.displayAddress, e.SubItem.Font, brush, tempRect, stringFormat);
                                    }
                                    break;
                                case 3:
                                    try
                                    {
                                        Rectangle summaryRect = textBounds;

                                        // 5 px inset with top-left placement for the menu summary.
                                        summaryRect.Inflate(new Size(-5, -5));

                                        StringAlignment oldAlignment = stringFormat.Alignment;

                                        stringFormat.Alignment = StringAlignment.Near;
                                        stringFormat.LineAlignment = StringAlignment.Near;
                                        stringFormat.Trimming = StringTrimming.EllipsisCharacter;

                                        e.Graphics.DrawString(orderListViewItem.displayOrderMenuSummary, e.SubItem.Font, brush, summaryRect, stringFormat);

                                        stringFormat.Alignment = oldAlignment;
                                    }
                                    catch (Exception)
                                    {
                                    }
                                    break;
                                // Completed orders get the amber 완료 badge; otherwise the badge
                                // depends only on displayPayment.
                                case 7:
                                    {
                                        Color deliveryStatusForeColor = e.SubItem.ForeColor;
                                        Color deliveryStatusBackColor = e.SubItem.BackColor;
                                        string deliveryStatusText = e.SubItem.Text;

                                        if (orderListViewItem != null)
                                        {
                                            if (string.Compare(orderListViewItem.ORDER_STATUS, "F") == 0)
                                            {
                                                deliveryStatusText = "완료";
                                                deliveryStatusForeColor = Color.FromArgb(255, 255, 255);
                                                deliveryStatusBackColor = Color.FromArgb(235, 171, 17);
                                            }
                                            else
                                            {
                                                // isPaid is true when displayPayment is null or
                                                // empty, so an empty payment box in column 2 pairs
                                                // with a teal badge here; a non-empty payment leaves
                                                // the sub-item text and colours.
                                                bool isPaid = string.IsNullOrEmpty(orderListViewItem.displayPayment);

                                                if (isPaid)
                                                {
                                                    // Inside this branch isPaid is true, so each
                                                    // conditional takes its first operand: 포장(결제) for
                                                    // takeout, 매장(결제) otherwise, in white on teal.
                                                    deliveryStatusText = isPaid ? orderListViewItem.orderTypeSub == DeliveryAppOrderPaper.OrderTypeSub.TAKEOUT ? "포장(결제)" : "매장(결제)" : string.Empty;
                                                    deliveryStatusForeColor = isPaid ? Color.FromArgb(255, 255, 255) : e.SubItem.ForeColor;
                                                    deliveryStatusBackColor = isPaid ? Color.FromArgb(0, 183, 183) : e.SubItem.BackColor;
                                                }
                                            }
                                        }

                                        // Centred, with the selection colours below overriding the
                                        // badge colours just as for delivery orders.
                                        stringFormat.Alignment = StringAlignment.Center;

                                        using (SolidBrush brushDeliveryStatusRectangle = new SolidBrush(e.Item.Selected ? SelectedBackColor : deliveryStatusBackColor))
                                        {
                                            e.Graphics.FillRectangle(brushDeliveryStatusRectangle, e.Bounds);

                                            using (SolidBrush brushDeliveryStatusText = new SolidBrush(e.Item.Selected ? Color.FromArgb(44, 60, 80) : deliveryStatusForeColor))
                                            {
                                                e.Graphics.DrawString(deliveryStatusText, e.SubItem.Font, brushDeliveryStatusText, textBounds, stringFormat);
                                            }
                                        }
                                    }
                                    break;
                                default:
                                    e.Graphics.DrawString(e.SubItem.Text, e.SubItem.Font, brush, textBounds, stringFormat);
                                    break;
                            }
                        }
                    }

                    // Column 7 framed with the darker pen, other columns with the light one.
                    e.Graphics.DrawRectangle(e.ColumnIndex == 7 ? mOutlineDeliveryPen : mOutlinePen, e.Bounds);
                    return;
                }

                // A registered ListViewColumn paints the cell itself.
                customColumn.Draw(e);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Paints a cell for an order with ORDER_TYPE 'K'. Columns 0 to 3 match the other painters,
        /// columns 4 to 6 fall to default text, and column 7 shows the sub-item's own text and
        /// colours with no status rules.
        /// </summary>
        protected virtual void drawSubItemKiosk(DrawListViewSubItemEventArgs e)
        {
            try
            {
                // Registered ListViewColumn columns go to their own Draw at the end.
                ListViewColumn customColumn = GetColumn(e.ColumnIndex);

                if (customColumn == null)
                {
                    OrderListViewItem orderListViewItem = e.Item.Tag as OrderListViewItem;
                    Rectangle textBounds = e.Bounds;
                    int rowHeightsInt = (int)(textBounds.Height * 0.50f);
                    int rowGaps = (int)(textBounds.Height * 0.05f);

                    using (StringFormat stringFormat = new StringFormat()
                    {
                        Alignment = getStringAlignment(ListView.Columns[e.ColumnIndex].TextAlign),
                        LineAlignment = StringAlignment.Center,
                        Trimming = StringTrimming.EllipsisCharacter,
                        FormatFlags = StringFormatFlags.NoWrap
                    })
                    {
                        e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                        // Column 7 fills its own background, so the common fill skips it.
                        if (e.ColumnIndex != 7)
                        {
                            using (SolidBrush brush = new SolidBrush(e.Item.Selected ? SelectedBackColor : e.SubItem.BackColor))
                            {
                                e.Graphics.FillRectangle(brush, e.Bounds);
                            }
                        }

                        using (SolidBrush brush = new SolidBrush(e.Item.Selected ? SelectedForeColor : e.SubItem.ForeColor))
                        {
                            switch (e.ColumnIndex)
                            {
                                case 0:
                                    // A logo is drawn only for a displayOrderFrom inside the
                                    // mImages range; otherwise the cell keeps its plain
                                    // background.
                                    if (orderListViewItem.displayOrderFrom >= 0 && mImages != null && mImages.Count > orderListViewItem.displayOrderFrom)
                                    {
                                        try
                                        {
                                            using (SolidBrush brushBack = new SolidBrush(e.Item.Selected ? SelectedBackColor : e.SubItem.BackColor))
                                            {
                                                e.Graphics.FillRectangle(brushBack, e.Bounds);
                                            }

                                            int textOffset = 0;

                                            Image image = mImages.ElementAt(orderListViewItem.displayOrderFrom);

                                            if (image != null)
                                            {
                                                float rate = (float)image.Width / (float)image.Height;
                                                float textPercent = 0.625f;
                                                int newWidth = (int)((float)e.Bounds.Width * textPercent + 0.5f);
                                                int newHeight = (int)((float)newWidth / rate + 0.5f);

                                                int yGap = (e.Bounds.Width - newWidth) / 2;
                                                int topGap = (e.Bounds.Height - newHeight) / 2;

                                                System.Drawing.Drawing2D.InterpolationMode interpolationMode = e.Graphics.InterpolationMode;
                                                // The logo is raised to a quarter of the free
                                                // height, leaving space for the status text below.
                                                textOffset = topGap / 2;
                                                topGap = textOffset;
                                                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                                e.Graphics.DrawImage(image, e.Bounds.X + yGap, e.Bounds.Y + topGap, newWidth, newHeight);
                                                e.Graphics.InterpolationMode = interpolationMode;
                                            }

                                            using (SolidBrush solidBrush = new SolidBrush(getOrderStatusColor(orderListViewItem)))
                                            {
                                                Rectangle stringRectangle = textBounds;

                                                stringFormat.Alignment = StringAlignment.Center;
                                                stringFormat.LineAlignment = StringAlignment.Far;

                                                stringRectangle.Y -= textOffset / 2;

                                                // Status text in the order-status colour at the
                                                // bottom centre, lifted by half of textOffset.
                                                e.Graphics.DrawString(orderListViewItem.displayStatus, mFont90, solidBrush, stringRectangle, stringFormat);
                                            }

                                            e.Graphics.DrawRectangle(mOutlinePen, e.Bounds);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                        // Returns early after framing itself, including after an
                                        // exception in the try.
                                        return;
                                    }
                                    break;
                                case 1:
                                    {
                                        Color fontColor;
                                        // Elapsed text measured to now, or to DELIVERY_END for 'F'
                                        // orders, with its band colour.
                                        string strElapsedTime = getDisplayElapsedTime(orderListViewItem, out fontColor);
                                        float fontHeight = textBounds.Height / 20.0f;
                                        StringAlignment tempStringAlignment = stringFormat.Alignment;
                                        Rectangle rectangle = textBounds;

                                        stringFormat.Alignment = StringAlignment.Center;
                                        stringFormat.LineAlignment = StringAlignment.Far;

                                        rectangle.Height = (int)(fontHeight * 9 + 0.5f);

                                        e.Graphics.DrawString(e.SubItem.Text, mFont90, brush, rectangle, stringFormat);

                                        using (SolidBrush solidBrush = new SolidBrush(fontColor))
                                        {
                                            stringFormat.Alignment = StringAlignment.Far;
                                            stringFormat.LineAlignment = StringAlignment.Near;

                                            rectangle = textBounds;
                                            // Keeps a 3% right margin for the right-aligned
                                            // elapsed text.
                                            rectangle.Width -= (int)(rectangle.Width * 0.03f);
                                            rectangle.Y += (int)(fontHeight * 11 + 0.5f);

                                            e.Graphics.DrawString(strElapsedTime, mFont90, solidBrush, rectangle, stringFormat);
                                        }

                                        stringFormat.Alignment = tempStringAlignment;
                                    }
                                    break;
                                case 2:
                                    if (orderListViewItem != null)
                                    {
                                        int textOffset = 0;
                                        float width = textBounds.Width;
                                        Rectangle cellRect = textBounds;

                                        // First upper box takes about 34.5% of the width; the next
                                        // two about 25.4% each, the last about 14.7%.
                                        cellRect.Width = (int)(width * 0.345177665 + 0.5);
                                        cellRect.Height = rowHeightsInt;

                                        textOffset += cellRect.Width;

                                        Rectangle textRect = cellRect;

                                        textRect.Y += rowGaps;

                                        // Order-number mode draws the orderer in mFont80 with a 10
                                        // px indent.
                                        if (orderListViewItem.displayOrderNumber == true)
                                        {
                                            StringAlignment tempStringAlignment = stringFormat.Alignment;

                                            textRect.X += 10;

                                            stringFormat.Alignment = StringAlignment.Near;

                                            e.Graphics.DrawString(orderListViewItem.displayOrderer, mFont80, brush, textRect, stringFormat);

                                            stringFormat.Alignment = tempStringAlignment;
                                        }
                                        else
                                        {
                                            e.Graphics.DrawString(orderListViewItem.displayOrderer, e.SubItem.Font, brush, textRect, stringFormat);
                                        }

                                        e.Graphics.DrawRectangle(mOutlinePen, cellRect);

                                        cellRect.X += cellRect.Width;
                                        cellRect.Width = (int)(width * 0.253807107 + 0.5);

                                        textOffset += cellRect.Width;

                                        textRect = cellRect;
                                        textRect.Y += 2;

                                        e.Graphics.DrawString(orderListViewItem.displayOrderTime, e.SubItem.Font, brush, textRect, stringFormat);
                                        e.Graphics.DrawRectangle(mOutlinePen, cellRect);

                                        cellRect.X += cellRect.Width;
                                        cellRect.Width = (int)(width * 0.253807107 + 0.5);

                                        textOffset += cellRect.Width;

                                        StringAlignment stringAlignment = stringFormat.Alignment;

                                        stringFormat.Alignment = StringAlignment.Far;

                                        textRect = cellRect;

                                        textRect.Y += 2;
                                        textRect.Width -= 5;

                                        // Amount right-aligned 5 px from its box edge.
                                        e.Graphics.DrawString(orderListViewItem.displayAmount, e.SubItem.Font, brush, textRect, stringFormat);
                                        e.Graphics.DrawRectangle(mOutlinePen, cellRect);

                                        stringFormat.Alignment = stringAlignment;


                                        cellRect.X += cellRect.Width;
                                        cellRect.Width = (int)(width * 0.147208122 + 0.5);

                                        textOffset += cellRect.Width;

                                        textRect = cellRect;
                                        textRect.Y += 2;

                                        e.Graphics.DrawString(orderListViewItem.displayPayment, e.SubItem.Font, brush, textRect, stringFormat);
                                        e.Graphics.DrawRectangle(mOutlinePen, cellRect);


                                        // Lower half holds the address across the full width minus
                                        // 1 px.
                                        cellRect = textBounds;
                                        cellRect.Width -= 1;
                                        cellRect.Height -= rowHeightsInt;
                                        cellRect.Y += rowHeightsInt;

                                        stringFormat.Alignment = StringAlignment.Near;

                                        Rectangle tempRect = cellRect;

                                        tempRect.Y += rowGaps;
                                        tempRect.Inflate(-10, -2);

                                        e.Graphics.DrawString(orderListViewItem.displayAddress, e.SubItem.Font, brush, tempRect, stringFormat);
                                    }
                                    break;
                                case 3:
                                    try
                                    {
                                        Rectangle summaryRect = textBounds;

                                        summaryRect.Inflate(new Size(-5, -5));

                                        StringAlignment oldAlignment = stringFormat.Alignment;

                                        stringFormat.Alignment = StringAlignment.Near;
                                        stringFormat.LineAlignment = StringAlignment.Near;
                                        // NoWrap stays set, so a long summary line ends in an
                                        // ellipsis.
                                        stringFormat.Trimming = StringTrimming.EllipsisCharacter;

                                        e.Graphics.DrawString(orderListViewItem.displayOrderMenuSummary, e.SubItem.Font, brush, summaryRect, stringFormat);

                                        stringFormat.Alignment = oldAlignment;
                                    }
                                    catch (Exception)
                                    {
                                    }
                                    break;
                                // Kiosk badge keeps the sub-item's text and colours; only centring
                                // and the selection override apply.
                                case 7:
                                    {
                                        Color deliveryStatusForeColor = e.SubItem.ForeColor;
                                        Color deliveryStatusBackColor = e.SubItem.BackColor;
                                        string deliveryStatusText = e.SubItem.Text;

                                        stringFormat.Alignment = StringAlignment.Center;

                                        using (SolidBrush brushDeliveryStatusRectangle = new SolidBrush(e.Item.Selected ? SelectedBackColor : deliveryStatusBackColor))
                                        {
                                            e.Graphics.FillRectangle(brushDeliveryStatusRectangle, e.Bounds);

                                            // Selected rows draw the text in the fixed dark
                                            // colour.
                                            using (SolidBrush brushDeliveryStatusText = new SolidBrush(e.Item.Selected ? Color.FromArgb(44, 60, 80) : deliveryStatusForeColor))
                                            {
                                                e.Graphics.DrawString(deliveryStatusText, e.SubItem.Font, brushDeliveryStatusText, textBounds, stringFormat);
                                            }
                                        }
                                    }
                                    break;
                                default:
                                    e.Graphics.DrawString(e.SubItem.Text, e.SubItem.Font, brush, textBounds, stringFormat);
                                    break;
                            }
                        }
                    }

                    // Column 7 framed with the darker pen, other columns with the light one.
                    e.Graphics.DrawRectangle(e.ColumnIndex == 7 ? mOutlineDeliveryPen : mOutlinePen, e.Bounds);
                    return;
                }

                // A registered ListViewColumn paints the cell itself.
                customColumn.Draw(e);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Dispatches on ORDER_TYPE: 'S' to the shop painter, 'K' to the kiosk painter, anything
        /// else including null to the delivery painter. Nothing is drawn here for registered
        /// ListViewColumn columns or for rows whose Tag is not an OrderListViewItem; those cells
        /// get only the lines from OnDrawSubItem.
        /// </summary>
        protected virtual void drawSubItem(DrawListViewSubItemEventArgs e)
        {
            try
            {
                // Registered columns are filtered out here before any painter is chosen.
                if (GetColumn(e.ColumnIndex) == null)
                {
                    OrderListViewItem orderListViewItem = e.Item.Tag as OrderListViewItem;

                    if (orderListViewItem != null)
                    {
                        // string.Compare with a null ORDER_TYPE returns non-zero, so null goes to
                        // the delivery painter.
                        if (string.Compare(orderListViewItem.ORDER_TYPE, "S") == 0)
                        {
                            drawSubItemShop(e);
                        }
                        else if (string.Compare(orderListViewItem.ORDER_TYPE, "K") == 0)
                        {
                            drawSubItemKiosk(e);
                        }
                        else
                        {
                            drawSubItemDelivery(e);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handles each sub-item paint. After the content, a line is drawn along the top edge and
        /// along e.Bounds.Bottom, which is Y + Height and so the first pixel row below the cell,
        /// for every cell including those drawSubItem skipped.
        /// </summary>
        protected override void OnDrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            try
            {
                // Content is drawn first so the separators lie over fills and outlines.
                drawSubItem(e);
                // Top separator in mDividingLinePen across the full cell width.
                e.Graphics.DrawLine(mDividingLinePen, e.Bounds.Left, e.Bounds.Top, e.Bounds.Right, e.Bounds.Top);
                e.Graphics.DrawLine(mDividingLinePen, e.Bounds.Left, e.Bounds.Bottom, e.Bounds.Right, e.Bounds.Bottom);
            }
            catch (Exception)
            {
            }
        }
    }
}
