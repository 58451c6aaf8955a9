/*
 * Holds one post-production vendor for Adds_foundryfirmset and Updates_foundryfirmset. Besides
 * contact details it carries shop, path and address fields, all strings except id and joinflag.
 */
using System.Runtime.Serialization;

namespace DorvaTixCommon.Model
{
    /// <summary>
    /// 后期厂商设置(s_foundryfirmset)
    /// </summary>
    [DataContract]
    public class s_foundryfirmset
    {
        [DataMember] public int id { get; set; }
        [DataMember] public string mfsid { get; set; } = "";
        [DataMember] public string manufacturers_name { get; set; } = "";
        [DataMember] public string fcontact_name { get; set; } = "";
        [DataMember] public string ftelephone1 { get; set; } = "";
        [DataMember] public string ftelephone2 { get; set; } = "";
        [DataMember] public string faddress { get; set; } = "";
        [DataMember] public string fremarks { get; set; } = "";
        /// <summary>
        /// shop_code and shopCode are separate DataMembers, since DataContract names follow member
        /// names; setting one does not set the other.
        /// </summary>
        [DataMember] public string shop_code { get; set; } = "";
        [DataMember] public string setkey { get; set; } = "";
        [DataMember] public string shopCode { get; set; } = "";
        [DataMember] public string sendpath { get; set; } = "";
        [DataMember] public string shopip { get; set; } = "";
        [DataMember] public string ipPwd { get; set; } = "";
        /// <summary>
        /// joinflag is an int with no default, so it is 0 until set.
        /// </summary>
        [DataMember] public int joinflag { get; set; }
    }
}
