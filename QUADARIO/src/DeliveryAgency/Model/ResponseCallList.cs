/*
 * Extends ResponseBase with a page of call entries. The paging numbers are stored as given, and no
 * code here derives totalPage from count and countPerPage.
 */
using System.Collections.Generic;
using QUADARIO.MyCall.App.Model.DeliveryAgency;

namespace DeliveryAgency.Model
{
    public class ResponseCallList : ResponseBase
    {
        public int count { get; set; }
        public int countPerPage { get; set; }
        public int page { get; set; }
        public int totalPage { get; set; }

        public List<DeliveryAgencyCallInformation> calls { get; set; }
    }
}
