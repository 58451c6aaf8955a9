/*
 * Holds one product of a post-production vendor for Adds_foundry_projectset, which returns an int,
 * and Updates_foundry_projectset, which returns a bool.
 */
using System.Runtime.Serialization;

namespace DorvaTixCommon.Model
{
    /// <summary>
    /// 后期厂商产品设置(s_foundry_projectset)
    /// </summary>
    [DataContract]
    public class s_foundry_projectset
    {
        [DataMember] public int id { get; set; }
        /// <summary>
        /// foundry_firmId is a string, unlike the int id of s_foundryfirmset.
        /// </summary>
        [DataMember] public string foundry_firmId { get; set; } = "";
        [DataMember] public string project_name { get; set; } = "";
        [DataMember] public string specifications { get; set; } = "";
        [DataMember] public decimal foundry_price { get; set; }
        [DataMember] public int makedays { get; set; }
        [DataMember] public string shop_code { get; set; } = "";
        [DataMember] public string setkey { get; set; } = "";
    }
}
