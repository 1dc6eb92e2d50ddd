using System.Collections.Generic;
using System.Runtime.Serialization;
using ValbeRia;

namespace ZalraTro
{
    /// <summary>
    /// The fee earner list as ITagParseService sends it to the add-ins.
    /// </summary>
    [DataContract]
    public class FeeEarnerComboListHolder
    {
        [DataMember(IsRequired = true)]
        public IList<FeeEarnerComboItem> Items { get; set; }
    }
}
