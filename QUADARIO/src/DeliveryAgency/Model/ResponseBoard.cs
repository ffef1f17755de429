/*
 * Extends ResponseBase with a single board article, which is null until assigned.
 */
using QUADARIO.MyCall.App.Model.DeliveryAgency;

namespace DeliveryAgency.Model
{
    public class ResponseBoard : ResponseBase
    {
        public DeliveryAgencyBoardArticle article { get; set; }
    }
}
