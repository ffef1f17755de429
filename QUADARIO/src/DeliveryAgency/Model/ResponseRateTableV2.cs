/*
 * Extends ResponseBase with a list of V2 rate entries, which may be null.
 */
using System.Collections.Generic;
using QUADARIO.MyCall.App.Model.DeliveryAgency;

namespace DeliveryAgency.Model
{
    public class ResponseRateTableV2 : ResponseBase
    {
        public List<DeliveryAgencyRateV2> datas { get; set; }
    }
}
