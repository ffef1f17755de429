/*
 * Paints the rows of an owner-drawn WinForms ListView in one of two layouts, chosen by the mode
 * passed to the constructor. OnDrawSubItem calls drawSubItem for each cell, which sends the cell
 * to drawSubItemDelivery or drawSubItemShop. Both of these first look for a ListViewColumn at the
 * cell's index and let it draw the cell. Otherwise they draw the cell by column index from the
 * OrderListViewItem in the row's Tag: logos, stacked time and status text, a grid of order fields,
 * icons and a coloured delivery status. The constructor loads the icon files and fonts, and each
 * drawing step swallows its own exceptions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App.GUIControl
{
    /// <summary>
    /// Delegate responsible for painting the list view.
    /// Allows for themes, colouring, fonts, etc to be plugged in.
    /// 
    /// V2 - include Order Information for Delivery App
    /// </summary>
    class ListViewExtenderV2OrderInformation : ListViewExtender
    {
        /// <summary>
        /// Only these two values are compared in drawSubItem. With any other mode, no cell is drawn
        /// except the top and bottom dividing lines from OnDrawSubItem.
        /// </summary>
        public static readonly int MODE_DELIVERY = 1;
        public static readonly int MODE_SHOP = 2;
        /// <summary>
        /// These pens are static, so every instance shares them. mOutlinePen frames ordinary cells
        /// and the order-information grid. mOutlineDeliveryPen frames column 7.
        /// </summary>
        private static System.Drawing.Pen mOutlinePen = new System.Drawing.Pen(Color.FromArgb(86, 108, 135), 1);
        private static System.Drawing.Pen mOutlineDeliveryPen = new System.Drawing.Pen(Color.FromArgb(70, 80, 93), 1);
        /// <summary>
        /// OnDrawSubItem draws this pen along the top and bottom edge of every cell, after the
        /// mode-specific drawing, so the lines sit on top of the cell.
        /// </summary>
        private static System.Drawing.Pen mDividingLinePen = new System.Drawing.Pen(Color.FromArgb(125, 135, 147), 1); // 굵기 1

        /// <summary>
        /// Only the constructor sets this, so a given instance draws in one mode for its whole
        /// life.
        /// </summary>
        int _mode = MODE_DELIVERY;
        /// <summary>
        /// Delivery column 0 indexes this list by item.displayOrderFrom. If the list is null or too
        /// short, that column draws no logo.
        /// </summary>
        List<Image> mImages;
        /// <summary>
        /// Stays null when the file can't be loaded, and the map and order-copy columns then draw
        /// no icon.
        /// </summary>
        Image mImageMap;
        Image mImageOrderCopy; // 광고복사
        
        /// <summary>
        /// Rebuilt from ListView.Font whenever the font changes. mFont90 draws the time and status
        /// in delivery column 1. mFont80 draws the orderer when displayOrderNumber is set.
        /// </summary>
        System.Drawing.Font mFont90;
        System.Drawing.Font mFont80;

        /// <summary>
        /// V2 - include Order Information for Delivery App
        /// </summary>
        public ListViewExtenderV2OrderInformation(ListView listView, int mode, bool drawDefault = false, List<Image> images = null) : base(listView, drawDefault)
        {
            // Both selected colours replace the sub-item's own colours in every cell of a selected
            // row. The exception is delivery column 7, which uses a fixed text colour instead of
            // SelectedForeColor.
            SelectedBackColor = Color.FromArgb(247, 246, 225);
            SelectedForeColor = Color.FromArgb(37, 43, 48);
            
            this.mImages = images;
            this._mode = mode;

            // Both files load in one try. If the map image fails, the order-copy image is never
            // attempted and stays null. Any failure is ignored, and the control still works
            // without icons.
            try
            {
                mImageMap = Image.FromFile(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, @"images/v3.0/bu_map.png"));
                mImageOrderCopy = Image.FromFile(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, @"images/v3.0/bu_adcopy.png"));
            } catch(Exception e)
            {

            }
            // Called once by hand so the fonts exist before the first paint. The handler added
            // next keeps them in step with later font changes.
            this.onFontChanged(null, null);
            this.ListView.FontChanged += onFontChanged;
        }
        protected virtual void onFontChanged(object sender, EventArgs e)
        {
            // Example: with a 10 pt list font, mFont90 is 9 pt and mFont80 is 8 pt, both in the
            // same family.
            mFont90 = new System.Drawing.Font(ListView.Font.FontFamily, (float)(ListView.Font.Size * 0.9));  // 기존 글자의 90%
            mFont80 = new System.Drawing.Font(ListView.Font.FontFamily, (float)(ListView.Font.Size * 0.8));  // 기존 글자의 80%
        }
        /// <summary>
        /// Converts a column's TextAlign into the StringFormat alignment both draw methods start
        /// from. Any value the switch doesn't match falls through to Center.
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
            catch (Exception ec)
            {

            }
            return StringAlignment.Center;
        }
        public void setImages(List<Image> images)
        {
            this.mImages = images;
        }
        /// <summary>
        /// Creates the list on first use and appends to it. Returns 0 on success and -99 if
        /// anything throws. The new image's index is its position in the list, which is what
        /// item.displayOrderFrom must match.
        /// </summary>
        public int addImage(Image image)
        {
            try
            {
                if(mImages == null)
                {
                    mImages = new List<Image>();
                }
                mImages.Add(image);
                return 0;
            }catch(Exception e)
            {

            }
            return -99;
        }
        /// <summary>
        /// If the file can't be loaded, returns -99 and leaves the list unchanged. Otherwise it
        /// returns what the Image overload returns.
        /// </summary>
        public int addImage(string imageFilePathName)
        {
            try
            {
                return this.addImage(Image.FromFile(imageFilePathName));
            }
            catch (Exception e)
            {

            }
            return -99;
        }
        /// <summary>
        /// Delivery layout. A column with a ListViewColumn draws itself. Every other column is
        /// drawn here by index, and all but column 0's logo path end with an outline. Any exception
        /// is swallowed, which can leave a cell partly painted.
        /// </summary>
        private void drawSubItemDelivery(DrawListViewSubItemEventArgs e)
        {
            try
            {
                ListViewColumn column = this.GetColumn(e.ColumnIndex);

                if (column == null)
                {
                    // Tag 에는 어떤 데이터가 들어있나 ?
                    QUADARIO.MyCall.App.Model.OrderListViewItem item = e.Item.Tag as QUADARIO.MyCall.App.Model.OrderListViewItem;
                    
                    Rectangle itemBounds = e.Bounds;
                    // Example: a 60 px row gives a 30 px order-information band (the top half of
                    // column 2) and a 3 px margin.
                    int orderInformationHeight = (int)((float)itemBounds.Height * 0.5);     // 주문정보 구간

                    int topBottomMargin = (int)(itemBounds.Height * 0.05);
                    // This StringFormat exists only for this one cell. Changes the cases make to
                    // LineAlignment, Trimming or an alignment they don't restore last only until
                    // the end of the using block.
                    using (StringFormat sf = new StringFormat()
                    {
                        Alignment = getStringAlignment(ListView.Columns[e.ColumnIndex].TextAlign),
                        LineAlignment = StringAlignment.Center,
                        Trimming = StringTrimming.EllipsisCharacter,
                        FormatFlags = StringFormatFlags.NoWrap,
                    })
                    {
                        e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

                        // Column 7 fills its background in its own case with status colours.
                        // Filling it here too would be wasted, because that fill covers it.
                        if (e.ColumnIndex != 7)     // 이 부분은 배달상태는 다른 색상을 쓰고 있고, 별도로 처리하지 않으면 배달상태와 같은 색상이 덮어씌워짐.
                        {
                            // draw the separation line separately.  looks much prettier.
                            using (SolidBrush lineBrush = new SolidBrush(e.Item.Selected ? SelectedBackColor : e.SubItem.BackColor))
                            {
                                e.Graphics.FillRectangle(lineBrush, e.Bounds);
                            }
                        }

                        using (SolidBrush foreBrush = new SolidBrush(e.Item.Selected ? SelectedForeColor : e.SubItem.ForeColor))
                        {
                            switch (e.ColumnIndex)
                            {
                                // Logo column. When a logo is drawn, the case returns early,
                                // before the outline at the end of the method, so this cell gets
                                // only the outline drawn inside the try.
                                case 0: //order_from
                                    // A missing or out-of-range source index, or no images,
                                    // falls through to break and draws no logo.
                                    if (item.displayOrderFrom >= 0 && this.mImages != null && this.mImages.Count > item.displayOrderFrom)
                                    {
                                        try
                                        {
                                            // 배경이미지 지우기 :: 배경색을 채우면 그 뒤에 가려지기 때문
                                            using (SolidBrush blackoutLineBrush = new SolidBrush(e.Item.Selected ? SelectedBackColor : e.SubItem.BackColor))
                                            {
                                                e.Graphics.FillRectangle(blackoutLineBrush, e.Bounds);
                                            }
                                            Image image = this.mImages.ElementAt(item.displayOrderFrom);
                                            if (image != null)
                                            {
                                                // The logo keeps its aspect ratio and is centred.
                                                // Example: cell 80x60, image 200x100 (ratio 2). The
                                                // view width is 80*0.625 = 50, the height is 25, and
                                                // the margins are 15 and 17.
                                                float imageR = (float)image.Width / (float)image.Height;

                                                float imageWidthPercentage = 0.625f;
                                                int imageViewWidth = (int)(e.Bounds.Width * imageWidthPercentage + 0.5f);
                                                int imageViewHeight = (int)((imageViewWidth / imageR)+0.5f);

                                                int marginX = (e.Bounds.Width - imageViewWidth) / 2;
                                                int marginY = (e.Bounds.Height - imageViewHeight) / 2;

                                                // The interpolation mode is saved and restored so
                                                // the high-quality setting doesn't carry over to the
                                                // rest of this Graphics' drawing.
                                                var backupInterpolationMode = e.Graphics.InterpolationMode;

                                                e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

                                                e.Graphics.DrawImage(image,
                                                    e.Bounds.X + marginX,
                                                    e.Bounds.Y + marginY,
                                                    imageViewWidth,
                                                    imageViewHeight);

                                                e.Graphics.InterpolationMode = backupInterpolationMode;
                                            }

                                            e.Graphics.DrawRectangle(mOutlinePen, e.Bounds);
                                        }
                                        catch (Exception ee)
                                        {

                                        }
                                        return;
                                    }
                                    break;
                                case 1:
                                    {
                                        // Splits the cell into twentieths. Example: height 60
                                        // gives heightPer 3. The order time is drawn in the top 27
                                        // px, bottom-aligned. The status is drawn from 33 px down,
                                        // top-aligned, which leaves a 6 px gap across the middle.
                                        float heightPer = e.Bounds.Height / 20f;  // 높이기준으로 한 칸을 20 등분
                                        // 처리완료시간 grid부분 그림

                                        // 주문시간
                                        StringAlignment backup = sf.Alignment;
                                        Rectangle bounds = e.Bounds;
                                        sf.Alignment = StringAlignment.Center;
                                        sf.LineAlignment = StringAlignment.Far;
                                        bounds.Height = (int)(heightPer * 9 + 0.5f);
                                        e.Graphics.DrawString(e.SubItem.Text, mFont90, foreBrush, bounds, sf);

                                        // 상태
                                        sf.Alignment = StringAlignment.Center;
                                        sf.LineAlignment = StringAlignment.Near;
                                        bounds = e.Bounds;
                                        bounds.Y = bounds.Y + (int)((heightPer * 11) + 0.5f);
                                        e.Graphics.DrawString(item.displayStatus, mFont90, foreBrush, bounds, sf);

                                        sf.Alignment = backup;
                                    }
                                    break;
                                case 2: //container detail  (2017-06-21 Modify View)
                                    if (item != null) //just to make sure that it doesn't crash *sigh*
                                    {
                                        // The four grid widths are fractions of the cell width
                                        // that add up to about 1.0. Example: width 394 gives cells
                                        // of 136, 100, 100 and 58 px, which is 394 in all. Each
                                        // cell starts where the one before it ended.
                                        int gridTotalCal = e.Bounds.Width;
                                        Rectangle absGird = e.Bounds;
                                        absGird.Width = (int)((double)gridTotalCal * 0.345177665 + 0.5);
                                        absGird.Height = orderInformationHeight;

                                        // 전체 구역 (주문정보)
                                        {
                                            Rectangle textBounds = absGird;
                                            textBounds.Y += topBottomMargin;
                                            // When displayOrderNumber is set, the orderer text
                                            // uses the smaller font, is left-aligned and is moved
                                            // 10 px right. Otherwise it uses the sub-item font and
                                            // the column's alignment.
                                            if (item.displayOrderNumber == true)
                                            {
                                                StringAlignment backup = sf.Alignment;
                                                textBounds.X += 10;
                                                sf.Alignment = StringAlignment.Near;
                                                e.Graphics.DrawString(item.displayOrderer, mFont80, foreBrush, textBounds, sf);
                                                sf.Alignment = backup;
                                            }
                                            else
                                            {
                                                e.Graphics.DrawString(item.displayOrderer, e.SubItem.Font, foreBrush, textBounds, sf);
                                            }
                                        }
                                        e.Graphics.DrawRectangle(mOutlinePen, absGird);


                                        // 2017-06-29 주문접수시간 초배 느림을 추 가
                                        absGird.X += absGird.Width;
                                        absGird.Width = (int)((double)gridTotalCal * 0.253807107 + 0.5);

                                        {
                                            Rectangle textBounds = absGird;
                                            // The later grid cells move their text down only a
                                            // fixed 2 px, not the proportional topBottomMargin
                                            // used for the orderer cell.
                                            textBounds.Y += 2;
                                            e.Graphics.DrawString(item.displayOrderTime, e.SubItem.Font, foreBrush, textBounds, sf);
                                        }
                                        e.Graphics.DrawRectangle(mOutlinePen, absGird);

                                        absGird.X += absGird.Width;
                                        absGird.Width = (int)((double)gridTotalCal * 0.253807107 + 0.5);

                                        {
                                            StringAlignment backupAlignment = sf.Alignment;
                                            sf.Alignment = StringAlignment.Far;
                                            Rectangle textBounds = absGird;
                                            textBounds.Y += 2;
                                            // The amount is right-aligned with a 5 px inset, so it
                                            // doesn't touch the cell border.
                                            textBounds.Width -= 5;
                                            {
                                                e.Graphics.DrawString(item.displayAmount, e.SubItem.Font, foreBrush, textBounds, sf);
                                            }
                                            e.Graphics.DrawRectangle(mOutlinePen, absGird);
                                            sf.Alignment = backupAlignment;
                                        }

                                        absGird.X += absGird.Width;
                                        absGird.Width = (int)((double)gridTotalCal * 0.147208122 + 0.5);
                                        {
                                            Rectangle textBounds = absGird;
                                            textBounds.Y += 2;
                                            e.Graphics.DrawString(item.displayPayment, e.SubItem.Font, foreBrush, textBounds, sf);
                                        }
                                        e.Graphics.DrawRectangle(mOutlinePen, absGird);

                                        // (주소정보)
                                        absGird = e.Bounds;
                                        absGird.Width -= 1;
                                        absGird.Height -= orderInformationHeight;     // 주문정보 구간을 뺀다.
                                        absGird.Y += orderInformationHeight;           // 절대 Y 좌표에 조정

                                        {
                                            sf.Alignment = StringAlignment.Near;
                                            absGird.Y += topBottomMargin;
                                            // Inflate(-10, -2) trims 10 px from the left and right
                                            // and 2 px from the top and bottom. sf keeps the Near
                                            // alignment set above, because it isn't reused after
                                            // this cell.
                                            absGird.Inflate(-10, -2);
                                            e.Graphics.DrawString(item.displayAddress, e.SubItem.Font, foreBrush, absGird, sf);
                                        }
                                    }     
                                    break;
                                case 3: //menu summary
                                    try
                                    {
                                        Rectangle bounds = e.Bounds;
                                        // Inflate by -5 leaves a 5 px inner margin on every side.
                                        // Near/Near puts the summary at the top left, and NoWrap
                                        // keeps it to one ellipsis-trimmed line.
                                        bounds.Inflate(new Size(-5, -5));
                                        StringAlignment backup = sf.Alignment;
                                        sf.Alignment = StringAlignment.Near;
                                        sf.LineAlignment = StringAlignment.Near;
                                        sf.Trimming = StringTrimming.EllipsisCharacter;
                                        e.Graphics.DrawString(item.displayOrderMenuSummary, e.SubItem.Font, foreBrush, bounds, sf);
                                        sf.Alignment = backup;
                                    } catch(Exception ee)
                                    {

                                    }
                                    break;
                                // The map icon is centred and scaled the same way as the logo. Its
                                // width is about 31% of the cell width and its height follows the
                                // image's aspect ratio. Example: a 61 px cell gives a 19 px wide
                                // icon.
                                case 4: //map
                                    try
                                    { 
                                        if (null != mImageMap)
                                        {
                                            float imageR = (float)mImageMap.Width / (float)mImageMap.Height;
                                            float imageWidthPercentage = 0.3114754f;
                                            int imageViewWidth = (int)(e.Bounds.Width * imageWidthPercentage + 0.5f);
                                            int imageViewHeight = (int)((imageViewWidth / imageR) + 0.5f);

                                            int marginX = (e.Bounds.Width - imageViewWidth) / 2;
                                            int marginY = (e.Bounds.Height - imageViewHeight) / 2;

                                            var backupInterpolationMode = e.Graphics.InterpolationMode;

                                            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

                                            e.Graphics.DrawImage(mImageMap,
                                                e.Bounds.X + marginX,
                                                e.Bounds.Y + marginY,
                                                imageViewWidth,
                                                imageViewHeight);

                                            e.Graphics.InterpolationMode = backupInterpolationMode;
                                        }
                                    }
                                    catch (Exception ec)
                                    {

                                    }
                                    break;
                                // Draws the order-copy icon centred the same way, at about 35.5%
                                // of the cell width. Example: a 62 px cell gives a 22 px wide
                                // icon.
                                case 5: //ad ordercopy
                                    try
                                    {
                                        if (null != mImageMap)
                                        {
                                            float imageR = (float)mImageOrderCopy.Width / (float)mImageOrderCopy.Height;
                                            float imageWidthPercentage = 0.3548387f;
                                            int imageViewWidth = (int)(e.Bounds.Width * imageWidthPercentage + 0.5f);
                                            int imageViewHeight = (int)((imageViewWidth / imageR) + 0.5f);

                                            int marginX = (e.Bounds.Width - imageViewWidth) / 2;
                                            int marginY = (e.Bounds.Height - imageViewHeight) / 2;

                                            var backupInterpolationMode = e.Graphics.InterpolationMode;

                                            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

                                            e.Graphics.DrawImage(mImageOrderCopy,
                                                e.Bounds.X + marginX,
                                                e.Bounds.Y + marginY,
                                                imageViewWidth,
                                                imageViewHeight);

                                            e.Graphics.InterpolationMode = backupInterpolationMode;
                                        }
                                    }
                                    catch (Exception esd)
                                    {

                                    }
                                    break;
                                case 6: //비고(주소)
                                    try
                                    {
                                        // With trimming off and NoWrap still set, long text is cut
                                        // off at the cell edge with no ellipsis.
                                        sf.Trimming = StringTrimming.None;
                                        e.Graphics.DrawString(e.SubItem.Text, e.SubItem.Font, foreBrush, e.Bounds, sf);
                                    }
                                    catch (Exception ee)
                                    {

                                    }
                                    break;
                                // The status text and colours are chosen in this order: a
                                // self-pickup package order, then a reservation type, then an
                                // assigned DELIVERY_MAN, then an existing deliveryAgencyCall, then
                                // source 2 with the setting turned off. If none of these applies,
                                // the cell keeps its own text with its colours swapped.
                                case 7: //delivery status
                                    {
                                        // The default swaps the sub-item's colours, so the status
                                        // cell shows as inverted text on the fore colour.
                                        Color backColor = e.SubItem.ForeColor;
                                        Color foreColor = e.SubItem.BackColor;
                                        string subItemText = e.SubItem.Text;
                                        
                                        if (item != null)
                                        {
                                            int orderFrom = QUADARIO.MyCall.App.Model.OrderFrom.getFrom(item.ORDER_FROM);
                                            QUADARIO.MyCall.App.Model.DeliveryAppOrderPaper.OrderTypeSub orderTypeSub_EatssOrderPackage = QUADARIO.MyCall.App.Model.DeliveryAppOrderPaper.getORDER_TYPE_SUBToOrderType(item.ORDER_TYPE_SUB);

                                            // MyCall 포장주문
                                            if (orderTypeSub_EatssOrderPackage == QUADARIO.MyCall.App.Model.DeliveryAppOrderPaper.OrderTypeSub.PackageOneSelf)
                                            {
                                                // A package order with flag "P" shows the fixed
                                                // package string in white on teal. Any other flag
                                                // shows the short sub-type string in white, on the
                                                // default back colour.
                                                if (item.ORDER_PACKAGE_FLAG == "P")
                                                {
                                                    //배달대행사 보낸후 매장호출구간까지는 p_기본 그 후 각 스텝별
                                                    subItemText = PackageOrder.PackageOrderDefine.D_PACKAGE_P_STRING;
                                                    foreColor = Color.FromArgb(255, 255, 255);
                                                    backColor = Color.FromArgb(0, 183, 183);
                                                }
                                                else
                                                {
                                                    subItemText = QUADARIO.MyCall.App.Model.DeliveryAppOrderPaper.getOrderTypeSubDisplayStringShort(orderTypeSub_EatssOrderPackage);
                                                    foreColor = Color.FromArgb(255, 255, 255);
                                                }
                                            }
                                            else if (orderTypeSub_EatssOrderPackage == QUADARIO.MyCall.App.Model.DeliveryAppOrderPaper.OrderTypeSub.ReservationCookingTimeSet || orderTypeSub_EatssOrderPackage == QUADARIO.MyCall.App.Model.DeliveryAppOrderPaper.OrderTypeSub.ReservationTimeSet)
                                            {
                                                subItemText = QUADARIO.MyCall.App.Model.DeliveryAppOrderPaper.getOrderTypeSubDisplayStringShort(orderTypeSub_EatssOrderPackage);
                                                foreColor = Color.FromArgb(255, 255, 255);
                                            }
                                            else
                                            {
                                                // A non-empty DELIVERY_MAN wins over any
                                                // deliveryAgencyCall and shows the Sms status text
                                                // and back colour. The text colour stays the swapped
                                                // default.
                                                if (!String.IsNullOrEmpty(item.DELIVERY_MAN))
                                                {
                                                    backColor = QUADARIO.MyCall.App.Model.DeliveryAgencyCall.getDeliveryAgencyCallStatusBackColor(QUADARIO.MyCall.App.Model.DeliveryAgencyCall.Status.Sms);
                                                    subItemText = QUADARIO.MyCall.App.Model.DeliveryAgencyCall.getDeliveryAgencyCallStatusString(QUADARIO.MyCall.App.Model.DeliveryAgencyCall.Status.Sms);
                                                }
                                                else
                                                {
                                                    if (item.deliveryAgencyCall != null)
                                                    {
                                                        foreColor = item.deliveryAgencyCall.getDeliveryAgencyCallStatusForeColor();
                                                        backColor = item.deliveryAgencyCall.getDeliveryAgencyCallStatusBackColor();
                                                        subItemText = item.deliveryAgencyCall.getDeliveryAgencyCallStatusString();
                                                    } else if(item.displayOrderFrom == 2 &&
                                                        !QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_USE_BAEMIN_ORDER_DELIVERY_AGENCY) // 배민 외부배차 불가
                                                    {
                                                        backColor = Color.FromArgb(255, 255, 213, 213);
                                                        foreColor = Color.Red;
                                                        subItemText = "등록불가";
                                                    }
                                                }
                                            }
                                        }
                                        
                                        sf.Alignment = StringAlignment.Center;
                                        // A selected row replaces the chosen status colours with
                                        // SelectedBackColor and a fixed dark text colour, so the
                                        // status colour shows only on unselected rows.
                                        using (SolidBrush lineBrush = new SolidBrush(e.Item.Selected ? SelectedBackColor : backColor))
                                        {
                                            e.Graphics.FillRectangle(lineBrush, e.Bounds);
                                            using (SolidBrush selectedForeBrush = new SolidBrush(e.Item.Selected ? System.Drawing.Color.FromArgb(44, 60, 80) : foreColor))
                                            {
                                                e.Graphics.DrawString(subItemText, e.SubItem.Font, selectedForeBrush, e.Bounds, sf);
                                            }
                                        }
                                    }
                                    break;
                                default:
                                    e.Graphics.DrawString(e.SubItem.Text, e.SubItem.Font, foreBrush, e.Bounds, sf);
                                    break;
                            }
                        }
                    }
                    
                    // Column 7 gets the darker delivery pen. Every other column, except column 0
                    // after its early return, gets the normal outline.
                    e.Graphics.DrawRectangle(e.ColumnIndex == 7 ? mOutlineDeliveryPen : mOutlinePen, e.Bounds);    // 배달 앱 사용시 배달상태에 해당하는 색상은 별도 펜으로
                }
                else
                {
                    // A configured ListViewColumn draws the whole cell, with no fill or outline
                    // from this class.
                    column.Draw(e);
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Shop layout. Like the delivery layout, it hands the cell to a ListViewColumn when one
        /// exists. Otherwise it fills every column with the row or selection colour, draws text
        /// laid out by column index, and frames the cell with an outline.
        /// </summary>
        private void drawSubItemShop(DrawListViewSubItemEventArgs e)
        {
            try
            {
                ListViewColumn column = this.GetColumn(e.ColumnIndex);

                if (column == null)
                {
                    // Tag 에는 어떤 데이터가 들어있나 ?
                    QUADARIO.MyCall.App.Model.OrderListViewItem item = e.Item.Tag as QUADARIO.MyCall.App.Model.OrderListViewItem;
                    
                    using (StringFormat sf = new StringFormat()
                    {
                        Alignment = getStringAlignment(ListView.Columns[e.ColumnIndex].TextAlign),
                        LineAlignment = StringAlignment.Center,
                        Trimming = StringTrimming.EllipsisCharacter,
                        FormatFlags = StringFormatFlags.NoWrap,
                    })
                    {
                        e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

                        // draw the separation line separately.  looks much prettier.
                        using (SolidBrush lineBrush = new SolidBrush(e.Item.Selected ? SelectedBackColor : e.SubItem.BackColor))
                        {
                            e.Graphics.FillRectangle(lineBrush, e.Bounds);
                        }
                        using (SolidBrush foreBrush = new SolidBrush(e.Item.Selected ? SelectedForeColor : e.SubItem.ForeColor))
                        {
                            switch (e.ColumnIndex)
                            {
                                case 0: // 도시락 번호
                                    {
                                        // 도시락 번호
                                        StringAlignment backup = sf.Alignment;
                                        Rectangle bounds = e.Bounds;

                                        // Column 0 text is right-aligned and centred vertically
                                        // over the full cell, with no inset.
                                        sf.Alignment = StringAlignment.Far;
                                        sf.LineAlignment = StringAlignment.Center;

                                        e.Graphics.DrawString(e.SubItem.Text, e.SubItem.Font, foreBrush, bounds, sf);
                                        sf.Alignment = backup;
                                    }
                                    break;
                                case 1: //주문자정보
                                    {
                                        StringAlignment backupAlignment = sf.Alignment;
                                        Rectangle bounds = e.Bounds;
                                        sf.Alignment = StringAlignment.Near;
                                        sf.LineAlignment = StringAlignment.Center;

                                        e.Graphics.DrawString(e.SubItem.Text, e.SubItem.Font, foreBrush, bounds, sf);
                                        sf.Alignment = backupAlignment;
                                    }
                                    break;
                                case 2: //상태
                                    try
                                    {
                                        Rectangle bounds = e.Bounds;
                                        bounds.Inflate(new Size(-5, -5));
                                        StringAlignment backup = sf.Alignment;
                                        sf.Alignment = StringAlignment.Far;
                                        sf.LineAlignment = StringAlignment.Center;
                                        sf.Trimming = StringTrimming.Character;
                                        // Clearing FormatFlags removes NoWrap, so the status text
                                        // can wrap onto several lines. Character trimming cuts
                                        // whatever doesn't fit.
                                        sf.FormatFlags = 0;

                                        e.Graphics.DrawString(e.SubItem.Text, e.SubItem.Font, foreBrush, bounds, sf);
                                        sf.Alignment = backup;
                                    }
                                    catch (Exception ee)
                                    {

                                    }
                                    break;
                                case 3: //주문시간
                                    try
                                    {
                                        Rectangle bounds = e.Bounds;
                                        bounds.Inflate(new Size(-5, -5));
                                        StringAlignment backup = sf.Alignment;
                                        sf.Alignment = StringAlignment.Far;
                                        sf.LineAlignment = StringAlignment.Center;

                                        e.Graphics.DrawString(e.SubItem.Text, e.SubItem.Font, foreBrush, bounds, sf);
                                        sf.Alignment = backup;
                                    }
                                    catch (Exception ee)
                                    {

                                    }
                                    break;
                                case 4: //완료시간
                                    try
                                    {
                                        Rectangle bounds = e.Bounds;
                                        bounds.Inflate(new Size(-5, -5));
                                        StringAlignment backup = sf.Alignment;
                                        sf.Alignment = StringAlignment.Far;
                                        sf.LineAlignment = StringAlignment.Center;

                                        e.Graphics.DrawString(e.SubItem.Text, e.SubItem.Font, foreBrush, bounds, sf);
                                        sf.Alignment = backup;
                                    }
                                    catch (Exception ee)
                                    {

                                    }
                                    break;
                                case 5: // 소리
                                    try
                                    {
                                        Rectangle bounds = e.Bounds;
                                        bounds.Inflate(new Size(-5, -5));
                                        StringAlignment backup = sf.Alignment;
                                        sf.Alignment = StringAlignment.Center;
                                        sf.LineAlignment = StringAlignment.Center;

                                        e.Graphics.DrawString(e.SubItem.Text, e.SubItem.Font, foreBrush, bounds, sf);
                                        sf.Alignment = backup;
                                    }
                                    catch (Exception ec)
                                    {

                                    }
                                    break;
                                // Draws the menu summary from the Tag, not the sub-item text. A
                                // null item throws here, and this case's own catch absorbs it
                                // after the background is already filled.
                                case 6: //75개주문보기
                                    try
                                    {
                                        Rectangle bounds = e.Bounds;
                                        bounds.Inflate(new Size(-5, -5));
                                        StringAlignment backup = sf.Alignment;
                                        sf.Alignment = StringAlignment.Near;
                                        sf.LineAlignment = StringAlignment.Near;
                                        sf.Trimming = StringTrimming.EllipsisCharacter;
                                        e.Graphics.DrawString(item.displayOrderMenuSummary, e.SubItem.Font, foreBrush, bounds, sf);
                                        sf.Alignment = backup;
                                    }
                                    catch (Exception ee)
                                    {

                                    }
                                    break;
                                default:
                                    e.Graphics.DrawString(e.SubItem.Text, e.SubItem.Font, foreBrush, e.Bounds, sf);
                                    break;
                            }
                        }
                    }

                    // The shop switch has no case for column 7, so that column uses the default
                    // text path but still gets the delivery outline pen.
                    e.Graphics.DrawRectangle(e.ColumnIndex == 7 ? mOutlineDeliveryPen : mOutlinePen, e.Bounds);    // 배달 앱 사용시 배달상태에 해당하는 색상은 별도 펜으로
                }
                else
                {
                    column.Draw(e);
                }
            }
            catch (Exception ex)
            {
               
            }
        }
        /// <summary>
        /// Picks the layout from _mode on every cell. It is virtual, so a subclass can replace the
        /// per-cell drawing and still get the dividing lines from OnDrawSubItem.
        /// </summary>
        protected virtual void drawSubItem(DrawListViewSubItemEventArgs e)
        {
            try
            {
                if (_mode == MODE_DELIVERY)
                {
                    this.drawSubItemDelivery(e);
                }else if(_mode == MODE_SHOP)
                {
                    this.drawSubItemShop(e);
                }
            }
            catch (Exception ex)
            {
               
            }
        }
        /// <summary>
        /// The base class's per-cell paint handler, overridden here. The cell is drawn first and
        /// the lines after it, so no cell fill can cover them.
        /// </summary>
        protected override void OnDrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            try
            {
                this.drawSubItem(e);

                // The top and bottom lines run the full cell width. Where neighbouring rows touch,
                // they share the same horizontal line.
                e.Graphics.DrawLine(mDividingLinePen, e.Bounds.Left, e.Bounds.Top, e.Bounds.Right, e.Bounds.Top);
                e.Graphics.DrawLine(mDividingLinePen, e.Bounds.Left, e.Bounds.Bottom, e.Bounds.Right, e.Bounds.Bottom);
            }
            catch (Exception ex)
            {
                
            }
        }
    }
}
