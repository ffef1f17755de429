/*
 * Describes one board tab: its DeliveryBoard kind, a tab name and text, a System.Type for a form,
 * and an untyped payload.
 */
using System;

namespace DeliveryAgency.Model
{
    public class DataBoardInformation
    {
        public DeliveryBoard type { get; set; }
        public string tabName { get; set; }
        public string tabText { get; set; }
        public Type typeForm { get; set; }
        /// <summary>
        /// Typed as Object, so readers must cast it to whatever the creator stored.
        /// </summary>
        public Object data { get; set; }       
    }
}
