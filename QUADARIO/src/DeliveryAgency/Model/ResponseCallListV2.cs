/*
 * V2 call list page. Its paging numbers are nullable, so absent values stay null instead of 0, and
 * it holds the V2 call information type.
 */
using System.Collections.Generic;
using QUADARIO.MyCall.App.Model.DeliveryAgency;

namespace DeliveryAgency.Model
{
    public class ResponseCallListV2 : ResponseBase
    {
        public int? count { get; set; }
        public int? countPerPage { get; set; }
        public int? page { get; set; }
        public int? totalPage { get; set; }

        public List<DeliveryAgencyCallInformationV2> calls { get; set; }
    }
}
