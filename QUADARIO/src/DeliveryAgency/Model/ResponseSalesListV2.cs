/*
 * V2 sales list page. Its paging numbers are nullable, so absent values stay null instead of 0,
 * and it holds V2 sales entries.
 */
using System.Collections.Generic;
using QUADARIO.MyCall.App.Model.DeliveryAgency;

namespace DeliveryAgency.Model
{
    public class ResponseSalesListV2 : ResponseBase
    {
        public int? count { get; set; }
        public int? countPerPage { get; set; }
        public int? page { get; set; }
        public int? totalPage { get; set; }

        public List<DeliveryAgencySalesInformationV2> sales { get; set; }
    }
}
