/*
 * Extends ResponseBase with a page of deposit entries. The paging numbers are stored as received,
 * and nothing here checks them against the list.
 */
using System.Collections.Generic;
using QUADARIO.MyCall.App.Model.DeliveryAgency;

namespace DeliveryAgency.Model
{
    public class ResponseDepositList : ResponseBase
    {
        public int count { get; set; }
        public int countPerPage { get; set; }
        public int page { get; set; }
        public int totalPage { get; set; }
        public List<DeliveryAgencyDepositInformation> deposit { get; set; }
    }
}
