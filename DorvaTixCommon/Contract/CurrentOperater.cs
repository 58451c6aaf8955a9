/*
 * Carries the logged-in operator's identity between client and service. The string members default
 * to empty and, together with IsGroup, are DataMembers, so they cross the WCF boundary. Function
 * and OpertionShop lack DataMember, so DataContractSerializer leaves them out, and a service
 * receiving this object sees them at their defaults.
 */
using System.Data;
using System.Runtime.Serialization;
using DorvaTixCommon.Model;

namespace DorvaTixCommon.Contract
{
    /// <summary>
    /// 当前登录的操作员
    /// </summary>
    [DataContract]
    public class CurrentOperater
    {
        /// <summary>员工编号(staffnumber)</summary>
        [DataMember] public string UserID { get; set; } = "";
        /// <summary>员工姓名</summary>
        [DataMember] public string UserName { get; set; } = "";
        /// <summary>员工id(staff_id)</summary>
        [DataMember] public string Staffid { get; set; } = "";
        /// <summary>
        /// Nothing here checks that Shopcode and Shopname belong to the same shop.
        /// </summary>
        [DataMember] public string Shopcode { get; set; } = "";
        [DataMember] public string Shopname { get; set; } = "";
        /// <summary>门店单号前缀</summary>
        [DataMember] public string Sn { get; set; } = "";
        /// <summary>主岗位代码,兼岗代码</summary>
        [DataMember] public string Postion { get; set; } = "";
        /// <summary>主岗位名称</summary>
        [DataMember] public string Gangwei { get; set; } = "";
        /// <summary>事业部(brandclass)</summary>
        [DataMember] public string Business { get; set; } = "";
        [DataMember] public string Brandclass_id { get; set; } = "";
        /// <summary>
        /// No initializer, so IsGroup is false unless set.
        /// </summary>
        [DataMember] public bool IsGroup { get; set; }
        /// <summary>主职能,兼职能</summary>
        [DataMember] public string Worktype { get; set; } = "";

        /// <summary>功能权限(仅客户端使用)</summary>
        public c_function Function { get; set; } = new c_function();
        /// <summary>菜单权限(仅客户端使用)</summary>
        public DataTable OpertionShop { get; set; }
    }
}
