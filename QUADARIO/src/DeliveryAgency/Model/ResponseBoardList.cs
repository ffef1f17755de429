/*
 * Extends ResponseBase with a page of board articles. The four paging numbers are stored as
 * received, and nothing here checks them against articles.Count.
 */
using System.Collections.Generic;
using QUADARIO.MyCall.App.Model.DeliveryAgency;

namespace DeliveryAgency.Model
{
    public class ResponseBoardList : ResponseBase
    {
        public int count { get; set; }
        public int countPerPage { get; set; }
        public int page { get; set; }
        public int totalPage { get; set; }

        public List<DeliveryAgencyBoardArticle> articles { get; set; }
    }
}
