/*
 * Extends ResponseBase with a page of sales entries. The paging numbers are stored as received,
 * and nothing here checks totalPage against count and countPerPage.
 */
using System.Collections.Generic;
using QUADARIO.MyCall.App.Model.DeliveryAgency;

namespace DeliveryAgency.Model
{
    public class ResponseSalesList : ResponseBase
    {
        public int count { get; set; }
        public int countPerPage { get; set; }
        public int page { get; set; }
        public int totalPage { get; set; }

        public List<DeliveryAgencySalesInformation> sales { get; set; }
    }
}
