/*
 * Shows a borderless dialog that lists order sheet process cards and lets the user open
 * per-company settings from them. initializeData fills the card list through
 * initializeOrderSheetProcesItem, and initializeControls loads the close button images. Clicking a
 * card opens FormOrderSheetProcessCompanySetting modally for that card's item and then refreshes
 * the same card. The close button closes the form, and the other overrides only pass through to
 * the base form.
 */
using System;
using System.Windows.Forms;
using QUADARIO.MyCall.App.events;
using QUADARIO.MyCall.App.GUIControl;
using QUADARIO.MyCall.App.Notification;

namespace QUADARIO.MyCall.App.OrderSheetProcess
{
    /// <summary>
    /// 배달 주문앱 설정 폼
    /// </summary>
    public partial class FormOrderSheetProcessSetting : V2.Forms.FormV2Base
    {
        public FormOrderSheetProcessSetting()
        {
            InitializeComponent();
        }

        #region override 메서드

        /// <summary>
        /// 컨트롤 초기화
        /// </summary>
        protected override void initializeControls()
        {
            try
            {
                // The close button gets four nine-patch images from the application's startup
                // folder; the first, second and fourth slots use the same file and the third a
                // different one. Any failure, such as a missing file, is caught and ignored, so
                // the form still opens without button images.
                buttonClose.setImage(
                    System.IO.Path.Combine(Application.StartupPath, @"images/v3.0/df8f11_n.9.png"),
                    System.IO.Path.Combine(Application.StartupPath, @"images/v3.0/df8f11_n.9.png"),
                    System.IO.Path.Combine(Application.StartupPath, @"images/v3.0/eea532_f.9.png"),
                    System.IO.Path.Combine(Application.StartupPath, @"images/v3.0/df8f11_n.9.png"));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 데이터 초기화
        /// </summary>
        protected override void initializeData()
        {
            try
            {
                // The base data setup runs first and the card list is filled after it; an
                // exception in either is swallowed.
                base.initializeData();

                initializeOrderSheetProcesItem();
            }
            catch (Exception)
            {
            }
        }

        protected override void onPaint(object sender, PaintEventArgs e)
        {
            base.onPaint(sender, e);
        }

        protected override void onCaptionMouseMove(object sender, MouseEventArgs e)
        {
            base.onCaptionMouseMove(sender, e);
        }

        /// <summary>
        /// 폼 로드
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void onLoad(object sender, EventArgs e)
        {
            try
            {
                base.onLoad(sender, e);
            }
            catch (Exception ex)
            {
                // A load failure is not rethrown; the full exception text is shown as an error
                // toast for 10000 ms (10 seconds).
                ToastsManager.toastsError(ex.ToString(), 10000);
            }
        }

        protected override void onClickClose(object sender, EventArgs e)
        {
            base.onClickClose(sender, e);
        }

        #endregion

        #region Initializer

        private void initializeOrderSheetProcesItem()
        {
            orderSheetProcessCardList.initializeData();
        }

        #endregion

        #region

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void orderSheetProcessCardList_OnItemClick(object sender, EventArgs e)
        {
            // The sender is expected to be the clicked card; if it is another type, or the card
            // has no Item, item stays null and the click does nothing.
            OrderSheetProcessItemCard card = sender as OrderSheetProcessItemCard;
            Model.OrderSheetProcessItem item = card == null ? null : card.Item;
            if (item != null)
            {

                FormOrderSheetProcessCompanySetting setting = new FormOrderSheetProcessCompanySetting(
                    item.Linked,
                    item.Name,
                    item.PortGroup,
                    item.PortClassName
                );
                // ShowDialog blocks until the company dialog closes, so invalidateData on the next
                // line runs only after any change made there and redraws that card with it.
                setting.ShowDialog(this);
                card.invalidateData();
            }
        }

        #endregion
    }
}
