/*
 * Extends ResponseBase with a list of store information entries, which stays null until assigned.
 */
using System.Collections.Generic;
using QUADARIO.MyCall.App.Model.DeliveryAgency;

namespace DeliveryAgency.Model
{
    public class ResponseSearchShop : ResponseBase
    {
        public List<DeliveryAgencyShopInformation> stores { get; set; }
    }
}
