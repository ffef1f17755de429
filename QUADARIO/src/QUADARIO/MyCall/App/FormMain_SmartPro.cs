/*
 * Works as the SmartPro main form: it answers payment-manager callbacks and the ISubMain calls
 * from the main window, and sends each refresh to the view for the current m_mybellMode. That view
 * is either the delivery list view held here or the All, Togo or Kiosk sub-form, when that
 * sub-form has been created. The delivery list's rows per page and row height follow the
 * small-view layout setting, both at construction and when the display mode is switched.
 * Delivery-list actions open the map, delivery-agency dialog, package payment or clipboard copies.
 * Order-source icons are loaded into the delivery image list and indexed by company name.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxMULTICIDLib;
using Newtonsoft.Json;
using QUADARIO.MyCall.App.Common;
using QUADARIO.MyCall.App.GUIControl;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Notification;
using QUADARIO.MyCall.App.Utils;


namespace QUADARIO.MyCall.App {
    public partial class FormMain_SmartPro : FormMain_SmartBase, ISubMain, Payment.IPaymentMgr {
        /// <summary>
        /// Payment manager reference; the CANCEL_WORKER_THREAD_COMPLETED callback releases the
        /// device module and sets it to null, but only when it is set.
        /// </summary>
        private Payment.CPaymentMgr m_PaymentMgr;
        /// <summary>
        /// Paging info for the delivery list; it is set to null whenever the rows per page change,
        /// before the list is shown again.
        /// </summary>
        private Model.PageInfo mDelWaitPI;
        private Model.PageInfo _pageInfoShop;
        private IList<Model.Order> mlData;
        private IList<Model.Order> _orderShopList;
        private List<Model.DeliveryMan> mLstDeliveryMan;
        private ListViewExtenderForSmartPro mListViewExtenderDelivery;
        private ListViewExtenderForSmartPro mListViewExtenderShop;
        private FormMain_SmartPro_All _formMainSmartProAll;
        private FormMain_SmartPro_Togo _formMainSmartProTogo;
        private FormMain_SmartPro_Kiosk _formMainSmartProKiosk;
        private int mShopOrderListFilter;
        private Model.ShopTableInfo m_shopTableInfo;
        private List<Model.Order> m_listShopOrder;
        private List<Model.ShopTable> m_listShopTables;
        private List<Model.ShopTableSummary> m_listShopTableSummarys;
        private List<Model.ShopTableInfo> m_listShopTableInfos;
        /// <summary>
        /// Rows per delivery page; the constructor replaces the starting value 10 with the Small or
        /// Normal layout row count.
        /// </summary>
        private int m_nPagePerDeliveryCount = 10;
        /// <summary>
        /// Chooses which view a refresh goes to; each ISM_ and invalidate call here branches on it.
        /// </summary>
        private MYBELL_MODE m_mybellMode = MYBELL_MODE.DELIVERY;
        private int mDeliveryOrderListFilter = 1;
        /// <summary>
        /// Maps a service company Name to the position of its icon in imageListOrderDelivery,
        /// filled by invalidateOrderSheetOrderIcon.
        /// </summary>
        private Dictionary<string, int> _orderSheetFromIcon = new Dictionary<string, int>();
        /// <summary>
        /// Starts at -1, an index no floor list position uses.
        /// </summary>
        private int m_nCurFloorIndex = -1;

        private System.ComponentModel.IContainer components;
        private JalreLin.TRNinePatchImageButtonWithImage btnActiveMode;
        private System.Windows.Forms.Panel panelAll;
        private System.Windows.Forms.Panel panelShop;
        private System.Windows.Forms.Panel panelDelivery;
        private System.Windows.Forms.Panel panelTogo;
        private System.Windows.Forms.Panel panelKiosk;
        private System.Windows.Forms.PictureBox picOderlistHeader;
        private System.Windows.Forms.ListView listViewOrderDelivery;
        private System.Windows.Forms.ColumnHeader columnHeaderDummy;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Panel panelBackDMan;
        private JalreLin.TRNinePatchImageButtonWithImage btnOrderDeliveryPgUp;
        private JalreLin.TRNinePatchImageButtonWithImage btnOrderDeliveryPgDn;
        private JalreLin.TRNinePatchImageButton btnDelivery;
        private JalreLin.TRNinePatchImageButton btnCustomInfo;
        private JalreLin.TRNinePatchImageButton btnClosing;
        private JalreLin.TRNinePatchImageButton btnSupport;
        private JalreLin.TRNinePatchImageButtonWithImage btnManager;
        private JalreLin.TRNinePatchImageButton buttonOrderDelivery;
        private JalreLin.TRNinePatchImageButton btnStatSel;
        private JalreLin.TRNinePatchImageButton btnOrderHistory;
        private System.Windows.Forms.Label labelDashboardTitle3;
        private System.Windows.Forms.Label labelDashboardTitle1;
        private System.Windows.Forms.Label labelDeliveringCnt;
        private System.Windows.Forms.Label labelOrderCnt;
        private System.Windows.Forms.ImageList imageListOrderDelivery;
        private System.Windows.Forms.ImageList imageListOrderShop;
        private JalreLin.TRNinePatchPanel panelDeliveryHeader;
        private JalreLin.TRNinePatchImageButton btnRecoveryPlate;
        private System.Windows.Forms.Label lblDeliveryHeaderTitle;
        private System.Windows.Forms.Label lblOrderDeliveryListHeader1;
        private System.Windows.Forms.Label lblOrderDeliveryListHeader6;
        private System.Windows.Forms.Label lblOrderDeliveryListHeader4;
        private System.Windows.Forms.Label lblOrderDeliveryListHeader3;
        private System.Windows.Forms.Label lblOrderDeliveryListHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private JalreLin.TRNinePatchPanel panelShopHeader;
        private JalreLin.TRNinePatchImageButtonWithImage btnNextFloor;
        private JalreLin.TRNinePatchImageButtonWithImage btnPrevFloor;
        private JalreLin.TRNinePatchImageButtonWithImage imageButtonShopTableMerge;
        private System.Windows.Forms.Label lblFloor;
        private JalreLin.TRNinePatchImageButtonWithImage imageButtonShopTableMove;
        private TRShopTable ctrlShopTable;
        private System.Windows.Forms.ListView listViewOrderShop;
        private System.Windows.Forms.ColumnHeader columnShopHeaderDummy;
        private System.Windows.Forms.ColumnHeader columnShopHeader1;
        private System.Windows.Forms.ColumnHeader columnShopHeader2;
        private System.Windows.Forms.ColumnHeader columnShopHeader3;
        private System.Windows.Forms.ColumnHeader columnShopHeader4;
        private System.Windows.Forms.ColumnHeader columnShopHeader5;
        private System.Windows.Forms.ColumnHeader columnShopHeader6;
        private JalreLin.TRNinePatchImageButton btnMoneyChange;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelDashboardTitleTableOrderCount;
        private System.Windows.Forms.Label labelTableOrderCount;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private JalreLin.TRNinePatchImageButtonWithImage buttonDeliveryOrderDone;
        private System.Windows.Forms.PictureBox pictureBox4;
        private JalreLin.TRNinePatchImageButtonWithImage buttonDeliveryOrderInProgress;
        private JalreLin.TRNinePatchImageButtonWithImage buttonDeliveryOrderAll;
        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.PictureBox pictureBox16;
        private System.Windows.Forms.PictureBox pictureBox15;
        private System.Windows.Forms.PictureBox pictureBox14;
        private JalreLin.TRNinePatchImageButtonWithImage buttonShopOrderDone;
        private JalreLin.TRNinePatchImageButtonWithImage buttonShopOrderTogo;
        private JalreLin.TRNinePatchImageButtonWithImage buttonShopOrderTable;
        private System.Windows.Forms.Label lblShopHeaderTitle;
        private System.Windows.Forms.PictureBox pictureBox20;
        private System.Windows.Forms.PictureBox pictureBox19;
        private System.Windows.Forms.PictureBox pictureBox18;
        private System.Windows.Forms.PictureBox pictureBox17;
        private System.Windows.Forms.Label labelDeliveryOderPage;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripDeliveryOrder;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOrderModify;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOrderCancel;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDeliveryCancel;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOrderComplete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDeliverySheet;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPrintDeliveryOrderSheet;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPrintReceipt;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.PictureBox pictureBox21;
        private System.Windows.Forms.Label lblOrderDeliveryListHeader8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblOrderDeliveryListHeader5;
        private JalreLin.TRNinePatchImageButtonWithImage imageButtonPackageOrder;
        private System.Windows.Forms.Panel panelHeaderShopListView;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pictureBox22;
        private System.Windows.Forms.PictureBox pictureBox23;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.PictureBox pictureBox28;
        private System.Windows.Forms.PictureBox pictureBox29;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.PictureBox pictureBox30;
        private System.Windows.Forms.PictureBox pictureBox31;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.PictureBox pictureBox32;
        private System.Windows.Forms.Panel panelShopListViewPage;
        private System.Windows.Forms.PictureBox pictureBox33;
        private System.Windows.Forms.PictureBox pictureBox34;
        private System.Windows.Forms.PictureBox pictureBox35;
        private JalreLin.TRNinePatchImageButtonWithImage btnOrderShopPgUp;
        private JalreLin.TRNinePatchImageButtonWithImage btnOrderShopPgDn;
        private System.Windows.Forms.Label labelShopOrderPage;
        private JalreLin.TRNinePatchImageButtonWithImage imageButtonCouponOrder;
        private System.Windows.Forms.Label labelDashboardTitleTogoOrderCount;
        private System.Windows.Forms.Label labelDashboardTitleKioskOrderCount;
        private System.Windows.Forms.Label labelKioskOrderCount;
        private System.Windows.Forms.Label labelTogoOrderCount;
        private JalreLin.TRNinePatchImageButton buttonOrderTogo;
        private JalreLin.RoundPanel panelOrderModeAll;
        private JalreLin.RoundPanel panelOrderModeStore;
        private JalreLin.RoundPanel panelOrderModeDelivery;
        private JalreLin.RoundPanel panelOrderModeTogo;
        private JalreLin.RoundPanel panelOrderModeKiosk;
        private JalreLin.TRNinePatchImageButton buttonDisplayModeDelivery;

        /// <summary>
        /// Both arguments default to null and go straight to the base form.
        /// </summary>
        public FormMain_SmartPro(FrmMain mainForm = null, DAO.DaoBaseCRM dao = null)
            : base(mainForm, dao)
        {
            InitializeComponent();
            // Runs after InitializeComponent because it works on the designer-created controls.
            InitCustomizingComponent();
            // Example: with LayoutDeliverySmallView true, a delivery page holds
            // LayoutData.Small.Rows rows; otherwise it holds Normal.Rows.
            this.m_nPagePerDeliveryCount = Settings.Data.Layout.LayoutDeliverySmallView ? Model.LayoutData.Small.Rows : Model.LayoutData.Normal.Rows;
            // In a details ListView the row height follows the SmallImageList image height, so a
            // 1-pixel-wide image sets the row height without showing a visible icon.
            this.imageListOrderDelivery.ImageSize = new Size(1, Settings.Data.Layout.LayoutDeliverySmallView ? Model.LayoutData.Small.Height : Model.LayoutData.Normal.Height);
            // The shop list always uses the normal row height, whatever the small-view setting is.
            this.imageListOrderShop.ImageSize = new Size(1, Model.LayoutData.Normal.Height);
        }
            
        /// <summary>
        /// On collection, drops the page info and empties and releases both order lists if they are
        /// still set.
        /// </summary>
        ~FormMain_SmartPro() {
            this.mDelWaitPI = null;
            this._pageInfoShop = null;

            if ( null != this.mlData ) {
                this.mlData.Clear();
                this.mlData = null;
            }

            if ( null != this._orderShopList ) {
                this._orderShopList.Clear();
                this._orderShopList = null;
            }
        }

        /// <summary>
        /// Other callback values fall through the switch and are ignored.
        /// </summary>
        public void ICallBackPaymentMgr( Payment.EPaymentCallBack eData ) {
            switch ( eData ) {
                case Payment.EPaymentCallBack.UPDATE_UI: {
                        // Passes false, unlike ISM_Show_All, which passes its caller's updateMode
                        // flag.
                        this.FillScreenData( false );
                    }
                    break;
                case Payment.EPaymentCallBack.CANCEL_WORKER_THREAD_COMPLETED: {
                        if ( this.m_PaymentMgr != null ) {
                            // The do-not-release flag is cleared first, then the device module is
                            // released, and only then is the reference dropped.
                            Payment.CPaymentMgr.SetDoNotRelease( false );
                            Payment.CPaymentMgr.ReleaseDeviceModule();
                            this.m_PaymentMgr = null;
                        }
                    }
                    break;
            }
        }

        public void ISM_UpdateMode( MYBELL_MODE? mybellMode ) {
            // Forwards the nullable mode unchanged to updateMybellMode.
            this.updateMybellMode( mybellMode );
        }

        public void ISM_Show_All( bool updateMode ) {
            // Fills the screen first; the recovery-plate button and the delivery-man list are set
            // up afterwards.
            this.FillScreenData( updateMode );

            // The button shows only for the exact, case-sensitive value "Y".
            if ( Properties.Settings.Default.USE_RECOVERY_PLATE == "Y" ) {
                this.btnRecoveryPlate.Visible = true;
            }
            else {
                this.btnRecoveryPlate.Visible = false;
            }

            Hashtable htCond = new Hashtable();
            htCond.Add( "STATUS", "Y" );
            // Loads only delivery men whose STATUS is "Y".
            IList<DeliveryMan> deliveryManList = mDao.getDeliveryManList( htCond );
            // An empty result, or a list that is not a List<DeliveryMan>, leaves the field null,
            // so readers must handle null.
            this.mLstDeliveryMan = null != deliveryManList && deliveryManList.Count > 0 ? deliveryManList as List<DeliveryMan> : null;
        }

        public void ISM_Show_Customer() {
            // The group name is pushed only when login info exists, its GROUP_NAME is non-empty
            // and a main form is attached.
            if ( null != Program.gMyInfo && 
                 !string.IsNullOrEmpty( (Program.gMyInfo.GROUP_NAME ?? string.Empty) ) &&
                 null != this.mMain ) {
                this.mMain.updateGroupName( Program.gMyInfo.GROUP_NAME );
            }
        }

        /// <summary>
        /// Does nothing on this form.
        /// </summary>
        public void ISM_Show_Time() {
        }

        public void ISM_Show_OrderDelivery() {
            // Nothing happens while logged out.
            if ( Program.gIsLogIn ) {
                if ( this.m_mybellMode == MYBELL_MODE.DELIVERY ) {
                    // Only delivery mode reloads its data here; the Togo, Kiosk and All branches
                    // just repaint a sub-form, and only if it exists.
                    this.ShowOrderDelivery();
                    this.listViewOrderDelivery.Invalidate();
                }
                else if(this.m_mybellMode == MYBELL_MODE.TOGO) {
                    if(this._formMainSmartProTogo != null) this._formMainSmartProTogo.invalidateOrderList();
                }
                else if(this.m_mybellMode == MYBELL_MODE.KIOSK) {
                    if(this._formMainSmartProKiosk != null) this._formMainSmartProKiosk.invalidateOrderList();
                }
                else if ( this.m_mybellMode == MYBELL_MODE.ALL ) {
                    if ( this._formMainSmartProAll != null ) this._formMainSmartProAll.invalidateOrderList();
                }
                // Dashboard counts refresh for every mode while logged in, including modes that
                // match no branch above.
                this.refreshDashboardOrderCount();
            }
        }

        public void ISM_Show_MyVersion() {
            this.ShowMyVersion();
        }
        
        /// <summary>
        /// Unlike ISM_Show_OrderDelivery, it only repaints for delivery mode and does not reload.
        /// </summary>
        public void invalidateOrderList() {
            if ( Program.gIsLogIn ) {
                if ( this.m_mybellMode == MYBELL_MODE.DELIVERY ) {
                    this.listViewOrderDelivery.Invalidate();
                } else if(this.m_mybellMode == MYBELL_MODE.TOGO) {
                    if(this._formMainSmartProTogo != null) this._formMainSmartProTogo.invalidateOrderList();
                } else if(this.m_mybellMode == MYBELL_MODE.KIOSK) {
                    if(this._formMainSmartProKiosk != null) this._formMainSmartProKiosk.invalidateOrderList();
                } else if(this.m_mybellMode == MYBELL_MODE.ALL) {
                    if(this._formMainSmartProAll != null) this._formMainSmartProAll.invalidateOrderList();
                } else {
                    // Any mode not listed above, the shop view included, rebuilds the shop list
                    // through ShowOrderShop.
                    this.ShowOrderShop();
                }                
            }
        }

        public void ISM_OnDeliveryAgencyNotification(DeliveryAgency.Model.DataNotification dataNotification) {
            // Any exception from a subscriber is caught and dropped, so agency notifications never
            // throw back to the caller.
            try {
                this.fireEventDeliveryAgencyNotification(dataNotification);
            }
            catch(Exception) {
            }            
        }

        public void ISM_OnDeliveryAgencyNotificationV2(DeliveryAgency.Model.DataNotificationV2 dataNotificationV2) {
            // Same forwarding as the V1 handler, and failures are swallowed in the same way.
            try {
                this.fireEventDeliveryAgencyNotificationV2(dataNotificationV2);
            } catch(Exception) {
            }
        }

        /// <summary>
        /// Each check that fails shows a message and returns, so the map opens only for a geocoded
        /// order with coordinates.
        /// </summary>
        private void OnViewMap(Model.Order order) {
            if ( null == order ) {
                MsgBox.Error( "주문 정보를 확인 할 수 없습니다.", false );
                return;
            }

            if ( !System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable() ) {
                MsgBox.Error( "인터넷 연결 상태를 확인 해주세요.", false );
                return;
            }

            GeocodeAddress gocodeAddress;
            string errMsg;
            // Geocodes the order through the DAO; a negative return is treated as failure, and
            // errMsg is used later only when coordinates are missing.
            int errCode = Utils.CommonUtil.updateOrderGeocode( order, this.mDao, true, out gocodeAddress, out errMsg );

            if ( errCode < 0 ) {
                // The toast includes the order number and the error code and stays for 10000 ms.
                ToastsManager.toastsError( string.Format( "주문번호({0})의 주소 정보를 확인 할 수 없습니다.({1})", order.ORDER_NO, errCode ), 10000 );
                return;
            }

            // A non-negative code is not enough: both LATITUDE and LONGITUDE must have values.
            if ( !order.LATITUDE.HasValue || !order.LONGITUDE.HasValue ) {
                ToastsManager.toastsError( string.Format( "주문번호({0})의 위도/경보 정보를 확인 할 수 없습니다.\r\n{1}", order.ORDER_NO, errMsg ), 10000 );
                return;
            }

            // Opens modally, so this form waits until the map is closed.
            new FormMap( order.ORDER_NO, gocodeAddress ).ShowDialog();
        }

        /// <summary>
        /// Applies the current small-view setting again to every part of the delivery list, then
        /// reloads it; any exception is logged and not rethrown.
        /// </summary>
        private void invalidateDisplayModeDelivery() {
            try {
                this.buttonDisplayModeDelivery.Text = Settings.Data.Layout.LayoutDeliverySmallView ? "작게보기" : "기본보기";
                this.imageListOrderDelivery.ImageSize = new Size( 1, Settings.Data.Layout.LayoutDeliverySmallView ? Model.LayoutData.Small.Height : Model.LayoutData.Normal.Height );
                // The image list is assigned to the list view again after its size changes, since
                // the row height comes from it.
                this.listViewOrderDelivery.SmallImageList = this.imageListOrderDelivery;
                this.m_nPagePerDeliveryCount = Settings.Data.Layout.LayoutDeliverySmallView ? Model.LayoutData.Small.Rows : Model.LayoutData.Normal.Rows;
                this.mListViewExtenderDelivery.SmallView = Settings.Data.Layout.LayoutDeliverySmallView;
                mMain?.updateRelocationReSizeAdjusterListViewData( this.listViewOrderDelivery, true );
                // The old paging was built for the previous row count, so it is dropped before
                // ShowOrderDelivery runs.
                this.mDelWaitPI = null;
                this.ShowOrderDelivery();
            } catch ( Exception ex ) {
                Log.Error( ex );
            }
        }

        private void OnlistViewOrderDeliveryMapClick( Model.Order order ) {
            this.OnViewMap( order );
        }

        /// <summary>
        /// Chooses between package payment, the delivery-agency dialog and calling a delivery man;
        /// every exception is swallowed, so a failure shows nothing.
        /// </summary>
        private void OnlistViewOrderDeliveryAgentClick( Model.OrderListViewItem orderListViewItem ) {
            try {
                int from = OrderFrom.getFrom( orderListViewItem.ORDER_FROM);

                DeliveryAppOrderPaper.OrderTypeSub orderTypeSub = DeliveryAppOrderPaper.getORDER_TYPE_SUBToOrderType( orderListViewItem.ORDER_TYPE_SUB );

                // Package orders always return here; the payment UI opens only for
                // ORDER_PACKAGE_FLAG "P" whose status is not "F", and a true result reloads the
                // list.
                if( orderTypeSub == DeliveryAppOrderPaper.OrderTypeSub.Package ) {
                    if( orderListViewItem.ORDER_PACKAGE_FLAG == "P" && orderListViewItem.ORDER_STATUS != "F" ) {
                        if( Payment.CPaymentMgr.CallPaymentUI_PackageOrder( orderListViewItem, this.mDao, this ) == true ) this.ShowOrderDelivery();
                    }
                    return;
                } else if( orderTypeSub == DeliveryAppOrderPaper.OrderTypeSub.PickingZone
                        || from == 104
                        || orderTypeSub == DeliveryAppOrderPaper.OrderTypeSub.BaeminPickingZone ) {
                    return;
                }

                bool bCallDeliveryAgency = Utils.CommonUtil.isDeliveryAgencyEnable();
                // True only when agency calling is off and the order has no agency call; for
                // example, with agency enabled it is false until changed below.
                bool bCallDeliveryMan = (bCallDeliveryAgency || orderListViewItem.deliveryAgencyCall != null ? false : true );

                if( bCallDeliveryAgency || orderListViewItem.deliveryAgencyCall != null ) {
                    // The agency dialog opens only when no delivery man is assigned; otherwise the
                    // code goes straight to calling the delivery man.
                    if( string.IsNullOrEmpty( orderListViewItem.DELIVERY_MAN ) == true ) {
                        // Source code 101 may use the agency only when the matching setting is on;
                        // otherwise an information toast shows and nothing is called.
                        if( from == 101 && !Properties.Settings.Default.DELIVERY_APP_USE_BAEMIN_ORDER_DELIVERY_AGENCY ) {
                            ToastsManager.toastsInformation( "배달대행사 호출 할 수 없는 주문 입니다.", 5000 );
                            return;
                        }
                        FormDeliveryAgencyCall formDeliveryAgencyCall = new FormDeliveryAgencyCall(
                            orderListViewItem.ORDER_NO,
                            Program.gDeliveryAgencyManager.Agency,
                            Program.gDeliveryAgencyManager.ListCookingTime
                        );

                        // The dialog is subscribed to both notification events only for as long as
                        // ShowDialog blocks, so agency updates reach it only while it is open.
                        this.EventDeliveryAgencyNotification += new DeliveryAgencyNotificationHandler( formDeliveryAgencyCall.onDeliveryAgencyNotification );
                        this.EventDeliveryAgencyNotificationV2 += new DeliveryAgencyNotificationHandlerV2( formDeliveryAgencyCall.onDeliveryAgencyNotificationV2 );
                        DialogResult dialogResult = formDeliveryAgencyCall.ShowDialog( this );
                        this.EventDeliveryAgencyNotification -= new DeliveryAgencyNotificationHandler( formDeliveryAgencyCall.onDeliveryAgencyNotification );
                        this.EventDeliveryAgencyNotificationV2 -= new DeliveryAgencyNotificationHandlerV2( formDeliveryAgencyCall.onDeliveryAgencyNotificationV2 );
                        // Only an OK result acts: the SMS choice goes on to call the delivery man,
                        // and otherwise a refresh request reloads the order views.
                        if( DialogResult.OK == dialogResult ) {
                            if( formDeliveryAgencyCall.DeliveryManSMSCall ) {
                                bCallDeliveryMan = true;
                            } else if( formDeliveryAgencyCall.RequestRefresh ) {
                                this.ISM_Show_OrderDelivery();
                            }
                        }
                        // Disposed here: finalized later by the collector, its map would shut Mono's browser
                        // engine down under the dialog open then, whose map throws when the wait dialog disables it.
                        formDeliveryAgencyCall.Dispose();
                    } else {
                        bCallDeliveryMan = true;
                    }
                }

                // Reached both from the no-agency case and from the agency paths that set the flag
                // above.
                if( bCallDeliveryMan ) {
                    this.mMain.CallDeliveryMan();
                }
            } catch( Exception ) {
            }
        }

        /// <summary>
        /// Serializes the order's export form to JSON on the clipboard; any failure shows a
        /// 10-second error toast instead of the 5-second confirmation.
        /// </summary>
        private void OnlistViewCopyOrderInformatonClick( Order order )
        {
            try {
                Clipboard.SetText(JsonConvert.SerializeObject(OrderExport.getOrderExport(order)));
                ToastsManager.toastsInformation(order.ORDER_NO + "\r\n주문정보를 복사 하였습니다.", 5000);
            }
            catch ( Exception ) {
                ToastsManager.toastsError(order.ORDER_NO + "\r\n주문정보를 복사 할 수 없습니다.", 10000);
            }
        }

        private void OnlistViewCopyAddressInformationClick( Order order ) {
            try {
                // ADDRESS_GUBUN "R", matched without case, picks the two road-name lines; any
                // other value picks the customer address lines. Example: "r", "A", "B" gives "A
                // B".
                string address = (String.Compare( order.ADDRESS_GUBUN, "R", true ) == 0 ? order.ROAD_NAME_ADDRESS_1 + " " + order.ROAD_NAME_ADDRESS_2 : order.CUSTOMER_ADDRESS_1 + " " + order.CUSTOMER_ADDRESS_2).Trim();
                // When both lines are empty the joined single space trims to empty, and the method
                // returns without touching the clipboard.
                if ( string.IsNullOrEmpty( address ) ) return;

                Clipboard.SetText( address );
                ToastsManager.toastsInformation( order.ORDER_NO + " 주소를 복사 하였습니다.\r\n" + address, 5000 );
            } catch ( Exception ) {
                ToastsManager.toastsError( order.ORDER_NO + "\r\n주소를 복사 할 수 없습니다.", 10000 );
            }
        }

        /// <summary>
        /// DoubleBuffered is a protected Control property, so reflection with NonPublic and
        /// Instance flags sets it on any control from outside.
        /// </summary>
        public static void SetDoubleBuffering( Control control, bool value ) {
            typeof( Control ).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic ).SetValue( control, value, null );
        }

        /// <summary>
        /// Matches invalidateOrderSheetOrderIcon so the method can marshal itself onto the UI
        /// thread.
        /// </summary>
        delegate void invalidateOrderSheetOrderIconDelegate();
        public void invalidateOrderSheetOrderIcon() {

            // When called off the UI thread, it runs again synchronously on that thread through
            // Invoke, and this call then returns.
            if ( this.InvokeRequired ) {
                this.Invoke( new invalidateOrderSheetOrderIconDelegate( this.invalidateOrderSheetOrderIcon ) );
                return;
            }

            if ( OrderSheetProcess.OrderPlatform.ServiceOrderCompanies != null ) {
                // Only the name map is cleared; the image lists keep earlier icons, so each call
                // appends the icons again and the map points at the newest copies.
                this._orderSheetFromIcon.Clear();
                // Companies with an empty icon path are skipped; a repeated Name makes
                // Dictionary.Add throw and ends the loop.
                OrderSheetProcess.OrderPlatform.ServiceOrderCompanies.ForEach( o => { if ( !string.IsNullOrEmpty( o.OrderIconFilePathName ) ) {
                                    Image i = Image.FromFile( o.OrderIconFilePathName );
                                    if ( i != null ) {
                                        // The index is read before Add, so it equals the new
                                        // image's position; for example, with 3 images already
                                        // loaded the name maps to 3.
                                        this._orderSheetFromIcon.Add( o.Name, this.imageListOrderDelivery.Images.Count );
                                        this.imageListOrderDelivery.Images.Add( i );
                                        // The same image is also handed to the delivery list
                                        // extender.
                                        this.mListViewExtenderDelivery.addImage( i );
                                    }
                    }
                } );

                // The delivery view reloads only when a company list exists.
                this.ISM_Show_OrderDelivery();
            }

            // Each existing sub-form refreshes its own icons, even when the company list is null.
            if ( this._formMainSmartProAll != null ) this._formMainSmartProAll.invalidateOrderSheetOrderIcon();
            if ( this._formMainSmartProTogo != null ) this._formMainSmartProTogo.invalidateOrderSheetOrderIcon();
            if ( this._formMainSmartProKiosk != null ) this._formMainSmartProKiosk.invalidateOrderSheetOrderIcon();
        }
    }
}
