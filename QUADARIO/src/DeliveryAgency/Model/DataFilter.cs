/*
 * Pairs an id and display text with an arbitrary tag object.
 */
namespace DeliveryAgency.Model
{
    public class DataFilter
    {
        public string id { get; set; }
        public string text { get; set; }
        public object tag { get; set; }

        /// <summary>
        /// List controls and string formatting show the caption through this override; a null text
        /// gives null.
        /// </summary>
        public override string ToString()
        {
            return text;
        }
    }
}
