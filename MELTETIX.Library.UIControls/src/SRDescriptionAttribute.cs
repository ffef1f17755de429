using System;
using System.ComponentModel;

namespace MELTETIX.Library.UIControls
{
    /// <summary>
    /// Description of a property or event named by a resource key (the framework's attribute of
    /// this name is internal). The library carries no resource table, so the key is the text.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    internal sealed class SRDescriptionAttribute : DescriptionAttribute
    {
        public SRDescriptionAttribute(string description) : base(description)
        {
        }
    }
}
