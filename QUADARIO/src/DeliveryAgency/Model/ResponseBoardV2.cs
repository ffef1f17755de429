/*
 * Extends ResponseBase with one V2 board article, which may be null.
 */
using QUADARIO.MyCall.App.Model.DeliveryAgency;

namespace DeliveryAgency.Model
{
    public class ResponseBoardV2 : ResponseBase
    {
        public DeliveryAgencyBoardArticleV2 article { get; set; }
    }
}
