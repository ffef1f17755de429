/*
 * V2 counterpart of ResponseSearchShop, holding a list of V2 store entries that may be null.
 */
using System.Collections.Generic;
using QUADARIO.MyCall.App.Model.DeliveryAgency;

namespace DeliveryAgency.Model
{
    public class ResponseSearchShopV2 : ResponseBase
    {
        public List<DeliveryAgencyShopInformationV2> stores { get; set; }
    }
}
