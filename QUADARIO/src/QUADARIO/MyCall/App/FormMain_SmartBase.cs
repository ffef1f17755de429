using System.Windows.Forms;
using QUADARIO.MyCall.App.DAO;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// Base of the main window's dashboard (the sub-main form): the main window and database it
    /// works with, and the delivery-agency notices it passes on to the screens that listen.
    /// </summary>
    public class FormMain_SmartBase : Form
    {
        public delegate void DeliveryAgencyNotificationHandler(DeliveryAgency.Model.DataNotification dataNotification);
        public delegate void DeliveryAgencyNotificationHandlerV2(DeliveryAgency.Model.DataNotificationV2 dataNotification);

        public event DeliveryAgencyNotificationHandler EventDeliveryAgencyNotification;
        public event DeliveryAgencyNotificationHandlerV2 EventDeliveryAgencyNotificationV2;

        public FrmMain mMain;
        public DaoBaseCRM mDao;

        public FormMain_SmartBase()
        {
        }

        public FormMain_SmartBase(FrmMain mainForm, DaoBaseCRM dao)
        {
            mMain = mainForm;
            mDao = dao ?? new DaoBaseCRM();
        }

        protected void fireEventDeliveryAgencyNotification(DeliveryAgency.Model.DataNotification dataNotification)
        {
            DeliveryAgencyNotificationHandler handler = EventDeliveryAgencyNotification;
            if (handler != null) handler(dataNotification);
        }

        protected void fireEventDeliveryAgencyNotificationV2(DeliveryAgency.Model.DataNotificationV2 dataNotification)
        {
            DeliveryAgencyNotificationHandlerV2 handler = EventDeliveryAgencyNotificationV2;
            if (handler != null) handler(dataNotification);
        }
    }
}
