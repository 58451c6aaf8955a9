/*
 * Three enums name the web-platform, CRM and VIP interfaces, and EnumHelper.GetDescription reads
 * each member's Description to get the interface path. In BaseAddress many members are aliases set
 * equal to a base member, so they share its value. Each enum numbers its base members from 0 in
 * order.
 */
using System.ComponentModel;

namespace DorvaTixCommon.Util
{
    // 地址枚举：Description 为接在配置的平台地址后的路径；同一接口的不同写法为别名
    /// <summary>
    /// web平台基础资料接口
    /// </summary>
    public enum BaseAddress
    {
        /// <summary>
        /// BrandClass is 0, and its aliases repeat both the value and the Description.
        /// </summary>
        [Description("BrandClass")]
        BrandClass,
        /// <summary>
        /// Enum.ToString on an aliased value may return any of the names sharing it, and
        /// GetDescription looks up the field by that name. Each alias must therefore carry exactly
        /// its base member's Description, or the path returned becomes unpredictable.
        /// </summary>
        [Description("BrandClass")]
        Brandclass = BrandClass,
        [Description("BrandClass")]
        BrandclassList = BrandClass,
        [Description("BrandClass")]
        BRAND = BrandClass,
        [Description("BrandClass")]
        brand = BrandClass,
        [Description("BrandClass")]
        GetBrand = BrandClass,
        [Description("BrandClass")]
        事业部_select = BrandClass,
        [Description("BrandClass")]
        BaseAddress页_事业部 = BrandClass,
        [Description("BrandClass")]
        获取店面事业部 = BrandClass,
        [Description("BrandClass")]
        品牌分类设置 = BrandClass,
        [Description("BrandClass")]
        品牌孕阶段设置 = BrandClass,
        [Description("BrandClass")]
        SysCode_Brank = BrandClass,
        /// <summary>
        /// A member without an initializer takes the previous value plus one; after the BrandClass
        /// aliases at 0, GetAllShop is 1.
        /// </summary>
        [Description("GetAllShop")]
        GetAllShop,
        /// <summary>
        /// GetShop is 2 and has the most aliases; all of them give the path GetShop.
        /// </summary>
        [Description("GetShop")]
        GetShop,
        [Description("GetShop")]
        Shop = GetShop,
        [Description("GetShop")]
        shop = GetShop,
        [Description("GetShop")]
        shopinfo = GetShop,
        [Description("GetShop")]
        B_shop = GetShop,
        [Description("GetShop")]
        DepartAddress = GetShop,
        [Description("GetShop")]
        new_shop = GetShop,
        [Description("GetShop")]
        服务店面_select = GetShop,
        [Description("GetShop")]
        BaseAddress页_门店查询 = GetShop,
        [Description("GetShop")]
        获取门店数据 = GetShop,
        [Description("GetShop")]
        门店信息设置 = GetShop,
        [Description("GetShop")]
        店铺设置 = GetShop,
        [Description("GetShop")]
        ShopMessage = GetShop,
        [Description("GetShop")]
        SysPropertyList_BaseSet = GetShop,
        [Description("GetShop")]
        queryShopInfoForTransfer = GetShop,
        [Description("GetShop")]
        品牌店铺微网关系表 = GetShop,
        [Description("GetShop")]
        获得分店代码 = GetShop,
        /// <summary>
        /// GetCustomerArea is 3, GetCustomerSource 4 and GetConsumeType 5.
        /// </summary>
        [Description("GetCustomerArea")]
        GetCustomerArea,
        [Description("GetCustomerArea")]
        Area = GetCustomerArea,
        [Description("GetCustomerArea")]
        AREA = GetCustomerArea,
        [Description("GetCustomerArea")]
        客户分区 = GetCustomerArea,
        [Description("GetCustomerArea")]
        区域 = GetCustomerArea,
        [Description("GetCustomerArea")]
        s_area = GetCustomerArea,
        [Description("GetCustomerArea")]
        s_areaset = GetCustomerArea,
        [Description("GetCustomerSource")]
        GetCustomerSource,
        [Description("GetCustomerSource")]
        SourceAddress = GetCustomerSource,
        [Description("GetCustomerSource")]
        CUSSOURCE = GetCustomerSource,
        [Description("GetCustomerSource")]
        客户来源 = GetCustomerSource,
        [Description("GetConsumeType")]
        GetConsumeType,
        [Description("GetConsumeType")]
        CUMTYPE = GetConsumeType,
        [Description("GetConsumeType")]
        消费类型 = GetConsumeType,
        [Description("GetConsumeType")]
        CustomerIntentionType = GetConsumeType,
        [Description("GetConsumeType")]
        c_consumptionset = GetConsumeType,
        [Description("GetConsumeType")]
        selectshoptypes = GetConsumeType,
        /// <summary>
        /// GetCustomerInterntion is 6, and Intention is its only alias.
        /// </summary>
        [Description("GetCustomerInterntion")]
        GetCustomerInterntion,
        [Description("GetCustomerInterntion")]
        Intention = GetCustomerInterntion,
        /// <summary>
        /// GetSingle is 7, and its aliases include GetOrderAddress.
        /// </summary>
        [Description("GetSingle")]
        GetSingle,
        [Description("GetSingle")]
        GetOrderAddress = GetSingle,
        [Description("GetSingle")]
        acceptoradd = GetSingle,
        [Description("GetSingle")]
        接单点 = GetSingle,
        /// <summary>
        /// Department is 8 and GetStaff 9.
        /// </summary>
        [Description("Department")]
        Department,
        [Description("Department")]
        base_department = Department,
        [Description("Department")]
        部门设置 = Department,
        [Description("Department")]
        DepartmentQuery = Department,
        [Description("GetStaff")]
        GetStaff,
        [Description("GetStaff")]
        Person = GetStaff,
        [Description("GetStaff")]
        All_Staff = GetStaff,
        [Description("GetStaff")]
        base_Staff = GetStaff,
        [Description("GetStaff")]
        基础信息员工表 = GetStaff,
        [Description("GetStaff")]
        StaffAddQury = GetStaff,
        [Description("GetStaff")]
        SimpleStaffInfo = GetStaff,
        [Description("GetStaff")]
        GetStaffDN = GetStaff,
        /// <summary>
        /// From B_position on there are no aliases, so values run one by one from B_position at 10
        /// through adjudgSMS at 23.
        /// </summary>
        [Description("B_position")]
        B_position,
        [Description("UserLogin")]
        UserLogin,
        [Description("IsPower")]
        IsPower,
        [Description("Menu")]
        Menu,
        [Description("QR_Create")]
        QR_Create,
        /// <summary>
        /// Same Description as BaseCrmAddress.OrderDelete, but a different enum and value, so the
        /// two cannot be mixed in a getBaseSet or addSynCrm call.
        /// </summary>
        [Description("OrderDelete")]
        OrderDelete,
        [Description("WWmicropay")]
        WWmicropay,
        [Description("WWorderquery")]
        WWorderquery,
        /// <summary>
        /// native_pay and getPayStatus keep their lower-case spelling in the path.
        /// </summary>
        [Description("native_pay")]
        native_pay,
        [Description("getPayStatus")]
        getPayStatus,
        [Description("ErpWeb_SignlingOrder")]
        ErpWeb_SignlingOrder,
        [Description("ErpWeb_GetSignlingOrderPdf")]
        ErpWeb_GetSignlingOrderPdf,
        [Description("ErpWeb_DelSignlingOrderpdf")]
        ErpWeb_DelSignlingOrderpdf,
        /// <summary>
        /// Inserting a member anywhere above shifts the numeric value of every later member, which
        /// matters wherever the number rather than the name is stored.
        /// </summary>
        [Description("adjudgSMS")]
        adjudgSMS,
    }

    /// <summary>
    /// crm接口
    /// </summary>
    public enum BaseCrmAddress
    {
        /// <summary>
        /// BaseCrmAddress numbers from 0 again, AddCrmCustomerInfo 0 to wp_order_update 6, with no
        /// aliases.
        /// </summary>
        [Description("AddCrmCustomerInfo")]
        AddCrmCustomerInfo,
        [Description("Crm_Consult")]
        Crm_Consult,
        [Description("OrderDelete")]
        OrderDelete,
        [Description("SynCustomer")]
        SynCustomer,
        [Description("TempAppraisement")]
        TempAppraisement,
        [Description("transferorderinfoSave")]
        transferorderinfoSave,
        [Description("wp_order_update")]
        wp_order_update,
    }

    /// <summary>
    /// vip接口
    /// </summary>
    public enum BaseVipAddress
    {
        /// <summary>
        /// BaseVipAddress runs from Asyn_VipData 0 to add_oorder 5, with no aliases.
        /// </summary>
        [Description("Asyn_VipData")]
        Asyn_VipData,
        [Description("Consume_VipCash")]
        Consume_VipCash,
        [Description("GetOnlineVipType")]
        GetOnlineVipType,
        [Description("SynVip")]
        SynVip,
        [Description("Verify_VipCards")]
        Verify_VipCards,
        [Description("add_oorder")]
        add_oorder,
    }
}
