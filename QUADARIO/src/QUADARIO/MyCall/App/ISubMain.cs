/*
 * Methods a sub-main view implements to switch mode and refresh its customer, time, order-delivery
 * and version sections. It also takes delivery-agency notifications in two formats, V1 and V2.
 */
using DeliveryAgency.Model;
using QUADARIO.MyCall.App.Model.DeliveryAgency;

namespace QUADARIO.MyCall.App
{
    interface ISubMain
    {
        void ISM_UpdateMode(MYBELL_MODE? myBellMode);
        void ISM_Show_All(bool updateMain = false);
        void ISM_Show_Customer();
        void ISM_Show_Time();
        void ISM_Show_OrderDelivery();
        void ISM_Show_MyVersion();
        void ISM_OnDeliveryAgencyNotification(DataNotification dataNotification);
        void ISM_OnDeliveryAgencyNotificationV2(DataNotificationV2 dataNotification);
    }
}
