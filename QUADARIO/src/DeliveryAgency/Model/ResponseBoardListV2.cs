/*
 * V2 board list page. Its paging numbers are nullable, so absent values stay null instead of 0,
 * and it holds the V2 article type.
 */
using System.Collections.Generic;
using QUADARIO.MyCall.App.Model.DeliveryAgency;

namespace DeliveryAgency.Model
{
    public class ResponseBoardListV2 : ResponseBase
    {
        public int? count { get; set; }
        public int? countPerPage { get; set; }
        public int? page { get; set; }
        public int? totalPage { get; set; }

        public List<DeliveryAgencyBoardArticleV2> articles { get; set; }
    }
}
