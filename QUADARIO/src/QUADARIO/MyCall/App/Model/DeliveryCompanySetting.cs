/*
 * Per-company display options stored as nullable flags, with accessors that supply a default when
 * a flag is unset.
 */
using System;

namespace QUADARIO.MyCall.App.Model
{
    public class DeliveryCompanySetting
    {
        public Boolean? hideDisplayId { get; set; }
        public Boolean? useMenu { get; set; }

        public Boolean isHideSisplayId()
        {
            // An unset hideDisplayId counts as true, so the id is hidden unless explicitly set
            // false; an unset useMenu below counts as false.
            return this.hideDisplayId != null ? (Boolean)(this.hideDisplayId) : true;
        }

        public Boolean isEnabedMenu()
        {
            return this.useMenu != null ? (Boolean)this.useMenu : false;
        }
    }
}
