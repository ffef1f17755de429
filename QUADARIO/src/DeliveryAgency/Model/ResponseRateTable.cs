/*
 * Extends ResponseBase with a list of rate entries, which stays null until assigned.
 */
using System.Collections.Generic;
using QUADARIO.MyCall.App.Model.DeliveryAgency;

namespace DeliveryAgency.Model
{
    public class ResponseRateTable : ResponseBase
    {
        public List<DeliveryAgencyRate> datas { get; set; }
    }
}
