/*
 * Holds one post's function permissions as passed to AddStaffFunction and UpdateStaffFunction:
 * post code and name, shop code, and seventeen popedom string slots that all default to empty.
 */
using System.Runtime.Serialization;

namespace DorvaTixCommon.Model
{
    /// <summary>
    /// 岗位功能权限(c_functiontable)
    /// </summary>
    [DataContract]
    public class c_functiontable
    {
        /// <summary>
        /// A DataMember without a Name uses the member name, so the mixed casing of gangwei_code
        /// and Gangwei_name is part of the wire format.
        /// </summary>
        [DataMember] public string gangwei_code { get; set; } = "";
        [DataMember] public string Gangwei_name { get; set; } = "";
        [DataMember] public string Shop_code { get; set; } = "";
        /// <summary>
        /// The slots are separate members, not an array, so adding a slot means adding a member
        /// here.
        /// </summary>
        [DataMember] public string popedom1 { get; set; } = "";
        [DataMember] public string popedom2 { get; set; } = "";
        [DataMember] public string popedom3 { get; set; } = "";
        [DataMember] public string popedom4 { get; set; } = "";
        [DataMember] public string popedom5 { get; set; } = "";
        [DataMember] public string popedom6 { get; set; } = "";
        [DataMember] public string popedom7 { get; set; } = "";
        [DataMember] public string popedom8 { get; set; } = "";
        [DataMember] public string popedom9 { get; set; } = "";
        [DataMember] public string popedom10 { get; set; } = "";
        [DataMember] public string popedom11 { get; set; } = "";
        [DataMember] public string popedom12 { get; set; } = "";
        [DataMember] public string popedom13 { get; set; } = "";
        [DataMember] public string popedom14 { get; set; } = "";
        [DataMember] public string popedom15 { get; set; } = "";
        [DataMember] public string popedom16 { get; set; } = "";
        [DataMember] public string popedom17 { get; set; } = "";
    }
}
