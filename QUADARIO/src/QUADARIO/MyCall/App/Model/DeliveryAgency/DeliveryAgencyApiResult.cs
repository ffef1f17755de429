/*
 * Holds board articles from a delivery agency, each with an id, title, contents and time. Both
 * classes have the same four string properties.
 */
namespace QUADARIO.MyCall.App.Model.DeliveryAgency
{
    public class DeliveryAgencyBoardArticle
    {
        public string id { get; set; }
        public string title { get; set; }
        public string contents { get; set; }
        public string time { get; set; }
    }

    public class DeliveryAgencyBoardArticleV2
    {
        public string id { get; set; }
        public string title { get; set; }
        public string contents { get; set; }
        public string time { get; set; }
    }
}
